using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace PerRadDoseManageSys.Pages
{
	public class FSetParam : UIPage
	{
		private float X;

		private float Y;

		public bool Switch1 = false;

		public bool Switch2 = false;

		public bool Switch3 = false;

		public bool Switch4 = false;

		public bool SwitchTiming = false;

		private IContainer components = null;

		public UITitlePanel uiTitlePanel1;

		public UILabel uiLabel1;

		public UISwitch uiSwitch1;

		public UISwitch uiSwitch4;

		public UILabel uiLabel4;

		public UISwitch uiSwitch3;

		public UILabel uiLabel3;

		public UISwitch uiSwitch2;

		public UILabel uiLabel2;

		public UITitlePanel uiTitlePanel2;

		public UISwitch uiSwitch_timing;

		public UILabel uiLabel7;

		public UILabel uiLabel8;

		public UITextBox uiTextBox_timing_hour;

		public UITitlePanel uiTitlePanel3;

		public UILabel uiLabel11;

		public UILabel uiLabel10;

		public UITextBox uiTextBox_set4;

		public UITextBox uiTextBox_set3;

		public UILabel uiLabel12;

		public UIButton uiButton_set2;

		public UIButton uiButton_set4;

		public UIButton uiButton_set3;

		public UITextBox uiTextBox_set2;

		public UITitlePanel uiTitlePanel4;

		public UIComboBox uiComboBox_set4;

		public UIComboBox uiComboBox_set3;

		public UILabel uiLabel13;

		public UIButton uiButton_clear_dose;

		public UILabel uiLabel15;

		public UITextBox uiTextBox_lcd_time;

		public UITitlePanel uiTitlePanel5;

		public UIButton uiButton_clear_historydata;

		public UIButton uiButton_set_switch;

		public UIButton uiButton_return_factory;

		public UIComboBox uiComboBox_interface_style;

		public UITitlePanel uiTitlePanel6;

		public UIButton uiButton_clear_dose_rate;

		public UIButton uiButton_clear_alarm;

		public UITextBox uiTextBox_timing_sec;

		public UITextBox uiTextBox_timing_min;

		private UILabel uiLabel16;

		private UILabel uiLabel17;

		public UIButton uiButton_set_lcd;

		public UIButton uiButton_set_timing;

		public UIComboBox uiComboBox_lcd_time;

		public UIButton uiButton_mode;

		public UIButton uiButton_interface_style;

		public UIComboBox uiComboBox_set2;

		private UIPanel uiPanel1;

		public UILabel uiLabel14;

		public UILabel uiLabel6;

		public UIButton uiButton_set_dev_time;

		public UIButton uiButton_update_info;

		public UILabel uiLabel9;

		public UIButton uiButton_set1;

		public UITextBox uiTextBox_set1;

		public UIComboBox uiComboBox_mode;

		public UILabel uiLabel5;

		public FSetParam()
		{
			InitializeComponent();
			X = base.Width;
			Y = base.Height;
			setTag(this);
		}

		private void setTag(Control cons)
		{
			foreach (Control con in cons.Controls)
			{
				con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
				if (con.Controls.Count > 0)
				{
					setTag(con);
				}
			}
		}

		private void FSetParam_Resize(object sender, System.EventArgs e)
		{
			float newx = base.Width / X;
			float newy = base.Height / Y;
			try
			{
				setControls(newx, newy, this);
			}
			catch (System.Exception)
			{
			}
		}

		private void setControls(float newx, float newy, Control cons)
		{
			foreach (Control con in cons.Controls)
			{
				string[] mytag = con.Tag.ToString().Split(':');
				float sizew = 0f;
				float.TryParse(mytag[0], out sizew);
				float sizew2 = sizew * newx;
				con.Width = (int)sizew2;
				float.TryParse(mytag[1], out sizew);
				sizew2 = sizew * newy;
				con.Height = (int)sizew2;
				float.TryParse(mytag[2], out sizew);
				sizew2 = sizew * newx;
				con.Left = (int)sizew2;
				float.TryParse(mytag[3], out sizew);
				sizew2 = sizew * newy;
				con.Top = (int)sizew2;
				float.TryParse(mytag[4], out sizew);
				float currentSize = sizew * newy;
				con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
				if (con.Controls.Count > 0)
				{
					try
					{
						setControls(newx, newy, con);
					}
					catch (System.Exception)
					{
					}
				}
			}
		}

		private void uiButton_update_info_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.IsConnectedCom())
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
				return;
			}
			FormMain.IsButtonGetDevConfig = true;
			FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(6, null));
		}

		private void uiButton_set_dev_time_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.IsConnectedCom())
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
				return;
			}
			System.DateTime dt = System.DateTime.Now;
			byte[] data = new byte[6]
			{
				(byte)(dt.Year - 2000),
				(byte)dt.Month,
				(byte)dt.Day,
				(byte)dt.Hour,
				(byte)dt.Minute,
				(byte)dt.Second
			};
			FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(1, data));
		}

		private void uiButton_clear_dose_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
			}
			else if (System.Windows.Forms.MessageBox.Show(FormMain.sParamIsClearAccDose[FormMain.frmMain.iLanguage], FormMain.sTipWarning[FormMain.frmMain.iLanguage], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				if (FormMain.frmMain.IsConnectedCom())
				{
					FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
				}
				else
				{
					FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(13, null));
				}
			}
		}

		private void uiButton_clear_historydata_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
			}
			else if (System.Windows.Forms.MessageBox.Show(FormMain.sParamIsClearDose[FormMain.frmMain.iLanguage], FormMain.sTipWarning[FormMain.frmMain.iLanguage], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				if (FormMain.frmMain.IsConnectedCom())
				{
					FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
				}
				else
				{
					FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(17, new byte[1] { 2 }));
				}
			}
		}

		private void uiButton_set_switch_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
				return;
			}
			if (FormMain.frmMain.IsConnectedCom())
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
				return;
			}
			uiSwitch1_ValueChanged(null, uiSwitch1.Active);
			uiSwitch2_ValueChanged(sender, uiSwitch2.Active);
			uiSwitch3_ValueChanged(sender, uiSwitch3.Active);
			uiSwitch4_ValueChanged(sender, uiSwitch4.Active);
			byte data = 15;
			if (Switch1)
			{
				data = (byte)(data & 0xF);
			}
			else
			{
				data = (byte)(data & 0xE);
			}
			if (Switch2)
			{
				data = (byte)(data & 0xF);
			}
			else
			{
				data = (byte)(data & 0xD);
			}
			if (Switch3)
			{
				data = (byte)(data & 0xF);
			}
			else
			{
				data = (byte)(data & 0xB);
			}
			if (Switch4)
			{
				data = (byte)(data & 0xF);
			}
			else
			{
				data = (byte)(data & 7);
			}
			FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(8, new byte[1] { data }));
		}

		private void uiComboBox_mode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void uiButton_set1_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.IsConnectedCom())
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
				return;
			}
			if (uiTextBox_set1.Text == "")
			{
				System.Windows.Forms.MessageBox.Show(FormMain.sPSNoEmpty[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
				return;
			}
			int.TryParse(uiTextBox_set1.Text, out var val);
			if (val <= 0 || val > 999)
			{
				System.Windows.Forms.MessageBox.Show(FormMain.sPSInput0_1000[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
				return;
			}
			byte[] data = new byte[2]
			{
				(byte)(val / 256),
				(byte)(val % 256)
			};
			FormMain.frmMain.iCalibrationFactor = val;
			FormMain.frmMain.WriteSingleConfig("JZXS", uiTextBox_set1.Text);
			FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(2, data));
		}

		private void uiButton_set2_Click(object sender, System.EventArgs e)
		{
			if (uiTextBox_set2.Text == "")
			{
				System.Windows.Forms.MessageBox.Show(FormMain.sPSNoEmpty[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
				return;
			}
			int val = 0;
			int.TryParse(uiTextBox_set2.Text, out val);
			if (val == 0)
			{
				System.Windows.Forms.MessageBox.Show(FormMain.sPSInput0_9999[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
				return;
			}
			if (val <= 0 || val > 9999)
			{
				System.Windows.Forms.MessageBox.Show(FormMain.sPSInput0_9999[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
				return;
			}
			float temp = FormMain.frmMain.fCumulative;
			if (!FormMain.frmMain.DUnit.Contains("\u03bc"))
			{
				if (FormMain.frmMain.DUnit.Contains("m"))
				{
					temp *= 1000f;
				}
				else
				{
					temp = temp * 1000f * 1000f;
				}
			}
			if (uiComboBox_set2.SelectedIndex == 0)
			{
				temp /= 1000000f;
			}
			else if (uiComboBox_set2.SelectedIndex == 1)
			{
				temp /= 1000f;
			}
			if (temp > val)
			{
				System.Windows.Forms.MessageBox.Show(FormMain.sMainDoseSmall[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
				return;
			}
			FormMain.frmMain.fTotalDose = val;
			FormMain.frmMain.iTotalUnit = uiComboBox_set2.SelectedIndex;
			FormMain.frmMain.WriteSingleConfig("JLZZ", uiTextBox_set2.Text);
			FormMain.frmMain.WriteSingleConfig("UNIT", uiComboBox_set2.SelectedIndex.ToString());
			FormMain.frmMain.ViewPie();
			FormMain.frmMain.UpdateStatusInfo(FormMain.sPSTotalDoseSucc[FormMain.frmMain.iLanguage]);
		}

		private void uiButton_set3_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
				return;
			}
			if (FormMain.frmMain.IsConnectedCom())
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
				return;
			}
			if (uiTextBox_set3.Text == "")
			{
				System.Windows.Forms.MessageBox.Show(FormMain.sPSNoEmpty[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
				return;
			}
			if (uiTextBox_set3.Text.Length != 4)
			{
				System.Windows.Forms.MessageBox.Show(FormMain.sPSLenIncorrect[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
				return;
			}
			if (uiComboBox_set3.SelectedIndex == 0)
			{
				FormMain.frmMain.sDoseRateThreshold = uiTextBox_set3.Text + "m";
			}
			else
			{
				FormMain.frmMain.sDoseRateThreshold = uiTextBox_set3.Text + "u";
			}
			byte[] data = System.Text.Encoding.ASCII.GetBytes(FormMain.frmMain.sDoseRateThreshold);
			FormMain.frmMain.WriteSingleConfig("JLLYZ", FormMain.frmMain.sDoseRateThreshold);
			FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(4, data));
		}

		private void uiButton_set4_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
				return;
			}
			if (FormMain.frmMain.IsConnectedCom())
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
				return;
			}
			if (uiTextBox_set4.Text == "")
			{
				System.Windows.Forms.MessageBox.Show(FormMain.sPSNoEmpty[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
				return;
			}
			if (uiTextBox_set4.Text.Length != 4)
			{
				System.Windows.Forms.MessageBox.Show(FormMain.sPSLenIncorrect[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
				return;
			}
			if (uiComboBox_set4.SelectedIndex == 0)
			{
				FormMain.frmMain.sDoseThreshold = uiTextBox_set4.Text + " ";
			}
			else if (uiComboBox_set4.SelectedIndex == 1)
			{
				FormMain.frmMain.sDoseThreshold = uiTextBox_set4.Text + "m";
			}
			else if (uiComboBox_set4.SelectedIndex == 2)
			{
				FormMain.frmMain.sDoseThreshold = uiTextBox_set4.Text + "u";
			}
			byte[] data = System.Text.Encoding.ASCII.GetBytes(FormMain.frmMain.sDoseThreshold);
			FormMain.frmMain.WriteSingleConfig("JLYZ", FormMain.frmMain.sDoseThreshold);
			FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(5, data));
		}

		private void uiSwitch_timing_ValueChanged(object sender, bool value)
		{
			SwitchTiming = value;
		}

		private void uiSwitch1_ValueChanged(object sender, bool value)
		{
			Switch1 = value;
		}

		private void uiSwitch2_ValueChanged(object sender, bool value)
		{
			Switch2 = value;
		}

		private void uiSwitch3_ValueChanged(object sender, bool value)
		{
			Switch3 = value;
		}

		private void uiSwitch4_ValueChanged(object sender, bool value)
		{
			Switch4 = value;
		}

		private void uiComboBox_interface_style_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void uiButton_clear_dose_rate_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
			}
			else if (System.Windows.Forms.MessageBox.Show(FormMain.sParamIsClearDoseRate[FormMain.frmMain.iLanguage], FormMain.sTipWarning[FormMain.frmMain.iLanguage], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				if (FormMain.frmMain.IsConnectedCom())
				{
					FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
				}
				else
				{
					FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(17, new byte[1] { 1 }));
				}
			}
		}

		private void uiButton_clear_alarm_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
			}
			else if (System.Windows.Forms.MessageBox.Show(FormMain.sParamIsClearAlarm[FormMain.frmMain.iLanguage], FormMain.sTipWarning[FormMain.frmMain.iLanguage], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				if (FormMain.frmMain.IsConnectedCom())
				{
					FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
				}
				else
				{
					FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(17, new byte[1] { 3 }));
				}
			}
		}

		private void uiButton_set_lcd_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
				return;
			}
			if (FormMain.frmMain.IsConnectedCom())
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
				return;
			}
			byte[] data = new byte[3];
			if (uiComboBox_lcd_time.SelectedIndex == 0)
			{
				data[0] = 0;
			}
			else
			{
				data[0] = (byte)uiComboBox_lcd_time.SelectedIndex;
			}
			int.TryParse(uiTextBox_lcd_time.Text, out var temp);
			temp *= 10;
			data[1] = (byte)(temp / 256);
			data[2] = (byte)(temp % 256);
			FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(9, data));
		}

		private void uiButton_set_timing_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
				return;
			}
			if (FormMain.frmMain.IsConnectedCom())
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
				return;
			}
			uiSwitch_timing_ValueChanged(null, uiSwitch_timing.Active);
			byte[] data = new byte[5];
			if (SwitchTiming)
			{
				data[0] = 1;
			}
			else
			{
				data[0] = 0;
			}
			int.TryParse(uiTextBox_timing_hour.Text, out var hour);
			int.TryParse(uiTextBox_timing_min.Text, out var mi);
			int.TryParse(uiTextBox_timing_sec.Text, out var sec);
			byte[] b = System.BitConverter.GetBytes(hour * 3600 + mi * 60 + sec);
			data[1] = b[3];
			data[2] = b[2];
			data[3] = b[1];
			data[4] = b[0];
			FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(12, data));
		}

		private void uiButton_mode_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
				return;
			}
			byte data = (byte)uiComboBox_mode.SelectedIndex;
			FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(10, new byte[1] { data }));
		}

		private void uiButton_interface_style_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
			}
			else
			{
				byte data = (byte)uiComboBox_interface_style.SelectedIndex;
				FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(19, new byte[1] { data }));
			}
		}

		private void uiTextBox_lcd_time_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b')
			{
				if (e.KeyChar == '\b')
				{
					e.Handled = false;
					return;
				}
				int len = ((UITextBox)sender).Text.Trim().Length;
				e.Handled = true;
				if (len < 3)
				{
					e.Handled = false;
				}
				else if (((UITextBox)sender).SelectedText != "")
				{
					e.Handled = false;
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void uiButton_update_info_Click_1(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
			}
			else
			{
				uiButton_update_info_Click(sender, e);
			}
		}

		private void uiButton_set_dev_time_Click_1(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
			}
			else
			{
				uiButton_set_dev_time_Click(sender, e);
			}
		}

		private void uiButton_set1_Click_1(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
			}
			else
			{
				uiButton_set1_Click(sender, e);
			}
		}

		private void uiTextBox_set2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b')
			{
				if (e.KeyChar == '\b')
				{
					e.Handled = false;
					return;
				}
				int len = ((UITextBox)sender).Text.Trim().Length;
				e.Handled = true;
				if (len < 4)
				{
					e.Handled = false;
				}
				else if (((UITextBox)sender).SelectedText != "")
				{
					e.Handled = false;
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void uiTextBox_timing_min_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b')
			{
				if (e.KeyChar == '\b')
				{
					e.Handled = false;
					return;
				}
				int len = ((UITextBox)sender).Text.Trim().Length;
				e.Handled = true;
				if (len < 2)
				{
					e.Handled = false;
				}
				else if (((UITextBox)sender).SelectedText != "")
				{
					e.Handled = false;
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void uiTextBox_timing_hour_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b')
			{
				if (e.KeyChar == '\b')
				{
					e.Handled = false;
					return;
				}
				int len = ((UITextBox)sender).Text.Trim().Length;
				e.Handled = true;
				if (len < 3)
				{
					e.Handled = false;
				}
				else if (((UITextBox)sender).SelectedText != "")
				{
					e.Handled = false;
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void uiTextBox_set3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			UITextBox vTX = (UITextBox)sender;
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b' && e.KeyChar != '.')
			{
				e.Handled = true;
			}
			if (e.KeyChar == '.')
			{
				if (vTX.Text.Length <= 0)
				{
					e.Handled = true;
					return;
				}
				bool isnum = float.TryParse(vTX.Text, out _);
				if (!float.TryParse(vTX.Text + e.KeyChar.ToString(), out _))
				{
					if (isnum)
					{
						e.Handled = true;
					}
					else
					{
						e.Handled = false;
					}
				}
				return;
			}
			if (e.KeyChar == '\b')
			{
				e.Handled = false;
				return;
			}
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b' && e.KeyChar != '.')
			{
				e.Handled = true;
				return;
			}
			if (e.KeyChar > 200)
			{
				e.Handled = true;
				return;
			}
			int len = ((UITextBox)sender).Text.Trim().Length;
			e.Handled = true;
			if (len < 6)
			{
				e.Handled = false;
			}
			else if (((UITextBox)sender).SelectedText != "")
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		private void uiTextBox_timing_min_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && e.KeyCode != Keys.Back)
			{
				e.Handled = true;
			}
			else
			{
				int.TryParse(((UITextBox)sender).Text.Trim(), out var val);
				if (val > 59)
				{
					((UITextBox)sender).Text = "59";
				}
			}
		}

		private void uiTextBox_timing_sec_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && e.KeyCode != Keys.Back)
			{
				e.Handled = true;
			}
			else
			{
				int.TryParse(((UITextBox)sender).Text.Trim(), out var val);
				if (val > 59)
				{
					((UITextBox)sender).Text = "59";
				}
			}
		}

		private void uiButton_return_factory_Click(object sender, System.EventArgs e)
		{
			if (FormMain.frmMain.fpg != null)
			{
				FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
			}
			else if (System.Windows.Forms.MessageBox.Show(FormMain.sParamIsReturnFactory[FormMain.frmMain.iLanguage], FormMain.sTipWarning[FormMain.frmMain.iLanguage], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				if (FormMain.frmMain.IsConnectedCom())
				{
					FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
				}
				else
				{
					FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc(18, null));
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.uiTitlePanel1 = new Sunny.UI.UITitlePanel();
			this.uiButton_set_switch = new Sunny.UI.UIButton();
			this.uiSwitch4 = new Sunny.UI.UISwitch();
			this.uiLabel4 = new Sunny.UI.UILabel();
			this.uiSwitch3 = new Sunny.UI.UISwitch();
			this.uiLabel3 = new Sunny.UI.UILabel();
			this.uiSwitch2 = new Sunny.UI.UISwitch();
			this.uiLabel2 = new Sunny.UI.UILabel();
			this.uiSwitch1 = new Sunny.UI.UISwitch();
			this.uiLabel1 = new Sunny.UI.UILabel();
			this.uiTextBox_lcd_time = new Sunny.UI.UITextBox();
			this.uiLabel15 = new Sunny.UI.UILabel();
			this.uiLabel13 = new Sunny.UI.UILabel();
			this.uiTitlePanel2 = new Sunny.UI.UITitlePanel();
			this.uiButton_set_timing = new Sunny.UI.UIButton();
			this.uiLabel17 = new Sunny.UI.UILabel();
			this.uiLabel16 = new Sunny.UI.UILabel();
			this.uiTextBox_timing_sec = new Sunny.UI.UITextBox();
			this.uiTextBox_timing_min = new Sunny.UI.UITextBox();
			this.uiTextBox_timing_hour = new Sunny.UI.UITextBox();
			this.uiLabel8 = new Sunny.UI.UILabel();
			this.uiSwitch_timing = new Sunny.UI.UISwitch();
			this.uiLabel7 = new Sunny.UI.UILabel();
			this.uiTitlePanel3 = new Sunny.UI.UITitlePanel();
			this.uiComboBox_set2 = new Sunny.UI.UIComboBox();
			this.uiComboBox_set4 = new Sunny.UI.UIComboBox();
			this.uiComboBox_set3 = new Sunny.UI.UIComboBox();
			this.uiButton_set2 = new Sunny.UI.UIButton();
			this.uiButton_set4 = new Sunny.UI.UIButton();
			this.uiButton_set3 = new Sunny.UI.UIButton();
			this.uiTextBox_set2 = new Sunny.UI.UITextBox();
			this.uiLabel12 = new Sunny.UI.UILabel();
			this.uiTextBox_set4 = new Sunny.UI.UITextBox();
			this.uiTextBox_set3 = new Sunny.UI.UITextBox();
			this.uiLabel11 = new Sunny.UI.UILabel();
			this.uiLabel10 = new Sunny.UI.UILabel();
			this.uiTitlePanel4 = new Sunny.UI.UITitlePanel();
			this.uiComboBox_mode = new Sunny.UI.UIComboBox();
			this.uiLabel14 = new Sunny.UI.UILabel();
			this.uiComboBox_interface_style = new Sunny.UI.UIComboBox();
			this.uiButton_update_info = new Sunny.UI.UIButton();
			this.uiTextBox_set1 = new Sunny.UI.UITextBox();
			this.uiLabel6 = new Sunny.UI.UILabel();
			this.uiButton_interface_style = new Sunny.UI.UIButton();
			this.uiButton_set_dev_time = new Sunny.UI.UIButton();
			this.uiButton_set1 = new Sunny.UI.UIButton();
			this.uiLabel9 = new Sunny.UI.UILabel();
			this.uiButton_mode = new Sunny.UI.UIButton();
			this.uiButton_return_factory = new Sunny.UI.UIButton();
			this.uiButton_clear_historydata = new Sunny.UI.UIButton();
			this.uiButton_clear_dose = new Sunny.UI.UIButton();
			this.uiComboBox_lcd_time = new Sunny.UI.UIComboBox();
			this.uiTitlePanel5 = new Sunny.UI.UITitlePanel();
			this.uiLabel5 = new Sunny.UI.UILabel();
			this.uiButton_set_lcd = new Sunny.UI.UIButton();
			this.uiTitlePanel6 = new Sunny.UI.UITitlePanel();
			this.uiButton_clear_alarm = new Sunny.UI.UIButton();
			this.uiButton_clear_dose_rate = new Sunny.UI.UIButton();
			this.uiPanel1 = new Sunny.UI.UIPanel();
			this.uiTitlePanel1.SuspendLayout();
			this.uiTitlePanel2.SuspendLayout();
			this.uiTitlePanel3.SuspendLayout();
			this.uiTitlePanel4.SuspendLayout();
			this.uiTitlePanel5.SuspendLayout();
			this.uiTitlePanel6.SuspendLayout();
			this.uiPanel1.SuspendLayout();
			base.SuspendLayout();
			this.uiTitlePanel1.Controls.Add(this.uiButton_set_switch);
			this.uiTitlePanel1.Controls.Add(this.uiSwitch4);
			this.uiTitlePanel1.Controls.Add(this.uiLabel4);
			this.uiTitlePanel1.Controls.Add(this.uiSwitch3);
			this.uiTitlePanel1.Controls.Add(this.uiLabel3);
			this.uiTitlePanel1.Controls.Add(this.uiSwitch2);
			this.uiTitlePanel1.Controls.Add(this.uiLabel2);
			this.uiTitlePanel1.Controls.Add(this.uiSwitch1);
			this.uiTitlePanel1.Controls.Add(this.uiLabel1);
			this.uiTitlePanel1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTitlePanel1.Location = new System.Drawing.Point(373, 5);
			this.uiTitlePanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTitlePanel1.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiTitlePanel1.Name = "uiTitlePanel1";
			this.uiTitlePanel1.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
			this.uiTitlePanel1.ShowText = false;
			this.uiTitlePanel1.Size = new System.Drawing.Size(229, 271);
			this.uiTitlePanel1.TabIndex = 0;
			this.uiTitlePanel1.Text = "报警设置";
			this.uiTitlePanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTitlePanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_set_switch.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_set_switch.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set_switch.Location = new System.Drawing.Point(127, 231);
			this.uiButton_set_switch.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_set_switch.Name = "uiButton_set_switch";
			this.uiButton_set_switch.Size = new System.Drawing.Size(76, 31);
			this.uiButton_set_switch.TabIndex = 22;
			this.uiButton_set_switch.Text = "设置";
			this.uiButton_set_switch.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set_switch.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_set_switch.Click += new System.EventHandler(uiButton_set_switch_Click);
			this.uiSwitch4.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiSwitch4.Location = new System.Drawing.Point(128, 187);
			this.uiSwitch4.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiSwitch4.Name = "uiSwitch4";
			this.uiSwitch4.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiSwitch4.Size = new System.Drawing.Size(75, 29);
			this.uiSwitch4.SwitchShape = Sunny.UI.UISwitch.UISwitchShape.Square;
			this.uiSwitch4.TabIndex = 7;
			this.uiSwitch4.Text = "uiSwitch4";
			this.uiSwitch4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiSwitch4.ValueChanged += new Sunny.UI.UISwitch.OnValueChanged(uiSwitch4_ValueChanged);
			this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel4.Location = new System.Drawing.Point(25, 190);
			this.uiLabel4.Name = "uiLabel4";
			this.uiLabel4.Size = new System.Drawing.Size(92, 23);
			this.uiLabel4.TabIndex = 6;
			this.uiLabel4.Text = "粒子声";
			this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiSwitch3.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiSwitch3.Location = new System.Drawing.Point(128, 140);
			this.uiSwitch3.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiSwitch3.Name = "uiSwitch3";
			this.uiSwitch3.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiSwitch3.Size = new System.Drawing.Size(75, 29);
			this.uiSwitch3.SwitchShape = Sunny.UI.UISwitch.UISwitchShape.Square;
			this.uiSwitch3.TabIndex = 5;
			this.uiSwitch3.Text = "uiSwitch3";
			this.uiSwitch3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiSwitch3.ValueChanged += new Sunny.UI.UISwitch.OnValueChanged(uiSwitch3_ValueChanged);
			this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel3.Location = new System.Drawing.Point(26, 143);
			this.uiLabel3.Name = "uiLabel3";
			this.uiLabel3.Size = new System.Drawing.Size(92, 23);
			this.uiLabel3.TabIndex = 4;
			this.uiLabel3.Text = "震动报警";
			this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiSwitch2.Active = true;
			this.uiSwitch2.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiSwitch2.Location = new System.Drawing.Point(128, 92);
			this.uiSwitch2.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiSwitch2.Name = "uiSwitch2";
			this.uiSwitch2.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiSwitch2.Size = new System.Drawing.Size(75, 29);
			this.uiSwitch2.SwitchShape = Sunny.UI.UISwitch.UISwitchShape.Square;
			this.uiSwitch2.TabIndex = 3;
			this.uiSwitch2.Text = "uiSwitch2";
			this.uiSwitch2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiSwitch2.ValueChanged += new Sunny.UI.UISwitch.OnValueChanged(uiSwitch2_ValueChanged);
			this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel2.Location = new System.Drawing.Point(26, 94);
			this.uiLabel2.Name = "uiLabel2";
			this.uiLabel2.Size = new System.Drawing.Size(92, 23);
			this.uiLabel2.TabIndex = 2;
			this.uiLabel2.Text = "报警灯";
			this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiSwitch1.Active = true;
			this.uiSwitch1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiSwitch1.Location = new System.Drawing.Point(128, 46);
			this.uiSwitch1.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiSwitch1.Name = "uiSwitch1";
			this.uiSwitch1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiSwitch1.Size = new System.Drawing.Size(75, 29);
			this.uiSwitch1.SwitchShape = Sunny.UI.UISwitch.UISwitchShape.Square;
			this.uiSwitch1.TabIndex = 1;
			this.uiSwitch1.Text = "uiSwitch1";
			this.uiSwitch1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiSwitch1.ValueChanged += new Sunny.UI.UISwitch.OnValueChanged(uiSwitch1_ValueChanged);
			this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel1.Location = new System.Drawing.Point(26, 49);
			this.uiLabel1.Name = "uiLabel1";
			this.uiLabel1.Size = new System.Drawing.Size(92, 23);
			this.uiLabel1.TabIndex = 0;
			this.uiLabel1.Text = "报警声";
			this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTextBox_lcd_time.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.uiTextBox_lcd_time.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTextBox_lcd_time.Location = new System.Drawing.Point(101, 120);
			this.uiTextBox_lcd_time.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTextBox_lcd_time.MinimumSize = new System.Drawing.Size(1, 16);
			this.uiTextBox_lcd_time.Name = "uiTextBox_lcd_time";
			this.uiTextBox_lcd_time.ShowText = false;
			this.uiTextBox_lcd_time.Size = new System.Drawing.Size(76, 29);
			this.uiTextBox_lcd_time.TabIndex = 15;
			this.uiTextBox_lcd_time.Text = "0";
			this.uiTextBox_lcd_time.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTextBox_lcd_time.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.uiTextBox_lcd_time.Watermark = "";
			this.uiTextBox_lcd_time.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTextBox_lcd_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(uiTextBox_lcd_time_KeyPress);
			this.uiLabel15.Font = new System.Drawing.Font("微软雅黑", 10f);
			this.uiLabel15.Location = new System.Drawing.Point(2, 123);
			this.uiLabel15.Name = "uiLabel15";
			this.uiLabel15.Size = new System.Drawing.Size(124, 23);
			this.uiLabel15.TabIndex = 16;
			this.uiLabel15.Text = "背光时长(s)";
			this.uiLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel15.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiLabel13.Font = new System.Drawing.Font("微软雅黑", 10f);
			this.uiLabel13.Location = new System.Drawing.Point(3, 76);
			this.uiLabel13.Name = "uiLabel13";
			this.uiLabel13.Size = new System.Drawing.Size(115, 23);
			this.uiLabel13.TabIndex = 12;
			this.uiLabel13.Text = "背光调节";
			this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel13.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTitlePanel2.Controls.Add(this.uiButton_set_timing);
			this.uiTitlePanel2.Controls.Add(this.uiLabel17);
			this.uiTitlePanel2.Controls.Add(this.uiLabel16);
			this.uiTitlePanel2.Controls.Add(this.uiTextBox_timing_sec);
			this.uiTitlePanel2.Controls.Add(this.uiTextBox_timing_min);
			this.uiTitlePanel2.Controls.Add(this.uiTextBox_timing_hour);
			this.uiTitlePanel2.Controls.Add(this.uiLabel8);
			this.uiTitlePanel2.Controls.Add(this.uiSwitch_timing);
			this.uiTitlePanel2.Controls.Add(this.uiLabel7);
			this.uiTitlePanel2.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTitlePanel2.Location = new System.Drawing.Point(7, 283);
			this.uiTitlePanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTitlePanel2.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiTitlePanel2.Name = "uiTitlePanel2";
			this.uiTitlePanel2.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
			this.uiTitlePanel2.ShowText = false;
			this.uiTitlePanel2.Size = new System.Drawing.Size(358, 272);
			this.uiTitlePanel2.TabIndex = 1;
			this.uiTitlePanel2.Text = "定时剂量时长设置";
			this.uiTitlePanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTitlePanel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_set_timing.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_set_timing.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set_timing.Location = new System.Drawing.Point(147, 162);
			this.uiButton_set_timing.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_set_timing.Name = "uiButton_set_timing";
			this.uiButton_set_timing.Size = new System.Drawing.Size(76, 31);
			this.uiButton_set_timing.TabIndex = 24;
			this.uiButton_set_timing.Text = "设置";
			this.uiButton_set_timing.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set_timing.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_set_timing.Click += new System.EventHandler(uiButton_set_timing_Click);
			this.uiLabel17.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel17.Location = new System.Drawing.Point(193, 119);
			this.uiLabel17.Name = "uiLabel17";
			this.uiLabel17.Size = new System.Drawing.Size(14, 23);
			this.uiLabel17.TabIndex = 17;
			this.uiLabel17.Text = ":";
			this.uiLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel17.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiLabel16.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel16.Location = new System.Drawing.Point(245, 119);
			this.uiLabel16.Name = "uiLabel16";
			this.uiLabel16.Size = new System.Drawing.Size(14, 23);
			this.uiLabel16.TabIndex = 16;
			this.uiLabel16.Text = ":";
			this.uiLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel16.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTextBox_timing_sec.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.uiTextBox_timing_sec.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTextBox_timing_sec.Location = new System.Drawing.Point(261, 117);
			this.uiTextBox_timing_sec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTextBox_timing_sec.MinimumSize = new System.Drawing.Size(1, 16);
			this.uiTextBox_timing_sec.Name = "uiTextBox_timing_sec";
			this.uiTextBox_timing_sec.ShowText = false;
			this.uiTextBox_timing_sec.Size = new System.Drawing.Size(35, 29);
			this.uiTextBox_timing_sec.TabIndex = 15;
			this.uiTextBox_timing_sec.Text = "0";
			this.uiTextBox_timing_sec.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTextBox_timing_sec.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.uiTextBox_timing_sec.Watermark = "";
			this.uiTextBox_timing_sec.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTextBox_timing_sec.KeyUp += new System.Windows.Forms.KeyEventHandler(uiTextBox_timing_sec_KeyUp);
			this.uiTextBox_timing_sec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(uiTextBox_timing_min_KeyPress);
			this.uiTextBox_timing_min.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.uiTextBox_timing_min.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTextBox_timing_min.Location = new System.Drawing.Point(208, 117);
			this.uiTextBox_timing_min.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTextBox_timing_min.MinimumSize = new System.Drawing.Size(1, 16);
			this.uiTextBox_timing_min.Name = "uiTextBox_timing_min";
			this.uiTextBox_timing_min.ShowText = false;
			this.uiTextBox_timing_min.Size = new System.Drawing.Size(35, 29);
			this.uiTextBox_timing_min.TabIndex = 15;
			this.uiTextBox_timing_min.Text = "0";
			this.uiTextBox_timing_min.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTextBox_timing_min.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.uiTextBox_timing_min.Watermark = "";
			this.uiTextBox_timing_min.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTextBox_timing_min.KeyUp += new System.Windows.Forms.KeyEventHandler(uiTextBox_timing_min_KeyUp);
			this.uiTextBox_timing_min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(uiTextBox_timing_min_KeyPress);
			this.uiTextBox_timing_hour.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.uiTextBox_timing_hour.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTextBox_timing_hour.Location = new System.Drawing.Point(147, 117);
			this.uiTextBox_timing_hour.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTextBox_timing_hour.MinimumSize = new System.Drawing.Size(1, 16);
			this.uiTextBox_timing_hour.Name = "uiTextBox_timing_hour";
			this.uiTextBox_timing_hour.ShowText = false;
			this.uiTextBox_timing_hour.Size = new System.Drawing.Size(43, 29);
			this.uiTextBox_timing_hour.TabIndex = 14;
			this.uiTextBox_timing_hour.Text = "0";
			this.uiTextBox_timing_hour.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTextBox_timing_hour.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.uiTextBox_timing_hour.Watermark = "";
			this.uiTextBox_timing_hour.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTextBox_timing_hour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(uiTextBox_timing_hour_KeyPress);
			this.uiLabel8.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel8.Location = new System.Drawing.Point(18, 117);
			this.uiLabel8.Name = "uiLabel8";
			this.uiLabel8.Size = new System.Drawing.Size(122, 23);
			this.uiLabel8.TabIndex = 13;
			this.uiLabel8.Text = "定时时长设置";
			this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiSwitch_timing.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiSwitch_timing.Location = new System.Drawing.Point(147, 70);
			this.uiSwitch_timing.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiSwitch_timing.Name = "uiSwitch_timing";
			this.uiSwitch_timing.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiSwitch_timing.Size = new System.Drawing.Size(75, 29);
			this.uiSwitch_timing.SwitchShape = Sunny.UI.UISwitch.UISwitchShape.Square;
			this.uiSwitch_timing.TabIndex = 12;
			this.uiSwitch_timing.Text = "uiSwitch6";
			this.uiSwitch_timing.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiSwitch_timing.ValueChanged += new Sunny.UI.UISwitch.OnValueChanged(uiSwitch_timing_ValueChanged);
			this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel7.Location = new System.Drawing.Point(18, 70);
			this.uiLabel7.Name = "uiLabel7";
			this.uiLabel7.Size = new System.Drawing.Size(112, 23);
			this.uiLabel7.TabIndex = 12;
			this.uiLabel7.Text = "定时剂量开关";
			this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTitlePanel3.Controls.Add(this.uiComboBox_set2);
			this.uiTitlePanel3.Controls.Add(this.uiComboBox_set4);
			this.uiTitlePanel3.Controls.Add(this.uiComboBox_set3);
			this.uiTitlePanel3.Controls.Add(this.uiButton_set2);
			this.uiTitlePanel3.Controls.Add(this.uiButton_set4);
			this.uiTitlePanel3.Controls.Add(this.uiButton_set3);
			this.uiTitlePanel3.Controls.Add(this.uiTextBox_set2);
			this.uiTitlePanel3.Controls.Add(this.uiLabel12);
			this.uiTitlePanel3.Controls.Add(this.uiTextBox_set4);
			this.uiTitlePanel3.Controls.Add(this.uiTextBox_set3);
			this.uiTitlePanel3.Controls.Add(this.uiLabel11);
			this.uiTitlePanel3.Controls.Add(this.uiLabel10);
			this.uiTitlePanel3.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTitlePanel3.Location = new System.Drawing.Point(7, 5);
			this.uiTitlePanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTitlePanel3.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiTitlePanel3.Name = "uiTitlePanel3";
			this.uiTitlePanel3.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
			this.uiTitlePanel3.ShowText = false;
			this.uiTitlePanel3.Size = new System.Drawing.Size(358, 271);
			this.uiTitlePanel3.TabIndex = 2;
			this.uiTitlePanel3.Text = "阈值设置";
			this.uiTitlePanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTitlePanel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiComboBox_set2.DataSource = null;
			this.uiComboBox_set2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.uiComboBox_set2.FillColor = System.Drawing.Color.White;
			this.uiComboBox_set2.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiComboBox_set2.Items.AddRange(new object[3] { "Sv", "mSv", "μSv" });
			this.uiComboBox_set2.Location = new System.Drawing.Point(191, 53);
			this.uiComboBox_set2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiComboBox_set2.MinimumSize = new System.Drawing.Size(63, 0);
			this.uiComboBox_set2.Name = "uiComboBox_set2";
			this.uiComboBox_set2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
			this.uiComboBox_set2.Size = new System.Drawing.Size(73, 29);
			this.uiComboBox_set2.TabIndex = 22;
			this.uiComboBox_set2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiComboBox_set2.Watermark = "";
			this.uiComboBox_set2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiComboBox_set4.DataSource = null;
			this.uiComboBox_set4.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.uiComboBox_set4.FillColor = System.Drawing.Color.White;
			this.uiComboBox_set4.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiComboBox_set4.Items.AddRange(new object[3] { "Sv", "mSv", "μSv" });
			this.uiComboBox_set4.Location = new System.Drawing.Point(191, 158);
			this.uiComboBox_set4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiComboBox_set4.MinimumSize = new System.Drawing.Size(63, 0);
			this.uiComboBox_set4.Name = "uiComboBox_set4";
			this.uiComboBox_set4.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
			this.uiComboBox_set4.Size = new System.Drawing.Size(73, 29);
			this.uiComboBox_set4.TabIndex = 21;
			this.uiComboBox_set4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiComboBox_set4.Watermark = "";
			this.uiComboBox_set4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiComboBox_set3.DataSource = null;
			this.uiComboBox_set3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.uiComboBox_set3.FillColor = System.Drawing.Color.White;
			this.uiComboBox_set3.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiComboBox_set3.Items.AddRange(new object[2] { "mSv/h", "μSv/h" });
			this.uiComboBox_set3.Location = new System.Drawing.Point(191, 104);
			this.uiComboBox_set3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiComboBox_set3.MinimumSize = new System.Drawing.Size(63, 0);
			this.uiComboBox_set3.Name = "uiComboBox_set3";
			this.uiComboBox_set3.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
			this.uiComboBox_set3.Size = new System.Drawing.Size(73, 29);
			this.uiComboBox_set3.TabIndex = 20;
			this.uiComboBox_set3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiComboBox_set3.Watermark = "";
			this.uiComboBox_set3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_set2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_set2.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set2.Location = new System.Drawing.Point(269, 51);
			this.uiButton_set2.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_set2.Name = "uiButton_set2";
			this.uiButton_set2.Size = new System.Drawing.Size(76, 31);
			this.uiButton_set2.TabIndex = 19;
			this.uiButton_set2.Text = "设置";
			this.uiButton_set2.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_set2.Click += new System.EventHandler(uiButton_set2_Click);
			this.uiButton_set4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_set4.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set4.Location = new System.Drawing.Point(269, 156);
			this.uiButton_set4.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_set4.Name = "uiButton_set4";
			this.uiButton_set4.Size = new System.Drawing.Size(76, 31);
			this.uiButton_set4.TabIndex = 18;
			this.uiButton_set4.Text = "设置";
			this.uiButton_set4.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_set4.Click += new System.EventHandler(uiButton_set4_Click);
			this.uiButton_set3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_set3.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set3.Location = new System.Drawing.Point(269, 104);
			this.uiButton_set3.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_set3.Name = "uiButton_set3";
			this.uiButton_set3.Size = new System.Drawing.Size(76, 31);
			this.uiButton_set3.TabIndex = 17;
			this.uiButton_set3.Text = "设置";
			this.uiButton_set3.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_set3.Click += new System.EventHandler(uiButton_set3_Click);
			this.uiTextBox_set2.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.uiTextBox_set2.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTextBox_set2.Location = new System.Drawing.Point(107, 53);
			this.uiTextBox_set2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTextBox_set2.MinimumSize = new System.Drawing.Size(1, 16);
			this.uiTextBox_set2.Name = "uiTextBox_set2";
			this.uiTextBox_set2.ShowText = false;
			this.uiTextBox_set2.Size = new System.Drawing.Size(76, 29);
			this.uiTextBox_set2.TabIndex = 16;
			this.uiTextBox_set2.Text = "0";
			this.uiTextBox_set2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTextBox_set2.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.uiTextBox_set2.Watermark = "";
			this.uiTextBox_set2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTextBox_set2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(uiTextBox_set2_KeyPress);
			this.uiLabel12.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel12.Location = new System.Drawing.Point(8, 56);
			this.uiLabel12.Name = "uiLabel12";
			this.uiLabel12.Size = new System.Drawing.Size(92, 23);
			this.uiLabel12.TabIndex = 16;
			this.uiLabel12.Text = "剂 量 总 值";
			this.uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel12.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTextBox_set4.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.uiTextBox_set4.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTextBox_set4.Location = new System.Drawing.Point(107, 157);
			this.uiTextBox_set4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTextBox_set4.MinimumSize = new System.Drawing.Size(1, 16);
			this.uiTextBox_set4.Name = "uiTextBox_set4";
			this.uiTextBox_set4.ShowText = false;
			this.uiTextBox_set4.Size = new System.Drawing.Size(76, 29);
			this.uiTextBox_set4.TabIndex = 15;
			this.uiTextBox_set4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTextBox_set4.Watermark = "";
			this.uiTextBox_set4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTextBox_set4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(uiTextBox_set3_KeyPress);
			this.uiTextBox_set3.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.uiTextBox_set3.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTextBox_set3.Location = new System.Drawing.Point(107, 104);
			this.uiTextBox_set3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTextBox_set3.MinimumSize = new System.Drawing.Size(1, 16);
			this.uiTextBox_set3.Name = "uiTextBox_set3";
			this.uiTextBox_set3.ShowText = false;
			this.uiTextBox_set3.Size = new System.Drawing.Size(76, 29);
			this.uiTextBox_set3.TabIndex = 15;
			this.uiTextBox_set3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTextBox_set3.Watermark = "";
			this.uiTextBox_set3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTextBox_set3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(uiTextBox_set3_KeyPress);
			this.uiLabel11.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel11.Location = new System.Drawing.Point(8, 158);
			this.uiLabel11.Name = "uiLabel11";
			this.uiLabel11.Size = new System.Drawing.Size(92, 23);
			this.uiLabel11.TabIndex = 14;
			this.uiLabel11.Text = "剂 量 阈 值";
			this.uiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel11.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiLabel10.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel10.Location = new System.Drawing.Point(8, 107);
			this.uiLabel10.Name = "uiLabel10";
			this.uiLabel10.Size = new System.Drawing.Size(92, 23);
			this.uiLabel10.TabIndex = 13;
			this.uiLabel10.Text = "剂量率阈值";
			this.uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel10.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTitlePanel4.Controls.Add(this.uiComboBox_mode);
			this.uiTitlePanel4.Controls.Add(this.uiLabel14);
			this.uiTitlePanel4.Controls.Add(this.uiComboBox_interface_style);
			this.uiTitlePanel4.Controls.Add(this.uiButton_update_info);
			this.uiTitlePanel4.Controls.Add(this.uiTextBox_set1);
			this.uiTitlePanel4.Controls.Add(this.uiLabel6);
			this.uiTitlePanel4.Controls.Add(this.uiButton_interface_style);
			this.uiTitlePanel4.Controls.Add(this.uiButton_set_dev_time);
			this.uiTitlePanel4.Controls.Add(this.uiButton_set1);
			this.uiTitlePanel4.Controls.Add(this.uiLabel9);
			this.uiTitlePanel4.Controls.Add(this.uiButton_mode);
			this.uiTitlePanel4.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTitlePanel4.Location = new System.Drawing.Point(610, 283);
			this.uiTitlePanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTitlePanel4.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiTitlePanel4.Name = "uiTitlePanel4";
			this.uiTitlePanel4.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
			this.uiTitlePanel4.ShowText = false;
			this.uiTitlePanel4.Size = new System.Drawing.Size(280, 272);
			this.uiTitlePanel4.TabIndex = 15;
			this.uiTitlePanel4.Text = "其它设置";
			this.uiTitlePanel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTitlePanel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiComboBox_mode.DataSource = null;
			this.uiComboBox_mode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.uiComboBox_mode.FillColor = System.Drawing.Color.White;
			this.uiComboBox_mode.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiComboBox_mode.Items.AddRange(new object[2] { "正常模式", "长续航模式" });
			this.uiComboBox_mode.Location = new System.Drawing.Point(87, 46);
			this.uiComboBox_mode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiComboBox_mode.MinimumSize = new System.Drawing.Size(63, 0);
			this.uiComboBox_mode.Name = "uiComboBox_mode";
			this.uiComboBox_mode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
			this.uiComboBox_mode.Size = new System.Drawing.Size(127, 29);
			this.uiComboBox_mode.TabIndex = 40;
			this.uiComboBox_mode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiComboBox_mode.Watermark = "";
			this.uiComboBox_mode.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiLabel14.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel14.Location = new System.Drawing.Point(7, 47);
			this.uiLabel14.Name = "uiLabel14";
			this.uiLabel14.Size = new System.Drawing.Size(75, 23);
			this.uiLabel14.TabIndex = 33;
			this.uiLabel14.Text = "运行模式";
			this.uiLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel14.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiComboBox_interface_style.DataSource = null;
			this.uiComboBox_interface_style.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.uiComboBox_interface_style.FillColor = System.Drawing.Color.White;
			this.uiComboBox_interface_style.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiComboBox_interface_style.Items.AddRange(new object[2] { "简约风格", "紧凑风格" });
			this.uiComboBox_interface_style.Location = new System.Drawing.Point(87, 86);
			this.uiComboBox_interface_style.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiComboBox_interface_style.MinimumSize = new System.Drawing.Size(63, 0);
			this.uiComboBox_interface_style.Name = "uiComboBox_interface_style";
			this.uiComboBox_interface_style.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
			this.uiComboBox_interface_style.Size = new System.Drawing.Size(127, 29);
			this.uiComboBox_interface_style.TabIndex = 15;
			this.uiComboBox_interface_style.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiComboBox_interface_style.Watermark = "";
			this.uiComboBox_interface_style.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiComboBox_interface_style.SelectedIndexChanged += new System.EventHandler(uiComboBox_interface_style_SelectedIndexChanged);
			this.uiButton_update_info.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_update_info.Font = new System.Drawing.Font("微软雅黑", 10f);
			this.uiButton_update_info.Location = new System.Drawing.Point(45, 173);
			this.uiButton_update_info.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_update_info.Name = "uiButton_update_info";
			this.uiButton_update_info.Size = new System.Drawing.Size(196, 35);
			this.uiButton_update_info.TabIndex = 35;
			this.uiButton_update_info.Text = "回读设备参数";
			this.uiButton_update_info.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_update_info.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_update_info.Click += new System.EventHandler(uiButton_update_info_Click_1);
			this.uiTextBox_set1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.uiTextBox_set1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTextBox_set1.Location = new System.Drawing.Point(87, 131);
			this.uiTextBox_set1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTextBox_set1.MinimumSize = new System.Drawing.Size(1, 16);
			this.uiTextBox_set1.Name = "uiTextBox_set1";
			this.uiTextBox_set1.ShowText = false;
			this.uiTextBox_set1.Size = new System.Drawing.Size(127, 29);
			this.uiTextBox_set1.TabIndex = 39;
			this.uiTextBox_set1.Text = "0";
			this.uiTextBox_set1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTextBox_set1.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.uiTextBox_set1.Watermark = "";
			this.uiTextBox_set1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel6.Location = new System.Drawing.Point(7, 86);
			this.uiLabel6.Name = "uiLabel6";
			this.uiLabel6.Size = new System.Drawing.Size(75, 23);
			this.uiLabel6.TabIndex = 34;
			this.uiLabel6.Text = "界面风格";
			this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_interface_style.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_interface_style.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_interface_style.Location = new System.Drawing.Point(221, 86);
			this.uiButton_interface_style.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_interface_style.Name = "uiButton_interface_style";
			this.uiButton_interface_style.Size = new System.Drawing.Size(50, 31);
			this.uiButton_interface_style.TabIndex = 26;
			this.uiButton_interface_style.Text = "设置";
			this.uiButton_interface_style.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_interface_style.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_interface_style.Click += new System.EventHandler(uiButton_interface_style_Click);
			this.uiButton_set_dev_time.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_set_dev_time.Font = new System.Drawing.Font("微软雅黑", 10f);
			this.uiButton_set_dev_time.Location = new System.Drawing.Point(45, 218);
			this.uiButton_set_dev_time.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_set_dev_time.Name = "uiButton_set_dev_time";
			this.uiButton_set_dev_time.Size = new System.Drawing.Size(196, 35);
			this.uiButton_set_dev_time.TabIndex = 36;
			this.uiButton_set_dev_time.Text = "设置设备时间";
			this.uiButton_set_dev_time.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set_dev_time.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_set_dev_time.Click += new System.EventHandler(uiButton_set_dev_time_Click_1);
			this.uiButton_set1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_set1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set1.Location = new System.Drawing.Point(221, 127);
			this.uiButton_set1.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_set1.Name = "uiButton_set1";
			this.uiButton_set1.Size = new System.Drawing.Size(50, 31);
			this.uiButton_set1.TabIndex = 38;
			this.uiButton_set1.Text = "设置";
			this.uiButton_set1.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_set1.Click += new System.EventHandler(uiButton_set1_Click_1);
			this.uiLabel9.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel9.Location = new System.Drawing.Point(7, 132);
			this.uiLabel9.Name = "uiLabel9";
			this.uiLabel9.Size = new System.Drawing.Size(75, 23);
			this.uiLabel9.TabIndex = 37;
			this.uiLabel9.Text = "校准系数";
			this.uiLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel9.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_mode.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_mode.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_mode.Location = new System.Drawing.Point(221, 45);
			this.uiButton_mode.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_mode.Name = "uiButton_mode";
			this.uiButton_mode.Size = new System.Drawing.Size(50, 31);
			this.uiButton_mode.TabIndex = 27;
			this.uiButton_mode.Text = "设置";
			this.uiButton_mode.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_mode.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_mode.Click += new System.EventHandler(uiButton_mode_Click);
			this.uiButton_return_factory.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_return_factory.Font = new System.Drawing.Font("微软雅黑", 10f);
			this.uiButton_return_factory.Location = new System.Drawing.Point(45, 220);
			this.uiButton_return_factory.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_return_factory.Name = "uiButton_return_factory";
			this.uiButton_return_factory.Size = new System.Drawing.Size(196, 31);
			this.uiButton_return_factory.TabIndex = 24;
			this.uiButton_return_factory.Text = "恢复出厂设置";
			this.uiButton_return_factory.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_return_factory.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_return_factory.Click += new System.EventHandler(uiButton_return_factory_Click);
			this.uiButton_clear_historydata.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_clear_historydata.Font = new System.Drawing.Font("微软雅黑", 10f);
			this.uiButton_clear_historydata.Location = new System.Drawing.Point(45, 131);
			this.uiButton_clear_historydata.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_clear_historydata.Name = "uiButton_clear_historydata";
			this.uiButton_clear_historydata.Size = new System.Drawing.Size(196, 31);
			this.uiButton_clear_historydata.TabIndex = 23;
			this.uiButton_clear_historydata.Text = "清除剂量曲线数据";
			this.uiButton_clear_historydata.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_clear_historydata.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_clear_historydata.Click += new System.EventHandler(uiButton_clear_historydata_Click);
			this.uiButton_clear_dose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_clear_dose.Font = new System.Drawing.Font("微软雅黑", 10f);
			this.uiButton_clear_dose.Location = new System.Drawing.Point(45, 42);
			this.uiButton_clear_dose.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_clear_dose.Name = "uiButton_clear_dose";
			this.uiButton_clear_dose.Size = new System.Drawing.Size(196, 31);
			this.uiButton_clear_dose.TabIndex = 22;
			this.uiButton_clear_dose.Text = "清除累计剂量";
			this.uiButton_clear_dose.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_clear_dose.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_clear_dose.Click += new System.EventHandler(uiButton_clear_dose_Click);
			this.uiComboBox_lcd_time.DataSource = null;
			this.uiComboBox_lcd_time.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.uiComboBox_lcd_time.FillColor = System.Drawing.Color.White;
			this.uiComboBox_lcd_time.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiComboBox_lcd_time.Items.AddRange(new object[6] { "        0", "        1", "        2", "        3", "        4", "        5" });
			this.uiComboBox_lcd_time.Location = new System.Drawing.Point(102, 76);
			this.uiComboBox_lcd_time.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiComboBox_lcd_time.MinimumSize = new System.Drawing.Size(63, 0);
			this.uiComboBox_lcd_time.Name = "uiComboBox_lcd_time";
			this.uiComboBox_lcd_time.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
			this.uiComboBox_lcd_time.Size = new System.Drawing.Size(109, 29);
			this.uiComboBox_lcd_time.TabIndex = 15;
			this.uiComboBox_lcd_time.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiComboBox_lcd_time.Watermark = "";
			this.uiComboBox_lcd_time.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiTitlePanel5.Controls.Add(this.uiLabel5);
			this.uiTitlePanel5.Controls.Add(this.uiButton_set_lcd);
			this.uiTitlePanel5.Controls.Add(this.uiComboBox_lcd_time);
			this.uiTitlePanel5.Controls.Add(this.uiTextBox_lcd_time);
			this.uiTitlePanel5.Controls.Add(this.uiLabel15);
			this.uiTitlePanel5.Controls.Add(this.uiLabel13);
			this.uiTitlePanel5.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTitlePanel5.Location = new System.Drawing.Point(373, 283);
			this.uiTitlePanel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTitlePanel5.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiTitlePanel5.Name = "uiTitlePanel5";
			this.uiTitlePanel5.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
			this.uiTitlePanel5.ShowText = false;
			this.uiTitlePanel5.Size = new System.Drawing.Size(229, 272);
			this.uiTitlePanel5.TabIndex = 23;
			this.uiTitlePanel5.Text = "LCD背光设置";
			this.uiTitlePanel5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTitlePanel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiLabel5.Location = new System.Drawing.Point(183, 123);
			this.uiLabel5.Name = "uiLabel5";
			this.uiLabel5.Size = new System.Drawing.Size(45, 23);
			this.uiLabel5.TabIndex = 24;
			this.uiLabel5.Text = "x10";
			this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiLabel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_set_lcd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_set_lcd.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set_lcd.Location = new System.Drawing.Point(102, 162);
			this.uiButton_set_lcd.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_set_lcd.Name = "uiButton_set_lcd";
			this.uiButton_set_lcd.Size = new System.Drawing.Size(76, 31);
			this.uiButton_set_lcd.TabIndex = 23;
			this.uiButton_set_lcd.Text = "设置";
			this.uiButton_set_lcd.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_set_lcd.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_set_lcd.Click += new System.EventHandler(uiButton_set_lcd_Click);
			this.uiTitlePanel6.Controls.Add(this.uiButton_clear_alarm);
			this.uiTitlePanel6.Controls.Add(this.uiButton_clear_dose_rate);
			this.uiTitlePanel6.Controls.Add(this.uiButton_return_factory);
			this.uiTitlePanel6.Controls.Add(this.uiButton_clear_dose);
			this.uiTitlePanel6.Controls.Add(this.uiButton_clear_historydata);
			this.uiTitlePanel6.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiTitlePanel6.Location = new System.Drawing.Point(610, 5);
			this.uiTitlePanel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiTitlePanel6.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiTitlePanel6.Name = "uiTitlePanel6";
			this.uiTitlePanel6.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
			this.uiTitlePanel6.ShowText = false;
			this.uiTitlePanel6.Size = new System.Drawing.Size(280, 271);
			this.uiTitlePanel6.TabIndex = 26;
			this.uiTitlePanel6.Text = "数据管理";
			this.uiTitlePanel6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiTitlePanel6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_clear_alarm.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_clear_alarm.Font = new System.Drawing.Font("微软雅黑", 10f);
			this.uiButton_clear_alarm.Location = new System.Drawing.Point(45, 175);
			this.uiButton_clear_alarm.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_clear_alarm.Name = "uiButton_clear_alarm";
			this.uiButton_clear_alarm.Size = new System.Drawing.Size(196, 31);
			this.uiButton_clear_alarm.TabIndex = 25;
			this.uiButton_clear_alarm.Text = "清除报警记录";
			this.uiButton_clear_alarm.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_clear_alarm.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_clear_alarm.Click += new System.EventHandler(uiButton_clear_alarm_Click);
			this.uiButton_clear_dose_rate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton_clear_dose_rate.Font = new System.Drawing.Font("微软雅黑", 10f);
			this.uiButton_clear_dose_rate.Location = new System.Drawing.Point(45, 86);
			this.uiButton_clear_dose_rate.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton_clear_dose_rate.Name = "uiButton_clear_dose_rate";
			this.uiButton_clear_dose_rate.Size = new System.Drawing.Size(196, 31);
			this.uiButton_clear_dose_rate.TabIndex = 24;
			this.uiButton_clear_dose_rate.Text = "清除剂量率曲线数据";
			this.uiButton_clear_dose_rate.TipsFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiButton_clear_dose_rate.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.uiButton_clear_dose_rate.Click += new System.EventHandler(uiButton_clear_dose_rate_Click);
			this.uiPanel1.Controls.Add(this.uiTitlePanel3);
			this.uiPanel1.Controls.Add(this.uiTitlePanel6);
			this.uiPanel1.Controls.Add(this.uiTitlePanel1);
			this.uiPanel1.Controls.Add(this.uiTitlePanel5);
			this.uiPanel1.Controls.Add(this.uiTitlePanel2);
			this.uiPanel1.Controls.Add(this.uiTitlePanel4);
			this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiPanel1.Location = new System.Drawing.Point(0, 35);
			this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiPanel1.Name = "uiPanel1";
			this.uiPanel1.Size = new System.Drawing.Size(900, 565);
			this.uiPanel1.TabIndex = 27;
			this.uiPanel1.Text = null;
			this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			base.AllowShowTitle = true;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(900, 600);
			base.Controls.Add(this.uiPanel1);
			base.Name = "FSetParam";
			base.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
			base.PageIndex = 1002;
			base.ShowTitle = true;
			base.Text = "参数设置";
			base.Resize += new System.EventHandler(FSetParam_Resize);
			this.uiTitlePanel1.ResumeLayout(false);
			this.uiTitlePanel2.ResumeLayout(false);
			this.uiTitlePanel3.ResumeLayout(false);
			this.uiTitlePanel4.ResumeLayout(false);
			this.uiTitlePanel5.ResumeLayout(false);
			this.uiTitlePanel6.ResumeLayout(false);
			this.uiPanel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
