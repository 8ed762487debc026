/*
 * Small topmost dialog that shows a title and a percentage progress bar.
 */
using System;
using System.Windows.Forms;

namespace PerRadDoseManageSys
{
    /// <summary>
    /// 进度窗口：打开期间 FormMain.fpg 指向它
    /// </summary>
    public partial class FormProgress : Form
    {
        public FormProgress(string sTitle)
        {
            InitializeComponent();
            Text = sTitle;
            label_title.Text = sTitle;
        }

        public void UpdateProgressValue(int percent)
        {
            // Clamps to 0–100 because ProgressBar throws outside its range; 150 shows as 100%.
            progressBar1.Value = Math.Max(0, Math.Min(100, percent));
            label_percent.Text = progressBar1.Value + "%";
        }
    }
}
