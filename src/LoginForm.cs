/*
 * Signs the user in through the service singleton, stores the returned user id in the shared
 * DataManager, then hides itself and opens the events window. A null result leaves this form open
 * so the user can try again.
 */
using System;
using System.Windows.Forms;
using SelveDex.Domain;

namespace SelveDex
{
    /// <summary>
    /// 登录窗口
    /// </summary>
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private void OnLoginButtonClick(object sender, EventArgs e)
        {
            // 失败时服务端API已提示，停留在登录窗口
            UserInfo userInfo = NorbevoServices.GetInstance().GetUserInfo(usernameTextBox.Text, passwordTextBox.Text);
            if (userInfo == null)
            {
                return;
            }
            DataManager.GetInstance().userId = userInfo.UserId;

            // 关闭活动列表即退出程序
            EventsForm eventsForm = new EventsForm();
            eventsForm.FormClosed += (s, args) => Close();
            // Hidden rather than closed, because this form runs the message loop and closing it
            // here would end the program.
            Hide();
            eventsForm.Show();
        }
    }
}
