/*
 * Drives a meeting window's dialogs through their named controls and checks what reaches Ui.Sdk
 * and the DataManager singleton. Each test opens the meeting window inside Ui.Run and registers a
 * handler with Ui.Answer that works the dialog and then closes it. Only after that does it click
 * the button that opens the dialog. Checks inside the handler show which changes reach the SDK at
 * once, while the dialog is still open. Checks after the click show what stays stored once it has
 * closed. Controls are looked up by name, so renaming a control in a dialog breaks these tests.
 */
using System.Linq;
using System.Windows.Forms;
using ManageLiteAV;
using Xunit;

namespace SelveDex.Tests
{
    // The audio, video, beauty and settings dialogs, each opened from its button in the meeting window.
    public class DialogTests
    {
        /// <summary>
        /// Shorthand for the microphone key that indexes both Ui.Sdk.Devices and
        /// Ui.Sdk.CurrentDevices.
        /// </summary>
        private static readonly TRTCDeviceType Mic = TRTCDeviceType.TRTCDeviceTypeMic;

        [Fact]
        public void AudioSettingsPickAndTestTheDevicesAndFollowDeviceChanges()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("lisi");
                Ui.Answer(form =>
                {
                    ComboBox mics = Ui.Find<ComboBox>(form, "micComboBox");
                    ComboBox speakers = Ui.Find<ComboBox>(form, "speakerComboBox");
                    // The list must show the SDK's microphones in the same order, and its
                    // selection must be the SDK's current microphone.
                    Assert.Equal(Ui.Sdk.Devices[Mic], mics.Items.Cast<string>());
                    Assert.Equal(Ui.Sdk.CurrentDevices[Mic], mics.SelectedItem);
                    mics.SelectedItem = "Microphone 2";
                    speakers.SelectedItem = "Speaker 2";
                    // A new selection reaches the SDK as soon as it is made, before the dialog
                    // closes.
                    Assert.Equal("Microphone 2", Ui.Sdk.CurrentDevices[Mic]);
                    Assert.Equal("Speaker 2", Ui.Sdk.CurrentDevices[TRTCDeviceType.TRTCDeviceTypeSpeaker]);

                    // The prefix builds both control names, so "mic" gives micVolumeProgressBar
                    // and micTestButton; the first click starts a test and the level must rise
                    // above zero, and the second stops it with neither test flag left on.
                    foreach (string test in new[] { "mic", "speaker" })
                    {
                        ProgressBar level = Ui.Find<ProgressBar>(form, test + "VolumeProgressBar");
                        Ui.Click(form, test + "TestButton");
                        Assert.True(Ui.Until(() => level.Value > 0));
                        Ui.Click(form, test + "TestButton");
                        Assert.False(Ui.Sdk.MicTesting || Ui.Sdk.SpeakerTesting);
                    }

                    // The current microphone is unplugged: the main window switches to the first, the list follows.
                    Ui.Sdk.Devices[Mic].Remove("Microphone 2");
                    // The device leaves the SDK's list before the main window hears of the
                    // removal, so the dialog's list refreshes to the one microphone left.
                    mainForm.onDeviceChange("Microphone 2", Mic, TRTCDeviceState.TRTCDeviceStateRemove);
                    Assert.True(Ui.Until(() => mics.Items.Count == 1));
                    Assert.Equal("Microphone 1", Ui.Sdk.CurrentDevices[Mic]);
                    // Puts the microphone back into the SDK's list once the checks are done.
                    Ui.Sdk.Devices[Mic].Add("Microphone 2");
                    form.Close();
                });
                // The handler is registered above before this click because the click opens the
                // dialog that the handler drives and closes.
                Ui.Click(mainForm, "audioSettingButton");
                Assert.Single(Ui.Shown);
            });
        }

        [Fact]
        public void VideoSettingsReachTheSdkAndDataManager()
        {
            Ui.Run(() =>
            {
                DataManager data = DataManager.GetInstance();
                MainForm mainForm = Ui.Meeting("lisi");
                Ui.Answer(form =>
                {
                    // The dialog starts at 640x360, the resolution of TRTCVideoResolution_640_360.
                    Assert.Equal("640x360", Ui.Find<ComboBox>(form, "resolutionComboBox").SelectedItem);
                    Assert.Equal(data.isLocalVideoMirror, Ui.Find<CheckBox>(form, "localMirrorCheckBox").Checked);
                    Ui.Find<ComboBox>(form, "cameraComboBox").SelectedItem = "Camera 2";
                    Ui.Find<ComboBox>(form, "resolutionComboBox").SelectedItem = "1280x720";
                    Ui.Find<ComboBox>(form, "fpsComboBox").SelectedItem = "24 fps";
                    Ui.Find<NumericUpDown>(form, "bitrateNumericUpDown").Value = 900;
                    // The fill-mode label chosen here must map to TRTCVideoFillMode_Fill, as
                    // checked below.
                    Ui.Find<ComboBox>(form, "fillModeComboBox").SelectedItem = "填充";
                    Ui.Find<ComboBox>(form, "rotationComboBox").SelectedItem = "90°";
                    Ui.Find<CheckBox>(form, "localMirrorCheckBox").Checked = !data.isLocalVideoMirror;
                    Ui.Find<CheckBox>(form, "remoteMirrorCheckBox").Checked = !data.isRemoteVideoMirror;
                    form.Close();
                });
                // Read before the click because the handler flips both mirror flags, and the
                // checks below expect the opposite of these values.
                bool localMirror = data.isLocalVideoMirror, remoteMirror = data.isRemoteVideoMirror;
                Ui.Click(mainForm, "videoSettingButton");

                Assert.Equal("Camera 2", Ui.Sdk.CurrentDevices[TRTCDeviceType.TRTCDeviceTypeCamera]);
                // Assert.Equal on these structs compares every field, so 1280x720, 24 fps and
                // bitrate 900 must all arrive in DataManager and in the SDK.
                TRTCVideoEncParam expected = new TRTCVideoEncParam { videoResolution = TRTCVideoResolution.TRTCVideoResolution_1280_720, videoFps = 24, videoBitrate = 900 };
                Assert.Equal(expected, data.videoEncParams);
                Assert.Equal(expected, Ui.Sdk.EncParam);
                Assert.Equal(TRTCVideoFillMode.TRTCVideoFillMode_Fill, Ui.Sdk.LocalFillMode);
                Assert.Equal(TRTCVideoRotation.TRTCVideoRotation90, data.videoRotation);
                Assert.Equal(TRTCVideoRotation.TRTCVideoRotation90, Ui.Sdk.LocalRotation);
                // The local mirror is checked on the SDK only; the remote mirror must reach
                // DataManager and the SDK's encoder mirror.
                Assert.Equal(!localMirror, Ui.Sdk.LocalMirror);
                Assert.Equal(!remoteMirror, data.isRemoteVideoMirror);
                Assert.Equal(!remoteMirror, Ui.Sdk.EncoderMirror);
            });
        }

        [Fact]
        public void BeautySettingsApplyTheLevelsOnlyWhileTurnedOn()
        {
            Ui.Run(() =>
            {
                DataManager data = DataManager.GetInstance();
                MainForm mainForm = Ui.Meeting("lisi");
                Ui.Answer(form =>
                {
                    // The whiteness slider starts at the stored level and is never moved, so that
                    // level is what the SDK must receive below.
                    Assert.Equal((int)data.white, Ui.Find<TrackBar>(form, "whiteTrackBar").Value);
                    Ui.Find<CheckBox>(form, "beautyCheckBox").Checked = true;
                    Ui.Find<ComboBox>(form, "styleComboBox").SelectedItem = "自然";
                    Ui.Find<TrackBar>(form, "beautyTrackBar").Value = 7;
                    Ui.Find<TrackBar>(form, "ruddinessTrackBar").Value = 2;
                    // With beauty on, each change reaches the SDK at once: style Nature, smoothing
                    // 7, whiteness unchanged and ruddiness 2, compared in the order Beauty, White,
                    // Ruddiness.
                    Assert.Equal(TRTCBeautyStyle.TRTCBeautyStyleNature, Ui.Sdk.BeautyStyle);
                    Assert.Equal(new uint[] { 7, data.white, 2 }, new[] { Ui.Sdk.Beauty, Ui.Sdk.White, Ui.Sdk.Ruddiness });

                    Ui.Find<CheckBox>(form, "beautyCheckBox").Checked = false;
                    // Turning beauty off sends zero for all three levels.
                    Assert.Equal(new uint[] { 0, 0, 0 }, new[] { Ui.Sdk.Beauty, Ui.Sdk.White, Ui.Sdk.Ruddiness });
                    form.Close();
                });
                Ui.Click(mainForm, "beautyButton");
                // After the dialog closes, beauty stays off in DataManager, yet the levels 7 and 2
                // and the Nature style remain stored.
                Assert.False(data.isOpenBeauty);
                Assert.Equal(new uint[] { 7, 2 }, new[] { data.beauty, data.ruddiness });
                Assert.Equal(TRTCBeautyStyle.TRTCBeautyStyleNature, data.beautyStyle);
            });
        }

        [Fact]
        public void SettingsApplyTheNetworkQos()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = Ui.Meeting("lisi");
                Ui.Answer(form =>
                {
                    // The preference list starts on the label of TRTCVideoQosPreferenceClear.
                    Assert.Equal("清晰", Ui.Find<ComboBox>(form, "preferenceComboBox").SelectedItem);
                    Ui.Find<ComboBox>(form, "preferenceComboBox").SelectedItem = "流畅";
                    Ui.Find<ComboBox>(form, "controlModeComboBox").SelectedItem = "客户端控制";
                    form.Close();
                });
                Ui.Click(mainForm, "settingButton");
                // The two labels chosen in the handler must map to the smooth preference and to
                // client control, both in DataManager and in the SDK.
                TRTCNetworkQosParam expected = new TRTCNetworkQosParam { preference = TRTCVideoQosPreference.TRTCVideoQosPreferenceSmooth, controlMode = TRTCQosControlMode.TRTCQosControlModeClient };
                Assert.Equal(expected, DataManager.GetInstance().qosParams);
                Assert.Equal(expected, Ui.Sdk.QosParam);
            });
        }
    }
}
