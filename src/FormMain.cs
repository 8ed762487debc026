/*
 * Main window that reads its settings from the application config, hosts the parameter and history
 * pages inside its tabs, and talks to a device over a serial port. Connecting opens the port and
 * starts a background reader. The reader collects bytes, cuts them into 0xAA-headed, checksummed
 * frames with TakeFrame, and posts each frame to HandleFrame on the UI thread. HandleFrame sends
 * parameter replies to ViewDevParam and history replies to HandleHistoryFrame, and reports
 * anything else as done or refused. Outgoing frames are built by WriteCmdToPlc and sent with
 * writeData. The static frmMain and the public fields are shared state; SQLHelper, for one, fills
 * frmMain.LstHistoryData.
 */
using PerRadDoseManageSys.Pages;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace PerRadDoseManageSys
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Set in the constructor so other classes can reach the main window, as SQLHelper does
        /// when it fills LstHistoryData.
        /// </summary>
        public static FormMain frmMain;
        public static SQLHelper sqlHelper;
        /// <summary>
        /// 回读设备参数按钮按下后置位，收到参数后显示提示并清除
        /// </summary>
        public static bool IsButtonGetDevConfig = false;

        /// <summary>
        /// Values are the command bytes of the three history queries. HandleFrame treats 14 through
        /// 16 as history replies, and ViewHistoryRecords derives the page data type from them.
        /// </summary>
        public enum CmdCodeType
        {
            SearchDevHisDoseRateCurveData = 14,
            SearchDevHisDoseCurveData = 15,
            SearchDevHisAlarmData = 16
        }

        #region 中英文文本 { 中文, English }
        /// <summary>
        /// Every text array is read with iLanguage as its index, so iLanguage must be 0 or 1.
        /// </summary>
        public static string[] sTips = { "提示", "Tips" };
        public static string[] sTipWarning = { "警告", "Warning" };
        public static string[] sMainContact = { "请联系厂家设置校准系数", "Please contact the manufacturer to set the calibration factor" };
        public static string[] sMainPleConDev = { "请先连接设备", "Please connect the device first" };
        public static string[] sMainWait = { "请等待当前操作完成", "Please wait until the current operation is finished" };
        public static string[] sMainDoseSmall = { "累计剂量阈值不能小于当前累计剂量", "The total dose limit cannot be below the accumulated dose" };
        public static string[] sMainExortFailed = { "导出失败", "Export failed" };
        public static string[] sMainExortSucc = { "导出成功", "Export succeeded" };
        public static string[] sMainHistoryLocalDataDoseRate = { "本地剂量率数据", "Local dose rate data" };
        public static string[] sMainHistoryNoData = { "没有查询到数据", "No data found" };
        public static string[] sMainImportFail = { "导入失败", "Import failed" };
        public static string[] sMainImportSucc = { "导入成功", "Import succeeded" };
        public static string[] sMainOpenExcelFile = { "打开CSV文件", "Open a CSV file" };
        public static string[] sPSInput0_1000 = { "请输入1到999之间的数值", "Please enter a value from 1 to 999" };
        public static string[] sPSInput0_9999 = { "请输入1到9999之间的数值", "Please enter a value from 1 to 9999" };
        public static string[] sPSLenIncorrect = { "长度不正确，请输入4位", "Incorrect length, please enter 4 characters" };
        public static string[] sPSNoEmpty = { "输入不能为空", "The input cannot be empty" };
        public static string[] sPSTotalDoseSucc = { "累计剂量阈值设置成功", "Total dose limit set" };
        public static string[] sParamIsClearAccDose = { "确定清除累计剂量吗？", "Clear the accumulated dose?" };
        public static string[] sParamIsClearAlarm = { "确定清除报警记录吗？", "Clear the alarm records?" };
        public static string[] sParamIsClearDose = { "确定清除剂量曲线数据吗？", "Clear the dose curve data?" };
        public static string[] sParamIsClearDoseRate = { "确定清除剂量率曲线数据吗？", "Clear the dose rate curve data?" };
        public static string[] sParamIsReturnFactory = { "确定恢复出厂设置吗？", "Restore the factory settings?" };
        public static string[] sHisAlarmTime = { "报警时间", "Alarm time" };
        public static string[] sHisAlarmType = { "报警类型", "Alarm type" };
        public static string[] sHisAlarmDoseRate = { "剂量率报警", "Dose rate alarm" };
        public static string[] sHisAlarmDose = { "剂量报警", "Dose alarm" };
        public static string[] sHisDevAlarmData = { "设备报警记录", "Device alarm records" };
        public static string[] sHisDose = { "剂量曲线数据", "Dose curve data" };
        public static string[] sHisDoseRate = { "剂量率曲线数据", "Dose rate curve data" };
        public static string[] sHisDoseRateV = { "剂量率", "Dose rate" };
        public static string[] sHisDoseV = { "剂量", "Dose" };
        public static string[] sHisLocal = { "本地数据", "Local data" };
        public static string[] sHisNo = { "编号", "No." };
        public static string[] sRealChartValue = { "剂量率", "Dose rate" };
        public static string[] sRealChartValueDose = { "剂量(μSv)", "Dose(μSv)" };
        public static string[] sRealDose = { "剂量", "Dose" };
        public static string[] sRealNo = { "序号", "No." };
        public static string[] sRealTime = { "时间", "Time" };
        public static string[] sRealUnit = { "单位", "Unit" };
        public static string[] sRealValue = { "数值", "Value" };
        public static string[] sMainTitle = { "个人剂量仪管理系统", "Personal Dosimeter Manager" };
        public static string[] sMainTabParam = { "参数设置", "Parameters" };
        public static string[] sMainTabHistory = { "历史数据", "History data" };
        public static string[] sMainPort = { "串口", "Port" };
        public static string[] sMainConnect = { "连接", "Connect" };
        public static string[] sMainDisconnect = { "断开", "Disconnect" };
        public static string[] sMainConnected = { "已连接 ", "Connected to " };
        public static string[] sMainDisconnected = { "已断开连接", "Disconnected" };
        public static string[] sMainOpenFail = { "无法打开串口 ", "Cannot open the port " };
        public static string[] sMainCmdDone = { "设备已执行命令 ", "Done by the device: command " };
        public static string[] sMainCmdRefused = { "设备拒绝了命令 ", "Refused by the device: command " };
        public static string[] sMainReadParamSucc = { "设备参数读取成功", "Device parameters read" };
        public static string[] sMainPieDose = { "累计剂量 ", "Accumulated dose " };
        #endregion

        public int iLanguage = 0;
        public int iCalibrationFactor = 100;
        /// <summary>
        /// 剂量率阈值，4位数值加1位单位，如 "2.50u"
        /// </summary>
        public string sDoseRateThreshold = "2.50u";
        /// <summary>
        /// 剂量阈值，4位数值加1位单位，如 "1.00m"
        /// </summary>
        public string sDoseThreshold = "1.00m";
        /// <summary>
        /// 累计剂量阈值，单位见 iTotalUnit（0 Sv，1 mSv，2 μSv）
        /// </summary>
        public float fTotalDose = 20000;
        /// <summary>
        /// Indexes the unit names in ViewPie (0 Sv, 1 mSv, 2 μSv) and is also the selected index of
        /// the parameter page's total-dose unit box.
        /// </summary>
        public int iTotalUnit = 2;
        /// <summary>
        /// 设备累计剂量，单位 0.01μSv；fCumulative 与 DUnit 是同一剂量的数值与单位
        /// </summary>
        public int iCumulative = 0;
        public float fCumulative = 0;
        public string DUnit = "μSv";
        /// <summary>
        /// 打开的进度窗口，不为 null 时表示正忙
        /// </summary>
        public FormProgress fpg = null;

        /// <summary>
        /// SQLHelper.GetHistoryData appends to this list and never replaces its contents.
        /// </summary>
        public List<HistoryData> LstHistoryData = new List<HistoryData>();
        /// <summary>
        /// Parallel lists in which index i of each describes the same device record;
        /// lstHisAlarmType is filled only for alarm queries.
        /// </summary>
        public List<string> lstHisDateTime = new List<string>();
        public List<DateTime> lstHisCurveDateTime = new List<DateTime>();
        public List<float> lstHisValue = new List<float>();
        public List<string> lstHisUnit = new List<string>();
        public List<int> lstHisAlarmType = new List<int>();
        /// <summary>
        /// Set by the first history reply, which carries the packet count, so that later replies
        /// are parsed as records.
        /// </summary>
        public bool bIsFirstPackage = false;
        public int iHisAllPackages = 0;
        /// <summary>
        /// Record packets received since the count packet; progress is this value over
        /// iHisAllPackages.
        /// </summary>
        private int iHisRecvPackages = 0;

        public FSetParam pageSetParam;
        public FHistoryData pageHistoryData;
        private Configuration config;
        private SerialPort serialPort = new SerialPort();
        /// <summary>
        /// Accumulated dose converted by ViewPie into the threshold's unit, then read by the pie's
        /// Paint handler.
        /// </summary>
        private float fPieDose = 0;

        public FormMain()
        {
            frmMain = this;
            // Runs before the controls exist and sets config, which is read further down for the
            // saved COM port.
            ReadConfig();
            sqlHelper = new SQLHelper();
            InitializeComponent();
            pageSetParam = new FSetParam();
            pageHistoryData = new FHistoryData();
            AddPage(tabPage_param, pageSetParam);
            AddPage(tabPage_history, pageHistoryData);

            Text = sMainTitle[iLanguage];
            tabPage_param.Text = sMainTabParam[iLanguage];
            tabPage_history.Text = sMainTabHistory[iLanguage];
            label_port.Text = sMainPort[iLanguage];
            button_connect.Text = sMainConnect[iLanguage];
            comboBox_port.Items.AddRange(SerialPort.GetPortNames());
            // The port box starts with the saved COM setting, even when that name is not among the
            // detected ports.
            comboBox_port.Text = config.AppSettings.Settings["COM"].Value;

            pageSetParam.uiTextBox_set2.Text = "" + fTotalDose;
            pageSetParam.uiComboBox_set2.SelectedIndex = iTotalUnit;
            // Draws the pie with the starting cumulative dose of zero.
            ViewPie();
        }

        private static void AddPage(TabPage tabPage, Form page)
        {
            // A form can only be added to another control's Controls once TopLevel is false;
            // borderless and docked, it then fills the tab like a panel.
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Dock = DockStyle.Fill;
            tabPage.Controls.Add(page);
            page.Show();
        }

        private void ReadConfig()
        {
            // A missing key makes .Value throw on null, and an unparsable number throws, so a bad
            // config stops the main window from being created. JLZZ is parsed with the invariant
            // culture and needs a dot as its decimal separator; the integer keys use the current
            // culture.
            config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            iCalibrationFactor = int.Parse(settings["JZXS"].Value);
            sDoseRateThreshold = settings["JLLYZ"].Value;
            sDoseThreshold = settings["JLYZ"].Value;
            fTotalDose = float.Parse(settings["JLZZ"].Value, CultureInfo.InvariantCulture);
            iTotalUnit = int.Parse(settings["UNIT"].Value);
            iLanguage = int.Parse(settings["LANG"].Value);
        }

        /// <summary>
        /// 保存一项配置到程序的配置文件，下次启动时读取
        /// </summary>
        public void WriteSingleConfig(string key, string value)
        {
            // Only keys already present in appSettings can be set here. Modified mode writes only
            // the changed settings back to the file.
            config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
        }

        public void UpdateStatusInfo(string sInfo)
        {
            UpdateStatusInfo(0, sInfo);
        }

        /// <summary>
        /// 状态栏显示，iType 1 为成功，2 为失败，其他为普通提示
        /// </summary>
        public void UpdateStatusInfo(int iType, string sInfo)
        {
            toolStripStatusLabel_info.ForeColor = iType == 1 ? Color.DarkGreen : iType == 2 ? Color.Red : Color.Black;
            toolStripStatusLabel_info.Text = sInfo;
        }

        /// <summary>
        /// 饼图：累计剂量与累计剂量阈值，统一换算为阈值的单位
        /// </summary>
        public void ViewPie()
        {
            string[] sUnits = { "Sv", "mSv", "μSv" };
            float fDoseMicro = fCumulative;
            // Units are recognised by substring: "μSv" is micro, anything else containing "m" such
            // as "mSv" is milli, and the rest, such as "Sv", is whole sieverts. For example, 1.5
            // mSv becomes 1500 μSv.
            if (!DUnit.Contains("μ"))
            {
                fDoseMicro *= DUnit.Contains("m") ? 1000f : 1000000f;
            }
            // Converts from μSv back to the threshold unit: with iTotalUnit 1, the 1500 μSv above
            // shows as 1.5 mSv.
            fPieDose = fDoseMicro / (iTotalUnit == 0 ? 1000000f : iTotalUnit == 1 ? 1000f : 1f);
            // The dose is shown with up to two decimals in invariant format, while fTotalDose uses
            // the current culture's default formatting.
            label_pie.Text = sMainPieDose[iLanguage] + fPieDose.ToString("0.##", CultureInfo.InvariantCulture) + " / " + fTotalDose + " " + sUnits[iTotalUnit];
            // Invalidate makes panel_pie_Paint redraw the slice from the new fPieDose.
            panel_pie.Invalidate();
        }

        private void panel_pie_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(2, 2, panel_pie.Width - 5, panel_pie.Height - 5);
            // Turns the share of the limit into an angle capped at a full circle. For example,
            // 5000 of 20000 gives 0.25 × 360 = 90 degrees. A limit of zero or less draws the whole
            // circle red.
            float fSweep = fTotalDose > 0 ? Math.Min(1f, fPieDose / fTotalDose) * 360f : 360f;
            e.Graphics.FillEllipse(Brushes.LightGreen, rect);
            // A start angle of -90 puts the slice at twelve o'clock, sweeping clockwise over the
            // green background.
            e.Graphics.FillPie(Brushes.OrangeRed, rect, -90f, fSweep);
            e.Graphics.DrawEllipse(Pens.Gray, rect);
        }

        /// <summary>
        /// 串口未打开时返回 true
        /// </summary>
        public bool IsConnectedCom()
        {
            return !serialPort.IsOpen;
        }

        /// <summary>
        /// 组帧：0xAA, 命令, 长度, 数据, 校验和（命令+长度+数据 的低8位）
        /// </summary>
        public byte[] WriteCmdToPlc(int iCmd, byte[] data)
        {
            // A null data array gives length byte 0 and no payload. The length byte keeps only the
            // low 8 bits of n, so data must be at most 255 bytes for the frame to parse back.
            int n = data == null ? 0 : data.Length;
            byte[] buffer = new byte[n + 4];
            buffer[0] = 0xAA;
            buffer[1] = (byte)iCmd;
            buffer[2] = (byte)n;
            if (n > 0)
            {
                Array.Copy(data, 0, buffer, 3, n);
            }
            // The checksum covers command, length and data but not the 0xAA header. For example,
            // command 0x10 with data 01 02 gives AA 10 02 01 02 15, since 0x10+2+1+2 = 0x15.
            int iSum = 0;
            for (int i = 1; i < n + 3; i++)
            {
                iSum += buffer[i];
            }
            buffer[n + 3] = (byte)(iSum & 0xFF);
            return buffer;
        }

        public byte[] WriteCmdToPlc(int iCmd)
        {
            // For example, command 6 gives AA 06 00 06.
            return WriteCmdToPlc(iCmd, null);
        }

        /// <summary>
        /// 发送到串口；串口未打开时不发送并提示连接设备
        /// </summary>
        public void writeData(byte[] buffer)
        {
            if (!serialPort.IsOpen)
            {
                UpdateStatusInfo(sMainPleConDev[iLanguage]);
                return;
            }
            serialPort.Write(buffer, 0, buffer.Length);
        }

        private void button_connect_Click(object sender, EventArgs e)
        {
            // The button toggles; closing the port also ends the reader thread's loop.
            if (serialPort.IsOpen)
            {
                serialPort.Close();
                button_connect.Text = sMainConnect[iLanguage];
                UpdateStatusInfo(sMainDisconnected[iLanguage]);
                return;
            }
            try
            {
                serialPort.PortName = comboBox_port.Text;
                // The 100 ms read timeout lets the reader loop wake regularly to recheck IsOpen.
                serialPort.BaudRate = 115200;
                serialPort.ReadTimeout = 100;
                serialPort.Open();
            }
            catch (Exception ex)
            {
                // On failure the status turns red with the exception text and no reader thread
                // starts, so the button keeps its Connect label.
                UpdateStatusInfo(2, sMainOpenFail[iLanguage] + comboBox_port.Text + ": " + ex.Message);
                return;
            }
            // One reader thread per successful open. As a background thread, it does not keep the
            // process alive after the window closes.
            Thread readThread = new Thread(ReadLoop);
            readThread.IsBackground = true;
            readThread.Start();
            button_connect.Text = sMainDisconnect[iLanguage];
            UpdateStatusInfo(1, sMainConnected[iLanguage] + comboBox_port.Text);
        }

        /// <summary>
        /// 串口打开期间的读线程（Mono 的 SerialPort 不触发 DataReceived），完整帧交给界面线程
        /// </summary>
        private void ReadLoop()
        {
            // Bytes are kept across reads because a frame can arrive split over several reads;
            // only this thread uses the list.
            List<byte> lstRecv = new List<byte>();
            byte[] buffer = new byte[1024];
            while (serialPort.IsOpen)
            {
                int iCount;
                try
                {
                    iCount = serialPort.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    // A timeout only means no data has arrived yet, so the loop rechecks IsOpen
                    // and reads again.
                    continue;
                }
                catch (Exception)
                {
                    // Any other error, such as the port being closed mid-read, ends the thread.
                    break;
                }
                for (int i = 0; i < iCount; i++)
                {
                    lstRecv.Add(buffer[i]);
                }
                byte[] frame;
                // One read can complete several frames, so all of them are taken before the next
                // read.
                while ((frame = TakeFrame(lstRecv)) != null)
                {
                    // BeginInvoke queues HandleFrame on the UI thread without waiting, because
                    // HandleFrame updates controls, which may only be touched from the thread that
                    // created them.
                    BeginInvoke(new Action<byte[]>(HandleFrame), frame);
                }
            }
        }

        /// <summary>
        /// 从接收缓存取出一个完整帧：跳过 0xAA 之前的字节，等待整帧，丢弃校验和错误的帧
        /// </summary>
        public static byte[] TakeFrame(List<byte> lstRecv)
        {
            while (true)
            {
                // Bytes before the next 0xAA header are skipped; with no header at all, the whole
                // buffer is dropped.
                int iStart = lstRecv.IndexOf(0xAA);
                if (iStart < 0)
                {
                    lstRecv.Clear();
                    return null;
                }
                lstRecv.RemoveRange(0, iStart);
                // The length byte sits at index 2, and a whole frame is length + 4 bytes (header,
                // command, length, checksum). Until then the bytes wait for the next call; for
                // example, length 27 needs 31 bytes.
                if (lstRecv.Count < 3 || lstRecv.Count < lstRecv[2] + 4)
                {
                    return null;
                }
                int n = lstRecv[2];
                byte[] frame = lstRecv.GetRange(0, n + 4).ToArray();
                // The frame is removed before the checksum test, so a corrupt frame is discarded
                // and the loop searches for the next header instead of stalling.
                lstRecv.RemoveRange(0, n + 4);
                int iSum = 0;
                for (int i = 1; i < n + 3; i++)
                {
                    iSum += frame[i];
                }
                // Same sum as WriteCmdToPlc: the bytes from the command through the last data
                // byte, low 8 bits.
                if ((iSum & 0xFF) == frame[n + 3])
                {
                    return frame;
                }
            }
        }

        /// <summary>
        /// 处理设备应答帧
        /// </summary>
        public void HandleFrame(byte[] frame)
        {
            int iCmd = frame[1];
            // The payload is the data between the length byte and the checksum, sized by the
            // length byte.
            byte[] payload = new byte[frame[2]];
            Array.Copy(frame, 3, payload, 0, payload.Length);
            // Only a 27-byte reply to command 6 is read as device parameters; other command 6
            // replies fall through to the acknowledgement checks.
            if (iCmd == 6 && payload.Length == 27)
            {
                ViewDevParam(payload);
            }
            else if (iCmd >= (int)CmdCodeType.SearchDevHisDoseRateCurveData && iCmd <= (int)CmdCodeType.SearchDevHisAlarmData)
            {
                HandleHistoryFrame(iCmd, payload);
            }
            else if (payload.Length == 1 && payload[0] == 0)
            {
                // A single zero byte is the device's acknowledgement. Any other reply, including
                // an empty payload, is reported as refused, with the command number.
                UpdateStatusInfo(1, sMainCmdDone[iLanguage] + iCmd);
            }
            else
            {
                UpdateStatusInfo(2, sMainCmdRefused[iLanguage] + iCmd);
            }
        }

        private static int ToInt32(byte[] data, int iIndex)
        {
            // Big-endian: bytes 00 00 01 F4 give 500. The first byte shifted by 24 lands in the
            // sign bit, so values from 0x80000000 up come out negative.
            return (data[iIndex] << 24) | (data[iIndex + 1] << 16) | (data[iIndex + 2] << 8) | data[iIndex + 3];
        }

        /// <summary>
        /// 回读的设备参数（命令6）：更新字段、参数页控件与饼图
        /// </summary>
        private void ViewDevParam(byte[] p)
        {
            // The 27 bytes are laid out as follows: 0–1 calibration factor; 2–6 and 7–11 the two
            // thresholds as 5 ASCII characters; 12 switch bits; 13–22 display, mode and timing
            // settings; 23–26 accumulated dose in 0.01 μSv. Multi-byte values are big-endian.
            iCalibrationFactor = p[0] * 256 + p[1];
            sDoseRateThreshold = Encoding.ASCII.GetString(p, 2, 5);
            sDoseThreshold = Encoding.ASCII.GetString(p, 7, 5);
            iCumulative = ToInt32(p, 23);
            // For example, 500 becomes 5.00 μSv, so DUnit is reset to μSv to match.
            fCumulative = iCumulative / 100f;
            DUnit = "μSv";

            FSetParam page = pageSetParam;
            page.uiTextBox_set1.Text = "" + iCalibrationFactor;
            page.uiTextBox_set3.Text = sDoseRateThreshold.Substring(0, 4);
            // The fifth character is the unit. For the dose-rate threshold, 'm' selects the first
            // entry and anything else the second. For the dose threshold, a space selects the
            // first, 'm' the second and anything else the third.
            page.uiComboBox_set3.SelectedIndex = sDoseRateThreshold[4] == 'm' ? 0 : 1;
            page.uiTextBox_set4.Text = sDoseThreshold.Substring(0, 4);
            page.uiComboBox_set4.SelectedIndex = sDoseThreshold[4] == ' ' ? 0 : sDoseThreshold[4] == 'm' ? 1 : 2;
            // Byte 12 holds one flag per switch in its four low bits.
            page.uiSwitch1.Active = (p[12] & 0x01) != 0;
            page.uiSwitch2.Active = (p[12] & 0x02) != 0;
            page.uiSwitch3.Active = (p[12] & 0x04) != 0;
            page.uiSwitch4.Active = (p[12] & 0x08) != 0;
            page.uiComboBox_lcd_time.SelectedIndex = p[13];
            // Two bytes, then integer division by 10: 0x01 0x2C is 300, shown as 30.
            page.uiTextBox_lcd_time.Text = "" + (p[14] * 256 + p[15]) / 10;
            page.uiComboBox_mode.SelectedIndex = p[16];
            page.uiSwitch_timing.Active = p[17] == 1;
            // Seconds are split into hours, minutes and seconds: 3725 shows as 1, 2 and 5.
            int iSeconds = ToInt32(p, 18);
            page.uiTextBox_timing_hour.Text = "" + iSeconds / 3600;
            page.uiTextBox_timing_min.Text = "" + iSeconds / 60 % 60;
            page.uiTextBox_timing_sec.Text = "" + iSeconds % 60;
            page.uiComboBox_interface_style.SelectedIndex = p[22];
            ViewPie();
            // The success message appears only after the read-back button was pressed; unprompted
            // parameter replies update the view silently.
            if (IsButtonGetDevConfig)
            {
                UpdateStatusInfo(1, sMainReadParamSucc[iLanguage]);
                IsButtonGetDevConfig = false;
            }
        }

        /// <summary>
        /// 设备记录（命令14、15、16）：首帧为后续帧数，之后每帧最多20条记录
        /// </summary>
        private void HandleHistoryFrame(int iCmd, byte[] payload)
        {
            // The first reply of a query carries only the number of record packets to follow,
            // big-endian in its first two bytes, and resets the record lists.
            if (!bIsFirstPackage)
            {
                bIsFirstPackage = true;
                iHisAllPackages = payload[0] * 256 + payload[1];
                iHisRecvPackages = 0;
                lstHisDateTime.Clear();
                lstHisCurveDateTime.Clear();
                lstHisValue.Clear();
                lstHisUnit.Clear();
                lstHisAlarmType.Clear();
                // With zero packets to follow, the progress window is closed and the no-data
                // message is shown.
                if (iHisAllPackages == 0)
                {
                    if (fpg != null)
                    {
                        fpg.Close();
                        fpg = null;
                    }
                    UpdateStatusInfo(sMainHistoryNoData[iLanguage]);
                }
                return;
            }
            // Records are 11 bytes for alarms and 10 for curves. Each starts with six date bytes
            // (year offset from 2000) and ends with a 4-byte value in 0.01 units. Trailing bytes
            // too short for a whole record are ignored, so 200 bytes hold 20 curve records.
            int iSize = iCmd == (int)CmdCodeType.SearchDevHisAlarmData ? 11 : 10;
            for (int i = 0; i + iSize <= payload.Length; i += iSize)
            {
                // Date bytes outside valid ranges make the DateTime constructor throw.
                DateTime dt = new DateTime(2000 + payload[i], payload[i + 1], payload[i + 2], payload[i + 3], payload[i + 4], payload[i + 5]);
                int iType = 0;
                if (iCmd == (int)CmdCodeType.SearchDevHisAlarmData)
                {
                    iType = payload[i + 6];
                    lstHisAlarmType.Add(iType);
                }
                lstHisCurveDateTime.Add(dt);
                lstHisDateTime.Add(dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                lstHisValue.Add(ToInt32(payload, i + iSize - 4) / 100f);
                // Dose curves and alarm type 1 are doses in μSv; dose-rate curves and other alarm
                // types are rates in μSv/h.
                lstHisUnit.Add(iCmd == (int)CmdCodeType.SearchDevHisDoseCurveData || iType == 1 ? "μSv" : "μSv/h");
            }
            iHisRecvPackages++;
            if (fpg != null)
            {
                // Percent uses integer division, so 3 of 4 packets gives 75.
                fpg.UpdateProgressValue(iHisRecvPackages * 100 / iHisAllPackages);
            }
            // The page is filled only after every announced packet has arrived.
            if (iHisRecvPackages == iHisAllPackages)
            {
                ViewHistoryRecords(iCmd);
            }
        }

        /// <summary>
        /// 把设备记录交给历史数据页，显示方式与其导入CSV相同
        /// </summary>
        private void ViewHistoryRecords(int iCmd)
        {
            FHistoryData page = pageHistoryData;
            page.lstHisDateTime.Clear();
            page.lstHisNumber.Clear();
            page.lstHisValue.Clear();
            page.lstHisUnit.Clear();
            page.lstHisCPS.Clear();
            // The lists are copied into the page; the page's lstHisCPS is cleared and stays empty
            // for device records.
            for (int i = 0; i < lstHisDateTime.Count; i++)
            {
                page.lstHisDateTime.Add(lstHisDateTime[i]);
                if (iCmd == (int)CmdCodeType.SearchDevHisAlarmData)
                {
                    // For alarms, the number column shows the alarm kind: type 0 is a dose-rate
                    // alarm and any other type a dose alarm. Curves get a running number such as
                    // 001.
                    page.lstHisNumber.Add(lstHisAlarmType[i] == 0 ? sHisAlarmDoseRate[iLanguage] : sHisAlarmDose[iLanguage]);
                }
                else
                {
                    page.lstHisNumber.Add((i + 1).ToString("D3"));
                }
                page.lstHisValue.Add(lstHisValue[i]);
                page.lstHisUnit.Add(lstHisUnit[i]);
            }
            // Commands 14, 15 and 16 map to data types 2, 3 and 4.
            page.iDataType = iCmd - 12;
            page.updateTxt = page.UpdateTxtMethod;
            // ViewDataGridView runs on a new thread, after updateTxt has been set.
            Thread thread = new Thread(page.ViewDataGridView);
            thread.Start();
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the port on exit also lets the reader loop stop.
            if (serialPort.IsOpen)
            {
                serialPort.Close();
            }
        }
    }
}
