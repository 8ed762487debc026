/*
 * Tests each control of the main window's parameter page against the DoseMeter program. A value is
 * typed into the page and its button clicked; the test then waits for the matching command line
 * from the meter and for the command-done status. Invalid input is expected to raise a message
 * box, which Ui.AnswerBox reads and dismisses before the next attempt. Values the program keeps
 * are checked in the application config by key. Clearing and factory reset are confirmed by
 * reading the parameters back from the meter.
 */
using PerRadDoseManageSys.Pages;
using System;
using System.Windows.Forms;
using Xunit;

namespace PerRadDoseManageSys.Tests
{
    [Collection("ui")]
    public class SetParamTests
    {
        /// <summary>
        /// The page is the live tab of the shared window, so values set here carry over into later
        /// tests.
        /// </summary>
        readonly FSetParam page = Ui.Main.pageSetParam;

        /// <summary>
        /// A command counts as done only when the meter has printed its line and the status shows
        /// the done prefix followed by the command number. For example, command 2 gives
        /// sMainCmdDone[0] + 2.
        /// </summary>
        static void Done(Meter meter, int cmd, string line)
        {
            meter.WaitLine("cmd " + cmd + ": " + line);
            Ui.WaitStatus(FormMain.sMainCmdDone[0] + cmd);
        }

        [Fact]
        public void ReadsBackTheDeviceParameters()
        {
            using (Meter meter = Ui.Connect())
            {
                // Unit 2 is set before reading so the pie label can be checked: the read-back
                // accumulated dose 12345 shows as 123.45.
                Ui.Do(() => Ui.Main.iTotalUnit = 2);
                Ui.Click(page.uiButton_update_info);
                Ui.WaitStatus(FormMain.sMainReadParamSucc[0]);
                // WaitLine searches all output kept so far, so the meter's line can be checked
                // after the status.
                meter.WaitLine("cmd 6: parameters read back");
                Ui.Do(() =>
                {
                    Assert.Equal("100", page.uiTextBox_set1.Text);
                    Assert.Equal("2.50", page.uiTextBox_set3.Text);
                    Assert.Equal(1, page.uiComboBox_set3.SelectedIndex);
                    Assert.Equal("1.00", page.uiTextBox_set4.Text);
                    Assert.Equal(1, page.uiComboBox_set4.SelectedIndex);
                    Assert.True(page.uiSwitch1.Active && page.uiSwitch2.Active && page.uiSwitch3.Active && page.uiSwitch4.Active);
                    Assert.Equal(3, page.uiComboBox_lcd_time.SelectedIndex);
                    Assert.Equal("3", page.uiTextBox_lcd_time.Text);
                    Assert.Equal(0, page.uiComboBox_mode.SelectedIndex);
                    Assert.False(page.uiSwitch_timing.Active);
                    Assert.Equal(0, page.uiComboBox_interface_style.SelectedIndex);
                    Assert.Equal(12345, Ui.Main.iCumulative);
                    Assert.Equal("2.50u", Ui.Main.sDoseRateThreshold);
                    Assert.Contains("123.45 / ", Ui.Main.label_pie.Text);
                    // The flag is false again once the read-back has been applied.
                    Assert.False(FormMain.IsButtonGetDevConfig);
                });
            }
        }

        [Fact]
        public void TotalDoseIsSavedRedrawsThePieAndIsKeptAfterARestart()
        {
            Ui.Do(() =>
            {
                // 500 with unit index 1 is stored under JLZZ and UNIT, the same keys the startup
                // test writes.
                page.uiTextBox_set2.Text = "500";
                page.uiComboBox_set2.SelectedIndex = 1;
            });
            Ui.Click(page.uiButton_set2);
            Ui.WaitStatus(FormMain.sPSTotalDoseSucc[0]);
            Assert.EndsWith(" / 500 mSv", Ui.Get(() => Ui.Main.label_pie.Text));
            Assert.Equal("500", Ui.Config("JLZZ"));
            Assert.Equal("1", Ui.Config("UNIT"));
            try
            {
                Ui.Do(() =>
                {
                    // A new FormMain reads the stored values in its constructor, which shows that
                    // they outlast a restart. It is disposed without being shown.
                    using (FormMain restarted = new FormMain())
                    {
                        Assert.Equal(500f, restarted.fTotalDose);
                        Assert.Equal(1, restarted.iTotalUnit);
                    }
                });
            }
            finally
            {
                // frmMain is pointed back at the running window, which the new FormMain may have
                // replaced.
                FormMain.frmMain = Ui.Main;
            }
        }

