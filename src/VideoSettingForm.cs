/*
 * Lets the user change the camera and the local video settings. Each change goes to the shared
 * cloud object at once and, except for the camera, is also stored in the DataManager singleton.
 * The constructor fills the lists and then selects the stored values. InitializeComponent has
 * already hooked the change handlers, so those selections can fire them and re-send the stored
 * values. Box positions map straight into Resolutions, Fps, the camera id list and the fill mode
 * and rotation enums, so item order must match them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ManageLiteAV;

namespace SelveDex
{
    /// <summary>
    /// 视频设置：摄像头、编码参数、画面填充、旋转和镜像
    /// </summary>
    public partial class VideoSettingForm : Form
    {
        private static readonly TRTCVideoResolution[] Resolutions =
        {
            TRTCVideoResolution.TRTCVideoResolution_320_180,
            TRTCVideoResolution.TRTCVideoResolution_480_270,
            TRTCVideoResolution.TRTCVideoResolution_640_360,
            TRTCVideoResolution.TRTCVideoResolution_960_540,
            TRTCVideoResolution.TRTCVideoResolution_1280_720,
            TRTCVideoResolution.TRTCVideoResolution_1920_1080
        };
        /// <summary>
        /// Offered frame rates. A stored rate not among these gives index -1 below, which leaves
        /// the box with no selection.
        /// </summary>
        private static readonly uint[] Fps = { 15, 20, 24 };

        private MainForm mMainForm;
        private ITRTCCloud mTRTCCloud;
        /// <summary>
        /// Holds device ids in the same order as the cameraComboBox items, so a box index picks the
        /// id to set.
        /// </summary>
        private List<string> mCameraDeviceIds = new List<string>();

        public VideoSettingForm(MainForm mainForm)
        {
            InitializeComponent();
            mMainForm = mainForm;
            mTRTCCloud = DataManager.GetInstance().trtcCloud;

            AudioSettingForm.FillDeviceList(cameraComboBox, mCameraDeviceIds, mTRTCCloud.getCameraDevicesList(), mTRTCCloud.getCurrentCameraDevice());

            foreach (TRTCVideoResolution resolution in Resolutions)
            {
                // An enum name such as TRTCVideoResolution_640_360 splits on '_' into three parts,
                // and parts 1 and 2 give the label 640x360. Every entry in Resolutions needs that
                // form.
                string[] size = resolution.ToString().Split('_');
                resolutionComboBox.Items.Add(size[1] + "x" + size[2]);
            }
            foreach (uint fps in Fps)
            {
                fpsComboBox.Items.Add(fps + " fps");
            }

            // 显示当前设置
            DataManager dataManager = DataManager.GetInstance();
            TRTCVideoEncParam encParam = dataManager.videoEncParams;
            resolutionComboBox.SelectedIndex = Array.IndexOf(Resolutions, encParam.videoResolution);
            fpsComboBox.SelectedIndex = Array.IndexOf(Fps, encParam.videoFps);
            // Assigning a value outside the box's range of 100 to 3000 throws
            // ArgumentOutOfRangeException, so the stored bitrate must lie in that range.
            bitrateNumericUpDown.Value = encParam.videoBitrate;
            // The stored enum value is used as the item position; for example, a fill mode of 1
            // selects the second item.
            fillModeComboBox.SelectedIndex = (int)dataManager.videoFillMode;
            rotationComboBox.SelectedIndex = (int)dataManager.videoRotation;
            localMirrorCheckBox.Checked = dataManager.isLocalVideoMirror;
            remoteMirrorCheckBox.Checked = dataManager.isRemoteVideoMirror;
        }

        private void OnCameraComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when nothing is chosen, and there is no id to look up for it.
            if (cameraComboBox.SelectedIndex < 0)
                return;
            mTRTCCloud.setCurrentCameraDevice(mCameraDeviceIds[cameraComboBox.SelectedIndex]);
            // The main form is given the displayed device name, not the id.
            mMainForm.OnCameraDeviceChange((string)cameraComboBox.SelectedItem);
        }

        private void OnResolutionComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            DataManager.GetInstance().videoEncParams.videoResolution = Resolutions[resolutionComboBox.SelectedIndex];
            SetVideoEncoderParam();
        }

        private void OnFpsComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            DataManager.GetInstance().videoEncParams.videoFps = Fps[fpsComboBox.SelectedIndex];
            SetVideoEncoderParam();
        }

        private void OnBitrateNumericUpDownValueChanged(object sender, EventArgs e)
        {
            DataManager.GetInstance().videoEncParams.videoBitrate = (uint)bitrateNumericUpDown.Value;
            SetVideoEncoderParam();
        }

        /// <summary>
        /// Sends the whole stored parameter set, so changing one of resolution, fps or bitrate also
        /// resends the other two as they stand.
        /// </summary>
        private void SetVideoEncoderParam()
        {
            TRTCVideoEncParam encParam = DataManager.GetInstance().videoEncParams;
            mTRTCCloud.setVideoEncoderParam(ref encParam);
        }

        private void OnFillModeComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            DataManager.GetInstance().videoFillMode = (TRTCVideoFillMode)fillModeComboBox.SelectedIndex;
            mTRTCCloud.setLocalViewFillMode(DataManager.GetInstance().videoFillMode);
        }

        private void OnRotationComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            DataManager.GetInstance().videoRotation = (TRTCVideoRotation)rotationComboBox.SelectedIndex;
            mTRTCCloud.setLocalViewRotation(DataManager.GetInstance().videoRotation);
        }

        private void OnLocalMirrorCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            DataManager.GetInstance().isLocalVideoMirror = localMirrorCheckBox.Checked;
            mTRTCCloud.setLocalViewMirror(localMirrorCheckBox.Checked);
        }

        private void OnRemoteMirrorCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            DataManager.GetInstance().isRemoteVideoMirror = remoteMirrorCheckBox.Checked;
            // The remote-mirror box drives the encoder's mirror setting, while the local box above
            // sets only the view.
            mTRTCCloud.setVideoEncoderMirror(remoteMirrorCheckBox.Checked);
        }
    }
}
