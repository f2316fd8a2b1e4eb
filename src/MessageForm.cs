/*
 * Shows a message in a fixed dialog whose OK and Cancel buttons close it with those results.
 * setText can start a timer that closes it.
 */
using System;
using System.Windows.Forms;

namespace SelveDex
{
    /// <summary>
    /// 消息提示窗口，可定时关闭
    /// </summary>
    public partial class MessageForm : Form
    {
        public MessageForm()
        {
            InitializeComponent();
        }

        // ms大于0时，ms毫秒后自动关闭
        public void setText(string text, int ms)
        {
            messageLabel.Text = text;
            // Stopping first keeps a countdown from an earlier call from closing the form under
            // new text; ms of zero or less leaves it open until a button is pressed.
            closeTimer.Stop();
            if (ms > 0)
            {
                closeTimer.Interval = ms;
                closeTimer.Start();
            }
        }

        public void setCancelBtn(bool visible)
        {
            cancelButton.Visible = visible;
        }

        private void OnCloseTimerTick(object sender, EventArgs e)
        {
            closeTimer.Stop();
            Close();
        }
    }
}
