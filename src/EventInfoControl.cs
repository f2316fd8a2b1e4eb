/*
 * Binds a card to one event and handles entering its room. RegAttribute must run first to store
 * the owning EventsForm, event id and title; the click handler stores these in DataManager, checks
 * the live status via NorbevoServices, then warns the user or opens MainForm.
 */
using System;
using System.Windows.Forms;

namespace SelveDex
{
    public partial class EventInfoControl : UserControl
    {
        /// <summary>
        /// All three stay at their defaults until RegAttribute runs, so it must be called before
        /// the button is clicked.
        /// </summary>
        private EventsForm mEventsForm;
        private uint mEventId;
        private string mEventTitle;

        // 构造函数
        public EventInfoControl()
        {
            // 初始化组件
            this.InitializeComponent();
        }

        // 注册属性
        public void RegAttribute(EventsForm eventsForm, uint eventId, string eventTitle)
        {
            mEventsForm = eventsForm;
            mEventId = eventId;
            mEventTitle = eventTitle;
        }

        // 处理进入房间按钮点击事件
        private void OnEnterRoomButtonClick(object sender, EventArgs e)
        {
            // Written before the status check, so DataManager holds this event even when entry is
            // refused.
            DataManager.GetInstance().roomId = mEventId;
            DataManager.GetInstance().roomName = mEventTitle;

            //判断当前状态，终止则提示，启用-进入，停用-提示待确认
            string liveState = NorbevoServices.GetInstance().GetLiveStatus(mEventId+"");
            if("已结束".Equals(liveState))
            {
                MessageBox.Show("该活动已结束。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if ("启用".Equals(liveState))
            {
                string userId = DataManager.GetInstance().userId;
                // A null guest ends the click silently, with no new form and no message.
                SelveDex.Domain.LiveGuest guest = NorbevoServices.GetInstance().GetLiveGuest(mEventId, userId);
                if (guest != null)
                {
                    //存储嘉宾身份信息，便于后续调用
                    DataManager.GetInstance().liveGuest = guest;
                    // 跳转进入视频会议最终页面
                    MainForm mainForm = new MainForm(mEventsForm);
                    mEventsForm.Hide();
                    mainForm.Show();
                }
            }
            if ("停用".Equals(liveState))
            {
                MessageBox.Show("该活动未开启云会议功能，请联系活动管理员进行确认。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
