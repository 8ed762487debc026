/*
 * Drives FormOldParam and FormParamSet, two parameter screens outside the main window's tabs,
 * creating them on the UI thread and reaching their controls by field name through reflection.
 * Both go through the same six-button routine. It sets the total dose, checks that a device button
 * asks for a connection while unconnected, then connects and expects each device button to make
 * the DoseMeter program print its command line. Before that, each test checks what is particular
 * to its screen: one shows stored values, the other limits its total-dose box to nine digits.
 */
using PerRadDoseManageSys.Pages;
using System;
using System.Windows.Forms;
using Xunit;

namespace PerRadDoseManageSys.Tests
{
    /// <summary>FormOldParam and FormParamSet: other versions' screens, created and shown by code.</summary>
    [Collection("ui")]
    public class OtherScreensTests
    {
        /// <summary>
        /// Forms have to be created and shown on the UI thread that owns Ui.Main, so both steps run
        /// inside Ui.Get, which hands back the shown form.
        /// </summary>
        static T Show<T>(Func<T> create) where T : Form
        {
            return Ui.Get(() =>
            {
                T form = create();
                form.Show();
                return form;
            });
        }

        /// <summary>
        /// Controls are looked up by field name, so these helpers work on either form type.
        /// </summary>
        static void Set(Form form, string box, string text)
        {
            Ui.Do(() => Ui.Field<TextBox>(form, box).Text = text);
        }

        static void Press(Form form, string button)
        {
            Ui.Click(Ui.Field<Button>(form, button));
        }

        /// <summary>The six buttons: total dose always, the device ones only when connected.</summary>
        static void SixButtonsWork(Form form)
        {
            // The total dose needs no device: pressing button_set4 with 777 sets
            // Ui.Main.fTotalDose.
            Set(form, "textBox_all_dose", "777");
            Press(form, "button_set4");
            Ui.WaitStatus(FormMain.sPSTotalDoseSucc[0]);
            Assert.Equal(777f, Ui.Get(() => Ui.Main.fTotalDose));

            Ui.Disconnect();
            // Clearing the status makes the following wait see the new please-connect message
            // rather than an earlier one.
            Ui.Do(() => Ui.Main.UpdateStatusInfo(""));
            Press(form, "button_set_time");
            Ui.WaitStatus(FormMain.sMainPleConDev[0]);

            using (Meter meter = Ui.Connect())
            {
                Ui.Do(() =>
                {
                    // With these two unit choices, both thresholds are expected to go out with the
                    // suffix u.
                    Ui.Field<ComboBox>(form, "comboBox_set2").SelectedIndex = 0;
                    Ui.Field<ComboBox>(form, "comboBox_set3").SelectedIndex = 1;
                });
                Set(form, "textBox_set1", "250");
                Press(form, "button_set1");
                meter.WaitLine("cmd 2: calibration factor 250");
                Set(form, "textBox_set2", "3.00");
                Press(form, "button_set2");
                meter.WaitLine("cmd 4: dose-rate threshold \"3.00u\"");
                Set(form, "textBox_set3", "2.00");
                Press(form, "button_set3");
                meter.WaitLine("cmd 5: dose threshold \"2.00u\"");
                Press(form, "button_set_time");
                meter.WaitLine("cmd 1: time set to");
                Press(form, "button_update_dev_info");
                meter.WaitLine("cmd 6: parameters read back");
                // The read-back parameters set iCumulative to 12345. The test polls for it because
                // the reply is handled after the click has returned.
                Ui.WaitFor(() => Ui.Main.iCumulative == 12345, "the read-back accumulated dose");
            }
            Ui.Do(() =>
            {
                // ViewControls is called through reflection because form is typed only as Form. It
                // refills the boxes from the main window's values, so they show what the buttons
                // stored.
                form.GetType().GetMethod("ViewControls").Invoke(form, null);
                Assert.Equal("250", Ui.Field<TextBox>(form, "textBox_set1").Text);
                Assert.Equal("3.00", Ui.Field<TextBox>(form, "textBox_set2").Text);
                Assert.Equal("777", Ui.Field<TextBox>(form, "textBox_all_dose").Text);
                form.Close();
            });
        }

        [Fact]
        public void OldParamScreenShowsTheStoredValuesAndItsButtonsWork()
        {
            Ui.Do(() =>
            {
                // The values are set on the main window before the form is built, and ViewControls
                // copies them into the boxes: 123 as text, and 4.00m split into 4.00 with unit
                // index 2.
                Ui.Main.iCalibrationFactor = 123;
                Ui.Main.sDoseThreshold = "4.00m";
            });
            FormOldParam form = Show(() => new FormOldParam());
            Ui.Do(() =>
            {
                form.ViewControls();
                Assert.Equal("123", form.textBox_set1.Text);
                Assert.Equal("4.00", form.textBox_set3.Text);
                Assert.Equal(2, form.comboBox_set3.SelectedIndex);
            });
            SixButtonsWork(form);
        }

        [Fact]
        public void ParamSetScreenButtonsWorkAndItsTotalDoseBoxTakesNineDigits()
        {
            FormParamSet form = Show(() => new FormParamSet());
            TextBox box = Ui.Field<TextBox>(form, "textBox_all_dose");
            KeyPressEventArgs key = new KeyPressEventArgs('1');
            Set(form, "textBox_all_dose", "12345678");
            // The key press is raised asynchronously, so Handled is polled. With eight digits
            // already present the ninth is accepted and Handled stays false.
            Ui.Raise(box, "OnKeyPress", key);
            Ui.WaitFor(() => !key.Handled, "the ninth digit to be taken");
            key = new KeyPressEventArgs('1');
            Set(form, "textBox_all_dose", "123456789");
            // With nine digits present, one more key is refused, which the handler signals by
            // setting Handled.
            Ui.Raise(box, "OnKeyPress", key);
            Ui.WaitFor(() => key.Handled, "a tenth digit to be refused");
            SixButtonsWork(form);
        }
    }
}
