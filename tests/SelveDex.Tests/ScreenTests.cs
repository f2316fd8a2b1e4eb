/*
 * Drives the meeting window through Ui on its UI thread. One test shares a screen through the
 * source dialog, then checks the toast and the mix layout until the toast's stop button ends the
 * share. The other plays the SDK's connection callbacks from other threads and checks that one
 * message box follows them and then closes itself.
 */
using System.Diagnostics;
using System.Windows.Forms;
using ManageLiteAV;
using Xunit;

namespace SelveDex.Tests
{
    // Screen sharing with its toast, and the connection messages.
    public class ScreenTests
    {
        [Fact]
        public void SharingAScreenShowsTheToastAndSwitchesTheMixUntilStopped()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("zhangsan");
                // Queued before the click below, which blocks in the modal dialog until the timer
                // hands it this action.
                Ui.Answer(form =>
                {
                    Assert.Equal(Screen.AllScreens.Length, Ui.Find<ListBox>(form, "sourceListBox").Items.Count);
                    Ui.Find<CheckBox>(form, "systemAudioCheckBox").Checked = true;
                    Ui.Click(form, "startButton");
                });
                Ui.Click(mainForm, "screenShareButton");

                ToastForm toast = Ui.Open<ToastForm>();
                Assert.True(toast.Visible && Ui.Sdk.SystemAudioLoopback);
                // The mix holds three entries: user 10001 as audio only, the shared screen as the
                // sub stream filling 1280x720, and the camera as a 256x144 inset at the top right,
                // starting at 1280 − 256 = 1024.
                Assert.True(Ui.Until(() => Ui.Sdk.MixConfig.mixUsersArraySize == 3));
                TRTCMixUser[] users = Ui.Sdk.MixConfig.mixUsersArray;
                Assert.True(users[0].userId == "10001" && users[0].pureAudio);
                Assert.Equal(TRTCVideoStreamType.TRTCVideoStreamTypeSub, users[1].streamType);
                Assert.Equal(new RECT { right = 1280, bottom = 720 }, users[1].rect);
                Assert.Equal(TRTCVideoStreamType.TRTCVideoStreamTypeBig, users[2].streamType);
                Assert.Equal(new RECT { left = 1024, right = 1280, bottom = 144 }, users[2].rect);

                Ui.Click(toast, "stopButton");
                Assert.True(Ui.Until(() => !toast.Visible && Ui.Sdk.MixConfig.mixUsersArraySize == 1));
                Assert.False(Ui.Sdk.ScreenCapturing || Ui.Sdk.SystemAudioLoopback);
            });
        }

        [Fact]
        public void ConnectionMessagesShowAndTheRecoveryClosesByItself()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("lisi");
                MessageForm messageForm = null;
                Stopwatch watch = new Stopwatch();
                // One box, open while the SDK goes on calling back, follows its messages.
                Ui.Answer(form =>
                {
                    messageForm = (MessageForm)form;
                    Label label = Ui.Find<Label>(form, "messageLabel");
                    // This runs inside the box's timer tick, so Until keeps pumping messages while
                    // the box stays open and its label can change.
                    Ui.OnSdkThread(mainForm.onTryToReconnect);
                    Assert.True(Ui.Until(() => label.Text == "尝试重进房..."));
                    Ui.OnSdkThread(mainForm.onConnectionRecovery);
                    watch.Start();
                    Assert.True(Ui.Until(() => label.Text == "网络恢复，重进房成功"));
                });
                Ui.OnSdkThread(mainForm.onConnectionLost);
                // Only the lost callback opens the box, so the wait must allow for its absence.
                // 9000 ms stays under the 10 s after which AnswerModals cancels unanswered boxes,
                // so a close seen here came from the form itself.
                Assert.True(Ui.Until(() => messageForm != null && !messageForm.Visible, 9000));
                Assert.InRange(watch.ElapsedMilliseconds, 2900, 9000);
                // Shown records a box's text once, when the box first appears, so the later label
                // changes add nothing.
                Assert.Equal(new[] { "网络异常，连接已断开" }, Ui.Shown);
            });
        }
    }
}
