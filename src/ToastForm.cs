/*
 * Shows a bar whose button stops the shared cloud object's screen capture. It opens at the top
 * edge, centred across the primary screen's working area.
 */
using System;
using System.Windows.Forms;

namespace SelveDex
{
    /// <summary>
    /// 屏幕共享中的提示，可停止共享
    /// </summary>
    public partial class ToastForm : Form
    {
        public ToastForm()
        {
            InitializeComponent();
            Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, 0);
        }

        private void OnStopButtonClick(object sender, EventArgs e)
        {
            DataManager.GetInstance().trtcCloud.stopScreenCapture();
        }
    }
}
