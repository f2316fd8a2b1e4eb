/*
 * Lists the main form's members and acts on the one selected row. Each row keeps its userId in
 * Tag, which every button handler reads back through GetSelectedUserId. UpdateInfo also uses it to
 * restore the selection after rebuilding the list. Inviting the local user and ending any user's
 * turn go through MainForm and refresh the list at once. Inviting someone else, mute and unmute
 * are sent to the shared trtcCloud as custom command messages carrying the selected id.
 */
using System;
using System.Windows.Forms;

namespace SelveDex
{
    /// <summary>
    /// 成员管理：邀请上台、结束演讲、禁言和取消禁言
    /// </summary>
    public partial class MembersForm : Form
    {
        private MainForm mMainForm;

        public MembersForm(MainForm mainForm)
        {
            InitializeComponent();
            mMainForm = mainForm;
        }

        // 刷新成员列表，保留选中的成员
        public void UpdateInfo()
        {
            // Read before Clear, which drops the selection; a null id matches no member, so
            // nothing is reselected.
            string selectedUserId = GetSelectedUserId();
            membersListView.Items.Clear();
            foreach (MemberInfo member in mMainForm.GetMembers())
            {
                ListViewItem item = new ListViewItem(new string[] { member.userName, member.userRole, member.telephone, member.isAudio ? "开" : "关", member.isMix ? "是" : "否" });
                item.Tag = member.userId;
                item.Selected = member.userId.Equals(selectedUserId);
                membersListView.Items.Add(item);
            }
        }

        private string GetSelectedUserId()
        {
            if (membersListView.SelectedItems.Count == 0)
                return null;
            return (string)membersListView.SelectedItems[0].Tag;
        }

        private void OnInviteButtonClick(object sender, EventArgs e)
        {
            string userId = GetSelectedUserId();
            if (userId == null)
                return;
            // Only the local user is started directly; any other user gets a command with id 1 and
            // no UpdateInfo call follows.
            if (userId.Equals(mMainForm.GetLocalUser()))
            {
                mMainForm.StartMix(userId);
                UpdateInfo();
            }
            else
                SendCustomCmdMsg(1, userId);
        }

        private void OnOverButtonClick(object sender, EventArgs e)
        {
            string userId = GetSelectedUserId();
            if (userId == null)
                return;
            mMainForm.OverMix(userId);
            UpdateInfo();
        }

        private void OnMuteButtonClick(object sender, EventArgs e)
        {
            string userId = GetSelectedUserId();
            if (userId != null)
                SendCustomCmdMsg(4, userId);
        }

        private void OnUnmuteButtonClick(object sender, EventArgs e)
        {
            string userId = GetSelectedUserId();
            if (userId != null)
                SendCustomCmdMsg(5, userId);
        }

        private void SendCustomCmdMsg(uint cmdID, string userId)
        {
            // msgSize is the byte count from Encoding.Default, not the character count, so a
            // non-ASCII id gives a larger size than its length.
            byte[] msg = System.Text.Encoding.Default.GetBytes(userId);
            uint msgSize = (uint)msg.Length;
            DataManager.GetInstance().trtcCloud.sendCustomCmdMsg(cmdID, msg, msgSize, true, true);
        }
    }
}
