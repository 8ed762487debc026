namespace PerRadDoseManageSys
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_port = new System.Windows.Forms.Label();
            this.comboBox_port = new System.Windows.Forms.ComboBox();
            this.button_connect = new System.Windows.Forms.Button();
            this.panel_pie = new System.Windows.Forms.Panel();
            this.label_pie = new System.Windows.Forms.Label();
            this.tabControl_main = new System.Windows.Forms.TabControl();
            this.tabPage_param = new System.Windows.Forms.TabPage();
            this.tabPage_history = new System.Windows.Forms.TabPage();
            this.statusStrip_main = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_info = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel_top.SuspendLayout();
            this.tabControl_main.SuspendLayout();
            this.statusStrip_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.label_port);
            this.panel_top.Controls.Add(this.comboBox_port);
            this.panel_top.Controls.Add(this.button_connect);
            this.panel_top.Controls.Add(this.panel_pie);
            this.panel_top.Controls.Add(this.label_pie);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1000, 90);
            // 
            // label_port
            // 
            this.label_port.Location = new System.Drawing.Point(12, 33);
            this.label_port.Name = "label_port";
            this.label_port.Size = new System.Drawing.Size(60, 23);
            this.label_port.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_port
            // 
            this.comboBox_port.Location = new System.Drawing.Point(75, 33);
            this.comboBox_port.Name = "comboBox_port";
            this.comboBox_port.Size = new System.Drawing.Size(220, 23);
            // 
            // button_connect
            // 
            this.button_connect.Location = new System.Drawing.Point(305, 30);
            this.button_connect.Name = "button_connect";
            this.button_connect.Size = new System.Drawing.Size(110, 30);
            this.button_connect.Click += new System.EventHandler(this.button_connect_Click);
            // 
            // panel_pie
            // 
            this.panel_pie.Location = new System.Drawing.Point(520, 5);
            this.panel_pie.Name = "panel_pie";
            this.panel_pie.Size = new System.Drawing.Size(80, 80);
            this.panel_pie.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_pie_Paint);
            // 
            // label_pie
            // 
            this.label_pie.Location = new System.Drawing.Point(610, 33);
            this.label_pie.Name = "label_pie";
            this.label_pie.Size = new System.Drawing.Size(380, 23);
            this.label_pie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl_main
            // 
            this.tabControl_main.Controls.Add(this.tabPage_param);
            this.tabControl_main.Controls.Add(this.tabPage_history);
            this.tabControl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_main.Name = "tabControl_main";
            // 
            // tabPage_param
            // 
            this.tabPage_param.Name = "tabPage_param";
            // 
            // tabPage_history
            // 
            this.tabPage_history.Name = "tabPage_history";
            // 
            // statusStrip_main
            // 
            this.statusStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_info});
            this.statusStrip_main.Name = "statusStrip_main";
            // 
            // toolStripStatusLabel_info
            // 
            this.toolStripStatusLabel_info.Name = "toolStripStatusLabel_info";
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(1000, 760);
            this.Controls.Add(this.tabControl_main);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.statusStrip_main);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.panel_top.ResumeLayout(false);
            this.tabControl_main.ResumeLayout(false);
            this.statusStrip_main.ResumeLayout(false);
            this.statusStrip_main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label label_port;
        public System.Windows.Forms.ComboBox comboBox_port;
        public System.Windows.Forms.Button button_connect;
        private System.Windows.Forms.Panel panel_pie;
        public System.Windows.Forms.Label label_pie;
        private System.Windows.Forms.TabControl tabControl_main;
        private System.Windows.Forms.TabPage tabPage_param;
        private System.Windows.Forms.TabPage tabPage_history;
        private System.Windows.Forms.StatusStrip statusStrip_main;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_info;
    }
}
