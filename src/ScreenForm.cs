/*
 * Lists the capture sources the shared trtcCloud reports. On start it targets the chosen source,
 * starts capture, optionally loops back system audio, and closes. mSources and the list box are
 * filled in the same order, so a list index picks the matching source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ManageLiteAV;

namespace SelveDex
{
    /// <summary>
    /// 屏幕共享：选择共享的屏幕并开始共享
    /// </summary>
    public partial class ScreenForm : Form
    {
        private ITRTCCloud mTRTCCloud;
        private List<TRTCScreenCaptureSourceInfo> mSources = new List<TRTCScreenCaptureSourceInfo>();

        public ScreenForm(MainForm mainForm)
        {
            InitializeComponent();
            Owner = mainForm;
            mTRTCCloud = DataManager.GetInstance().trtcCloud;

            // Thumbnail 160x90 and icon 32x32 are the sizes passed with the source query.
            SIZE thumbSize = new SIZE { cx = 160, cy = 90 };
            SIZE iconSize = new SIZE { cx = 32, cy = 32 };
            ITRTCScreenCaptureSourceList sources = mTRTCCloud.getScreenCaptureSources(ref thumbSize, ref iconSize);
            for (uint i = 0; i < sources.getCount(); i++)
            {
                mSources.Add(sources.getSourceInfo(i));
                sourceListBox.Items.Add(mSources[(int)i].sourceName);
            }
            // Released once every entry has been read into mSources.
            sources.release();
            if (mSources.Count > 0)
                sourceListBox.SelectedIndex = 0;
        }

        private void OnStartButtonClick(object sender, EventArgs e)
        {
            // No selection, which happens when no source was found, means no action.
            if (sourceListBox.SelectedIndex < 0)
                return;
            // 共享整个屏幕
            TRTCScreenCaptureSourceInfo source = mSources[sourceListBox.SelectedIndex];
            RECT rect = new RECT();
            mTRTCCloud.selectScreenCaptureTarget(ref source, ref rect, true, true);
            mTRTCCloud.startScreenCapture(IntPtr.Zero);
            if (systemAudioCheckBox.Checked)
                mTRTCCloud.startSystemAudioLoopback(null);
            Close();
        }
    }
}
