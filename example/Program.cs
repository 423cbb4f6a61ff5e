// The host's part only: open the DA offset/gain dialog on the module the user selects.
using System;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeR;

static class Program
{
    [STAThread]
    static void Main()
    {
        using (var dialog = new OffsetGainDADlg())
        {
            if (dialog.Initialize())
            {
                dialog.ShowDialog();
            }
        }
    }
}
