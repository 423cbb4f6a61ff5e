/*
 * Tests the offset/gain adjustment dialog for output modules against a simulated module that
 * TestHost prepares before each test. Each test configures the module with key=value settings,
 * opens the dialog through OpenDialog and drives it only through its named controls. Message boxes
 * are answered from a prepared queue, and their texts are recorded for the assertions. Results are
 * checked on three sides: the dialog's controls, the simulated module's offset, gain and buffer
 * words, and the mode read back through a separate handler. Each test's own module setup comes
 * first, because the dialog reads the module while it initializes.
 */
using System.Linq;
using System.Windows.Forms;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeR;
using Mileria.GXW3.Resource.StringTable.Managed;
using Xunit;
using static OffsetGainTypeR.Tests.TestHost;
using Mode = Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeR.OffsetGainCabHandler.OFFSETGAIN_MODE;

namespace OffsetGainTypeR.Tests
{
    /// <summary>The DA dialog on the simulated module, opened as the example start opens it.</summary>
    public class DialogTests
    {
        /// <summary>
        /// The expected texts are looked up in this string table, so the assertions follow whatever
        /// the table holds rather than fixed literals.
        /// </summary>
        private static readonly StringTable Strings = StringTable.CreateStringTable(null);

        /// <summary>
        /// Reads the mode through a handler of its own, separate from the one inside the dialog, so
        /// the module's real state is checked. The mode starts as UNKNOWN, so a GetMode that sets
        /// nothing shows up as a mismatch.
        /// </summary>
        private static Mode ModuleMode()
        {
            var handler = new OffsetGainCabHandler();
            Mode mode = Mode.OFFSETGAIN_MODE_UNKNOWN;
            handler.Open();
            handler.GetMode(ref mode);
            handler.Close();
            return mode;
        }

        /// <summary>
        /// Initialize must succeed before Show. A refused start fails the test here instead of
        /// leaving a hidden, half-set dialog.
        /// </summary>
        private static OffsetGainDADlg OpenDialog()
        {
            var dialog = new OffsetGainDADlg();
            Assert.True(dialog.Initialize());
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// The step is typed as text so that the dialog's own parsing and range check run. Only
        /// then is the plus or minus button clicked.
        /// </summary>
        private static void Adjust(Form dialog, string step, string button)
        {
            Find<ComboBox>(dialog, "m_adjustComboBox").Text = step;
            Find<Button>(dialog, button).PerformClick();
        }

        [Fact]
        public void OpenSwitchesAStandardModuleAfterYesAndFillsTheDialog()
        {
            // The module starts with error 1234 and in standard mode. The dialog must ask before
            // switching, and it must clear the error on load.
            TestHost.UseModule("error=1234");
            // Yes answers the switch question, which must be the only box shown while the dialog
            // opens.
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var dialog = OpenDialog())
            {
                Assert.Equal(new[] { Strings.GetString(GXW3StringID.IDS_OFFSETGAIN_OFF_GAIN_MODE) }, boxes.Texts);
                Assert.Equal(Mode.OFFSETGAIN_MODE_OFFSETGAIN, ModuleMode());
                Assert.Equal("X64DA", Find<TextBox>(dialog, "m_unitNameTextBox").Text);
                // The error present at Load is cleared.
                Assert.Equal("0000", Find<TextBox>(dialog, "m_errCodeTextBox").Text);
                Assert.Equal(Strings.GetString(GXW3StringID.IDS_OFFSETGAIN_DA_NOTICE), Find<Label>(dialog, "m_hintLabel").Text);
                // The default module has four channels. The channel list and the per-channel
                // labels are cut to that count, so CH4 stays enabled and CH5 is disabled.
                Assert.Equal(new[] { "CH1", "CH2", "CH3", "CH4" }, Find<ComboBox>(dialog, "m_chComboBox").Items.Cast<string>());
                Assert.True(Find<Label>(dialog, "m_offsetCh4Label").Enabled);
                Assert.False(Find<Label>(dialog, "m_offsetCh5Label").Enabled);
                Assert.Equal(new[] { Strings.GetString(GXW3StringID.IDS_USER_RANGE_V3), Strings.GetString(GXW3StringID.IDS_USER_RANGE_V1) },
                    Find<ComboBox>(dialog, "m_userRangeComboBox").Items.Cast<string>());
                // On opening, the step is 1 and the offset button is selected.
                Assert.Equal("1", Find<ComboBox>(dialog, "m_adjustComboBox").Text);
                Assert.True(Find<RadioButton>(dialog, "m_offsetRadioButton").Checked);
            }
        }