        [Fact]
        public void TotalDoseBelowTheAccumulatedDoseEmptyOrZeroIsRefusedAndKeepsTheUnit()
        {
            using (Meter meter = Ui.Connect())
            {
                // Reading the parameters first sets the accumulated dose to 12345, which the total
                // dose is compared against.
                Ui.Click(page.uiButton_update_info);
                Ui.WaitStatus(FormMain.sMainReadParamSucc[0]);
            }
            // iTotalUnit is set to 1 while the box shows index 2, so the later assertion can tell
            // whether a refused entry changed the unit.
            Ui.Do(() => { Ui.Main.iTotalUnit = 1; page.uiComboBox_set2.SelectedIndex = 2; });
            // Each entry is refused with its own message: 123 is below the accumulated 123.45, the
            // empty box is refused as empty, and 0 is out of range. After these, 124 is accepted.
            foreach (var (text, message) in new[] { ("123", FormMain.sMainDoseSmall[0]), ("", FormMain.sPSNoEmpty[0]), ("0", FormMain.sPSInput0_9999[0]) })
            {
                Ui.Do(() => page.uiTextBox_set2.Text = text);
                Ui.Click(page.uiButton_set2);
                // The click is queued, so AnswerBox waits for the message box, returns its text
                // and closes it before the next entry.
                Assert.Equal(message, Ui.AnswerBox());
            }
            Assert.Equal(1, Ui.Get(() => Ui.Main.iTotalUnit));
            Ui.Do(() => page.uiTextBox_set2.Text = "124");
            Ui.Click(page.uiButton_set2);
            Ui.WaitStatus(FormMain.sPSTotalDoseSucc[0]);
        }

        [Fact]
        public void SetsTheDeviceTime()
        {
            using (Meter meter = Ui.Connect())
            {
                Ui.Click(page.uiButton_set_dev_time);
                // Only the date and hour are compared, since the minutes and seconds sent depend
                // on when the click is handled.
                Done(meter, 1, "time set to " + DateTime.Now.ToString("yyyy-MM-dd HH:"));
            }
        }

        [Fact]
        public void SetsTheCalibrationFactorWithinOneTo999()
        {
            using (Meter meter = Ui.Connect())
            {
                // An empty box gets the empty message; 0 and 1000 both fall outside 1 to 999 and
                // get the same range message.
                foreach (var (text, message) in new[] { ("", FormMain.sPSNoEmpty[0]), ("0", FormMain.sPSInput0_1000[0]), ("1000", FormMain.sPSInput0_1000[0]) })
                {
                    Ui.Do(() => page.uiTextBox_set1.Text = text);
                    Ui.Click(page.uiButton_set1);
                    Assert.Equal(message, Ui.AnswerBox());
                }
                Ui.Do(() => page.uiTextBox_set1.Text = "250");
                Ui.Click(page.uiButton_set1);
                Done(meter, 2, "calibration factor 250");
                // An accepted factor is also stored under JZXS.
                Assert.Equal("250", Ui.Config("JZXS"));
            }
        }

        [Fact]
        public void SetsTheDoseRateThresholdOfFourCharacters()
        {
            using (Meter meter = Ui.Connect())
            {
                Ui.Do(() =>
                {
                    // 1.5 has three characters and is refused for its length. 1.50 has four and is
                    // sent with the suffix m that index 0 selects.
                    page.uiTextBox_set3.Text = "1.5";
                    page.uiComboBox_set3.SelectedIndex = 0;
                });
                Ui.Click(page.uiButton_set3);
                Assert.Equal(FormMain.sPSLenIncorrect[0], Ui.AnswerBox());
                Ui.Do(() => page.uiTextBox_set3.Text = "1.50");
                Ui.Click(page.uiButton_set3);
                Done(meter, 4, "dose-rate threshold \"1.50m\"");
                Assert.Equal("1.50m", Ui.Config("JLLYZ"));
            }
        }

