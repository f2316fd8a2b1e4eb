/*
 * Lets the user pick the microphone and speaker from the TRTC SDK's device lists and test each
 * one, showing test volume in progress bars. FillDeviceList fills each combo box with device names
 * and keeps a parallel list of device IDs, so a selected index maps to the ID passed to
 * setCurrentMicDevice or setCurrentSpeakerDevice, after which the main form is told the new name.
 * Each test button flips a per-device flag; the volume callbacks only move a bar while its flag is
 * set, and closing the form stops any running test. OnDeviceChange rebuilds both lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ManageLiteAV;

namespace SelveDex
{
    /// <summary>
    /// 音频设置：麦克风和扬声器的选择与测试
    /// </summary>
    public partial class AudioSettingForm : Form
    {
        private MainForm mMainForm;
        private ITRTCCloud mTRTCCloud;
        /// <summary>
        /// Index i here holds the ID of the device whose name is item i of micComboBox; both lists
        /// are rebuilt together.
        /// </summary>
        private List<string> mMicDeviceIds = new List<string>();
        private List<string> mSpeakerDeviceIds = new List<string>();
        /// <summary>
        /// True between starting and stopping the mic test; gates volume updates and cleanup on
        /// close.
        /// </summary>
        private bool mIsMicTesting;
        private bool mIsSpeakerTesting;

        public AudioSettingForm(MainForm mainForm)
        {
            InitializeComponent();
            mMainForm = mainForm;
            mTRTCCloud = DataManager.GetInstance().trtcCloud;
            // Must run after mMainForm and mTRTCCloud are set: selecting the current device raises
            // SelectedIndexChanged, whose handlers use both fields.
            RefreshDeviceList();
        }

        // 刷新设备列表，选中当前设备
        private void RefreshDeviceList()
        {
            FillDeviceList(micComboBox, mMicDeviceIds, mTRTCCloud.getMicDevicesList(), mTRTCCloud.getCurrentMicDevice());
            FillDeviceList(speakerComboBox, mSpeakerDeviceIds, mTRTCCloud.getSpeakerDevicesList(), mTRTCCloud.getCurrentSpeakerDevice());
        }

        // 填充设备列表，选中当前设备
        internal static void FillDeviceList(ComboBox comboBox, List<string> deviceIds, ITRTCDeviceCollection devices, ITRTCDeviceInfo current)
        {
            // Both collections are cleared together so names and IDs stay aligned by index.
            comboBox.Items.Clear();
            deviceIds.Clear();
            for (uint i = 0; i < devices.getCount(); i++)
            {
                comboBox.Items.Add(devices.getDeviceName(i));
                deviceIds.Add(devices.getDevicePID(i));
            }
            // The collection is released once names and IDs have been copied out; it is not used
            // afterwards.
            devices.release();
            // Selection is by name, so if two devices share a name the first match is chosen; a
            // changed index fires the handler, which reapplies the device and notifies the main
            // form.
            comboBox.SelectedItem = current.getDeviceName();
        }

        private void OnMicComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which would fail as a list index.
            if (micComboBox.SelectedIndex < 0)
                return;
            mTRTCCloud.setCurrentMicDevice(mMicDeviceIds[micComboBox.SelectedIndex]);
            mMainForm.OnMicDeviceChange((string)micComboBox.SelectedItem);
        }

        private void OnSpeakerComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (speakerComboBox.SelectedIndex < 0)
                return;
            mTRTCCloud.setCurrentSpeakerDevice(mSpeakerDeviceIds[speakerComboBox.SelectedIndex]);
            mMainForm.OnSpeakerDeviceChange((string)speakerComboBox.SelectedItem);
        }

        private void OnMicTestButtonClick(object sender, EventArgs e)
        {
            if (mIsMicTesting)
            {
                StopMicTest();
            }
            else
            {
                mIsMicTesting = true;
                micTestButton.Text = "停止测试";
                // Marks the test as running before it starts so volume callbacks are accepted at
                // once.
                mTRTCCloud.startMicDeviceTest(200);
            }
        }

        private void OnSpeakerTestButtonClick(object sender, EventArgs e)
        {
            if (mIsSpeakerTesting)
            {
                StopSpeakerTest();
            }
            else
            {
                mIsSpeakerTesting = true;
                speakerTestButton.Text = "停止测试";
                // The test sound is a wav file in the Resources folder under the application's
                // base directory.
                mTRTCCloud.startSpeakerDeviceTest(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "speaker_test.wav"));
            }
        }

        private void StopMicTest()
        {
            mIsMicTesting = false;
            micTestButton.Text = "测试麦克风";
            mTRTCCloud.stopMicDeviceTest();
            // Resets the bar because later volume callbacks are ignored once the flag is false.
            micVolumeProgressBar.Value = 0;
        }

        private void StopSpeakerTest()
        {
            mIsSpeakerTesting = false;
            speakerTestButton.Text = "测试扬声器";
            mTRTCCloud.stopSpeakerDeviceTest();
            speakerVolumeProgressBar.Value = 0;
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops any running test before the form goes, also resetting its button text and bar.
            if (mIsMicTesting)
                StopMicTest();
            if (mIsSpeakerTesting)
                StopSpeakerTest();
        }

        //设备变更
        public void OnDeviceChange(string deviceId, TRTCDeviceType type, TRTCDeviceState state)
        {
            // The arguments are not used; any change rebuilds both lists and reselects the current
            // devices.
            RefreshDeviceList();
        }

        //麦克风测试音量
        public void OnTestMicVolume(uint volume)
        {
            // ProgressBar keeps its default maximum of 100 and rejects larger values, so volume is
            // clamped: 130 shows as 100.
            if (mIsMicTesting)
                micVolumeProgressBar.Value = (int)Math.Min(volume, 100);
        }

        //扬声器测试音量
        public void OnTestSpeakerVolume(uint volume)
        {
            if (mIsSpeakerTesting)
                speakerVolumeProgressBar.Value = (int)Math.Min(volume, 100);
        }
    }
}
