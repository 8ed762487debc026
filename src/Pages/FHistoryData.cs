/*
 * Runs the history page, which loads dose-rate records kept locally for a start time plus a chosen
 * number of hours, asks the connected device for dose-rate, dose or alarm history by writing a
 * command, and exports or imports the grid as CSV. Loaded rows do not go into the grid directly: a
 * background thread walks the data and posts one BeginInvoke per row to the delegate held in
 * updateTxt, which fills the next grid row and moves the progress form on, and the curve is drawn
 * on the UI thread at the end. The progress form FormMain.frmMain.fpg is shared state: each of the
 * three button handlers refuses to start while it is non-null, and the loaders close it and set it
 * back to null when they finish. Imported CSV rows go into the parallel lstHis* lists, and
 * ReadDataFromCSV sets iDataType from the file's shape, which then decides the grid headers, the
 * chart option and how ViewChartLine plots the values.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace PerRadDoseManageSys.Pages
{
    public partial class FHistoryData : UIPage
    {
        /// <summary>
        /// Design-time client width, read in the constructor after InitializeComponent; together
        /// with Y it is the base size for proportional scaling.
        /// </summary>
        private float X;//当前窗体的宽度  
        private float Y;//当前窗体的高度
        /// <summary>
        /// Not assigned by any of the methods here; it stays null unless set from outside the page.
        /// </summary>
        public FormDevTypeSelect formMessageBox = null;//显示消息框界面
        /// <summary>
        /// Set to true just before a loader thread is started and back to false right after Start,
        /// so it is true only inside the start block.
        /// </summary>
        public bool isOneThread = false;
        /// <summary>
        /// True from the start of a background grid load until its final UI-thread step, where
        /// ViewTabData or ViewDataGridView sets it back to false.
        /// </summary>
        public bool isTwoThread = false;
        /// <summary>
        /// The per-row callback the worker thread posts through BeginInvoke: UpdateTxtMethodHost
        /// for a database query, UpdateTxtMethod for a CSV import. It must be assigned before the
        /// thread starts, because the worker reads it on every row.
        /// </summary>
        public UpdateTxt updateTxt;

        /// <summary>
        /// Parallel lists filled by ReadDataFromCSV, one entry per data line, so index i in each
        /// list belongs to the same CSV row. lstHisCPS stays empty unless the file has six columns,
        /// which is why UpdateTxtMethod checks its count before reading it.
        /// </summary>
        public List<string> lstHisDateTime = new List<string>();
        public List<string> lstHisNumber = new List<string>();
        public List<float> lstHisValue = new List<float>();
        public List<string> lstHisUnit = new List<string>();
        public List<string> lstHisCPS = new List<string>();

        /// <summary>
        /// 本地数据表格中一行的数据位数，有CPS记为6，无CPS记为5
        /// </summary>
        public int iColHisTable = 5;
        /// <summary>
        /// 导入数据的类型，剂量率类型1，剂量类型2，报警类型3
        /// </summary>
        public int iDataType = 1;

        /// <summary>
        /// ipro is the progress percentage for the progress form and i is the index of the row to
        /// copy into the grid.
        /// </summary>
        public delegate void UpdateTxt(int ipro, int i);

        /// <summary>
        /// InitializeComponent must run first, because every later step uses the designer controls.
        /// The width and height are read before setTag so that each control's Tag stores its size
        /// at that base size.
        /// </summary>
        public FHistoryData()
        {
            // InitControl ends by calling InitLineChartDevData, so the device-data chart layout is
            // the one left after this call.
            InitializeComponent();
            InitControl();//曲线控件
            X = this.Width;//获取当前窗体的宽度  
            Y = this.Height;//获取当前窗体的高度  
            // Walks all nested controls and stores their geometry and font size in Tag;
            // setControls reads that string back.
            setTag(this);//调用  
            uiComboBox_find_type.SelectedIndex = 0;
            uiComboBox_time.SelectedIndex = 0;
            // Starts the local query at the current time; with index 0 of uiComboBox_time
            // selected, the default window is one hour.
            uiDatetimePicker_start.Value = DateTime.Now;

            // Chooses the SunnyUI built-in text language from the main form's language index, so
            // controls such as the date picker show Chinese or English.
            SetEnglishForDateTimePicker();
        }
        /// <summary>
        /// 时间控件英文显示
        /// </summary>
        private void SetEnglishForDateTimePicker()
        {
            // Index 0 means Chinese; any other value switches SunnyUI's own texts to English.
            if (FormMain.frmMain.iLanguage == 0)
            {
                UILocalizeHelper.SetCH();
            }
            else
            {
                UILocalizeHelper.SetEN();
            }
        }
        /// <summary>
        /// 初始化曲线数据
        /// </summary>
        public void InitControl()
        {
            // Local data (index 0) is selected before the chart is set up. InitLineChartDevData
            // then replaces any option set so far.
            uiComboBox_find_type.SelectedIndex = 0;
            //设置其属性
            InitLineChartDevData();
        }
        /// <summary>
        /// 控件大小随窗体大小等比例缩放
        /// </summary>
        /// <param name="cons"></param>
        private void setTag(Control cons)
        {
            // Recursive: each control's Tag becomes "width:height:left:top:fontsize", for example
            // "200:29:118:95:12", and containers are visited so that their children are recorded
            // too.
            foreach (Control con in cons.Controls)
            {
                // This overwrites any Tag a control already had, and setControls expects exactly
                // this five-part layout.
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                if (con.Controls.Count > 0)
                    setTag(con);
            }
        }

        /// <summary>
        /// 控件大小随窗体大小等比例缩放
        /// </summary>
        /// <param name="newx"></param>
        /// <param name="newy"></param>
        /// <param name="cons"></param>
        private void setControls(float newx, float newy, Control cons)
        {
            //遍历窗体中的控件，重新设置控件的值  
            foreach (Control con in cons.Controls)
            {
                //获取控件的Tag属性值，并分割后存储字符串数组  
                string[] mytag = con.Tag.ToString().Split(new char[] { ':' });
                // Each Tag field is multiplied by a scale factor. For example, a stored width of
                // 200 with newx = 1.5 gives 300, and a stored left of 118 gives 177. A field that
                // fails to parse leaves a at its previous value.
                float a = 0f;
                float.TryParse(mytag[0], out a);
                //根据窗体缩放的比例确定控件的值，宽度、高度、左边距和顶边距  
                float pw = a * newx;//宽度 
                con.Width = (int)pw;
                float.TryParse(mytag[1], out a);
                float ph = a * newy;//高度  
                con.Height = (int)ph;
                float.TryParse(mytag[2], out a);
                float pl = a * newx;//左边距  
                con.Left = (int)pl;
                float.TryParse(mytag[3], out a);
                float pt = a * newy;//顶边距  
                con.Top = (int)pt;
                // The font is scaled by the vertical factor only: a stored 12 pt font with newy =
                // 0.5 becomes 6 pt, whatever newx is.
                float.TryParse(mytag[4], out a);
                float texts = a * newy;
                con.Font = new System.Drawing.Font(con.Font.Name, texts, con.Font.Style, con.Font.Unit);
                // Children are placed relative to their own parent, so the same factors are
                // applied recursively to each container's controls.
                if (con.Controls.Count > 0)
                {
                    setControls(newx, newy, con);
                }
            }
        }


        /// <summary>
        /// Switches the query panel between its two modes. Device data (index 1) has no time
        /// window, so the start picker and hour box are disabled, and the device data combo is
        /// shown and reset to dose rate. Local data turns them back on and hides the device data
        /// combo.
        /// </summary>
        private void uiComboBox_find_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (uiComboBox_find_type.SelectedIndex == 1)
            {
                uiDatetimePicker_start.Enabled = false;
                uiComboBox_time.Enabled = false;

                uiComboBox_dev_data.Visible = true;
                // Setting index 0 here means a later Find always has a valid device data selection
                // to branch on.
                uiComboBox_dev_data.SelectedIndex = 0;
                InitLineChartDevData();
            }
            else
            {
                uiDatetimePicker_start.Enabled = true;
                uiComboBox_time.Enabled = true;

                uiComboBox_dev_data.Visible = false;
                InitLineChartLocalData();
            }
        }

        private void FHistoryData_Resize(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 本地查询动态刷新控件数据（开启线程运行）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton_find_Click(object sender, EventArgs e)
        {
            // A non-null progress form means a query or import is still running, so a second one
            // is refused with a wait message.
            if (FormMain.frmMain.fpg != null)
            {
                FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
                return;
            }
            // Rebuilds the chart option for the current device data selection before branching.
            // The Series lookups below depend on this: the dose branch looks for the sHisDoseV
            // key, which this call creates only when index 1 is selected, and otherwise the
            // sHisDoseRateV key is created.
            uiComboBox_dev_data_SelectedIndexChanged(sender, e);
            if (uiComboBox_find_type.SelectedIndex == 1)
            {
                // When IsConnectedCom returns true, the device query stops here and the
                // sMainPleConDev status text is shown instead.
                if (FormMain.frmMain.IsConnectedCom() == true)
                {
                    FormMain.frmMain.UpdateStatusInfo(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage]);
                    return;
                }
                uiDataGridView_his.Rows.Clear();
                // Device records have no CPS value, so column 5 is hidden for all three device
                // data types.
                uiDataGridView_his.Columns[5].Visible = false;
                if (uiComboBox_dev_data.SelectedIndex == 0)
                {
                    //剂量率数据
                    uiLineChart_his.Option.Series["<" + FormMain.sHisDoseRateV[FormMain.frmMain.iLanguage] + ">"].Clear();
                    uiLineChart_his.Refresh();
                    // The shared receive buffers on the main form and the package counters are
                    // reset before the command is written, so collection starts from empty lists.
                    FormMain.frmMain.lstHisDateTime.Clear();
                    FormMain.frmMain.lstHisCurveDateTime.Clear();
                    FormMain.frmMain.lstHisValue.Clear();
                    FormMain.frmMain.bIsFirstPackage = false;
                    FormMain.frmMain.iHisAllPackages = 0;

                    this.uiDataGridView_his.Columns[2].HeaderText = FormMain.sHisNo[FormMain.frmMain.iLanguage];
                    this.uiDataGridView_his.Columns[1].HeaderText = FormMain.sRealTime[FormMain.frmMain.iLanguage];
                    this.uiDataGridView_his.Columns[4].HeaderText = FormMain.sRealUnit[FormMain.frmMain.iLanguage];

                    // WriteCmdToPlc builds the request for the chosen command code and writeData
                    // sends it. The grid and chart are not filled here.
                    FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc((int)FormMain.CmdCodeType.SearchDevHisDoseRateCurveData));

                    // A progress form cannot still be open at this point because of the guard at
                    // the top. The close-and-replace is kept so that only one progress form is
                    // ever referenced.
                    if (FormMain.frmMain.fpg != null)
                    {
                        FormMain.frmMain.fpg.Close();
                    }
                    FormMain.frmMain.fpg = new FormProgress(FormMain.sHisDoseRate[FormMain.frmMain.iLanguage]);
                    FormMain.frmMain.fpg.Show();

                    // The chart title, the grid panel title and the X axis name are all changed to
                    // match the requested data set.
                    uiLineChart_his.Option.Title.Text = FormMain.sHisDoseRate[FormMain.frmMain.iLanguage];
                    uiTitlePanel_title.Text = FormMain.sHisDoseRate[FormMain.frmMain.iLanguage];
                    uiLineChart_his.Option.XAxis.Name = FormMain.sRealNo[FormMain.frmMain.iLanguage];
                }
                else if (uiComboBox_dev_data.SelectedIndex == 1)
                {
                    //剂量数据
                    uiLineChart_his.Option.Series["<" + FormMain.sHisDoseV[FormMain.frmMain.iLanguage] + ">"].Clear();
                    uiLineChart_his.Refresh();
                    FormMain.frmMain.lstHisDateTime.Clear();
                    FormMain.frmMain.lstHisCurveDateTime.Clear();
                    FormMain.frmMain.lstHisValue.Clear();
                    FormMain.frmMain.bIsFirstPackage = false;

                    this.uiDataGridView_his.Columns[2].HeaderText = FormMain.sHisNo[FormMain.frmMain.iLanguage];
                    this.uiDataGridView_his.Columns[1].HeaderText = FormMain.sRealTime[FormMain.frmMain.iLanguage];
                    this.uiDataGridView_his.Columns[4].HeaderText = FormMain.sRealUnit[FormMain.frmMain.iLanguage];

                    FormMain.frmMain.iHisAllPackages = 0;
                    FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc((int)FormMain.CmdCodeType.SearchDevHisDoseCurveData));

                    if (FormMain.frmMain.fpg != null)
                    {
                        FormMain.frmMain.fpg.Close();
                    }
                    FormMain.frmMain.fpg = new FormProgress(FormMain.sHisDose[FormMain.frmMain.iLanguage]);
                    FormMain.frmMain.fpg.Show();

                    uiLineChart_his.Option.Title.Text = FormMain.sHisDose[FormMain.frmMain.iLanguage];
                    uiTitlePanel_title.Text = FormMain.sHisDose[FormMain.frmMain.iLanguage];
                    // Only the dose query renames the Y axis here. The dose-rate and alarm queries
                    // keep the name set by uiComboBox_dev_data_SelectedIndexChanged.
                    uiLineChart_his.Option.YAxis.Name = FormMain.sRealChartValueDose[FormMain.frmMain.iLanguage];
                    uiLineChart_his.Option.XAxis.Name = FormMain.sRealNo[FormMain.frmMain.iLanguage];
                }
                else
                {
                    //报警记录数据
                    uiLineChart_his.Option.Series["<" + FormMain.sHisDoseRateV[FormMain.frmMain.iLanguage] + ">"].Clear();
                    uiLineChart_his.Refresh();
                    FormMain.frmMain.lstHisDateTime.Clear();
                    FormMain.frmMain.lstHisCurveDateTime.Clear();
                    FormMain.frmMain.lstHisValue.Clear();
                    // Alarm replies also carry units and alarm types, so those two shared lists
                    // are cleared in this branch only.
                    FormMain.frmMain.lstHisUnit.Clear();
                    FormMain.frmMain.lstHisAlarmType.Clear();
                    FormMain.frmMain.bIsFirstPackage = false;
                    FormMain.frmMain.iHisAllPackages = 0;

                    // The alarm layout puts the alarm type in column 2 and the alarm time in
                    // column 1.
                    this.uiDataGridView_his.Columns[2].HeaderText = FormMain.sHisAlarmType[FormMain.frmMain.iLanguage];
                    this.uiDataGridView_his.Columns[1].HeaderText = FormMain.sHisAlarmTime[FormMain.frmMain.iLanguage];
                    this.uiDataGridView_his.Columns[4].HeaderText = FormMain.sRealUnit[FormMain.frmMain.iLanguage];

                    FormMain.frmMain.writeData(FormMain.frmMain.WriteCmdToPlc((int)FormMain.CmdCodeType.SearchDevHisAlarmData));

                    if (FormMain.frmMain.fpg != null)
                    {
                        FormMain.frmMain.fpg.Close();
                    }
                    FormMain.frmMain.fpg = new FormProgress(FormMain.sHisDevAlarmData[FormMain.frmMain.iLanguage]);
                    FormMain.frmMain.fpg.Show();

                    uiTitlePanel_title.Text = FormMain.sHisDevAlarmData[FormMain.frmMain.iLanguage];
                    uiLineChart_his.Option.XAxis.Name = FormMain.sRealNo[FormMain.frmMain.iLanguage];
                }
            }
            else
            {
                // The local query runs its database read on the UI thread. Refresh paints the
                // progress form before that blocking read starts.
                if (FormMain.frmMain.fpg != null)
                {
                    FormMain.frmMain.fpg.Close();
                }
                FormMain.frmMain.fpg = new FormProgress(FormMain.sHisLocal[FormMain.frmMain.iLanguage]);
                FormMain.frmMain.fpg.Show();
                FormMain.frmMain.fpg.Refresh();
                // Resets the chart to the time-based local layout, so ViewChart finds the
                // sHisDoseRateV series it writes to.
                InitLineChartLocalData();
                FormMain.frmMain.LstHistoryData.Clear();
                this.uiDataGridView_his.Columns[2].HeaderText = FormMain.sHisNo[FormMain.frmMain.iLanguage];
                this.uiDataGridView_his.Columns[1].HeaderText = FormMain.sRealTime[FormMain.frmMain.iLanguage];
                // Local records carry a CPS value, so column 5 is shown again.
                this.uiDataGridView_his.Columns[5].Visible = true;
                // The start comes from the picker's text, while the stop below adds the hour count
                // to the picker's Value. For example, a start at 09:05:03 with "2" selected gives
                // a stop at 11:05:03.
                DateTime start = DateTime.Parse(uiDatetimePicker_start.Text);
                int time = 0;
                // If the hour text does not parse, time stays 0 and the window has zero length.
                int.TryParse(uiComboBox_time.Text, out time);
                DateTime stop = uiDatetimePicker_start.Value.AddHours(time);

                // Both bounds are written as zero-padded "yyyy-MM-dd HH:mm:ss" text, for example
                // 9:05:03 becomes "09:05:03", and are passed to the database query in that form.
                string start_time = start.Year.ToString().PadLeft(4, '0') + "-" + start.Month.ToString().PadLeft(2, '0') + "-" + start.Day.ToString().PadLeft(2, '0') + " " + start.Hour.ToString().PadLeft(2, '0') + ":" + start.Minute.ToString().PadLeft(2, '0') + ":" + start.Second.ToString().PadLeft(2, '0');
                string stop_time = stop.Year.ToString().PadLeft(4, '0') + "-" + stop.Month.ToString().PadLeft(2, '0') + "-" + stop.Day.ToString().PadLeft(2, '0') + " " + stop.Hour.ToString().PadLeft(2, '0') + ":" + stop.Minute.ToString().PadLeft(2, '0') + ":" + stop.Second.ToString().PadLeft(2, '0');
                // The result is read back from FormMain.frmMain.LstHistoryData, which was cleared
                // above, so an empty list after this call means nothing matched the window.
                FormMain.sqlHelper.GetHistoryData(start_time, stop_time);
                if (FormMain.frmMain.LstHistoryData.Count == 0)
                {
                    MessageBox.Show(FormMain.sMainHistoryNoData[FormMain.frmMain.iLanguage]);
                    // On an empty result, the progress form is closed and the reference is cleared
                    // so that the next button press is not refused.
                    FormMain.frmMain.Invoke(new EventHandler(delegate
                    {
                        FormMain.frmMain.fpg.Close();
                        FormMain.frmMain.fpg = null;
                    }));
                    return;
                }

                // The Y axis unit is taken from the first record only.
                uiLineChart_his.Option.YAxis.Name = FormMain.sRealChartValue[FormMain.frmMain.iLanguage] + "(" + FormMain.frmMain.LstHistoryData[0].unit + ")";
                // Local rows are copied from LstHistoryData by UpdateTxtMethodHost, which also
                // formats the sensor number.
                updateTxt = new UpdateTxt(UpdateTxtMethodHost);
                isOneThread = true;
                isTwoThread = true;
                if (isOneThread)
                {
                    // The row-by-row fill runs on a separate thread so that the UI thread stays
                    // free to process each posted row.
                    Thread t3 = new Thread(new ThreadStart(() =>
                    {
                        ViewTabData();
                    }));
                    t3.Start();
                    isOneThread = false;
                }

                // These title changes run on the UI thread at once, while the worker thread is
                // still posting rows.
                uiTitlePanel_title.Text = FormMain.sMainHistoryLocalDataDoseRate[FormMain.frmMain.iLanguage];
                uiLineChart_his.Option.Title.Text = FormMain.sMainHistoryLocalDataDoseRate[FormMain.frmMain.iLanguage];
                uiLineChart_his.Option.XAxis.Name = FormMain.sRealTime[FormMain.frmMain.iLanguage];

                uiLineChart_his.Refresh();
            }
        }

        /// <summary>
        /// 历史数据查询后显示数据
        /// </summary>
        public void ViewTabData()
        {
            // The grid may only be touched on the UI thread, so the clear is done synchronously
            // through Invoke before any row is posted.
            this.Invoke(new EventHandler(delegate
            {
                uiDataGridView_his.Rows.Clear();
                uiDataGridView_his.Refresh();
            }));
            for (int i = 0; i < FormMain.frmMain.LstHistoryData.Count; i++)
            {
                // Integer percentage of rows already posted. For 250 records, i = 125 gives 125 *
                // 100 / 250 = 50, and the last row posts 99, not 100.
                int ipor = i * 100 / FormMain.frmMain.LstHistoryData.Count;
                // BeginInvoke queues the row without waiting. The 10 ms sleep paces the posts and
                // sets the lower limit on load time: 1000 rows take at least 10 s.
                BeginInvoke(updateTxt, new object[] { ipor, i });
                Thread.Sleep(10);
            }
            // Invoke waits until this delegate runs, and it is queued after all the row posts, so
            // the grid is complete before the progress form is closed and the chart is drawn.
            this.Invoke(new EventHandler(delegate
            {
                Thread.Sleep(500);
                isTwoThread = false;
                FormMain.frmMain.fpg.Close();
                FormMain.frmMain.fpg = null;
                ViewChart();
            }));
            // The success box is raised from the worker thread after the UI-thread step has
            // finished.
            MessageBox.Show(FormMain.sMainImportSucc[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
        }

        /// <summary>
        /// 历史数据导入后显示已查询到的曲线
        /// </summary>
        public void ViewChart()
        {
            // Needs at least two records: the loop compares each record with the next one, and the
            // axis range runs from the first record to the last.
            if (FormMain.frmMain.LstHistoryData.Count < 2)
            {
                return;
            }

            this.uiLineChart_his.Option.Series["<" + FormMain.sHisDoseRateV[FormMain.frmMain.iLanguage] + ">"].Points.Clear();
            string key2 = "<" + FormMain.sHisDoseRateV[FormMain.frmMain.iLanguage] + ">";
            // Records are plotted in list order against their parsed time. When the next record is
            // more than one minute later, a NaN point one second after the current one marks the
            // break between the two runs. For example, readings at 10:00:00, 10:00:30 and 10:05:00
            // give a NaN at 10:00:31, before 10:05:00.
            for (int i = 0; i < FormMain.frmMain.LstHistoryData.Count; i++)
            {
                DateTime dt;
                DateTime.TryParse(FormMain.frmMain.LstHistoryData[i].time, out dt);
                // The last record is skipped in the loop because it has no following record to
                // compare with; it is added after the loop.
                if (i != FormMain.frmMain.LstHistoryData.Count - 1)
                {
                    DateTime dt1;
                    DateTime.TryParse(FormMain.frmMain.LstHistoryData[i + 1].time, out dt1);
                    if ((dt1 - dt).TotalMinutes > 1)
                    {
                        // A value that does not parse is plotted as 0.
                        float value = 0;
                        float.TryParse(FormMain.frmMain.LstHistoryData[i].value, out value);
                        uiLineChart_his.Option.AddData(key2, dt, value);
                        uiLineChart_his.Option.AddData(key2, dt.AddSeconds(1), double.NaN);
                    }
                    else
                    {// 同一组数据
                        float value = 0;
                        float.TryParse(FormMain.frmMain.LstHistoryData[i].value, out value);
                        uiLineChart_his.Option.AddData(key2, dt, value);
                    }
                }
            }
            DateTime lastdt;
            DateTime.TryParse(FormMain.frmMain.LstHistoryData[FormMain.frmMain.LstHistoryData.Count - 1].time, out lastdt);
            DateTime firstdt;
            DateTime.TryParse(FormMain.frmMain.LstHistoryData[0].time, out firstdt);

            float lastValue = 0;
            float.TryParse(FormMain.frmMain.LstHistoryData[FormMain.frmMain.LstHistoryData.Count - 1].value, out lastValue);
            // The last point is always followed by a NaN one second later, which closes the final
            // run.
            uiLineChart_his.Option.AddData(key2, lastdt, lastValue);
            uiLineChart_his.Option.AddData(key2, lastdt.AddSeconds(1), double.NaN);

            // 设置数字轴范围
            this.uiLineChart_his.Option.XAxis.SetRange(firstdt, lastdt);
            this.uiLineChart_his.Refresh();
        }
        /// <summary>
        /// 导出csv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton_export_Click(object sender, EventArgs e)
        {
            if (FormMain.frmMain.fpg != null)
            {
                FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
                return;
            }
            // An empty grid holds only its new-row entry and means nothing to export, so only a
            // message is shown.
            if (uiDataGridView_his.RowCount <= 1)
            {
                MessageBox.Show(FormMain.sMainPleConDev[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                return;
            }
            // Exports go to a Data folder under the application startup path, which is created on
            // first use; import uses the same folder as its starting directory.
            string folderStartPath = Application.StartupPath + "\\Data\\";
            if (!Directory.Exists(folderStartPath))
            {
                Directory.CreateDirectory(folderStartPath);
            }
            SaveFileDialog sv = new SaveFileDialog();
            sv.Filter = " excel files(*.csv)|*.csv|All files(*.*)|*.*";
            sv.FilterIndex = 0;
            sv.RestoreDirectory = true;
            sv.InitialDirectory = folderStartPath;
            // The suggested name is the panel title, a space and a 15-character "yyyy-MM-dd HHmm"
            // stamp. uiButton_import_Click relies on this layout when it trims the last 20
            // characters from an imported file's name.
            sv.FileName = uiTitlePanel_title.Text + " " + DateTime.Now.ToString("yyyy-MM-dd HHmm");
            if (sv.ShowDialog() == DialogResult.OK)
            {
                string fileName = sv.FileName;
                // Two failure routes show the same message: DataGridViewToCSV returning false
                // after its own error box, and an exception from opening the file, which happens
                // before that method's try block.
                try
                {
                    if (!DataGridViewToCSV(fileName, uiDataGridView_his))
                    {
                        MessageBox.Show(FormMain.sMainExortFailed[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                        return;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(FormMain.sMainExortFailed[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                    return;
                }
                MessageBox.Show(FormMain.sMainExortSucc[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
            }
        }
        /// <summary>
        /// 本地数据查询曲线的属性初始化
        /// </summary>
        public void InitLineChartLocalData()
        {
            // Builds a new line-chart option for locally stored dose-rate data, with a DateTime X
            // axis labelled HH:mm:ss. The only series and legend entry are keyed "<" +
            // sHisDoseRateV + ">", and ViewChart and ViewChartLine look the series up by that
            // exact string in the current language.
            DateTime now = DateTime.Now;
            UILineOption option = new UILineOption();
            option.ToolTip.Visible = true;
            option.Title = new UITitle { Text = FormMain.sMainHistoryLocalDataDoseRate[FormMain.frmMain.iLanguage] };
            option.XAxisType = UIAxisType.DateTime;
            UILineSeries uiLineSeries1 = new UILineSeries("<" + FormMain.sHisDoseRateV[FormMain.frmMain.iLanguage] + ">", System.Drawing.Color.Blue, false)
            {
                Smooth = true,
                Symbol = UILinePointSymbol.Circle,
                SymbolSize = 2,
                SymbolLineWidth = 1,
                SymbolColor = Color.Blue
            };
            option.AddSeries(uiLineSeries1);
            option.XAxis.Name = FormMain.sRealTime[FormMain.frmMain.iLanguage];
            option.YAxis.Name = FormMain.sRealValue[FormMain.frmMain.iLanguage];
            option.XAxis.SplitNumber = 10;
            option.XAxis.AxisLabel.DateTimeFormat = "HH:mm:ss";
            option.XAxis.AxisLabel.AutoFormat = false;
            option.XAxis.AxisTick.Interval = 1;
            option.XAxis.AxisTick.Length = 10;
            option.YAxis.AxisLabel.DecimalCount = 2;

            UILegend uILegend = new UILegend();
            uILegend.AddData("<" + FormMain.sHisDoseRateV[FormMain.frmMain.iLanguage] + ">", System.Drawing.Color.Blue);

            uILegend.Left = UILeftAlignment.Right;
            option.Legend = uILegend;
            // This range is a placeholder from now to ten minutes ahead; ViewChart and
            // ViewChartLine replace it with the range of the loaded data.
            option.XAxis.SetRange(now, now.AddMinutes(10));

            this.uiLineChart_his.SetOption(option);
        }
        /// <summary>
        /// 设备数据查询曲线的属性初始化
        /// </summary>
        public void InitLineChartDevData()
        {
            // Builds the device-data chart with a Category X axis and a Y axis in μSv/h. It uses
            // the same series key as the local layout, so code that clears the dose-rate series
            // works after either setup.
            UILineOption option = new UILineOption();
            option.ToolTip.Visible = true;
            option.Title = new UITitle { Text = FormMain.sHisDoseRate[FormMain.frmMain.iLanguage] };
            option.XAxisType = UIAxisType.Category;

            UILineSeries uiLineSeries1 = new UILineSeries("<" + FormMain.sHisDoseRateV[FormMain.frmMain.iLanguage] + ">", System.Drawing.Color.Blue, false)
            {
                Smooth = true,
                Symbol = UILinePointSymbol.Circle,
                SymbolSize = 2,
                SymbolLineWidth = 1,
                SymbolColor = Color.Blue
            };
            option.AddSeries(uiLineSeries1);
            option.XAxis.Name = FormMain.sRealTime[FormMain.frmMain.iLanguage];
            option.YAxis.Name = FormMain.sRealChartValue[FormMain.frmMain.iLanguage] + "(μSv/h)";
            option.XAxis.SplitNumber = 10;
            option.XAxis.AxisLabel.AutoFormat = true;
            option.XAxis.AxisTick.Interval = 1;
            option.XAxis.AxisTick.Length = 10;
            option.YAxis.AxisLabel.DecimalCount = 2;

            UILegend uILegend = new UILegend();
            uILegend.AddData("<" + FormMain.sHisDoseRateV[FormMain.frmMain.iLanguage] + ">", System.Drawing.Color.Blue);

            uILegend.Left = UILeftAlignment.Right;
            option.Legend = uILegend;

            this.uiLineChart_his.SetOption(option);
        }

        /// <summary>
        /// 本地数据动态刷新绘制图表（委托方法）
        /// </summary>
        /// <param name="ipor"></param>
        /// <param name="i"></param>
        public void UpdateTxtMethodHost(int ipor, int i)
        {
            // Runs on the UI thread once per row posted by ViewTabData. It advances the progress
            // form, appends one row built from LstHistoryData[i] and scrolls to that row.
            if (FormMain.frmMain.fpg != null)
            {
                FormMain.frmMain.fpg.UpdateProgressValue(ipor);
                FormMain.frmMain.fpg.Refresh();
            }
            if (FormMain.frmMain.fpg != null)
            {
                FormMain.frmMain.fpg.UpdateProgressValue(ipor);
            }
            // The grid keeps an empty new-row entry at the bottom, so after Add the filled row
            // sits at RowCount - 2 and its serial is RowCount - 1. For example, the first added
            // row gives RowCount = 2, so row index 0 gets serial 1.
            this.uiDataGridView_his.Rows.Add();
            int num = this.uiDataGridView_his.RowCount;
            uiDataGridView_his.Rows[num - 2].Cells[0].Value = num - 1;
            uiDataGridView_his.Rows[num - 2].Cells[1].Value = FormMain.frmMain.LstHistoryData[i].time;
            int daoNum = 0;
            // The sensor number is shown as three digits, so "7" becomes "007"; text that does not
            // parse shows as "000".
            int.TryParse(FormMain.frmMain.LstHistoryData[i].sensor_type, out daoNum);
            uiDataGridView_his.Rows[num - 2].Cells[2].Value = daoNum.ToString("D3");
            uiDataGridView_his.Rows[num - 2].Cells[3].Value = FormMain.frmMain.LstHistoryData[i].value;
            uiDataGridView_his.Rows[num - 2].Cells[4].Value = FormMain.frmMain.LstHistoryData[i].unit;
            uiDataGridView_his.Rows[num - 2].Cells[5].Value = FormMain.frmMain.LstHistoryData[i].cps;

            // Scrolls so the newest row stays in view while rows keep arriving.
            uiDataGridView_his.FirstDisplayedScrollingRowIndex = num - 2;
        }
        /// <summary>
        /// 动态刷新绘制图表（委托方法）
        /// </summary>
        /// <param name="ipor"></param>
        /// <param name="i"></param>
        public void UpdateTxtMethod(int ipor, int i)
        {
            // Runs on the UI thread for each imported CSV row and copies index i from the parallel
            // lstHis* lists into a new grid row, using the same RowCount - 2 indexing as
            // UpdateTxtMethodHost.
            if (FormMain.frmMain.fpg != null)
            {
                FormMain.frmMain.fpg.UpdateProgressValue(ipor);
                FormMain.frmMain.fpg.Refresh();
            }
            this.uiDataGridView_his.Rows.Add();
            int num = this.uiDataGridView_his.RowCount;
            uiDataGridView_his.Rows[num - 2].Cells[0].Value = num - 1;
            uiDataGridView_his.Rows[num - 2].Cells[1].Value = lstHisDateTime[i];
            uiDataGridView_his.Rows[num - 2].Cells[2].Value = lstHisNumber[i];
            uiDataGridView_his.Rows[num - 2].Cells[3].Value = lstHisValue[i];
            uiDataGridView_his.Rows[num - 2].Cells[4].Value = lstHisUnit[i];
            // The CPS cell is filled only when the file had a CPS column, since lstHisCPS is empty
            // otherwise.
            if (lstHisCPS.Count > 0)
            {
                uiDataGridView_his.Rows[num - 2].Cells[5].Value = lstHisCPS[i];
            }
            uiDataGridView_his.FirstDisplayedScrollingRowIndex = num - 2;
        }

        /// <summary>
        /// 导入csv数据文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton_import_Click(object sender, EventArgs e)
        {
            // Reads a CSV file back into the page. ReadDataFromCSV fills the lists and sets
            // iDataType, the headers and chart labels are then set for that type, and a background
            // thread posts the rows one at a time.
            if (FormMain.frmMain.fpg != null)
            {
                FormMain.frmMain.UpdateStatusInfo(FormMain.sMainWait[FormMain.frmMain.iLanguage]);
                return;
            }
            string folderStartPath = Application.StartupPath + "\\Data\\";
            if (!Directory.Exists(folderStartPath))
            {
                Directory.CreateDirectory(folderStartPath);
            }
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = FormMain.sMainOpenExcelFile[FormMain.frmMain.iLanguage];
            ofd.Filter = "csv(*.csv)|*.csv";
            ofd.InitialDirectory = folderStartPath;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Names longer than 20 characters lose their last 20, which is the length of " " +
                // the 15-character export time stamp + ".csv", so an exported file gets its panel
                // title back. Shorter names lose only the extension.
                string titleName = ofd.SafeFileName.Length > 20
                    ? ofd.SafeFileName.Substring(0, ofd.SafeFileName.Length - 20)
                    : Path.GetFileNameWithoutExtension(ofd.SafeFileName);
                // Read the data from the file  
                try
                {
                    // This handler already runs on the UI thread, so Invoke runs the progress-form
                    // setup inline before the file is read.
                    this.Invoke(new EventHandler(delegate
                    {
                        if (FormMain.frmMain.fpg != null)
                        {
                            FormMain.frmMain.fpg.Close();
                        }
                        FormMain.frmMain.fpg = new FormProgress(titleName);
                        FormMain.frmMain.fpg.Show();
                        FormMain.frmMain.fpg.Refresh();

                        FormMain.frmMain.fpg.UpdateProgressValue(1);
                    }));
                    // The page's own lists are cleared here. ReadDataFromCSV clears only the main
                    // form's lists and then appends to these.
                    lstHisDateTime.Clear();
                    lstHisNumber.Clear();
                    lstHisValue.Clear();
                    lstHisUnit.Clear();
                    lstHisCPS.Clear();
                    // Sets iColHisTable and iDataType from the file and, for files without CPS,
                    // replaces the chart option through ImportData. Any exception from the read
                    // ends in the catch below, which closes the progress form.
                    ReadDataFromCSV(ofd.FileName);

                    //本地数据格式
                    if (iDataType == 1)
                    {
                        this.uiDataGridView_his.Columns[2].HeaderText = FormMain.sHisNo[FormMain.frmMain.iLanguage];
                        this.uiDataGridView_his.Columns[1].HeaderText = FormMain.sRealTime[FormMain.frmMain.iLanguage];
                        uiLineChart_his.Option.YAxis.Name = FormMain.sRealChartValue[FormMain.frmMain.iLanguage] + "(μSv/h)";
                        uiLineChart_his.Option.XAxis.Name = FormMain.sRealTime[FormMain.frmMain.iLanguage];
                        this.uiDataGridView_his.Columns[5].Visible = true;
                        uiLineChart_his.Option.Title.Text = titleName;
                    }
                    else if (iDataType == 2)
                    {
                        this.uiDataGridView_his.Columns[2].HeaderText = FormMain.sHisNo[FormMain.frmMain.iLanguage];
                        this.uiDataGridView_his.Columns[1].HeaderText = FormMain.sRealTime[FormMain.frmMain.iLanguage];
                        this.uiDataGridView_his.Columns[4].HeaderText = FormMain.sRealUnit[FormMain.frmMain.iLanguage];
                        uiLineChart_his.Option.YAxis.Name = FormMain.sRealChartValue[FormMain.frmMain.iLanguage] + "(μSv/h)";
                        uiLineChart_his.Option.XAxis.Name = FormMain.sRealNo[FormMain.frmMain.iLanguage];
                        this.uiDataGridView_his.Columns[5].Visible = false;
                        uiLineChart_his.Option.Title.Text = titleName;
                    }
                    else if (iDataType == 3)
                    {
                        this.uiDataGridView_his.Columns[2].HeaderText = FormMain.sHisNo[FormMain.frmMain.iLanguage];
                        this.uiDataGridView_his.Columns[1].HeaderText = FormMain.sRealTime[FormMain.frmMain.iLanguage];
                        this.uiDataGridView_his.Columns[4].HeaderText = FormMain.sRealUnit[FormMain.frmMain.iLanguage];
                        uiLineChart_his.Option.YAxis.Name = FormMain.sRealChartValueDose[FormMain.frmMain.iLanguage];
                        uiLineChart_his.Option.XAxis.Name = FormMain.sRealNo[FormMain.frmMain.iLanguage];
                        this.uiDataGridView_his.Columns[5].Visible = false;
                        uiLineChart_his.Option.Title.Text = titleName;
                    }
                    else
                    {
                        // Type 4 swaps columns 1 and 2 to the alarm time and alarm type headers
                        // and keeps the chart title unchanged, since no curve is drawn for it.
                        this.uiDataGridView_his.Columns[2].HeaderText = FormMain.sHisAlarmType[FormMain.frmMain.iLanguage];
                        this.uiDataGridView_his.Columns[1].HeaderText = FormMain.sHisAlarmTime[FormMain.frmMain.iLanguage];
                        this.uiDataGridView_his.Columns[4].HeaderText = FormMain.sRealUnit[FormMain.frmMain.iLanguage];
                        uiLineChart_his.Option.YAxis.Name = FormMain.sRealChartValue[FormMain.frmMain.iLanguage] + "(μSv/h)";
                        uiLineChart_his.Option.XAxis.Name = FormMain.sRealNo[FormMain.frmMain.iLanguage];
                        this.uiDataGridView_his.Columns[5].Visible = false;
                    }
                    uiTitlePanel_title.Text = titleName;
                    // Imported rows are copied from the page's own lists, not from LstHistoryData.
                    updateTxt = new UpdateTxt(UpdateTxtMethod);
                    isOneThread = true;
                    isTwoThread = true;
                    if (isOneThread)
                    {
                        Thread t2 = new Thread(new ThreadStart(() =>
                      {
                          ViewDataGridView();
                      }));
                        t2.Start();
                        isOneThread = false;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(FormMain.sMainImportFail[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
                    this.Invoke(new EventHandler(delegate
                    {
                        FormMain.frmMain.fpg.Close();
                        FormMain.frmMain.fpg = null;
                    }));
                }
            }
        }
        /// <summary>
        /// 从csv数据加载表格
        /// </summary>
        public void ViewDataGridView()
        {
            // Same pacing as ViewTabData: the grid is cleared synchronously, one BeginInvoke is
            // posted per row with a 10 ms gap, and a final Invoke is queued after all of them.
            this.Invoke(new EventHandler(delegate
            {
                uiDataGridView_his.Rows.Clear();
                uiDataGridView_his.Refresh();
            }));
            for (int i = 0; i < lstHisDateTime.Count; i++)
            {
                // Integer progress percentage. For 40 rows, i = 10 gives 25.
                int ipor = i * 100 / lstHisDateTime.Count;
                BeginInvoke(updateTxt, new object[] { ipor, i });
                Thread.Sleep(10);
            }
            this.Invoke(new EventHandler(delegate
            {
                isTwoThread = false;

                Thread.Sleep(100);
                FormMain.frmMain.fpg.Close();
                FormMain.frmMain.fpg = null;
                // Type 4 files get no curve, only the grid.
                if (iDataType != 4)
                {
                    ViewChartLine();
                }
            }));
            MessageBox.Show(FormMain.sMainImportSucc[FormMain.frmMain.iLanguage], FormMain.sTips[FormMain.frmMain.iLanguage]);
        }
        /// <summary>
        /// 加载导入的本地数据曲线图
        /// </summary>
        public void ViewChartLine()
        {
            // 添加数据点
            string key1 = "<" + FormMain.sHisDoseRateV[FormMain.frmMain.iLanguage] + ">";
            // ReadDataFromCSV has already indexed element 0 of these lists, so a file with no data
            // rows fails there and never reaches this point. A unit shorter than four characters
            // selects the dose series key, the same rule ImportData uses, so the key matches the
            // series that exists.
            if (lstHisUnit[0].Length < 4)
            {
                key1 = "<" + FormMain.sHisDoseV[FormMain.frmMain.iLanguage] + ">";
            }
            uiLineChart_his.Option.Series[key1].Clear();
            // Counts the digits of the largest integer part, for example 12345.6 becomes 12345,
            // which has 5 digits.
            int getMaxIntNum = 0;
            for (int i = 0; i < lstHisValue.Count; i++)
            {
                int ia = (int)lstHisValue[i];
                if (ia.ToString().Length > getMaxIntNum)
                {
                    getMaxIntNum = ia.ToString().Length;
                }
            }
            List<float> lstValuesDose = new List<float>();
            // Only type 3 values are rescaled. More than six digits are divided by 1e6 and
            // labelled Sv; four to six digits are divided by 1000 and labelled mSv. For example,
            // 12345.6 becomes 12.3456 mSv. Three digits or fewer are copied unchanged and keep the
            // axis name set at import.
            if (iDataType == 3)
            {
                if (getMaxIntNum > 6)
                {
                    uiLineChart_his.Option.YAxis.Name = FormMain.sRealDose[FormMain.frmMain.iLanguage] + "(Sv)";
                    for (int i = 0; i < lstHisValue.Count; i++)
                    {
                        lstValuesDose.Add(lstHisValue[i]);
                        lstValuesDose[i] = lstValuesDose[i] / 1e6f;
                    }
                }
                else if (getMaxIntNum > 3)
                {
                    uiLineChart_his.Option.YAxis.Name = FormMain.sRealDose[FormMain.frmMain.iLanguage] + "(mSv)";
                    for (int i = 0; i < lstHisValue.Count; i++)
                    {
                        lstValuesDose.Add(lstHisValue[i]);
                        lstValuesDose[i] = lstValuesDose[i] / 1000f;
                    }
                }
                else
                {
                    for (int i = 0; i < lstHisValue.Count; i++)
                    {
                        lstValuesDose.Add(lstHisValue[i]);
                    }
                }
            }
            // Type 1 plots against parsed time, with the same NaN break as ViewChart when the next
            // row is more than one minute later. Types 2 and 3 plot against the row number i + 1,
            // and the gap test changes nothing for them.
            for (int i = 0; i < lstHisDateTime.Count; i++)
            {
                DateTime dt;
                DateTime.TryParse(lstHisDateTime[i], out dt);
                if (i != lstHisDateTime.Count - 1)
                {
                    DateTime dt1;
                    DateTime.TryParse(lstHisDateTime[i + 1], out dt1);

                    if ((dt1 - dt).TotalMinutes > 1)
                    {
                        if (iDataType == 1)
                        {
                            DateTime dt2;
                            // The space between date and time is replaced by a newline before
                            // parsing; the resulting time is the X value of the point.
                            DateTime.TryParse(lstHisDateTime[i].Replace(" ", "\n"), out dt2);
                            uiLineChart_his.Option.AddData(key1, dt2, lstHisValue[i]);
                            uiLineChart_his.Option.AddData(key1, dt2.AddSeconds(1), double.NaN);
                        }
                        else if (iDataType == 3)
                        {
                            uiLineChart_his.Option.AddData(key1, i + 1, lstValuesDose[i]);
                        }
                        else
                        {
                            uiLineChart_his.Option.AddData(key1, i + 1, lstHisValue[i]);
                        }
                    }
                    else
                    {// 同一组数据
                        if (iDataType == 1)
                        {
                            DateTime dt2;
                            DateTime.TryParse(lstHisDateTime[i].Replace(" ", "\n"), out dt2);
                            uiLineChart_his.Option.AddData(key1, dt2, lstHisValue[i]);
                        }
                        else if (iDataType == 3)
                        {
                            uiLineChart_his.Option.AddData(key1, i + 1, lstValuesDose[i]);
                        }
                        else
                        {
                            uiLineChart_his.Option.AddData(key1, i + 1, lstHisValue[i]);
                        }
                    }
                }
                else
                {
                    // Unlike ViewChart, the last row is added inside the loop with no NaN after
                    // it.
                    if (iDataType == 1)
                    {
                        DateTime dt2;
                        DateTime.TryParse(lstHisDateTime[i].Replace(" ", "\n"), out dt2);
                        uiLineChart_his.Option.AddData(key1, dt2, lstHisValue[i]);
                    }
                    else if (iDataType == 3)
                    {
                        uiLineChart_his.Option.AddData(key1, i + 1, lstValuesDose[i]);
                    }
                    else
                    {
                        uiLineChart_his.Option.AddData(key1, i + 1, lstHisValue[i]);
                    }
                }
            }

            // 设置数字轴范围
            if (iDataType == 1)
            {
                // For type 1 the X range runs from the first row's time to the last row's time.
                // Other types use 1 to the row count, the same numbering the points use.
                DateTime dt_min, dt_max;
                DateTime.TryParse(lstHisDateTime[0], out dt_min);
                DateTime.TryParse(lstHisDateTime[lstHisDateTime.Count - 1], out dt_max);
                this.uiLineChart_his.Option.XAxis.SetRange(dt_min, dt_max);
            }
            else
            {
                this.uiLineChart_his.Option.XAxis.SetRange(1, lstHisDateTime.Count);
            }
            this.uiLineChart_his.Refresh();
        }
        /// <summary>
        /// 加载导入的本地数据曲线图（无时间）
        /// </summary>
        public void ViewChartLineNoTime()
        {
            // 添加数据点
            string key1 = "<" + FormMain.sHisDoseRateV[FormMain.frmMain.iLanguage] + ">";
            // Time-based plot of the imported lists with a NaN break after any gap of more than
            // one minute. The series key follows the same unit-length rule as ViewChartLine.
            if (lstHisUnit[0].Length < 4)
            {
                key1 = "<" + FormMain.sHisDoseV[FormMain.frmMain.iLanguage] + ">";
            }
            uiLineChart_his.Option.Series[key1].Clear();
            for (int i = 0; i < lstHisDateTime.Count; i++)
            {
                DateTime dt;
                DateTime.TryParse(lstHisDateTime[i], out dt);
                if (i != lstHisDateTime.Count - 1)
                {
                    DateTime dt1;
                    DateTime.TryParse(lstHisDateTime[i + 1], out dt1);
                    // A gap of more than one minute to the next row adds a NaN one second after
                    // this point, which ends the run.
                    if ((dt1 - dt).TotalMinutes > 1)
                    {
                        DateTime dt2;
                        DateTime.TryParse(lstHisDateTime[i].Replace(" ", "\n"), out dt2);
                        uiLineChart_his.Option.AddData(key1, dt2, lstHisValue[i]);
                        uiLineChart_his.Option.AddData(key1, dt2.AddSeconds(1), double.NaN);
                    }
                    else
                    {// 同一组数据
                        DateTime dt2;
                        DateTime.TryParse(lstHisDateTime[i].Replace(" ", "\n"), out dt2);
                        uiLineChart_his.Option.AddData(key1, dt2, lstHisValue[i]);
                    }
                }
            }
            // The X range covers the first to the last row's parsed time.
            DateTime dt_min, dt_max;
            DateTime.TryParse(lstHisDateTime[0], out dt_min);
            DateTime.TryParse(lstHisDateTime[lstHisDateTime.Count - 1], out dt_max);

            // 设置数字轴范围
            this.uiLineChart_his.Option.XAxis.SetRange(dt_min, dt_max);
            this.uiLineChart_his.Refresh();
        }
        /// <summary>
        /// 保存为csv文件方法
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dataGridView"></param>
        /// <param name="showDialog"></param>
        /// <returns></returns>
        public static bool DataGridViewToCSV(string fileName, DataGridView dataGridView, bool showDialog = true)
        {
            // Writes the grid as comma-separated lines: one header line, then one line per data
            // row with all columns, skipping the trailing new-row entry. Returns false only after
            // showing an error box for an exception raised while writing; an exception while
            // opening the file is raised to the caller.
            var file = new FileInfo(fileName);
            if (!file.Directory.Exists)
            {
                file.Directory.Create();
            }
            var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            var sw = new StreamWriter(fs, Encoding.GetEncoding(0));
            var data = "";
            try
            {
                //写出列名称  
                for (var i = 0; i < dataGridView.ColumnCount; i++)
                {
                    if (i > 0)
                    {
                        data += ",";
                    }
                    if (dataGridView.Columns[i].Visible == true)
                    {
                        data += dataGridView.Columns[i].HeaderText;
                    }
                }
                data.Remove(data.Length - 1);
                sw.WriteLine(data);
                //写出各行数据  
                data = "";
                // Rows.Count - 1 leaves out the empty new-row entry at the bottom.
                for (var i = 0; i < dataGridView.Rows.Count - 1; i++)
                {
                    data = "";
                    // Data rows write every column, hidden ones included, and a null cell becomes
                    // an empty field between its commas.
                    for (int k = dataGridView.Columns.Count, j = 0; j < k; j++)
                    {
                        if (j > 0 && j < k)
                        {
                            data += ",";
                        }
                        if (dataGridView.Rows[i].Cells[j].Value == null)
                            data = data + "";
                        else
                        {
                            string detail = "";
                            if (j == 2)
                            {
                                detail = dataGridView.Rows[i].Cells[j].Value.ToString().Trim();
                            }
                            else
                            {
                                detail = dataGridView.Rows[i].Cells[j].Value.ToString().Trim();
                            }
                            // When the interface is not in Chinese, μ is written as u, so "μSv/h"
                            // becomes "uSv/h". ReadDataFromCSV turns u back into μ when it reads
                            // the unit field.
                            if (FormMain.frmMain.iLanguage != 0)
                            {
                                detail = detail.Replace("μ", "u");
                            }
                            data += detail;
                        }
                    }
                    sw.WriteLine(data);
                }
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "export error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                sw.Close();
                fs.Close();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 更换查询类别显示（剂量率/剂量/报警记录）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiComboBox_dev_data_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Builds a new Category-axis chart for the device data selection and applies it. Index
            // 1 (dose) gets the sHisDoseV series key, dose title and dose axis name. Index 0 and
            // any other index get the dose-rate key, title and μSv/h axis, which is the key the
            // dose-rate and alarm branches of uiButton_find_Click clear.
            UILineOption option = new UILineOption();
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.XAxisType = UIAxisType.Category;
            string key1 = "<" + FormMain.sHisDoseRateV[FormMain.frmMain.iLanguage] + ">";
            option.YAxis.Name = FormMain.sRealChartValue[FormMain.frmMain.iLanguage] + "(μSv/h)";
            option.Title.Text = FormMain.sHisDoseRate[FormMain.frmMain.iLanguage];
            if (uiComboBox_dev_data.SelectedIndex == 1)
            {
                key1 = "<" + FormMain.sHisDoseV[FormMain.frmMain.iLanguage] + ">";
                option.YAxis.Name = FormMain.sRealChartValueDose[FormMain.frmMain.iLanguage];
                option.Title.Text = FormMain.sHisDose[FormMain.frmMain.iLanguage];
            }
            // Series key and legend entry use the same string, so they refer to the same line.
            UILineSeries uiLineSeries1 = new UILineSeries(key1, System.Drawing.Color.Blue, false)
            {
                Smooth = true,
                Symbol = UILinePointSymbol.Circle,
                SymbolSize = 2,
                SymbolLineWidth = 1,
                SymbolColor = Color.Blue
            };
            option.AddSeries(uiLineSeries1);
            option.XAxis.Name = FormMain.sRealTime[FormMain.frmMain.iLanguage];
            option.XAxis.SplitNumber = 10;
            option.XAxis.AxisTick.Interval = 1;
            option.XAxis.AxisTick.Length = 10;
            option.YAxis.AxisLabel.DecimalCount = 2;

            UILegend uILegend = new UILegend();
            uILegend.AddData(key1, System.Drawing.Color.Blue);

            uILegend.Left = UILeftAlignment.Right;
            option.Legend = uILegend;
            // SetOption replaces the whole option, so any points plotted before are dropped.
            this.uiLineChart_his.SetOption(option);
            this.uiLineChart_his.Refresh();
        }
        /// <summary>
        /// 读取表格数据
        /// </summary>
        /// <param name="fileName"></param>
        public void ReadDataFromCSV(string fileName)
        {
            // Only the main form's lists are cleared here; the page's lstHis* lists must be
            // cleared by the caller before this call, because rows are appended to them.
            FormMain.frmMain.lstHisDateTime.Clear();
            FormMain.frmMain.lstHisValue.Clear();
            FormMain.frmMain.lstHisCurveDateTime.Clear();

            FileStream aFile = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(aFile, Encoding.Default);

            string strLine = "";
            string[] aryLine;
            int iSelLine = 1;
            int iColNum = 5;
            try
            {
                // The first line is the header and only gives the column count, which becomes
                // iColHisTable. Each later line adds time (field 1), number (field 2), value
                // (field 3, 0 if it does not parse) and unit (field 4) to the parallel lists, and
                // adds field 5 as CPS only when the header had six fields.
                while ((strLine = sr.ReadLine()) != null)
                {
                    strLine = strLine.Trim();
                    // Empty fields are removed before indexing, so the field positions used below
                    // are positions among the non-empty fields.
                    aryLine = strLine.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (iSelLine == 1)
                    {
                        iSelLine++;
                        iColNum = aryLine.Length;
                        iColHisTable = iColNum;
                    }
                    else
                    {
                        lstHisDateTime.Add(aryLine[1]);
                        lstHisNumber.Add(aryLine[2]);
                        float value = 0;
                        float.TryParse(aryLine[3], out value);
                        lstHisValue.Add(value);
                        // Reverses the export's μ-to-u replacement, so "uSv/h" is stored as
                        // "μSv/h".
                        string unitStr = aryLine[4].Replace("u", "μ");
                        lstHisUnit.Add(unitStr);
                        if (iColNum == 6)
                        {
                            lstHisCPS.Add(aryLine[5]);
                        }
                        iSelLine++;
                    }
                }
            }
            finally
            {
                // The reader and file are closed in finally even when a line has too few fields
                // and indexing throws.
                sr.Close();
                aFile.Close();
            }
            // Six or more header fields mean a CPS file: type 1, with the time-based local chart,
            // a Y axis labelled with the first row's unit, and a visible CPS column.
            if (iColNum > 5)
            {
                InitLineChartLocalData();
                uiLineChart_his.Option.YAxis.Name = FormMain.sRealValue[FormMain.frmMain.iLanguage] + "(" + lstHisUnit[0] + ")";
                this.uiDataGridView_his.Columns[5].Visible = true;

                iDataType = 1;
            }
            else
            {
                this.uiDataGridView_his.Columns[5].Visible = false;
                // Without CPS, the type comes from the first row. A number longer than three
                // characters gives type 4. Otherwise a unit longer than four characters, such as
                // "μSv/h" (5), gives type 2, and a shorter unit, such as "μSv" (3), gives type 3.
                // The three-digit "D3" sensor numbers written for local rows stay within the
                // three-character limit.
                if (lstHisNumber[0].Length > 3)
                {
                    iDataType = 4;
                }
                else if (lstHisUnit[0].Length > 4)
                {
                    iDataType = 2;
                }
                else
                {
                    iDataType = 3;
                }
                if (iDataType == 1)
                {
                    InitLineChartLocalData();
                }
                else
                {
                    ImportData();
                }
            }
        }
        /// <summary>
        /// 修改曲线属性
        /// </summary>
        private void ImportData()
        {
            // Builds the chart for imported files without CPS, with a Value X axis so that points
            // can be placed at row numbers 1 to n. The unit-length test picks the same series key
            // as ViewChartLine, except that type 4 always keeps the dose-rate key, so the later
            // Series lookup finds an existing series.
            UILineOption option = new UILineOption();
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = FormMain.sHisDoseRate[FormMain.frmMain.iLanguage];
            option.XAxisType = UIAxisType.Value;
            string key1 = "<" + FormMain.sHisDoseRateV[FormMain.frmMain.iLanguage] + ">";

            option.YAxis.Name = FormMain.sRealChartValue[FormMain.frmMain.iLanguage] + "(μSv/h)";
            // The dose key, axis name and title are used only when the first unit is shorter than
            // four characters and the file is not type 4.
            if (lstHisUnit[0].Length < 4 && iDataType != 4)
            {
                key1 = "<" + FormMain.sHisDoseV[FormMain.frmMain.iLanguage] + ">";
                option.YAxis.Name = FormMain.sRealChartValueDose[FormMain.frmMain.iLanguage];
                option.Title.Text = FormMain.sHisDose[FormMain.frmMain.iLanguage];
            }
            UILineSeries uiLineSeries1 = new UILineSeries(key1, System.Drawing.Color.Blue, false)
            {
                Smooth = true,
                Symbol = UILinePointSymbol.Circle,
                SymbolSize = 2,
                SymbolLineWidth = 1,
                SymbolColor = Color.Blue
            };
            option.AddSeries(uiLineSeries1);
            option.XAxis.Name = FormMain.sRealTime[FormMain.frmMain.iLanguage];
            option.XAxis.SplitNumber = 10;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.XAxis.AxisTick.Interval = 1;
            option.XAxis.AxisTick.Length = 10;
            option.YAxis.AxisLabel.DecimalCount = 2;

            UILegend uILegend = new UILegend();
            uILegend.AddData(key1, System.Drawing.Color.Blue);

            uILegend.Left = UILeftAlignment.Right;
            option.Legend = uILegend;

            // Replaces the option built in ReadDataFromCSV's caller chain. The axis names and
            // title set afterwards in uiButton_import_Click are written onto this new option.
            this.uiLineChart_his.SetOption(option);
            this.uiLineChart_his.Refresh();
        }
    }
}