        [Fact]
        public void OpenIsRefusedWithoutYesAndForAnR60DAH4NotInAnAdjustableOperationMode()
        {
            TestHost.UseModule();
            // No declines the switch. Initialize must then fail and leave the module in standard
            // mode.
            using (var boxes = new MessageBoxes(DialogResult.No))
            using (var dialog = new OffsetGainDADlg())
            {
                Assert.False(dialog.Initialize());
                Assert.Equal(Mode.OFFSETGAIN_MODE_STANDARD, ModuleMode());
            }

            // Operation mode 5 (invalid) is refused before the user is asked anything.
            TestHost.UseModule("propercode=6024", "unitname=R60DAH4", "G60=5");
            // No answers are queued here. The check must refuse before any question, and only the
            // operation-mode notice appears.
            using (var boxes = new MessageBoxes())
            using (var dialog = new OffsetGainDADlg())
            {
                Assert.False(dialog.Initialize());
                Assert.Equal(new[] { Strings.GetString(GXW3StringID.IDS_OFFSETGAIN_NO_PARTICULAREMODE) }, boxes.Texts);
                Assert.Equal(Mode.OFFSETGAIN_MODE_STANDARD, ModuleMode());
            }
        }

        /// <summary>
        /// The unit code alone decides the channel count, the first user range and the hint text.
        /// The 16-channel code 602B is the only case where the CH16 gain box is enabled.
        /// </summary>
        [Theory]
        [InlineData("6021", 8, GXW3StringID.IDS_USER_RANGE_V3, GXW3StringID.IDS_OFFSETGAIN_DA_NOTICE)]
        [InlineData("6027", 8, GXW3StringID.IDS_USER_RANGE_V1, GXW3StringID.IDS_OFFSETGAIN_DA_NOTICE)]
        [InlineData("6023", 8, GXW3StringID.IDS_USER_RANGE_V_OLD1, GXW3StringID.IDS_OFFSETGAIN_DA_NOTICE_OLD)]
        [InlineData("602B", 16, GXW3StringID.IDS_USER_RANGE_V3, GXW3StringID.IDS_OFFSETGAIN_DA_NOTICE)]
        public void ChannelAndRangeListsFollowTheUnitCode(string code, int channels, GXW3StringID firstRange, GXW3StringID hint)
        {
            // The module starts in offset/gain mode, so the dialog opens without a switch
            // question.
            TestHost.UseModule("propercode=" + code, "mode=offsetgain");
            using (var boxes = new MessageBoxes())
            using (var dialog = OpenDialog())
            {
                Assert.Equal(channels, Find<ComboBox>(dialog, "m_chComboBox").Items.Count);
                Assert.Equal(channels == 16, Find<TextBox>(dialog, "m_gainCh16TextBox").Enabled);
                Assert.Equal(Strings.GetString(firstRange), Find<ComboBox>(dialog, "m_userRangeComboBox").Items[0]);
                Assert.Equal(Strings.GetString(hint), Find<Label>(dialog, "m_hintLabel").Text);
            }
        }

