/*
 * Shows device parameters held on the shared main form and sends changed ones to the connected
 * device. ViewControls copies fields of FormMain.frmMain into the text boxes and unit drop-downs.
 * Each set button checks its box, updates the matching field, saves it through WriteSingleConfig
 * under a short key, and passes a frame built by WriteCmdToPlc to writeData. The total dose button
 * only saves locally and redraws the chart. The KeyPress handlers limit what can be typed, so the
 * buttons mostly see digit strings of bounded length.
 */
using Sunny.UI;
using System;
using System.Text;
using System.Windows.Forms;

namespace PerRadDoseManageSys.Pages
{
    public partial class FormOldParam : UIPage
    {
        /// <summary>
        /// Default units are uSv/h for the rate threshold and uSv for the dose threshold, used
        /// until ViewControls applies stored values.
        /// </summary>
        public FormOldParam()
        {
            InitializeComponent();
            comboBox_set2.SelectedIndex = 0;
            comboBox_set3.SelectedIndex = 1;

        }
        /// <summary>
        /// Both threshold strings are read as four value characters followed by a one-character
        /// unit prefix. For example, "1.50m" puts "1.50" in the box and selects mSv/h. Substring
        /// throws if the rate string is shorter than five characters or the dose string is shorter
        /// than four.
        /// </summary>
        public void ViewControls()
        {
            textBox_set1.Text = "" + FormMain.frmMain.iCalibrationFactor;
            textBox_set2.Text = FormMain.frmMain.sDoseRateThreshold.Substring(0, 4);
            textBox_set3.Text = FormMain.frmMain.sDoseThreshold.Substring(0, 4);
            string sRateUnit = FormMain.frmMain.sDoseRateThreshold.Substring(4, 1);
            string sDoseUnit = "";
            // Only a five-character dose threshold carries a unit character. Any other length is
            // treated as a blank unit, which maps to Sv.
            if (FormMain.frmMain.sDoseThreshold.Length == 5)
            {
                sDoseUnit = FormMain.frmMain.sDoseThreshold.Substring(4, 1);
            }
            else
            {
                sDoseUnit = " ";
            }

            if (sRateUnit == "m")
            {
                comboBox_set2.SelectedIndex = 1;
            }
            else
            {
                comboBox_set2.SelectedIndex = 0;
            }

            // The unit character maps " " to Sv, "u" to uSv and "m" to mSv. Any other character
            // leaves the current selection unchanged.
            if (sDoseUnit == " ")
            {
                comboBox_set3.SelectedIndex = 0;
            }
            else if (sDoseUnit == "u")
            {
                comboBox_set3.SelectedIndex = 1;
            }
            else if (sDoseUnit == "m")
            {
                comboBox_set3.SelectedIndex = 2;
            }
            textBox_all_dose.Text = "" + FormMain.frmMain.fTotalDose;
        }