        [Fact]
        public void SetsTheDoseThreshold()
        {
            using (Meter meter = Ui.Connect())
            {
                Ui.Do(() =>
                {
                    page.uiTextBox_set4.Text = "0.50";
                    // Index 2 of the unit list appends u, so 0.50 goes out as 0.50u and is stored
                    // under JLYZ.
                    page.uiComboBox_set4.SelectedIndex = 2;
                });
                Ui.Click(page.uiButton_set4);
                Done(meter, 5, "dose threshold \"0.50u\"");
                Assert.Equal("0.50u", Ui.Config("JLYZ"));
            }
        }

        [Fact]
        public void SetsTheAlarmSwitches()
        {
            using (Meter meter = Ui.Connect())
            {
                Ui.Do(() =>
                {
                    // In the meter's report of command 8, the four switches map in order to alarm
                    // sound, alarm lamp, vibration and particle sound.
                    page.uiSwitch1.Active = false;
                    page.uiSwitch2.Active = true;
                    page.uiSwitch3.Active = false;
                    page.uiSwitch4.Active = true;
                });
                Ui.Click(page.uiButton_set_switch);
                Done(meter, 8, "switches alarm sound off, alarm lamp on, vibration off, particle sound on");
                // Each switch stands beside the label of the bit it sets: 报警声 sound, 报警灯 lamp.
                Assert.Equal("报警声", page.uiLabel1.Text);
                // A label and a switch count as side by side when their tops differ by at most 10
                // pixels.
                Assert.InRange(Ui.Get(() => page.uiLabel1.Top - page.uiSwitch1.Top), -10, 10);
                Assert.InRange(Ui.Get(() => page.uiLabel2.Top - page.uiSwitch2.Top), -10, 10);
            }
        }

        [Fact]
        public void SetsTheLcdBacklight()
        {
            using (Meter meter = Ui.Connect())
            {
                Ui.Do(() =>
                {
                    // The meter reports level index 2 and backlight text 6 as level 2 and 60 s.
                    page.uiComboBox_lcd_time.SelectedIndex = 2;
                    page.uiTextBox_lcd_time.Text = "6";
                });
                Ui.Click(page.uiButton_set_lcd);
                Done(meter, 9, "LCD level 2, backlight 60 s");
            }
        }

        [Fact]
        public void SetsTheTimedDoseWithMinutesAndSecondsCappedAt59()
        {
            using (Meter meter = Ui.Connect())
            {
                Ui.Do(() =>
                {
                    page.uiSwitch_timing.Active = true;
                    page.uiTextBox_timing_hour.Text = "1";
                    // 75 minutes is over the limit; raising OnKeyUp on the minutes box makes its
                    // handler cap the text at 59.
                    page.uiTextBox_timing_min.Text = "75";
                    page.uiTextBox_timing_sec.Text = "3";
                });
                Ui.Raise(page.uiTextBox_timing_min, "OnKeyUp", new KeyEventArgs(Keys.D5));
                Ui.WaitFor(() => page.uiTextBox_timing_min.Text == "59", "minutes capped at 59");
                Ui.Click(page.uiButton_set_timing);
                // The time sent is 1 h 59 min 3 s, that is 3600 + 3540 + 3 = 7143 s.
                Done(meter, 12, "timed dose on, 7143 s");
            }
        }

        [Fact]
        public void SetsTheRunModeAndTheInterfaceStyle()
        {
            using (Meter meter = Ui.Connect())
            {
                // Run mode and interface style go out as separate commands, 10 and 19.
                Ui.Do(() => page.uiComboBox_mode.SelectedIndex = 1);
                Ui.Click(page.uiButton_mode);
                Done(meter, 10, "run mode 1");
                Ui.Do(() => page.uiComboBox_interface_style.SelectedIndex = 1);
                Ui.Click(page.uiButton_interface_style);
                Done(meter, 19, "interface style 1");
            }
        }

