namespace PerRadDoseManageSys.Pages
{
    partial class FHistoryData
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uiSplitContainer1 = new Sunny.UI.UISplitContainer();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiLineChart_his = new Sunny.UI.UILineChart();
            this.uiTitlePanel1 = new Sunny.UI.UITitlePanel();
            this.uiDatetimePicker_start = new Sunny.UI.UIDatetimePicker();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiComboBox_time = new Sunny.UI.UIComboBox();
            this.uiLine2 = new Sunny.UI.UILine();
            this.uiComboBox_dev_data = new Sunny.UI.UIComboBox();
            this.uiButton_import = new Sunny.UI.UIButton();
            this.uiButton_export = new Sunny.UI.UIButton();
            this.uiButton_find = new Sunny.UI.UIButton();
            this.uiDatetimePicker_start1 = new Sunny.UI.UIDatetimePicker();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiComboBox_find_type = new Sunny.UI.UIComboBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiTitlePanel_title = new Sunny.UI.UITitlePanel();
            this.uiDataGridView_his = new Sunny.UI.UIDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.uiSplitContainer1)).BeginInit();
            this.uiSplitContainer1.Panel1.SuspendLayout();
            this.uiSplitContainer1.Panel2.SuspendLayout();
            this.uiSplitContainer1.SuspendLayout();
            this.uiPanel1.SuspendLayout();
            this.uiTitlePanel1.SuspendLayout();
            this.uiTitlePanel_title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_his)).BeginInit();
            this.SuspendLayout();
            // 
            // uiSplitContainer1
            // 
            this.uiSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uiSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiSplitContainer1.Location = new System.Drawing.Point(0, 35);
            this.uiSplitContainer1.MinimumSize = new System.Drawing.Size(20, 20);
            this.uiSplitContainer1.Name = "uiSplitContainer1";
            // 
            // uiSplitContainer1.Panel1
            // 
            this.uiSplitContainer1.Panel1.Controls.Add(this.uiPanel1);
            this.uiSplitContainer1.Panel1.Controls.Add(this.uiTitlePanel1);
            // 
            // uiSplitContainer1.Panel2
            // 
            this.uiSplitContainer1.Panel2.Controls.Add(this.uiTitlePanel_title);
            this.uiSplitContainer1.Size = new System.Drawing.Size(900, 565);
            this.uiSplitContainer1.SplitterDistance = 477;
            this.uiSplitContainer1.SplitterWidth = 11;
            this.uiSplitContainer1.TabIndex = 0;
            this.uiSplitContainer1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.uiLineChart_his);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel1.Location = new System.Drawing.Point(0, 239);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(477, 326);
            this.uiPanel1.TabIndex = 1;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLineChart_his
            // 
            this.uiLineChart_his.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiLineChart_his.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLineChart_his.LegendFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLineChart_his.Location = new System.Drawing.Point(0, 0);
            this.uiLineChart_his.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiLineChart_his.Name = "uiLineChart_his";
            this.uiLineChart_his.Size = new System.Drawing.Size(477, 326);
            this.uiLineChart_his.SubFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLineChart_his.TabIndex = 0;
            this.uiLineChart_his.Text = "uiLineChart1";
            this.uiLineChart_his.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTitlePanel1
            // 
            this.uiTitlePanel1.Controls.Add(this.uiDatetimePicker_start);
            this.uiTitlePanel1.Controls.Add(this.uiLabel4);
            this.uiTitlePanel1.Controls.Add(this.uiComboBox_time);
            this.uiTitlePanel1.Controls.Add(this.uiLine2);
            this.uiTitlePanel1.Controls.Add(this.uiComboBox_dev_data);
            this.uiTitlePanel1.Controls.Add(this.uiButton_import);
            this.uiTitlePanel1.Controls.Add(this.uiButton_export);
            this.uiTitlePanel1.Controls.Add(this.uiButton_find);
            this.uiTitlePanel1.Controls.Add(this.uiDatetimePicker_start1);
            this.uiTitlePanel1.Controls.Add(this.uiLabel3);
            this.uiTitlePanel1.Controls.Add(this.uiLabel2);
            this.uiTitlePanel1.Controls.Add(this.uiComboBox_find_type);
            this.uiTitlePanel1.Controls.Add(this.uiLabel1);
            this.uiTitlePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiTitlePanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTitlePanel1.Location = new System.Drawing.Point(0, 0);
            this.uiTitlePanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTitlePanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiTitlePanel1.Name = "uiTitlePanel1";
            this.uiTitlePanel1.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.uiTitlePanel1.ShowText = false;
            this.uiTitlePanel1.Size = new System.Drawing.Size(477, 239);
            this.uiTitlePanel1.TabIndex = 0;
            this.uiTitlePanel1.Text = "查询设置";
            this.uiTitlePanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiTitlePanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiDatetimePicker_start
            // 
            this.uiDatetimePicker_start.Location = new System.Drawing.Point(118, 95);
            this.uiDatetimePicker_start.Name = "uiDatetimePicker_start";
            this.uiDatetimePicker_start.Size = new System.Drawing.Size(190, 29);
            this.uiDatetimePicker_start.TabIndex = 19;
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel4.Location = new System.Drawing.Point(249, 139);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(59, 23);
            this.uiLabel4.TabIndex = 18;
            this.uiLabel4.Text = "(h)";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiComboBox_time
            // 
            this.uiComboBox_time.DataSource = null;
            this.uiComboBox_time.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_time.FillColor = System.Drawing.Color.White;
            this.uiComboBox_time.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiComboBox_time.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "6",
            "8"});
            this.uiComboBox_time.Location = new System.Drawing.Point(118, 137);
            this.uiComboBox_time.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_time.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_time.Name = "uiComboBox_time";
            this.uiComboBox_time.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiComboBox_time.Size = new System.Drawing.Size(117, 29);
            this.uiComboBox_time.TabIndex = 2;
            this.uiComboBox_time.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiComboBox_time.Watermark = "";
            this.uiComboBox_time.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLine2
            // 
            this.uiLine2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLine2.Location = new System.Drawing.Point(3, 177);
            this.uiLine2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(471, 10);
            this.uiLine2.TabIndex = 17;
            this.uiLine2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiComboBox_dev_data
            // 
            this.uiComboBox_dev_data.DataSource = null;
            this.uiComboBox_dev_data.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_dev_data.FillColor = System.Drawing.Color.White;
            this.uiComboBox_dev_data.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiComboBox_dev_data.Items.AddRange(new object[] {
            "剂量率曲线数据",
            "剂量曲线数据",
            "报警记录数据"});
            this.uiComboBox_dev_data.Location = new System.Drawing.Point(273, 53);
            this.uiComboBox_dev_data.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_dev_data.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_dev_data.Name = "uiComboBox_dev_data";
            this.uiComboBox_dev_data.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiComboBox_dev_data.Size = new System.Drawing.Size(200, 29);
            this.uiComboBox_dev_data.TabIndex = 2;
            this.uiComboBox_dev_data.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox_dev_data.Visible = false;
            this.uiComboBox_dev_data.Watermark = "";
            this.uiComboBox_dev_data.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiComboBox_dev_data.SelectedIndexChanged += new System.EventHandler(this.uiComboBox_dev_data_SelectedIndexChanged);
            // 
            // uiButton_import
            // 
            this.uiButton_import.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_import.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton_import.Location = new System.Drawing.Point(234, 193);
            this.uiButton_import.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton_import.Name = "uiButton_import";
            this.uiButton_import.Size = new System.Drawing.Size(100, 35);
            this.uiButton_import.TabIndex = 8;
            this.uiButton_import.Text = "导入";
            this.uiButton_import.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton_import.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiButton_import.Click += new System.EventHandler(this.uiButton_import_Click);
            // 
            // uiButton_export
            // 
            this.uiButton_export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_export.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton_export.Location = new System.Drawing.Point(112, 193);
            this.uiButton_export.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton_export.Name = "uiButton_export";
            this.uiButton_export.Size = new System.Drawing.Size(100, 35);
            this.uiButton_export.TabIndex = 7;
            this.uiButton_export.Text = "导出";
            this.uiButton_export.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton_export.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiButton_export.Click += new System.EventHandler(this.uiButton_export_Click);
            // 
            // uiButton_find
            // 
            this.uiButton_find.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_find.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton_find.Location = new System.Drawing.Point(336, 136);
            this.uiButton_find.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton_find.Name = "uiButton_find";
            this.uiButton_find.Size = new System.Drawing.Size(84, 35);
            this.uiButton_find.TabIndex = 6;
            this.uiButton_find.Text = "查询";
            this.uiButton_find.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton_find.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiButton_find.Click += new System.EventHandler(this.uiButton_find_Click);
            // 
            // uiDatetimePicker_start1
            // 
            this.uiDatetimePicker_start1.FillColor = System.Drawing.Color.White;
            this.uiDatetimePicker_start1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDatetimePicker_start1.Location = new System.Drawing.Point(273, 92);
            this.uiDatetimePicker_start1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatetimePicker_start1.MaxLength = 19;
            this.uiDatetimePicker_start1.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiDatetimePicker_start1.Name = "uiDatetimePicker_start1";
            this.uiDatetimePicker_start1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiDatetimePicker_start1.Size = new System.Drawing.Size(200, 29);
            this.uiDatetimePicker_start1.SymbolDropDown = 61555;
            this.uiDatetimePicker_start1.SymbolNormal = 61555;
            this.uiDatetimePicker_start1.TabIndex = 4;
            this.uiDatetimePicker_start1.Text = "2022-12-07 16:08:20";
            this.uiDatetimePicker_start1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiDatetimePicker_start1.Value = new System.DateTime(2022, 12, 7, 16, 8, 20, 922);
            this.uiDatetimePicker_start1.Visible = false;
            this.uiDatetimePicker_start1.Watermark = "";
            this.uiDatetimePicker_start1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel3.Location = new System.Drawing.Point(14, 140);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(88, 23);
            this.uiLabel3.TabIndex = 3;
            this.uiLabel3.Text = "结束时长";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel2.Location = new System.Drawing.Point(14, 98);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(88, 23);
            this.uiLabel2.TabIndex = 2;
            this.uiLabel2.Text = "开始时间";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiComboBox_find_type
            // 
            this.uiComboBox_find_type.DataSource = null;
            this.uiComboBox_find_type.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_find_type.FillColor = System.Drawing.Color.White;
            this.uiComboBox_find_type.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiComboBox_find_type.Items.AddRange(new object[] {
            "本地数据",
            "设备数据"});
            this.uiComboBox_find_type.Location = new System.Drawing.Point(118, 53);
            this.uiComboBox_find_type.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_find_type.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_find_type.Name = "uiComboBox_find_type";
            this.uiComboBox_find_type.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiComboBox_find_type.Size = new System.Drawing.Size(133, 29);
            this.uiComboBox_find_type.TabIndex = 1;
            this.uiComboBox_find_type.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox_find_type.Watermark = "";
            this.uiComboBox_find_type.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiComboBox_find_type.SelectedIndexChanged += new System.EventHandler(this.uiComboBox_find_type_SelectedIndexChanged);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel1.Location = new System.Drawing.Point(14, 54);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(103, 23);
            this.uiLabel1.TabIndex = 0;
            this.uiLabel1.Text = "查询类型";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTitlePanel_title
            // 
            this.uiTitlePanel_title.Controls.Add(this.uiDataGridView_his);
            this.uiTitlePanel_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTitlePanel_title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTitlePanel_title.Location = new System.Drawing.Point(0, 0);
            this.uiTitlePanel_title.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTitlePanel_title.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiTitlePanel_title.Name = "uiTitlePanel_title";
            this.uiTitlePanel_title.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.uiTitlePanel_title.ShowText = false;
            this.uiTitlePanel_title.Size = new System.Drawing.Size(412, 565);
            this.uiTitlePanel_title.Style = Sunny.UI.UIStyle.Custom;
            this.uiTitlePanel_title.TabIndex = 2;
            this.uiTitlePanel_title.Text = "本地数据";
            this.uiTitlePanel_title.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiTitlePanel_title.TitleColor = System.Drawing.Color.Teal;
            this.uiTitlePanel_title.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiDataGridView_his
            // 
            this.uiDataGridView_his.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.uiDataGridView_his.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.uiDataGridView_his.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.uiDataGridView_his.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.uiDataGridView_his.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDataGridView_his.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.uiDataGridView_his.ColumnHeadersHeight = 32;
            this.uiDataGridView_his.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.uiDataGridView_his.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column5,
            this.Column2,
            this.Column3,
            this.Column4,
            this.CPS});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.uiDataGridView_his.DefaultCellStyle = dataGridViewCellStyle3;
            this.uiDataGridView_his.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiDataGridView_his.EnableHeadersVisualStyles = false;
            this.uiDataGridView_his.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView_his.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.uiDataGridView_his.Location = new System.Drawing.Point(0, 35);
            this.uiDataGridView_his.Name = "uiDataGridView_his";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDataGridView_his.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.uiDataGridView_his.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.uiDataGridView_his.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.uiDataGridView_his.RowTemplate.Height = 23;
            this.uiDataGridView_his.ScrollBarRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiDataGridView_his.SelectedIndex = -1;
            this.uiDataGridView_his.Size = new System.Drawing.Size(412, 530);
            this.uiDataGridView_his.Style = Sunny.UI.UIStyle.Custom;
            this.uiDataGridView_his.TabIndex = 1;
            this.uiDataGridView_his.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 15F;
            this.Column1.HeaderText = "序号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.FillWeight = 40F;
            this.Column5.HeaderText = "时间";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 15F;
            this.Column2.HeaderText = "传感器";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 15F;
            this.Column3.HeaderText = "数据";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.FillWeight = 15F;
            this.Column4.HeaderText = "单位";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // CPS
            // 
            this.CPS.FillWeight = 10F;
            this.CPS.HeaderText = "CPS";
            this.CPS.Name = "CPS";
            this.CPS.ReadOnly = true;
            // 
            // FHistoryData
            // 
            this.AllowShowTitle = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.uiSplitContainer1);
            this.Name = "FHistoryData";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.PageIndex = 1002;
            this.ShowTitle = true;
            this.Text = "历史数据";
            this.Resize += new System.EventHandler(this.FHistoryData_Resize);
            this.uiSplitContainer1.Panel1.ResumeLayout(false);
            this.uiSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiSplitContainer1)).EndInit();
            this.uiSplitContainer1.ResumeLayout(false);
            this.uiPanel1.ResumeLayout(false);
            this.uiTitlePanel1.ResumeLayout(false);
            this.uiTitlePanel_title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_his)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Sunny.UI.UISplitContainer uiSplitContainer1;
        public Sunny.UI.UITitlePanel uiTitlePanel1;
        public Sunny.UI.UIPanel uiPanel1;
        public Sunny.UI.UIDataGridView uiDataGridView_his;
        public Sunny.UI.UILineChart uiLineChart_his;
        public Sunny.UI.UIComboBox uiComboBox_find_type;
        public Sunny.UI.UILabel uiLabel1;
        public Sunny.UI.UILabel uiLabel3;
        public Sunny.UI.UILabel uiLabel2;
        public Sunny.UI.UIDatetimePicker uiDatetimePicker_start1;
        public Sunny.UI.UIButton uiButton_find;
        public Sunny.UI.UIButton uiButton_export;
        public Sunny.UI.UIButton uiButton_import;
        public Sunny.UI.UIComboBox uiComboBox_dev_data;
        public Sunny.UI.UITitlePanel uiTitlePanel_title;
        private Sunny.UI.UILine uiLine2;
        public Sunny.UI.UIComboBox uiComboBox_time;
        public Sunny.UI.UILabel uiLabel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn CPS;
        public Sunny.UI.UIDatetimePicker uiDatetimePicker_start;
    }
}