        [Fact]
        public void PlusAndMinusAdjustTheSelectedChannelsOffsetAndGain()
        {
            var module = TestHost.UseModule("mode=offsetgain");
            using (var boxes = new MessageBoxes())
            using (var dialog = OpenDialog())
            {
                // Index 1 is CH2. The offset goes +500 then -100, giving 400. Switching to gain
                // and pressing +3000 gives 3000, and the other channels stay at 0.
                Find<ComboBox>(dialog, "m_chComboBox").SelectedIndex = 1;
                Adjust(dialog, "500", "m_plusButton");
                Adjust(dialog, "100", "m_minusButton");
                Find<RadioButton>(dialog, "m_gainRadioButton").Checked = true;
                Adjust(dialog, "3000", "m_plusButton");

                Assert.Equal(new[] { 0, 400, 0, 0 }, module.Offset.Take(4));
                Assert.Equal(new[] { 0, 3000, 0, 0 }, module.Gain.Take(4));
                // After these requests for CH2, buffer word 4165 is expected to hold 13.
                Assert.Equal((ushort)13, module.Buffer[4165]);
                // Only the adjusted channel's offset and gain boxes show the output text. CH1's
                // box stays blank.
                Assert.Equal(Strings.GetString(GXW3StringID.IDS_OFFSETGAIN_DA_OUTPUT), Find<TextBox>(dialog, "m_offsetCh2TextBox").Text);
                Assert.Equal(Strings.GetString(GXW3StringID.IDS_OFFSETGAIN_DA_OUTPUT), Find<TextBox>(dialog, "m_gainCh2TextBox").Text);
                Assert.Equal("", Find<TextBox>(dialog, "m_offsetCh1TextBox").Text);
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void StepsOutside1To3000AreRefused()
        {
            var module = TestHost.UseModule("mode=offsetgain");
            using (var boxes = new MessageBoxes())
            using (var dialog = OpenDialog())
            {
                // An empty step, and 0 and 3001 just outside the 1 to 3000 range, must each raise
                // one adjust-error box and write nothing.
                foreach (string step in new[] { "", "0", "3001" })
                {
                    Adjust(dialog, step, "m_plusButton");
                }
                Assert.Equal(Enumerable.Repeat(Strings.GetString(GXW3StringID.IDS_OFFSETGAIN_ADJUST_ERROR), 3), boxes.Texts);
                Assert.All(module.Offset, value => Assert.Equal(0, value));
            }
        }

        [Fact]
        public void QCompatibleModuleIsAdjustedThroughItsOwnAddresses()
        {
            // Unit code 6025 is a Q-compatible module. With user range index 1, the value lands in
            // buffer word 25, not in the 4164-based words used for other codes.
            var module = TestHost.UseModule("propercode=6025", "mode=offsetgain");
            using (var boxes = new MessageBoxes())
            using (var dialog = OpenDialog())
            {
                Find<ComboBox>(dialog, "m_userRangeComboBox").SelectedIndex = 1;
                Adjust(dialog, "100", "m_minusButton");
                Assert.Equal(-100, module.Offset[0]);
                Assert.Equal((ushort)15, module.Buffer[25]);
            }
        }

        [Fact]
        public void ErrorWatchShowsTheErrorWhichDetailsShowAndClearClears()
        {
            var module = TestHost.UseModule("mode=offsetgain");
            using (var boxes = new MessageBoxes())
            using (var dialog = OpenDialog())
            {
                // The error is set after opening. Pump runs the message loop so the dialog's
                // periodic check can read it and show it as four hex digits.
                module.SetError(0x1F0);
                Pump(6000);
                Assert.Equal("01F0", Find<TextBox>(dialog, "m_errCodeTextBox").Text);

                // No adjustment while the module is in error.
                Adjust(dialog, "100", "m_plusButton");
                Assert.Equal(0, module.Offset[0]);

                // Both buttons are clicked, and the two boxes' texts are collected in the order
                // they appear. The details text names the module and the code in the same
                // four-digit form.
                Find<Button>(dialog, "m_errDetailsButton").PerformClick();
                Find<Button>(dialog, "m_errClearButton").PerformClick();
                Assert.Equal(new[] { Strings.GetString(GXW3StringID.IDS_OFFSETGAIN_STATUS), "Module: X64DA\nError code: 01F0" }, boxes.Texts);
                // Clearing resets the shown code, disables the clear button and turns off module
                // input X F.
                Assert.Equal("0000", Find<TextBox>(dialog, "m_errCodeTextBox").Text);
                Assert.False(Find<Button>(dialog, "m_errClearButton").Enabled);
                Assert.False(module.X[0xF]);
            }
        }

        [Fact]
        public void CommunicationFailureDisablesTheButtons()
        {
            var module = TestHost.UseModule("mode=offsetgain");
            using (var boxes = new MessageBoxes())
            using (var dialog = OpenDialog())
            {
                // Once the link is lost, the next periodic check disables the adjust buttons.
                // Close stays enabled so the dialog can still be left.
                module.Connected = false;
                Pump(6000);
                Assert.False(Find<Button>(dialog, "m_plusButton").Enabled);
                Assert.False(Find<Button>(dialog, "m_minusButton").Enabled);
                Assert.True(Find<Button>(dialog, "m_closeButton").Enabled);
            }
        }

        [Fact]
        public void AModuleMountedOtherThanSelectedFailsTheAdjustment()
        {
            // The mounted unit code differs from the selected 6021 default. The first adjustment
            // must report an invalid unit, lock the plus button and change nothing.
            var module = TestHost.UseModule("mode=offsetgain", "mountedcode=6022");
            using (var boxes = new MessageBoxes())
            using (var dialog = OpenDialog())
            {
                Adjust(dialog, "100", "m_plusButton");
                Assert.Equal(new[] { Strings.GetString(GXW3StringID.IDS_OFFSETGAIN_UNIT_INVALID) }, boxes.Texts);
                Assert.False(Find<Button>(dialog, "m_plusButton").Enabled);
                Assert.Equal(0, module.Offset[0]);
            }
        }

        [Fact]
        public void CloseRegistersWhenAskedAndReturnsTheModuleToStandardMode()
        {
            var module = TestHost.UseModule("mode=offsetgain");
            // The queued answers are used in order. Cancel goes to the first close question and
            // Yes to the second.
            using (var boxes = new MessageBoxes(DialogResult.Cancel, DialogResult.Yes))
            using (var dialog = OpenDialog())
            {
                Adjust(dialog, "500", "m_plusButton");

                // Cancel keeps the dialog open and the module as it is.
                Find<Button>(dialog, "m_closeButton").PerformClick();
                Assert.True(dialog.Visible);
                // After Cancel, nothing is registered yet, even though the live offset is already
                // 500.
                Assert.Equal(0, module.StoredOffset[0]);

                // The second close asks again, and Yes registers the 500. Closing then hides the
                // dialog and returns the module to standard mode.
                Find<Button>(dialog, "m_closeButton").PerformClick();
                Assert.False(dialog.Visible);
                Assert.Equal(Enumerable.Repeat(Strings.GetString(GXW3StringID.IDS_OFFSETGAIN_REGIST_CONFIRM), 2), boxes.Texts);
                Assert.Equal(500, module.StoredOffset[0]);
                Assert.Equal(Mode.OFFSETGAIN_MODE_STANDARD, ModuleMode());
            }
        }

        [Fact]
        public void CloseWithoutAdjustmentAsksNothingAndRegistersNothing()
        {
            var module = TestHost.UseModule("mode=offsetgain");
            using (var boxes = new MessageBoxes())
            using (var dialog = OpenDialog())
            {
                // With no adjustment made, closing asks no question but still returns the module
                // to standard mode.
                Find<Button>(dialog, "m_closeButton").PerformClick();
                Assert.Empty(boxes.Texts);
                Assert.Equal(Mode.OFFSETGAIN_MODE_STANDARD, ModuleMode());
            }
        }

        [Fact]
        public void StepBoxTakesDigitsAndBackspaceAndButtonsKeepTheirArrowKeys()
        {
            TestHost.UseModule("mode=offsetgain");
            using (var boxes = new MessageBoxes())
            using (var dialog = OpenDialog())
            {
                var step = Find<ComboBox>(dialog, "m_adjustComboBox");
                // The protected OnKeyPress is called through reflection so that the dialog's
                // KeyPress handler runs. The digit 5 and backspace must pass, while a and the
                // minus sign are marked handled and dropped.
                foreach (char key in "5\ba-")
                {
                    var args = new KeyPressEventArgs(key);
                    typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(step, new object[] { args });
                    Assert.Equal(!char.IsDigit(key) && key != '\b', args.Handled);
                }

                // For each button, the four arrow keys are tried in the order Left, Up, Right,
                // Down. Each key becomes 1 if the button claims it as an input key, otherwise 0.
                var claimed = new[] { "m_closeButton", "m_errDetailsButton", "m_errClearButton", "m_plusButton", "m_minusButton" }
                    .Select(name => string.Concat(new[] { Keys.Left, Keys.Up, Keys.Right, Keys.Down }.Select(key =>
                    {
                        var args = new PreviewKeyDownEventArgs(key);
                        typeof(Control).GetMethod("OnPreviewKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Find<Button>(dialog, name), new object[] { args });
                        return args.IsInputKey ? "1" : "0";
                    })));
                // Close claims all four arrows. The details and plus buttons claim only Left and
                // Up ("1100"), while the clear and minus buttons claim only Right and Down
                // ("0011").
                Assert.Equal(new[] { "1111", "1100", "0011", "1100", "0011" }, claimed);
            }
        }
    }
}
