/*
 * On load, fetches the logged-in user's events and adds one EventInfoControl per event to a
 * vertical, scrolling panel. Each control gets the title, begin and end times and starts loading
 * the poster without waiting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelveDex.Domain;

namespace SelveDex
{
    /// <summary>
    /// 活动列表
    /// </summary>
    public partial class EventsForm : Form
    {
        public EventsForm()
        {
            InitializeComponent();
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // GetEvents returns a list directly, so the form waits for it during Load.
            List<EventInfo> events = NorbevoServices.GetInstance().GetEvents(DataManager.GetInstance().userId);
            // A null result leaves the panel empty, as an empty list does.
            if (events == null)
            {
                return;
            }
            foreach (EventInfo eventInfo in events)
            {
                EventInfoControl eventInfoControl = new EventInfoControl();
                eventInfoControl.eventTitleLabel.Text = eventInfo.Title;
                eventInfoControl.beginTimeLabel.Text = eventInfo.BeginTime;
                eventInfoControl.endTimeLabel.Text = eventInfo.EndTime;
                // 加载中和加载失败时显示默认海报
                eventInfoControl.eventPosterPictureBox.LoadAsync(eventInfo.Poster);
                eventInfoControl.RegAttribute(this, eventInfo.Id, eventInfo.Title);
                eventsFlowLayoutPanel.Controls.Add(eventInfoControl);
            }
        }
    }
}