        [Fact]
        public void ClearsTheDeviceDataOnlyAfterYes()
        {
            using (Meter meter = Ui.Connect())
            {
                Ui.Click(page.uiButton_clear_dose);
                // Answering No sends nothing, so the Done that follows the Yes answer matches the
                // only clear command sent.
                Assert.Equal(FormMain.sParamIsClearAccDose[0], Ui.AnswerBox(DialogResult.No));
                Ui.Click(page.uiButton_clear_dose);
                Ui.AnswerBox(DialogResult.Yes);
                Done(meter, 13, "accumulated dose zeroed");
                // The three record-clearing buttons share command 17; the meter's text tells them
                // apart.
                Ui.Click(page.uiButton_clear_dose_rate);
                Assert.Equal(FormMain.sParamIsClearDoseRate[0], Ui.AnswerBox(DialogResult.Yes));
                Done(meter, 17, "dose-rate records cleared");
                Ui.Click(page.uiButton_clear_historydata);
                Assert.Equal(FormMain.sParamIsClearDose[0], Ui.AnswerBox(DialogResult.Yes));
                Done(meter, 17, "dose records cleared");
                Ui.Click(page.uiButton_clear_alarm);
                Assert.Equal(FormMain.sParamIsClearAlarm[0], Ui.AnswerBox(DialogResult.Yes));
                Done(meter, 17, "alarm records cleared");
                Ui.Click(page.uiButton_update_info);
                Ui.WaitStatus(FormMain.sMainReadParamSucc[0]);
                // Reading back after the clears shows the accumulated dose zeroed.
                Assert.Equal(0, Ui.Get(() => Ui.Main.iCumulative));
            }
        }

        [Fact]
        public void FactoryResetRestoresTheFactoryValues()
        {
            using (Meter meter = Ui.Connect())
            {
                // A factor of 321 is set first so the reset has something to undo; after the reset
                // the read-back shows 100.
                Ui.Do(() => page.uiTextBox_set1.Text = "321");
                Ui.Click(page.uiButton_set1);
                Done(meter, 2, "calibration factor 321");
                Ui.Click(page.uiButton_return_factory);
                Assert.Equal(FormMain.sParamIsReturnFactory[0], Ui.AnswerBox(DialogResult.Yes));
                Done(meter, 18, "factory values restored");
                Ui.Click(page.uiButton_update_info);
                Ui.WaitStatus(FormMain.sMainReadParamSucc[0]);
                Assert.Equal("100", Ui.Get(() => page.uiTextBox_set1.Text));
            }
        }

        [Fact]
        public void ButtonsWaitWhileAProgressWindowIsOpen()
        {
            using (Meter meter = Ui.Connect())
            {
                // While fpg is not null, the device buttons answer with the wait message.
                Ui.Do(() => Ui.Main.fpg = new FormProgress("busy"));
                try
                {
                    foreach (Control button in new Control[] { page.uiButton_clear_dose, page.uiButton_set_lcd })
                    {
                        // The status is cleared before each click so the wait matches this
                        // button's message.
                        Ui.Do(() => Ui.Main.UpdateStatusInfo(""));
                        Ui.Click(button);
                        Ui.WaitStatus(FormMain.sMainWait[0]);
                    }
                }
                finally
                {
                    Ui.Do(() =>
                    {
                        // The progress window is closed and fpg cleared so later tests can send
                        // commands again.
                        Ui.Main.fpg.Close();
                        Ui.Main.fpg = null;
                    });
                }
            }
        }

        [Fact]
        public void ADeviceRefusalIsShownInTheStatusBar()
        {
            using (Meter meter = Ui.Connect())
            {
                // A frame for command 2 with payload byte 1 is written straight to the port,
                // without the page's input checks. The meter refuses it, and the window shows the
                // refused prefix followed by 2.
                Ui.Do(() => Ui.Main.writeData(Ui.Main.WriteCmdToPlc(2, new byte[] { 1 })));
                meter.WaitLine("cmd 2: refused");
                Ui.WaitStatus(FormMain.sMainCmdRefused[0] + 2);
            }
        }
    }
}
