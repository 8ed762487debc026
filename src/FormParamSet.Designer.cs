using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PerRadDoseManageSys
{
    public partial class FormParamSet : Form
    {
        private IContainer components = null;
        private Label label2;
        private Label label3;
        private Label label4;
        private Button button_set3;
        private Button button_set2;
        private Button button_set1;
        private Panel panel2;
        private Button button_set4;
        private TextBox textBox_all_dose;
        private Label label1;
        private Button button_update_dev_info;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) this.components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            button_set3 = new Button();
            button_set2 = new Button();
            button_set1 = new Button();
            button_set_time = new Button();
            panel2 = new Panel();
            button_update_dev_info = new Button();
            button_set4 = new Button();
            textBox_all_dose = new TextBox();
            label1 = new Label();
            panel1 = new Panel();
            textBox_set1 = new TextBox();
            textBox_set3 = new TextBox();
            textBox_set2 = new TextBox();
            this.comboBox_set3 = new System.Windows.Forms.ComboBox();
            this.comboBox_set2 = new System.Windows.Forms.ComboBox();
            this.textBox_pass = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("SimSun", 12F);
            this.label2.Location = new Point(21, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(161, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "剂量率预警阈值(默认4位)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("SimSun", 12F);
            this.label3.Location = new Point(21, 80);
            this.label3.Name = "label3";
            this.label3.Size = new Size(142, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "剂量预警阈值(默认4位)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("SimSun", 12F);
            this.label4.Location = new Point(21, 2);
            this.label4.Name = "label4";
            this.label4.Size = new Size(87, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "测量校正因子";
            // 
            // button_set3
            // 
            button_set3.Font = new Font("SimSun", 12F);
            button_set3.Location = new Point(385, 73);
            button_set3.Name = "button_set3";
            button_set3.Size = new Size(75, 29);
            button_set3.TabIndex = 8;
            button_set3.Text = "设置";
            button_set3.UseVisualStyleBackColor = true;
            button_set3.Click += button_set3_Click;
            // 
            // button_set2
            // 
            button_set2.Font = new Font("SimSun", 12F);
            button_set2.Location = new Point(385, 33);
            button_set2.Name = "button_set2";
            button_set2.Size = new Size(75, 29);
            button_set2.TabIndex = 7;
            button_set2.Text = "设置";
            button_set2.UseVisualStyleBackColor = true;
            button_set2.Click += button_set2_Click;
            // 
            // button_set1
            // 
            button_set1.Font = new Font("SimSun", 12F);
            button_set1.Location = new Point(385, 0);
            button_set1.Name = "button_set1";
            button_set1.Size = new Size(75, 31);
            button_set1.TabIndex = 6;
            button_set1.Text = "设置";
            button_set1.UseVisualStyleBackColor = true;
            button_set1.Click += button_set1_Click;
            // 
            // button_set_time
            // 
            button_set_time.Font = new Font("SimSun", 12F);
            button_set_time.Location = new Point(188, 80);
            button_set_time.Name = "button_set_time";
            button_set_time.Size = new Size(75, 32);
            button_set_time.TabIndex = 7;
            button_set_time.Text = "设置";
            button_set_time.UseVisualStyleBackColor = true;
            button_set_time.Click += button_set_time_Click;
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.Fixed3D;
            panel2.Controls.Add(button_update_dev_info);
            panel2.Controls.Add(button_set4);
            panel2.Controls.Add(button_set_time);
            panel2.Controls.Add(textBox_all_dose);
            panel2.Controls.Add(label1);
            panel2.Location = new Point(6, 171);
            panel2.Name = "panel2";
            panel2.Size = new Size(467, 111);
            panel2.TabIndex = 11;
            // 
            // button_update_dev_info
            // 
            button_update_dev_info.Font = new Font("SimSun", 12F);
            button_update_dev_info.Location = new Point(37, 78);
            button_update_dev_info.Name = "button_update_dev_info";
            button_update_dev_info.Size = new Size(122, 32);
            button_update_dev_info.TabIndex = 6;
            button_update_dev_info.Text = "更新设备信息";
            button_update_dev_info.UseVisualStyleBackColor = true;
            button_update_dev_info.Click += button_update_dev_info_Click;
            // 
            // button_set4
            // 
            button_set4.Font = new Font("SimSun", 12F);
            button_set4.Location = new Point(300, 41);
            button_set4.Name = "button_set4";
            button_set4.Size = new Size(75, 29);
            button_set4.TabIndex = 9;
            button_set4.Text = "设置";
            button_set4.UseVisualStyleBackColor = true;
            button_set4.Click += button_set4_Click;
            // 
            // textBox_all_dose
            // 
            textBox_all_dose.Location = new Point(200, 44);
            textBox_all_dose.Name = "textBox_all_dose";
            textBox_all_dose.Size = new Size(91, 26);
            textBox_all_dose.TabIndex = 8;
            textBox_all_dose.KeyPress += textBox_all_dose_KeyPress;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("SimSun", 12F);
            label1.Location = new Point(35, 46);
            label1.Name = "label1";
            label1.Size = new Size(159, 16);
            label1.TabIndex = 1;
            label1.Text = "累计剂量值(默认9位)";
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(this.comboBox_set3);
            panel1.Controls.Add(this.comboBox_set2);
            panel1.Controls.Add(this.textBox_pass);
            panel1.Controls.Add(button_set3);
            panel1.Controls.Add(button_set2);
            panel1.Controls.Add(button_set1);
            panel1.Controls.Add(this.label2);
            panel1.Controls.Add(textBox_set2);
            panel1.Controls.Add(this.label3);
            panel1.Controls.Add(textBox_set3);
            panel1.Controls.Add(this.label4);
            panel1.Controls.Add(textBox_set1);
            panel1.Location = new Point(6, 6);
            panel1.Name = "panel1";
            panel1.Size = new Size(471, 159);
            panel1.TabIndex = 10;
            // 
            // textBox_set1
            // 
            textBox_set1.Location = new Point(279, 0);
            textBox_set1.Name = "textBox_set1";
            textBox_set1.Size = new Size(100, 26);
            textBox_set1.TabIndex = 4;
            textBox_set1.KeyPress += textBox_set1_KeyPress;
            // 
            // textBox_set3
            // 
            textBox_set3.Location = new Point(279, 75);
            textBox_set3.Name = "textBox_set3";
            textBox_set3.Size = new Size(100, 26);
            textBox_set3.TabIndex = 4;
            textBox_set3.KeyPress += textBox_set2_KeyPress;
            // 
            // textBox_set2
            // 
            textBox_set2.Location = new Point(279, 37);
            textBox_set2.Name = "textBox_set2";
            textBox_set2.Size = new Size(100, 26);
            textBox_set2.TabIndex = 4;
            textBox_set2.KeyPress += textBox_set2_KeyPress;
            // 
            // comboBox_set3
            // 
            this.comboBox_set3.FormattingEnabled = true;
            this.comboBox_set3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBox_set3.Items.AddRange(new object[] {
            "空格",
            "微",
            "毫"});
            this.comboBox_set3.Location = new System.Drawing.Point(234, 74);
            this.comboBox_set3.Name = "comboBox_set3";
            this.comboBox_set3.Size = new System.Drawing.Size(45, 27);
            this.comboBox_set3.TabIndex = 13;
            // 
            // comboBox_set2
            // 
            this.comboBox_set2.FormattingEnabled = true;
            this.comboBox_set2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBox_set2.Items.AddRange(new object[] {
            "微",
            "毫"});
            this.comboBox_set2.Location = new System.Drawing.Point(234, 37);
            this.comboBox_set2.Name = "comboBox_set2";
            this.comboBox_set2.Size = new System.Drawing.Size(45, 27);
            this.comboBox_set2.TabIndex = 12;
            // 
            // textBox_pass
            // 
            this.textBox_pass.Enabled = false;
            this.textBox_pass.Location = new System.Drawing.Point(279, 119);
            this.textBox_pass.Name = "textBox_pass";
            this.textBox_pass.PasswordChar = '*';
            this.textBox_pass.Size = new System.Drawing.Size(100, 26);
            this.textBox_pass.TabIndex = 11;
            this.textBox_pass.Text = "ralritec";
            // 
            // FormParamSet
            // 
            this.Font = new Font("SimSun", 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 287);
            this.Controls.Add(panel2);
            this.Controls.Add(panel1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Name = "FormParamSet";
            this.Text = "参数设置";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        private Button button_set_time;
        private Panel panel1;
        private TextBox textBox_set1;
        private TextBox textBox_set3;
        private TextBox textBox_set2;
        private TextBox textBox_pass;
        private ComboBox comboBox_set3;
        private ComboBox comboBox_set2;
    }
}
