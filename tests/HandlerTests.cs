/*
 * Tests the public calls of the handler directly against the simulated module, without the dialog.
 * Connect resets the module from key=value settings, where codes and errors are given in hex, and
 * then opens device access. The tests cover unit selection and address text, mode switching, error
 * reading and clearing, offset and gain requests, range settings, temperature-input requests and
 * slot information. Many of them check both the returned result and the module's words or mode
 * afterwards. Unit code 6025 needs SetQCompatibleMode(true) before its requests reach the module's
 * Q-compatible addresses.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeR;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationController;
using Mileria.GXW3.Resource.StringTable.Managed;
using Xunit;
using Device = Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeR.OffsetGainCabHandler.OFFSETGAIN_DEVICE_TYPE;
using Mode = Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeR.OffsetGainCabHandler.OFFSETGAIN_MODE;
using OperationMode = Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeR.OffsetGainCabHandler.OFFSETGAIN_OPERATION_MODE;
using Result = Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeR.OffsetGainCabHandler.OFFSETGAIN_RESULT;

namespace OffsetGainTypeR.Tests
{
    /// <summary>The handler's public calls on the simulated module.</summary>
    public class HandlerTests
    {
        /// <summary>
        /// The group number passed to ShowUnitSelectDlg and ShiftMode for an output module. Group
        /// numbers 0 and 2 are used below for the AD and TI groups.
        /// </summary>
        private const uint DA = 1;

        /// <summary>
        /// Open must succeed before any request. A handler built without it fails GetMode, as
        /// DeviceAccessIsNeededForRequests shows.
        /// </summary>
        private static OffsetGainCabHandler Connect(params string[] settings)
        {
            TestHost.UseModule(settings);
            var handler = new OffsetGainCabHandler();
            Assert.True(handler.Open());
            return handler;
        }

        /// <summary>
        /// Asserts success, so a read failure is never mistaken for a mode value.
        /// </summary>
        private static Mode ModeOf(OffsetGainCabHandler handler)
        {
            Mode mode = Mode.OFFSETGAIN_MODE_UNKNOWN;
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.GetMode(ref mode));
            return mode;
        }

        [Fact]
        public void UnitSelectGivesTheSelectedModulesIdentityAndAddresses()
        {
            // No Open is needed here: unit selection alone supplies the start I/O, slot, name and
            // unit code.
            TestHost.UseModule("startio=1A0", "slot=5", "unitname=R60DA8G", "propercode=6023");
            var handler = new OffsetGainCabHandler();
            Assert.True(handler.ShowUnitSelectDlg(DA));
            Assert.Equal(0x1A0, handler.GetStartIO());
            Assert.Equal(5, handler.GetSlotNoIO());
            Assert.Equal("R60DA8G", handler.GetUnitName());
            Assert.Equal(0x6023u, handler.GetProperCode());
            // The device addresses are worked from start I/O 0x1A0. X adds 0x0A to give X1AA, and
            // Y adds 9 to give Y1A9.
            Assert.Equal("X1AA", handler.GetDeviceAddr(Device.OFFSETGAIN_DEVICE_X, 0x0A));
            Assert.Equal("Y1A9", handler.GetDeviceAddr(Device.OFFSETGAIN_DEVICE_Y, 9));
            // Buffer addresses write the start I/O without its last hex digit (1A), followed by
            // the word number in decimal.
            Assert.Equal("U1A\\G296", handler.GetDeviceAddr(Device.OFFSETGAIN_DEVICE_U, 296));

            // With the unit code setting blanked, selection reports false.
            TestHost.UseModule("propercode=");
            Assert.False(new OffsetGainCabHandler().ShowUnitSelectDlg(DA));
        }

        [Fact]
        public void ShiftModeSwitchesBothWays()
        {
            var handler = Connect();
            Assert.Equal(Mode.OFFSETGAIN_MODE_STANDARD, ModeOf(handler));
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.ShiftMode(Mode.OFFSETGAIN_MODE_OFFSETGAIN, DA));
            Assert.Equal(Mode.OFFSETGAIN_MODE_OFFSETGAIN, ModeOf(handler));
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.ShiftMode(Mode.OFFSETGAIN_MODE_STANDARD, DA));
            Assert.Equal(Mode.OFFSETGAIN_MODE_STANDARD, ModeOf(handler));
            // UNKNOWN is not a mode that can be switched to, so it fails.
            Assert.Equal(Result.OFFSETGAIN_RESULT_FAILURE, handler.ShiftMode(Mode.OFFSETGAIN_MODE_UNKNOWN, DA));
        }

        [Fact]
        public void ShiftModeSendsTheAdPatternForAdAndTiGroups()
        {
            // A DA module ignores the AD pattern; an AD module follows it.
            var handler = Connect();
            // Group 0 switches nothing on the default output module, and the mode stays standard.
            handler.ShiftMode(Mode.OFFSETGAIN_MODE_OFFSETGAIN, 0);
            Assert.Equal(Mode.OFFSETGAIN_MODE_STANDARD, ModeOf(handler));

            // Unit code 600D is an input module, and group 2 switches it.
            handler = Connect("propercode=600D", "unitname=X64AD");
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.ShiftMode(Mode.OFFSETGAIN_MODE_OFFSETGAIN, 2));
            Assert.Equal(Mode.OFFSETGAIN_MODE_OFFSETGAIN, ModeOf(handler));
        }

        [Fact]
        public void QCompatibleModeUsesTheQCompatibleAddresses()
        {
            var handler = Connect("propercode=6025", "error=55");
            ushort errorCode = 0;
            // Unit code 6025 without Q-compatible mode gets the request at the standard address.
            // It still reports success but leaves the module in standard mode.
            handler.ShiftMode(Mode.OFFSETGAIN_MODE_OFFSETGAIN, DA);
            Assert.Equal(Mode.OFFSETGAIN_MODE_STANDARD, ModeOf(handler));

            // From here on, every request goes to the Q-compatible addresses. Error 55, given in
            // hex, reads back as 0x55.
            handler.SetQCompatibleMode(true);
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.ShiftMode(Mode.OFFSETGAIN_MODE_OFFSETGAIN, DA));
            Assert.Equal(Mode.OFFSETGAIN_MODE_OFFSETGAIN, ModeOf(handler));
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.GetErrorCode(ref errorCode));
            Assert.Equal(0x55, errorCode);
            handler.ClearError();
            // The channel mask 0x0004 selects the third channel (index 2). The last argument lands
            // in word 25, which the dialog test also uses for this code.
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.SetGain(0x0004, 300, 15));
            var module = SimulatedModule.Current;
            Assert.Equal(300, module.Gain[2]);
            Assert.Equal((ushort)15, module.Buffer[25]);
        }

        [Fact]
        public void ErrorCodeIsReadAndCleared()
        {
            var handler = Connect("error=1234");
            ushort errorCode = 0;
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.GetErrorCode(ref errorCode));
            Assert.Equal(0x1234, errorCode);
            // Clearing with no error present also succeeds, so clearing again is harmless.
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.ClearError());
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.GetErrorCode(ref errorCode));
            Assert.Equal(0, errorCode);
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.ClearError());
        }

        [Fact]
        public void ErrorsAreShownToTheUser()
        {
            var handler = Connect();
            using (var boxes = new MessageBoxes())
            {
                handler.ShowErrorMessage(GXW3StringID.IDS_FATALERROR);
                Assert.Equal(new[] { StringTable.CreateStringTable(null).GetString(GXW3StringID.IDS_FATALERROR) }, boxes.Texts);
            }

            // A failed request shows the host's error navigation.
            TextWriter console = Console.Out;
            // Console output is captured because the host writes its error navigation there. The
            // finally restores the console even if the assertion fails.
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                SimulatedModule.Current.Connected = false;
                ushort errorCode = 0;
                // With the link down, the request reports failure and the host's message is
                // written to the captured output.
                Assert.Equal(Result.OFFSETGAIN_RESULT_FAILURE, handler.GetErrorCode(ref errorCode));
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("host: the request to the PLC failed", output.ToString());
        }

        [Fact]
        public void SetOffsetAndSetGainTuneTheSelectedChannels()
        {
            var handler = Connect("mode=offsetgain");
            var module = SimulatedModule.Current;
            // The mask bits are channels counted from bit 0. The last argument goes to one word
            // per channel from 4164, so channel 3 uses 4166 and channel 1 uses 4164.
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.SetOffset(0x0004, 250, 14));
            // A negative gain is passed as its two's-complement ushort and reads back as -30.
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.SetGain(0x0001, unchecked((ushort)-30), 15));
            // Selecting alone tunes nothing.
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.SetOffset(0x0002));
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.SetGain(0x0002));
            Assert.Equal(new[] { 0, 0, 250, 0 }, module.Offset.Take(4));
            Assert.Equal(new[] { -30, 0, 0, 0 }, module.Gain.Take(4));
            Assert.Equal((ushort)14, module.Buffer[4166]);
            Assert.Equal((ushort)15, module.Buffer[4164]);

            // A channel selection word lost on the link stops the request: no stale selection is tuned.
            module.Failing.Add("G4134");
            // With word G4134 failing, the request stops before tuning. Channel 1 keeps gain -30,
            // and no offset 50 appears.
            Assert.Equal(Result.OFFSETGAIN_RESULT_FAILURE, handler.SetOffset(0x0001, 50, 13));
            Assert.Equal(new[] { 0, 0, 250, 0 }, module.Offset.Take(4));
            Assert.Equal(new[] { -30, 0, 0, 0 }, module.Gain.Take(4));
        }

        [Fact]
        public void SetOffsetTimesOutWhileTheModuleIsInStandardMode()
        {
            var handler = Connect();
            // Adjustment requests expect offset/gain mode. In standard mode, the module never
            // answers and the request times out.
            Assert.Equal(Result.OFFSETGAIN_RESULT_TIMEOUT, handler.SetOffset(0x0001, 100, 13));
        }

        [Fact]
        public void RegisterStoresTheAdjustedValuesAndTimesOutInStandardMode()
        {
            var handler = Connect("mode=offsetgain");
            handler.SetOffset(0x0001, 100, 13);
            // Registering stores the live offset but does not leave offset/gain mode.
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.RegisterOffsetGain());
            Assert.Equal(100, SimulatedModule.Current.StoredOffset[0]);
            Assert.Equal(Mode.OFFSETGAIN_MODE_OFFSETGAIN, ModeOf(handler));

            // A fresh connection is in standard mode, so registering times out there as well.
            Assert.Equal(Result.OFFSETGAIN_RESULT_TIMEOUT, Connect().RegisterOffsetGain());
        }

        [Fact]
        public void DeviceAccessIsNeededForRequests()
        {
            var handler = Connect();
            Mode mode = Mode.OFFSETGAIN_MODE_UNKNOWN;
            // Close ends device access, so requests fail until Open runs again on the same
            // handler.
            Assert.True(handler.Close());
            Assert.Equal(Result.OFFSETGAIN_RESULT_FAILURE, handler.GetMode(ref mode));
            Assert.True(handler.Open());
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.GetMode(ref mode));
        }

        [Fact]
        public void AModuleMountedOtherThanSelectedIsNotWritten()
        {
            var handler = Connect("mountedcode=6021");
            using (var boxes = new MessageBoxes())
            {
                // The mismatch is reported to the user with a box, and nothing is written, so the
                // mode stays standard.
                Assert.Equal(Result.OFFSETGAIN_RESULT_FAILURE, handler.ShiftMode(Mode.OFFSETGAIN_MODE_OFFSETGAIN, DA));
                Assert.Equal(new[] { StringTable.CreateStringTable(null).GetString(GXW3StringID.IDS_OFFSETGAIN_UNIT_INVALID) }, boxes.Texts);
            }
            Assert.Equal(Mode.OFFSETGAIN_MODE_STANDARD, ModeOf(handler));
        }

        [Fact]
        public void SwitchSettingsAndFirmwareVersionAreReadFromTheSlot()
        {
            // Five switch words and a firmware byte, all in hex, are set on slot 2.
            var handler = Connect("switch=0011,0022,0000,B033,0000", "firmware=07");
            var switches = new string[3];
            string setting = "";
            ushort version = 0;
            Assert.True(handler.GetSwitchInfo(2, ref switches));
            // As read back, the three switches carry an X prefix, and the setting is the leading
            // digit of B033.
            Assert.Equal(new[] { "X0011", "X0022", "X0033" }, switches);
            Assert.True(handler.GetSwitchInformationData(2, ref setting));
            Assert.Equal("B", setting);
            Assert.True(handler.GetUnitFWVersion(2, ref version));
            Assert.Equal(7, version);
            // Slot 1 is empty: it has no firmware version.
            Assert.False(handler.GetUnitFWVersion(1, ref version));
        }

        [Fact]
        public void RangeSettingSelectWritesOnlyTheFlaggedChannels()
        {
            var handler = Connect();
            uint value = 0;
            // The range value 0x5 is first written to all 16 flagged channels. The second call
            // then writes 0x0 to channel 0 alone, and the word reads back as 0x4.
            Assert.True(handler.SetOGSetRangeSelect(0x5, new BitArray(16, true)));
            var flags = new BitArray(16);
            flags[0] = true;
            Assert.True(handler.SetOGSetRangeSelect(0x0, flags));
            Assert.True(handler.GetOGSetRangeSelect(ref value));
            Assert.Equal(0x4u, value);

            // Q-compatible word G26 starts at 240 (0xF0). After writing 0x3 to channels 0 and 1 it
            // reads 0xF3, so its upper bits survive.
            handler = Connect("propercode=6025", "G26=240");
            handler.SetQCompatibleMode(true);
            flags[1] = true;
            value = 0;
            Assert.True(handler.SetOGSetRangeSelect(0x3, flags));
            Assert.True(handler.GetOGSetRangeSelect(ref value));
            Assert.Equal(0xF3u, value);
        }

        [Fact]
        public void TemperatureInputOffsetGainAndRangeModes()
        {
            // The ranges of channels 1 and 2 are preset in words 430 and 630, which are 200 (0xC8)
            // apart. The same stride separates each channel's temperature words below.
            var handler = Connect("mode=offsetgain", "G430=3", "G630=4");
            var module = SimulatedModule.Current;
            var temperatures = new short[] { 250, -40, 0, 0, 0, 0, 0, 0 };
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.SetOffsetTI(0x1, temperatures));
            // Channel 1's offset temperature of 250 lands in 0x232. Word 0x1F4 holds 0 for channel
            // 1, while its channel-2 counterpart holds 1.
            Assert.Equal((ushort)250, module.Buffer[0x232]);
            Assert.Equal((ushort)0, module.Buffer[0x1F4]);
            Assert.Equal((ushort)1, module.Buffer[0x1F4 + 0xC8]);
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, handler.SetGainTI(0x2, temperatures));
            // Mask 0x2 takes the second array entry, -40, into channel 2's gain word, which is
            // 0x234 plus the stride.
            Assert.Equal(unchecked((ushort)-40), module.Buffer[0x234 + 0xC8]);

            var ranges = new ushort[8];
            Assert.True(handler.GetRangeMode(ref ranges));
            Assert.Equal(new ushort[] { 3, 4, 0, 0, 0, 0, 0, 0 }, ranges);

            // A lost answer to the conversion setting stops the request.
            module.Failing.Add("X9");
            Assert.Equal(Result.OFFSETGAIN_RESULT_FAILURE, handler.SetOffsetTI(0x1, temperatures));

            // G20 = 17185 is 0x4321, and its nibbles read from the low end give ranges 1 to 4. G21
            // gives the fifth range.
            handler = Connect("propercode=6025", "G20=17185", "G21=5");
            handler.SetQCompatibleMode(true);
            Assert.True(handler.GetRangeMode(ref ranges));
            Assert.Equal(new ushort[] { 1, 2, 3, 4, 5, 0, 0, 0 }, ranges);
        }

        [Fact]
        public void OperationModeIsReadFromTheModule()
        {
            var mode = OperationMode.OFFSETGAIN_OPERATION_MODE_UNKNOWN;
            // Operation-mode word G60 is mapped to the enum: 11 is normal waveform output.
            Assert.Equal(Result.OFFSETGAIN_RESULT_SUCCESS, Connect("G60=11").GetOperationModeMonitor(ref mode));
            Assert.Equal(OperationMode.OFFSETGAIN_OPERATION_MODE_NORMAL_WAVEFORM, mode);
            // Value 5 maps to INVALID, the same value the dialog refuses to open on.
            Connect("G60=5").GetOperationModeMonitor(ref mode);
            Assert.Equal(OperationMode.OFFSETGAIN_OPERATION_MODE_INVALID, mode);
        }
    }
}
