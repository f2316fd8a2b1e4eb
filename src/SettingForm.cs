/*
 * Shows the shared QoS parameters in two combo boxes. On each change it writes the choice into
 * DataManager.qosParams and sends the whole parameter set to trtcCloud.
 */
using System;
using System.Windows.Forms;
using ManageLiteAV;

namespace SelveDex
{
    /// <summary>
    /// 网络设置：QoS偏好和控制模式
    /// </summary>
    public partial class SettingForm : Form
    {
        public SettingForm()
        {
            InitializeComponent();

            // 显示当前设置
            TRTCNetworkQosParam qosParam = DataManager.GetInstance().qosParams;
            // Setting SelectedIndex here raises the change handlers, so opening the form also
            // sends the current values again.
            preferenceComboBox.SelectedIndex = qosParam.preference == TRTCVideoQosPreference.TRTCVideoQosPreferenceSmooth ? 0 : 1;
            // The index is cast straight to and from the enum, so the item order must match its
            // numeric values; for example, value 1 selects the second item.
            controlModeComboBox.SelectedIndex = (int)qosParam.controlMode;
        }

        private void OnPreferenceComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 maps to smooth and any other index maps to clear.
            DataManager.GetInstance().qosParams.preference = preferenceComboBox.SelectedIndex == 0 ? TRTCVideoQosPreference.TRTCVideoQosPreferenceSmooth : TRTCVideoQosPreference.TRTCVideoQosPreferenceClear;
            SetNetworkQosParam();
        }

        private void OnControlModeComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            DataManager.GetInstance().qosParams.controlMode = (TRTCQosControlMode)controlModeComboBox.SelectedIndex;
            SetNetworkQosParam();
        }

        private void SetNetworkQosParam()
        {
            TRTCNetworkQosParam qosParam = DataManager.GetInstance().qosParams;
            DataManager.GetInstance().trtcCloud.setNetworkQosParam(ref qosParam);
        }
    }
}
