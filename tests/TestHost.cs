using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationController;

namespace OffsetGainTypeR.Tests
{
    /// <summary>Sets up the simulated module and drives the windows as a user would.</summary>
    static class TestHost
    {
        /// <summary>Points the PLC link at a new module: the shipped module.ini with the given "key=value" lines in place of its own.</summary>
        public static SimulatedModule UseModule(params string[] settings)
        {
            string dir = Path.GetDirectoryName(typeof(SimulatedModule).Assembly.Location);
            var lines = File.ReadAllLines(Path.Combine(dir, "module.ini")).ToList();
            foreach (string setting in settings)
            {
                string key = setting.Substring(0, setting.IndexOf('=') + 1);
                lines.RemoveAll(line => line.StartsWith(key));
                lines.Add(setting);
            }
            string path = Path.Combine(Path.GetTempPath(), "module-" + Guid.NewGuid() + ".ini");
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable("OFFSETGAIN_MODULE", path);
            return SimulatedModule.Open();
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Runs the window's message loop for a while, so that its timer can tick.</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }

    /// <summary>Answers the message boxes shown meanwhile, in order (OK once the answers run out), and keeps their texts.</summary>
    sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Queue<DialogResult> m_answers;
        private readonly System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer { Interval = 50 };

        public MessageBoxes(params DialogResult[] answers)
        {
            m_answers = new Queue<DialogResult>(answers);
            m_timer.Tick += Answer;
            m_timer.Start();
        }

        private void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                {
                    Texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.DialogResult = m_answers.Count > 0 ? m_answers.Dequeue() : DialogResult.OK;
                }
            }
        }

        public void Dispose()
        {
            m_timer.Dispose();
        }
    }
}
