/*
 * Works the meeting window's own controls and feeds it SDK errors, opening the window inside
 * Ui.Run in each test. Clicks go through Ui.Click and mouse events through Ui.Raise. Results are
 * read from Ui.Sdk, from Ui.Shown or from the window itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ManageLiteAV;
using Xunit;

namespace SelveDex.Tests
{
    // The meeting window's own buttons, its bar and the SDK's errors.
    public class MeetingTests
    {
        [Fact]
        public void MicAndCameraButtonsToggleTheLocalStreams()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("lisi");
                // Each button toggles: the first click mutes the microphone or stops the preview,
                // and the second undoes it.
                Ui.Click(mainForm, "micButton");
                Assert.True(Ui.Sdk.LocalAudioMuted);
                Ui.Click(mainForm, "micButton");
                Assert.False(Ui.Sdk.LocalAudioMuted);
                Ui.Click(mainForm, "cameraButton");
                Assert.False(Ui.Sdk.LocalPreviewStarted);
                Ui.Click(mainForm, "cameraButton");
                Assert.True(Ui.Sdk.LocalPreviewStarted);
            });
        }

        [Fact]
        public void WindowBarDragsTheWindowAndMaximizesItToTheWorkingArea()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("lisi");
                Label titleLabel = Ui.Find<Label>(mainForm, "titleLabel");
                Point start = mainForm.Location;
                // The cursor moves 50 across and 30 down between press and move, and the window
                // must move by the same offset from where it started.
                Cursor.Position = new Point(300, 20);
                Ui.Raise(titleLabel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 300, 20, 0));
                Cursor.Position = new Point(350, 50);
                Ui.Raise(titleLabel, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 350, 50, 0));
                Ui.Raise(titleLabel, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 350, 50, 0));
                Assert.Equal(new Point(start.X + 50, start.Y + 30), mainForm.Location);

                // Xvfb has no window manager to change the window's state.
                Ui.Click(mainForm, "maximizeButton");
                // Maximizing sets the window's maximum size to the primary screen's working area,
                // which is what can be checked here.
                Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, mainForm.MaximumSize);
            });
        }

        [Fact]
        public void SdkErrorsAreShownToTheUser()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("lisi");
                // One answer for each of the three error messages.
                for (int i = 0; i < 3; i++)
                    Ui.Answer(DialogResult.OK);
                // Microphone and screen-share errors get their own text after "Error: ", while
                // other errors show the enum name and the message; for example,
                // ERR_ROOM_ENTER_FAIL with timeout gives
                // SDK出错[err:ERR_ROOM_ENTER_FAIL,msg:timeout].
                mainForm.onError(TXLiteAVError.ERR_MIC_START_FAIL, "", IntPtr.Zero);
                mainForm.onError(TXLiteAVError.ERR_SCREEN_SHARE_NOT_AUTHORIZED, "", IntPtr.Zero);
                mainForm.onError(TXLiteAVError.ERR_ROOM_ENTER_FAIL, "timeout", IntPtr.Zero);
                Assert.Equal(new[] { "Error: 未检出到麦克风，请检查本地电脑设备。", "Error: 屏幕分享发起失败，是否当前已经有人发起了共享！", "SDK出错[err:ERR_ROOM_ENTER_FAIL,msg:timeout]" }, Ui.Shown);
                // A failed room entry leaves the SDK out of the room.
                Assert.False(Ui.Sdk.InRoom);
            });
        }
    }
}
