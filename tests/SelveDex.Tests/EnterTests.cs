/*
 * Checks the path from logging in, through the events list, to the meeting window, using the
 * program's own forms and the Ui helpers. Messages the program shows are answered in advance with
 * Ui.Answer and read back in order from Ui.Shown, so each test queues one answer for every message
 * it expects. Forms are reached with Ui.Open, which gives null here when that form has not been
 * opened. The last test calls the entry point a second time while a window is open.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ManageLiteAV;
using Xunit;

namespace SelveDex.Tests
{
    // Start, log in, the events list and entering an event, through the program's own forms.
    public class EnterTests
    {
        [Fact]
        public void LoginOpensTheEventsListOrShowsTheServersMessage()
        {
            Ui.Run(() =>
            {
                // One answer for the single message the refused login shows.
                Ui.Answer(DialogResult.OK);
                LoginForm refused = Ui.LogIn("zhangsan", "wrong");
                // The server's refusal text is the only message shown; the login form stays up and
                // no events list opens.
                Assert.Equal("用户名或密码错误", Ui.Shown.Single());
                Assert.True(refused.Visible);
                Assert.Null(Ui.Open<EventsForm>());

                LoginForm loginForm = Ui.LogIn("lisi", "123456");
                // A good login stores the user's id in DataManager, hides the login form and shows
                // the events list.
                Assert.Equal("10002", DataManager.GetInstance().userId);
                Assert.False(loginForm.Visible);
                Assert.True(Ui.Open<EventsForm>().Visible);
            });
        }

        [Fact]
        public void EventsListShowsEachEventOfTheUser()
        {
            Ui.Run(() =>
            {
                Ui.LogIn("zhangsan", "123456");
                // Find with false searches only the form's direct children, and every child of the
                // panel must be an EventInfoControl or the Cast throws.
                EventInfoControl[] controls = Ui.Open<EventsForm>().Controls.Find("eventsFlowLayoutPanel", false)[0].Controls.Cast<EventInfoControl>().ToArray();
                // One control per event of the user, in the order listed.
                Assert.Equal(new[] { "2026 新品发布会", "年度总结大会", "技术沙龙", "客户交流会" }, controls.Select(c => c.eventTitleLabel.Text));
                // The second event's begin and end times and its poster location are copied into
                // its control.
                Assert.Equal("2026-01-15 09:00", controls[1].beginTimeLabel.Text);
                Assert.Equal("2026-01-15 12:00", controls[1].endTimeLabel.Text);
                Assert.Equal("https://www.eventhost.example/posters/1002.png", controls[1].eventPosterPictureBox.ImageLocation);
            });
        }

        [Fact]
        public void EnteringAnEventWarnsUnlessItIsOpenAndTheUserInvited()
        {
            Ui.Run(() =>
            {
                // Three answers, one for the warning each refused event raises.
                for (int i = 0; i < 3; i++)
                    Ui.Answer(DialogResult.OK);
                Ui.Enter("zhangsan", "年度总结大会");
                Ui.Enter("zhangsan", "技术沙龙");
                Ui.Enter("zhangsan", "客户交流会");
                // The warnings come in the order the events were entered, and none of these events
                // opens the meeting window.
                Assert.Equal(new[] { "该活动已结束。", "该活动未开启云会议功能，请联系活动管理员进行确认。", "您未受邀参加该活动" }, Ui.Shown);
                Assert.Null(Ui.Open<MainForm>());

                // Only this event is open and has the user invited, so the meeting window appears,
                // the events list hides, and the room id and the host type come from this event.
                Ui.Enter("zhangsan", "2026 新品发布会");
                Assert.True(Ui.Open<MainForm>().Visible);
                Assert.False(Ui.Open<EventsForm>().Visible);
                Assert.Equal((uint)1001, DataManager.GetInstance().roomId);
                Assert.Equal("主持人", DataManager.GetInstance().liveGuest.Type);
            });
        }

        [Fact]
        public void MeetingWindowLoadsTheUserAndEntersTheRoom()
        {
            Ui.Run(() =>
            {
                // The host sees the control and members buttons, the control button offers to
                // start the meeting, and the end-live button is hidden.
                MainForm mainForm = Ui.Meeting("zhangsan");
                Assert.Equal("2026 新品发布会", Ui.Find<Label>(mainForm, "roomNameLabel").Text);
                Assert.Equal("张三", Ui.Find<Label>(mainForm, "usernameLabel").Text);
                Assert.True(Ui.Find<Button>(mainForm, "controlButton").Visible);
                Assert.True(Ui.Find<Button>(mainForm, "membersButton").Visible);
                Assert.Equal("开始会议", Ui.Find<Button>(mainForm, "controlButton").Text);
                Assert.False(Ui.Find<Button>(mainForm, "overLiveButton").Visible);

                // Entering passes the event's room 1001, the user's id and a signature from
                // NorbevoServices for that id; the stream id is the room id with _main added, so
                // 1001 gives 1001_main.
                TRTCParams room = Ui.Sdk.RoomParams;
                Assert.Equal((uint)1001, room.roomId);
                Assert.Equal("10001", room.userId);
                Assert.Equal(NorbevoServices.GetInstance().GetUserSig("10001"), room.userSig);
                Assert.Equal("1001_main", room.streamId);
                // The stored encoder settings and local mirror are applied, and preview and
                // microphone capture both start on entering.
                Assert.Equal(DataManager.GetInstance().videoEncParams, Ui.Sdk.EncParam);
                Assert.Equal(DataManager.GetInstance().isLocalVideoMirror, Ui.Sdk.LocalMirror);
                Assert.True(Ui.Sdk.LocalPreviewStarted && Ui.Sdk.LocalAudioStarted);
                // The host is not on stage until the live starts: the mix holds its audio only.
                Assert.True(Ui.Until(() => Ui.Sdk.MixConfig?.mixUsersArray[0].pureAudio == true));
            });

            // A second run for the other user: no control or members buttons, and no stream id is
            // set for the room.
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("lisi");
                Assert.False(Ui.Find<Button>(mainForm, "controlButton").Visible);
                Assert.False(Ui.Find<Button>(mainForm, "membersButton").Visible);
                Assert.Null(Ui.Sdk.RoomParams.streamId);
            });
        }

        [Fact]
        public void SecondStartSignalsTheFirstWhichComesToTheFront()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("zhangsan");
                mainForm.Hide();
                // Runs the private static Main again by reflection while the first window exists;
                // Invoke with null arguments works only for a Main that takes no parameters.
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                // The first run's hidden window must become visible again; Until waits because
                // this may happen only after the call.
                Assert.True(Ui.Until(() => mainForm.Visible));
            });
        }
    }
}
