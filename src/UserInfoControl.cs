/*
 * A tile with a video panel above a name label. The second constructor sets the control's Name to
 * the user id and the label's text to the user name.
 */
using System.Windows.Forms;

namespace SelveDex
{
    /// <summary>
    /// 成员视频窗口：视频画面和用户名
    /// </summary>
    public partial class UserInfoControl : UserControl
    {
        public UserInfoControl()
        {
            InitializeComponent();
        }

        public UserInfoControl(string userId, string userName) : this()
        {
            this.Name = userId;
            usernameLabel.Text = userName;
        }
    }
}
