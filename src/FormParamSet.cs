/*
 * Shows and changes device parameters kept on the shared FormMain.frmMain instance. The
 * constructor fills the controls from that instance through ViewControls. The calibration and
 * threshold buttons each validate their box, update the matching FormMain field, save it with
 * WriteSingleConfig under their own key, and send a numbered command built by WriteCmdToPlc
 * through writeData. The time and device-info buttons only send a command. The total-dose button
 * stores its value and refreshes the main form without sending anything, while the KeyPress
 * handlers limit what can be typed.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace PerRadDoseManageSys
{
    public partial class FormParamSet : Form
    {
        /// <summary>
        /// Default unit selections are set before ViewControls, which overrides them from the
        /// stored thresholds; comboBox_set3 keeps index 1 if the stored unit letter is none of the
        /// three it recognises.
        /// </summary>
        public FormParamSet()
        {
            InitializeComponent();
            comboBox_set2.SelectedIndex = 0;
            comboBox_set3.SelectedIndex = 1;
            ViewControls();
        }
        /// <summary>
        /// Each threshold string is read as four value characters followed by one unit letter, so
        /// both must be at least five characters long or Substring throws; for example "0250u"
        /// shows "0250" and selects the first unit entry.
        /// </summary>
        public void ViewControls()
        {
            textBox_set1.Text = "" + FormMain.frmMain.iCalibrationFactor;
            textBox_set2.Text = FormMain.frmMain.sDoseRateThreshold.Substring(0, 4);
            textBox_set3.Text = FormMain.frmMain.sDoseThreshold.Substring(0, 4);
            string unit2 = FormMain.frmMain.sDoseRateThreshold.Substring(4, 1);
            string unit3 = FormMain.frmMain.sDoseThreshold.Substring(4, 1);
            // Any letter other than "m" maps to index 0, the entry that button_set2_Click turns
            // back into "u".
            if (unit2 == "m")
            {
                comboBox_set2.SelectedIndex = 1;
            }
            else
            {
                comboBox_set2.SelectedIndex = 0;
            }
            if (unit3 == " ")
            {
                comboBox_set3.SelectedIndex = 0;
            }
            else if (unit3 == "u")
            {
                comboBox_set3.SelectedIndex = 1;
            }
            else if (unit3 == "m")
            {
                comboBox_set3.SelectedIndex = 2;
            }

            textBox_all_dose.Text = "" + FormMain.frmMain.fTotalDose;
        }
        /// <summary>
        /// Acts only when the password box holds the expected text; the factor must then parse to a
        /// value from 1 to 999 before it is stored, saved under "JZXS" and sent with command 2.
        /// </summary>
        private void button_set1_Click(object sender, EventArgs e)
        {
            if (textBox_pass.Text != "ralritec")
            {
                MessageBox.Show(FormMain.sMainContact[FormMain.frmMain.iLanguage],FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }
            if (textBox_set1.Text == "")
            {
                MessageBox.Show(FormMain.sPSNoEmpty[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }
            Int32 iValue = Int32.Parse(textBox_set1.Text);
            if (iValue <= 0 || iValue >= 1000)
            {
                MessageBox.Show(FormMain.sPSInput0_1000[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }
            // Packs the factor as two bytes, high byte first: 300 becomes {1, 44}, since 300 / 256
            // = 1 and 300 % 256 = 44.
            byte[] buffer = new byte[2];
            buffer[0] = (byte)(iValue / 256);
            buffer[1] = (byte)(iValue % 256);

            FormMain.frmMain.iCalibrationFactor = iValue;
            FormMain.frmMain.WriteSingleConfig("JZXS", textBox_set1.Text);
            FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(2, buffer));
        }

        /// <summary>
        /// Builds the five-character threshold from exactly four typed characters plus "u" (index
        /// 0) or "m" (index 1), then saves it under "JLLYZ" and sends its ASCII bytes with command
        /// 4.
        /// </summary>
        private void button_set2_Click(object sender, EventArgs e)//剂量率阈值
        {
            if (textBox_set2.Text == "")
            {
                MessageBox.Show(FormMain.sPSNoEmpty[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }
            if (textBox_set2.Text.Length != 4)
            {
                MessageBox.Show(FormMain.sPSLenIncorrect[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }
            if (comboBox_set2.SelectedIndex == 0)
            {
                FormMain.frmMain.sDoseRateThreshold = textBox_set2.Text + "u";
            }
            else
            {
                FormMain.frmMain.sDoseRateThreshold = textBox_set2.Text + "m";
            }

            // The bytes are the same five characters that ViewControls later splits, so "1.50m" is
            // sent as five bytes.
            byte[] buffer = Encoding.ASCII.GetBytes(FormMain.frmMain.sDoseRateThreshold);
            FormMain.frmMain.WriteSingleConfig("JLLYZ", FormMain.frmMain.sDoseRateThreshold);
            FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(4, buffer));
        }

        /// <summary>
        /// Works like button_set2_Click with a third unit choice: index 0 appends a space, index 1
        /// "u" and index 2 "m"; the result is saved under "JLYZ" and sent with command 5.
        /// </summary>
        private void button_set3_Click(object sender, EventArgs e)//剂量阈值
        {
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

            byte[] buffer = Encoding.ASCII.GetBytes(FormMain.frmMain.sDoseThreshold);
            FormMain.frmMain.WriteSingleConfig("JLYZ", FormMain.frmMain.sDoseThreshold);
            FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(5, buffer));
        }
        /// <summary>
        /// A new total below the current cumulative reading divided by 100 is refused: with
        /// iCumulative at 12345 the reading is 123.45, so 123 is rejected and 124 accepted. The
        /// value is saved under "JLZZ", and the pie chart and status line are refreshed.
        /// </summary>
        private void button_set4_Click(object sender, EventArgs e)//累计剂量设置
        {
            if (textBox_all_dose.Text == "")
            {
                MessageBox.Show(FormMain.sPSNoEmpty[FormMain.frmMain.iLanguage],FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }

            if ((FormMain.frmMain.iCumulative/100f) > Int32.Parse(textBox_all_dose.Text)) {
                MessageBox.Show(FormMain.sMainDoseSmall[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }

            FormMain.frmMain.fTotalDose = Int32.Parse(textBox_all_dose.Text);
            FormMain.frmMain.WriteSingleConfig("JLZZ", textBox_all_dose.Text);

            FormMain.frmMain.ViewPie();
            FormMain.frmMain.UpdateStatusInfo(1, FormMain.sPSTotalDoseSucc[FormMain.frmMain.iLanguage]);
        }

        
        /// <summary>
        /// Sends the PC clock as six bytes with command 1; the year is stored as its offset from
        /// 2000 so that it fits in one byte, and the other fields already fit.
        /// </summary>
        private void button_set_time_Click(object sender, EventArgs e)//系统时间
        {
            DateTime now = DateTime.Now;
            byte[] buffer = new byte[6];
            buffer[0] = (byte)(now.Year - 2000);
            buffer[1] = (byte)(now.Month);
            buffer[2] = (byte)(now.Day);
            buffer[3] = (byte)(now.Hour);
            buffer[4] = (byte)(now.Minute);
            buffer[5] = (byte)(now.Second);
            FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(1, buffer));
        }

        /// <summary>
        /// Command 6 carries no payload, so null is passed as the buffer.
        /// </summary>
        private void button_update_dev_info_Click(object sender, EventArgs e)
        {
            FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(6, null));
        }
        /// <summary>
        /// Every key is rejected first and then allowed only if it is a digit or backspace (code
        /// 8); digits stop once the trimmed text holds four characters, while backspace is always
        /// accepted so the user can shorten the entry.
        /// </summary>
        private void textBox_set1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                if (e.KeyChar == 8)//能输入退格键
                {
                    e.Handled = false;
                    return;
                }
                TextBox box = (TextBox)sender;
                int iLength = box.Text.Trim().Length;
                if (iLength < 4)
                {
                    e.Handled = false;
                }
            }
        }
        /// <summary>
        /// Uses the same filter as textBox_set1_KeyPress, with a longer length cap.
        /// </summary>
        private void textBox_all_dose_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                if (e.KeyChar == 8)//能输入退格键
                {
                    e.Handled = false;
                    return;
                }
                TextBox box = (TextBox)sender;
                int iLength = box.Text.Trim().Length;
                // Up to nine digits are accepted, as the label says, so the Int32.Parse calls in
                // button_set4_Click always fit.
                if (iLength < 9)
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Also handles textBox_set3. It accepts '.' as well, so thresholds such as "1.50" can be
        /// typed, and it caps both boxes at the four characters the Set buttons require.
        /// </summary>
        private void textBox_set2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if ((e.KeyChar == '0') || (e.KeyChar >= '1' && e.KeyChar <= '9') || e.KeyChar == '.' ||e.KeyChar == 8)
            {
                if (e.KeyChar == 8)//能输入退格键
                {
                    e.Handled = false;
                    return;
                }
                TextBox box = (TextBox)sender;
                int iLength = box.Text.Trim().Length;
                if (iLength < 4)
                {
                    e.Handled = false;
                }
            }
        }

    }
}