        /// <summary>
        /// Sends the calibration factor, a whole percentage, to the device with command code 2.
        /// </summary>
        private void button_set1_Click(object sender, EventArgs e)
        {
            // When IsConnectedCom returns true, the handler only posts a status message and stops.
            // The other device handlers do the same.
            if (FormMain.frmMain.IsConnectedCom())
            {
                FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
                return;
            }

            if (textBox_set1.Text == "")
            {
                MessageBox.Show(FormMain.sPSNoEmpty[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }
            int iTemp = 0;
            // If parsing fails, iTemp stays 0, so non-numeric text is rejected by the range check.
            // Accepted values are 1 to 999.
            int.TryParse(textBox_set1.Text, out iTemp);
            if (iTemp <= 0 || iTemp >= 1000)
            {
                MessageBox.Show(FormMain.sPSInput0_1000[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }
            // The value is split high byte first. For example, 300 becomes {1, 44}.
            byte[] bDataField = new byte[2] { (byte)(iTemp / 256), (byte)(iTemp % 256) };
            FormMain.frmMain.iCalibrationFactor = iTemp;
            // The in-memory field and the saved config are updated before the frame is sent, so
            // they change even if the write does not reach the device.
            FormMain.frmMain.WriteSingleConfig("JZXS", textBox_set1.Text);
            FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(2, bDataField));
        }

        private void button_set2_Click(object sender, EventArgs e)
        {
            if (FormMain.frmMain.IsConnectedCom())
            {
                FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);

                return;
            }

            if (textBox_set2.Text == "")
            {
                MessageBox.Show(FormMain.sPSNoEmpty[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }
            // The value must be exactly four characters, such as "0.50" or "1234", because
            // ViewControls reads the first four characters back as the value.
            if (textBox_set2.Text.Length != 4)
            {
                MessageBox.Show(FormMain.sPSLenIncorrect[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }
            // Index 0 (uSv/h) appends "u" and index 1 appends "m". This gives a five-character
            // string such as "0.50m".
            if (comboBox_set2.SelectedIndex == 0)
            {
                FormMain.frmMain.sDoseRateThreshold = textBox_set2.Text + "u";
            }
            else
            {
                FormMain.frmMain.sDoseRateThreshold = textBox_set2.Text + "m";
            }
            // The five ASCII characters are the data field for command code 4.
            byte[] bDataField = System.Text.Encoding.ASCII.GetBytes(FormMain.frmMain.sDoseRateThreshold);
            FormMain.frmMain.WriteSingleConfig("JLLYZ", FormMain.frmMain.sDoseRateThreshold);
            FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(4, bDataField));
        }

        private void button_set3_Click(object sender, EventArgs e)
        {
            if (FormMain.frmMain.IsConnectedCom())
            {
                FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);

                return;
            }

            if (textBox_set3.Text == "")
            {
                MessageBox.Show(FormMain.sPSNoEmpty[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }

            if (textBox_set3.Text.Length != 4)
            {
                MessageBox.Show(FormMain.sPSLenIncorrect[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }

            // Sv is stored as a trailing space, not an empty string. This keeps the string at five
            // characters, so ViewControls finds a unit character and maps it back to Sv.
            if (comboBox_set3.SelectedIndex == 0)
            {
                FormMain.frmMain.sDoseThreshold = textBox_set3.Text + " ";
            }
            else if (comboBox_set3.SelectedIndex == 1)
            {
                FormMain.frmMain.sDoseThreshold = textBox_set3.Text + "u";
            }
            else if (comboBox_set3.SelectedIndex == 2)
            {
                FormMain.frmMain.sDoseThreshold = textBox_set3.Text + "m";
            }
            // Same five-byte ASCII layout as the rate threshold, sent with command code 5.
            byte[] bDataField = System.Text.Encoding.ASCII.GetBytes(FormMain.frmMain.sDoseThreshold);
            FormMain.frmMain.WriteSingleConfig("JLYZ", FormMain.frmMain.sDoseThreshold);
            FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(5, bDataField));
        }

        /// <summary>
        /// Sets the total dose budget in μSv. It checks no connection and sends nothing to the
        /// device.
        /// </summary>
        private void button_set4_Click(object sender, EventArgs e)
        {
            if (textBox_all_dose.Text == "")
            {
                MessageBox.Show(FormMain.sPSNoEmpty[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }

            int iTemp = 0;
            // The KeyPress filter allows at most eight digits, so the text fits an int.
            int.TryParse(textBox_all_dose.Text, out iTemp);

            // iCumulative is divided by 100 before comparing. For example, iCumulative 12345 gives
            // 123.45, so entering 100 is refused and entering 124 is accepted.
            if (((float)FormMain.frmMain.iCumulative) / 100 > iTemp)
            {
                MessageBox.Show(FormMain.sMainDoseSmall[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }

            float fTemp = 0;
            // The value is stored as a float, and the raw text is saved under JLZZ. ViewPie then
            // redraws with the new total.
            float.TryParse(textBox_all_dose.Text, out fTemp);
            FormMain.frmMain.fTotalDose = fTemp;
            FormMain.frmMain.WriteSingleConfig("JLZZ", textBox_all_dose.Text);
            FormMain.frmMain.ViewPie();
            FormMain.frmMain.UpdateStatusInfo(FormMain.sPSTotalDoseSucc[FormMain.frmMain.iLanguage]);
        }

        private void button_update_dev_info_Click(object sender, EventArgs e)
        {
            if (FormMain.frmMain.IsConnectedCom())
            {
                FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);

                return;
            }

            // Command code 6 has no data field.
            FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(6, null));
        }

        private void button_set_time_Click(object sender, EventArgs e)
        {

            if (FormMain.frmMain.IsConnectedCom())
            {
                FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);

                return;
            }

            // Six one-byte fields are taken from the local clock: year minus 2000, month, day,
            // hour, minute, second. Only years 2000 to 2255 fit the first byte.
            DateTime dt = System.DateTime.Now;
            byte[] byDataField = new byte[6];
            byDataField[0] = (byte)(dt.Year - 2000);
            byDataField[1] = (byte)(dt.Month);
            byDataField[2] = (byte)(dt.Day);
            byDataField[3] = (byte)(dt.Hour);
            byDataField[4] = (byte)(dt.Minute);
            byDataField[5] = (byte)(dt.Second);
            FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(1, byDataField));
        }

        /// <summary>
        /// Allows only digits and backspace in the calibration box, up to four characters. A
        /// leading 0 is accepted because both branches below clear Handled.
        /// </summary>
        private void textBox_set1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key starts as blocked, and each accepted case unblocks it by clearing Handled.
            e.Handled = true;//已经处理该事件 
                             //如果是数字  
            if (e.KeyChar >= 48 && e.KeyChar <= 57 || e.KeyChar == 8)
            {
                //如果是退格键
                if (e.KeyChar == '\b')
                {
                    e.Handled = false;//未处理该事件，该事件继续向下处理，直至处理完毕
                }
                else
                {
                    // The length is taken after trimming. At four characters, a digit is only let
                    // through when it replaces selected text.
                    if (((TextBox)sender).Text.Trim().Length < 4)
                    {
                        if (((TextBox)sender).Text.Trim().Length == 0)
                        {
                            if (e.KeyChar != '0')
                            {
                                e.Handled = false;
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        // Typing over a selection replaces it, so the length limit still holds.
                        if (((TextBox)sender).SelectedText != "")
                        {
                            e.Handled = false;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Same rules as the calibration box, but with an eight-digit limit. That keeps the text
        /// within int range for button_set4_Click.
        /// </summary>
        private void textBox_all_dose_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;//已经处理该事件 
                             //如果是数字  
            if (e.KeyChar >= 48 && e.KeyChar <= 57 || e.KeyChar == 8)
            {
                //如果是退格键
                if (e.KeyChar == '\b')
                {
                    e.Handled = false;//未处理该事件，该事件继续向下处理，直至处理完毕
                }
                else
                {
                    if (((TextBox)sender).Text.Trim().Length < 8)
                    {
                        if (((TextBox)sender).Text.Trim().Length == 0)
                        {
                            if (e.KeyChar != '0')
                            {
                                e.Handled = false;
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        if (((TextBox)sender).SelectedText != "")
                        {
                            e.Handled = false;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Used by both threshold boxes, as wired in the designer. It also allows '.', with no
        /// limit on how many dots, so text like "1..2" can pass.
        /// </summary>
        private void textBox_set2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;//已经处理该事件 
            //如果是数字  
            if (e.KeyChar >= 48 && e.KeyChar <= 57 || e.KeyChar == 8 || e.KeyChar == 46)
            {
                //如果是退格键
                if (e.KeyChar == '\b')
                {
                    e.Handled = false;//未处理该事件，该事件继续向下处理，直至处理完毕
                }
                else
                {
                    // The four-character limit matches the exact length required by
                    // button_set2_Click and button_set3_Click.
                    if (((TextBox)sender).Text.Trim().Length < 4)
                    {
                        if (((TextBox)sender).Text.Trim().Length == 0)
                        {
                            if (e.KeyChar != '0')
                            {
                                e.Handled = false;
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        if (((TextBox)sender).SelectedText != "")
                        {
                            e.Handled = false;
                        }
                    }
                }

            }
        }
    }
}
