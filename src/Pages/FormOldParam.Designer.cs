namespace PerRadDoseManageSys.Pages
{
    partial class FormOldParam
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        public Sunny.UI.UITitlePanel uiTitlePanel3;
        public Sunny.UI.UIComboBox comboBox_set3;
        public Sunny.UI.UIComboBox comboBox_set2;
        public System.Windows.Forms.Button button_set3;
        public System.Windows.Forms.Button button_set2;
        public System.Windows.Forms.Button button_set1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox_set2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBox_set3;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBox_set1;
        public System.Windows.Forms.Button button_set4;
        public System.Windows.Forms.TextBox textBox_all_dose;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button button_update_dev_info;
        public System.Windows.Forms.Button button_set_time;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiTitlePanel3 = new Sunny.UI.UITitlePanel();
            this.button_update_dev_info = new System.Windows.Forms.Button();
            this.button_set_time = new System.Windows.Forms.Button();
            this.button_set4 = new System.Windows.Forms.Button();
            this.textBox_all_dose = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_set3 = new Sunny.UI.UIComboBox();
            this.comboBox_set2 = new Sunny.UI.UIComboBox();
            this.button_set3 = new System.Windows.Forms.Button();
            this.button_set2 = new System.Windows.Forms.Button();
            this.button_set1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_set2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_set3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_set1 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.uiTitlePanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uiTitlePanel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(816, 549);
            this.panel1.TabIndex = 0;
            // 
            // uiTitlePanel3
            // 
            this.uiTitlePanel3.Controls.Add(this.button_update_dev_info);
            this.uiTitlePanel3.Controls.Add(this.button_set_time);
            this.uiTitlePanel3.Controls.Add(this.button_set4);
            this.uiTitlePanel3.Controls.Add(this.textBox_all_dose);
            this.uiTitlePanel3.Controls.Add(this.label1);
            this.uiTitlePanel3.Controls.Add(this.comboBox_set3);
            this.uiTitlePanel3.Controls.Add(this.comboBox_set2);
            this.uiTitlePanel3.Controls.Add(this.button_set3);
            this.uiTitlePanel3.Controls.Add(this.button_set2);
            this.uiTitlePanel3.Controls.Add(this.button_set1);
            this.uiTitlePanel3.Controls.Add(this.label2);
            this.uiTitlePanel3.Controls.Add(this.textBox_set2);
            this.uiTitlePanel3.Controls.Add(this.label3);
            this.uiTitlePanel3.Controls.Add(this.textBox_set3);
            this.uiTitlePanel3.Controls.Add(this.label4);
            this.uiTitlePanel3.Controls.Add(this.textBox_set1);
            this.uiTitlePanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.uiTitlePanel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTitlePanel3.Location = new System.Drawing.Point(0, 0);
            this.uiTitlePanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTitlePanel3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiTitlePanel3.Name = "uiTitlePanel3";
            this.uiTitlePanel3.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.uiTitlePanel3.ShowText = false;
            this.uiTitlePanel3.Size = new System.Drawing.Size(463, 549);
            this.uiTitlePanel3.TabIndex = 3;
            this.uiTitlePanel3.Text = "参数";
            this.uiTitlePanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiTitlePanel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // button_update_dev_info
            // 
            this.button_update_dev_info.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_update_dev_info.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_update_dev_info.Location = new System.Drawing.Point(105, 238);
            this.button_update_dev_info.Name = "button_update_dev_info";
            this.button_update_dev_info.Size = new System.Drawing.Size(215, 32);
            this.button_update_dev_info.TabIndex = 30;
            this.button_update_dev_info.Text = "更新设备信息";
            this.button_update_dev_info.UseVisualStyleBackColor = true;
            this.button_update_dev_info.Click += new System.EventHandler(this.button_update_dev_info_Click);
            // 
            // button_set_time
            // 
            this.button_set_time.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_set_time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_set_time.Location = new System.Drawing.Point(105, 287);
            this.button_set_time.Name = "button_set_time";
            this.button_set_time.Size = new System.Drawing.Size(215, 32);
            this.button_set_time.TabIndex = 29;
            this.button_set_time.Text = "设置设备时间";
            this.button_set_time.UseVisualStyleBackColor = true;
            this.button_set_time.Click += new System.EventHandler(this.button_set_time_Click);
            // 
            // button_set4
            // 
            this.button_set4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_set4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_set4.Location = new System.Drawing.Point(320, 181);
            this.button_set4.Name = "button_set4";
            this.button_set4.Size = new System.Drawing.Size(121, 31);
            this.button_set4.TabIndex = 28;
            this.button_set4.Text = "设置";
            this.button_set4.UseVisualStyleBackColor = true;
            this.button_set4.Click += new System.EventHandler(this.button_set4_Click);
            // 
            // textBox_all_dose
            // 
            this.textBox_all_dose.Location = new System.Drawing.Point(133, 178);
            this.textBox_all_dose.Name = "textBox_all_dose";
            this.textBox_all_dose.Size = new System.Drawing.Size(81, 29);
            this.textBox_all_dose.TabIndex = 27;
            this.textBox_all_dose.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_all_dose_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(14, 181);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 21);
            this.label1.TabIndex = 26;
            this.label1.Text = "剂量总值(μSv)";
            // 
            // comboBox_set3
            // 
            this.comboBox_set3.DataSource = null;
            this.comboBox_set3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBox_set3.FillColor = System.Drawing.Color.White;
            this.comboBox_set3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_set3.FormattingEnabled = true;
            this.comboBox_set3.Items.AddRange(new object[] {
            "Sv",
            "uSv",
            "mSv"});
            this.comboBox_set3.Location = new System.Drawing.Point(220, 140);
            this.comboBox_set3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_set3.MinimumSize = new System.Drawing.Size(63, 0);
            this.comboBox_set3.Name = "comboBox_set3";
            this.comboBox_set3.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.comboBox_set3.Size = new System.Drawing.Size(84, 29);
            this.comboBox_set3.TabIndex = 25;
            this.comboBox_set3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboBox_set3.Watermark = "";
            this.comboBox_set3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // comboBox_set2
            // 
            this.comboBox_set2.DataSource = null;
            this.comboBox_set2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBox_set2.FillColor = System.Drawing.Color.White;
            this.comboBox_set2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_set2.FormattingEnabled = true;
            this.comboBox_set2.Items.AddRange(new object[] {
            "uSv/h",
            "mSv/h"});
            this.comboBox_set2.Location = new System.Drawing.Point(220, 96);
            this.comboBox_set2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_set2.MinimumSize = new System.Drawing.Size(63, 0);
            this.comboBox_set2.Name = "comboBox_set2";
            this.comboBox_set2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.comboBox_set2.Size = new System.Drawing.Size(85, 29);
            this.comboBox_set2.TabIndex = 24;
            this.comboBox_set2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboBox_set2.Watermark = "";
            this.comboBox_set2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // button_set3
            // 
            this.button_set3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_set3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_set3.Location = new System.Drawing.Point(320, 137);
            this.button_set3.Name = "button_set3";
            this.button_set3.Size = new System.Drawing.Size(121, 31);
            this.button_set3.TabIndex = 22;
            this.button_set3.Text = "设置";
            this.button_set3.UseVisualStyleBackColor = true;
            this.button_set3.Click += new System.EventHandler(this.button_set3_Click);
            // 
            // button_set2
            // 
            this.button_set2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_set2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_set2.Location = new System.Drawing.Point(320, 93);
            this.button_set2.Name = "button_set2";
            this.button_set2.Size = new System.Drawing.Size(121, 31);
            this.button_set2.TabIndex = 21;
            this.button_set2.Text = "设置";
            this.button_set2.UseVisualStyleBackColor = true;
            this.button_set2.Click += new System.EventHandler(this.button_set2_Click);
            // 
            // button_set1
            // 
            this.button_set1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_set1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_set1.Location = new System.Drawing.Point(320, 49);
            this.button_set1.Name = "button_set1";
            this.button_set1.Size = new System.Drawing.Size(121, 29);
            this.button_set1.TabIndex = 20;
            this.button_set1.Text = "设置";
            this.button_set1.UseVisualStyleBackColor = true;
            this.button_set1.Click += new System.EventHandler(this.button_set1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(14, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 21);
            this.label2.TabIndex = 14;
            this.label2.Text = "校准系数(%)";
            // 
            // textBox_set2
            // 
            this.textBox_set2.Location = new System.Drawing.Point(133, 95);
            this.textBox_set2.Name = "textBox_set2";
            this.textBox_set2.Size = new System.Drawing.Size(81, 29);
            this.textBox_set2.TabIndex = 19;
            this.textBox_set2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_set2_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(14, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 21);
            this.label3.TabIndex = 15;
            this.label3.Text = "剂量率阈值";
            // 
            // textBox_set3
            // 
            this.textBox_set3.Location = new System.Drawing.Point(133, 139);
            this.textBox_set3.Name = "textBox_set3";
            this.textBox_set3.Size = new System.Drawing.Size(81, 29);
            this.textBox_set3.TabIndex = 18;
            this.textBox_set3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_set2_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(14, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 21);
            this.label4.TabIndex = 16;
            this.label4.Text = "剂量阈值";
            // 
            // textBox_set1
            // 
            this.textBox_set1.Location = new System.Drawing.Point(133, 54);
            this.textBox_set1.Name = "textBox_set1";
            this.textBox_set1.Size = new System.Drawing.Size(81, 29);
            this.textBox_set1.TabIndex = 17;
            this.textBox_set1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_set1_KeyPress);
            // 
            // FormOldParam
            // 
            this.AllowShowTitle = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(816, 584);
            this.Controls.Add(this.panel1);
            this.Name = "FormOldParam";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.ShowTitle = true;
            this.Text = "参数设置";
            this.panel1.ResumeLayout(false);
            this.uiTitlePanel3.ResumeLayout(false);
            this.uiTitlePanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
