/*
 * Checks who is on stage from both the host's and a guest's side: command messages between users,
 * the members dialog, the live's start and end, remote users' tiles and the mix layout given to
 * the SDK. The helpers play the SDK's callbacks and messages, Sent builds an expected sent-message
 * record and Rects reads the mix back as plain numbers. Each test runs inside Ui.Run, which first
 * clears Shown, the queued answers and the sent messages. Any Ui.Answer must be queued before the
 * action that opens its box, because that action blocks until the box closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ManageLiteAV;
using Xunit;

namespace SelveDex.Tests
{
    // Who is on stage: the live, invitations, speeches, mute, remote users and the mix layout.
    public class StageTests
    {
        /// <summary>
        /// Plays a command message from user 10001 whose text is userId, on an SDK-like thread.
        /// DoEvents then runs what the program posted to the UI thread, including any box, which a
        /// queued answer closes.
        /// </summary>
        private static void Receive(MainForm mainForm, int cmdId, string userId)
        {
            byte[] msg = Encoding.Default.GetBytes(userId);
            Ui.OnSdkThread(() => mainForm.onRecvCustomCmdMsg("10001", cmdId, 0, msg, (uint)msg.Length));
            Application.DoEvents();
        }

        /// <summary>
        /// This is the pair of command id and target user compared against Ui.Sdk.SentMessages. The
        /// tests use 1 to invite, 2 to accept, 3 to end a speech, 4 to mute and 5 to unmute.
        /// </summary>
        private static KeyValuePair<uint, string> Sent(uint cmdId, string userId)
        {
            return new KeyValuePair<uint, string>(cmdId, userId);
        }

        /// <summary>
        /// Enters as zhangsan and starts the live; the OK answers the confirmation box that the
        /// control button opens.
        /// </summary>
        private static MainForm StartLive()
        {
            MainForm mainForm = Ui.Meeting("zhangsan");
            Ui.Answer(DialogResult.OK);
            Ui.Click(mainForm, "controlButton");
            return mainForm;
        }

        // A remote user enters with a camera and accepts the host's invitation.
        private static void OnStage(MainForm mainForm, string userId)
        {
            mainForm.onRemoteUserEnterRoom(userId);
            mainForm.onFirstVideoFrame(userId, TRTCVideoStreamType.TRTCVideoStreamTypeBig, 640, 360);
            // Waits up to a second for the user to reach the member list, so that the acceptance
            // below arrives after the user is known.
            Ui.Until(() => mainForm.GetMembers().Any(m => m.userId == userId), 1000);
            Application.DoEvents();
            Receive(mainForm, 2, userId);
        }

        private static int[][] Rects()
        {
            // Gives each mix entry as [left, top, right, bottom], in mix order, so that whole
            // layouts compare as nested arrays.
            return Ui.Sdk.MixConfig.mixUsersArray.Select(u => new[] { u.rect.left, u.rect.top, u.rect.right, u.rect.bottom }).ToArray();
        }

        [Fact]
        public void HostStartsAndEndsTheLive()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = StartLive();
                Assert.True(Ui.Server.Data.Events[0].Living);
                Assert.True(Ui.Guest("10001").LiveStatus);
                Assert.Equal("结束会议", Ui.Find<Button>(mainForm, "controlButton").Text);
                // Starting the live also sends the host's own acceptance (2), and the host's
                // single entry fills the whole 1280x720 canvas with video.
                Assert.Contains(Sent(2, "10001"), Ui.Sdk.SentMessages);
                Assert.Equal(new[] { new[] { 0, 0, 1280, 720 } }, Rects());
                Assert.False(Ui.Sdk.MixConfig.mixUsersArray[0].pureAudio);

                Ui.Answer(DialogResult.OK);
                Ui.Click(mainForm, "controlButton");
                Assert.False(Ui.Server.Data.Events[0].Living);
                Assert.False(Ui.Guest("10001").LiveStatus);
                Assert.Equal("开始会议", Ui.Find<Button>(mainForm, "controlButton").Text);
                Assert.Contains(Sent(3, "10001"), Ui.Sdk.SentMessages);
                Assert.True(Ui.Sdk.MixConfig.mixUsersArray[0].pureAudio);
            });
        }

        [Fact]
        public void MembersDialogListsTheMembersAndSendsTheHostsCommands()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("zhangsan");
                mainForm.onRemoteUserEnterRoom("10002");
                Assert.True(Ui.Until(() => mainForm.GetMembers().Count == 2));
                Ui.Answer(form =>
                {
                    ListView list = Ui.Find<ListView>(form, "membersListView");
                    Assert.Equal(new[] { "李四", "嘉宾", "13800000002", "关", "否" }, list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(item => item.Text));
                    // The dialog's buttons act on the selected row, so selecting 10002 makes the
                    // three clicks send invite, mute and unmute to it.
                    list.Items[1].Selected = true;
                    Ui.Click(form, "inviteButton");
                    Ui.Click(form, "muteButton");
                    Ui.Click(form, "unmuteButton");
                    // Inviting oneself puts oneself on stage at once.
                    list.Items[0].Selected = true;
                    Ui.Click(form, "inviteButton");
                    // The fifth column changes at once for oneself, and the selection survives the
                    // list's refresh.
                    Assert.Equal("是", list.Items[0].SubItems[4].Text);
                    Assert.True(list.Items[0].Selected);
                    form.Close();
                });
                Ui.Click(mainForm, "membersButton");
                // Exactly three messages appear: inviting oneself sends none, and Run cleared any
                // earlier ones.
                Assert.Equal(new[] { Sent(1, "10002"), Sent(4, "10002"), Sent(5, "10002") }, Ui.Sdk.SentMessages);
            });
        }

        [Fact]
        public void HostPutsAnAcceptingGuestOnStageAndEndsTheSpeech()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = StartLive();
                // This is cleared first, so the true below can only come from the acceptance
                // reaching the server.
                Ui.Guest("10002").LiveStatus = false;
                OnStage(mainForm, "10002");
                Assert.True(Ui.Guest("10002").LiveStatus);
                Assert.Equal(2, Rects().Length);

                Ui.Answer(form =>
                {
                    ListView list = Ui.Find<ListView>(form, "membersListView");
                    Assert.Equal("是", list.Items[1].SubItems[4].Text);
                    list.Items[1].Selected = true;
                    // Ending the speech sends 3, updates the row in place and removes the guest's
                    // mix entry.
                    Ui.Click(form, "overButton");
                    Assert.Equal("否", list.Items[1].SubItems[4].Text);
                    Assert.True(list.Items[1].Selected);
                    form.Close();
                });
                Ui.Click(mainForm, "membersButton");
                Assert.Contains(Sent(3, "10002"), Ui.Sdk.SentMessages);
                Assert.Single(Rects());
            });
        }

        [Fact]
        public void GuestAcceptsTheInvitationAndLeavesTheStage()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("lisi");
                Button overLiveButton = Ui.Find<Button>(mainForm, "overLiveButton");
                // An invitation naming another user opens no box.
                Receive(mainForm, 1, "10004");
                Assert.Empty(Ui.Shown);

                // Answering Yes accepts the invitation: the guest shows its leave button and sends
                // 2 for itself.
                Ui.Answer(DialogResult.Yes);
                Receive(mainForm, 1, "10002");
                Assert.Equal("主持人邀请您进行线上演讲，是否接受？", Ui.Shown.Single());
                Assert.True(overLiveButton.Visible);
                Assert.Contains(Sent(2, "10002"), Ui.Sdk.SentMessages);

                // OK confirms leaving, which sends 3 and hides the button.
                Ui.Answer(DialogResult.OK);
                overLiveButton.PerformClick();
                Assert.Contains(Sent(3, "10002"), Ui.Sdk.SentMessages);
                Assert.False(overLiveButton.Visible);

                // On stage again, until the host ends the speech.
                Ui.Answer(DialogResult.Yes);
                Receive(mainForm, 1, "10002");
                // Set on the server by hand, so the host's 3 can be seen to clear it.
                Ui.Guest("10002").LiveStatus = true;
                Receive(mainForm, 3, "10002");
                Assert.False(overLiveButton.Visible);
                Assert.False(Ui.Guest("10002").LiveStatus);
            });
        }

        [Fact]
        public void GuestIsMutedAndUnmutedByTheHost()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("lisi");
                // Unmuting oneself while unmuted, and muting another user, both leave the state
                // alone; only a mute naming oneself turns the local audio off.
                Receive(mainForm, 5, "10002");
                Assert.False(Ui.Sdk.LocalAudioMuted);
                Receive(mainForm, 4, "10004");
                Assert.False(Ui.Sdk.LocalAudioMuted);
                Receive(mainForm, 4, "10002");
                Assert.True(Ui.Sdk.LocalAudioMuted);
            });
        }

        [Fact]
        public void RemoteUsersGetATileWithTheirVideoUntilTheyLeave()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("zhangsan");
                mainForm.onRemoteUserEnterRoom("10002");
                // Tiles are found by their user id as the control name; they appear once the
                // posted callback runs, hence Until.
                Assert.True(Ui.Until(() => Ui.Find<UserInfoControl>(mainForm, "10002") != null));
                UserInfoControl tile = Ui.Find<UserInfoControl>(mainForm, "10002");
                Assert.Equal("李四", tile.usernameLabel.Text);

                mainForm.onUserVideoAvailable("10002", true);
                Assert.True(Ui.Until(() => Ui.Sdk.RemoteViews.ContainsKey("10002")));
                Assert.Equal(tile.videoPanel.Handle, Ui.Sdk.RemoteViews["10002"]);

                mainForm.onRemoteUserLeaveRoom("10002", 0);
                Assert.True(Ui.Until(() => Ui.Find<UserInfoControl>(mainForm, "10002") == null));
                // Leaving removes the tile and the member, which leaves only the local user.
                Assert.Single(mainForm.GetMembers());
            });
        }

        [Fact]
        public void ClickingATileMovesItsVideoIntoTheMainPanel()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("zhangsan");
                mainForm.onRemoteUserEnterRoom("10002");
                Assert.True(Ui.Until(() => Ui.Find<UserInfoControl>(mainForm, "10002") != null));
                UserInfoControl local = Ui.Find<UserInfoControl>(mainForm, "localUserInfoControl");
                UserInfoControl remote = Ui.Find<UserInfoControl>(mainForm, "10002");
                Panel mainVideoPanel = Ui.Find<Panel>(mainForm, "mainVideoPanel");

                // Clicking a tile's panel moves that panel into the main panel; clicking another
                // panel returns the first one to its own tile.
                Ui.Raise(local.videoPanel, "OnClick", System.EventArgs.Empty);
                Assert.Same(mainVideoPanel, local.videoPanel.Parent);
                Ui.Raise(remote.videoPanel, "OnClick", System.EventArgs.Empty);
                Assert.Same(mainVideoPanel, remote.videoPanel.Parent);
                Assert.Same(local, local.videoPanel.Parent);
            });
        }

        [Fact]
        public void HostClosingTheWindowEndsTheLiveForEveryone()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = StartLive();
                OnStage(mainForm, "10002");
                Ui.Answer(DialogResult.OK);
                // OK confirms closing. The window then ends the live for the host and the guest,
                // sends 3 to 10002, clears the mix, leaves the room and returns to the events
                // list.
                Ui.Click(mainForm, "closeButton");

                Assert.True(mainForm.IsDisposed);
                Assert.True(Ui.Open<EventsForm>().Visible);
                Assert.False(Ui.Server.Data.Events[0].Living);
                Assert.False(Ui.Guest("10001").LiveStatus || Ui.Guest("10002").LiveStatus);
                Assert.Contains(Sent(3, "10002"), Ui.Sdk.SentMessages);
                Assert.Null(Ui.Sdk.MixConfig);
                Assert.False(Ui.Sdk.InRoom);
            });
        }

        [Fact]
        public void MixLayoutFollowsWhoIsOnStage()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = StartLive();
                OnStage(mainForm, "10002");
                // With two on stage, each gets 640x360 side by side, centred vertically at (720 −
                // 360) / 2 = 180.
                Assert.Equal(new[] { new[] { 0, 180, 640, 540 }, new[] { 640, 180, 1280, 540 } }, Rects());
                OnStage(mainForm, "10004");
                // Three and then four users fill a 2x2 grid of 640x360 quarters in row order.
                Assert.Equal(new[] { new[] { 0, 0, 640, 360 }, new[] { 640, 0, 1280, 360 }, new[] { 0, 360, 640, 720 } }, Rects());
                OnStage(mainForm, "10005");
                Assert.Equal(new[] { 640, 360, 1280, 720 }, Rects()[3]);
                OnStage(mainForm, "10006");
                // Five users take a 3x2 grid of 427x240 cells, about 1280 / 3 wide, with the rows
                // centred at (720 − 480) / 2 = 120.
                Assert.Equal(new[] { new[] { 0, 120, 427, 360 }, new[] { 427, 120, 854, 360 }, new[] { 854, 120, 1281, 360 }, new[] { 0, 360, 427, 600 }, new[] { 427, 360, 854, 600 } }, Rects());

                // The host leaves the stage: its audio only, the four others in quarters.
                mainForm.OverMix("10001");
                Assert.Equal(5, Rects().Length);
                Assert.True(Ui.Sdk.MixConfig.mixUsersArray[0].userId == "10001" && Ui.Sdk.MixConfig.mixUsersArray[0].pureAudio);
                // The host stays first with a full-canvas rect but as audio only, and the four
                // guests take the quarters.
                Assert.Equal(new[] { new[] { 0, 0, 1280, 720 }, new[] { 0, 0, 640, 360 }, new[] { 640, 0, 1280, 360 }, new[] { 0, 360, 640, 720 }, new[] { 640, 360, 1280, 720 } }, Rects());

                // A guest shares a screen: the screen full size, the guest's camera at the top right.
                mainForm.onUserSubStreamAvailable("10002", true);
                mainForm.onFirstVideoFrame("10002", TRTCVideoStreamType.TRTCVideoStreamTypeSub, 1920, 1080);
                // A shared screen with its first frame cuts the mix to three entries: the host's
                // audio, the screen as 10002's sub stream and 10002's camera. The other guests
                // drop out.
                Assert.True(Ui.Until(() => Rects().Length == 3));
                TRTCMixUser[] users = Ui.Sdk.MixConfig.mixUsersArray;
                Assert.Equal(new[] { "10001", "10002", "10002" }, users.Select(u => u.userId));
                Assert.Equal(TRTCVideoStreamType.TRTCVideoStreamTypeSub, users[1].streamType);
                // The camera inset is 256x144 at the top right, starting at 1280 − 256 = 1024.
                Assert.Equal(new[] { 1024, 0, 1280, 144 }, Rects()[2]);
            });
        }
    }
}
