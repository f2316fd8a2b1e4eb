/*
 * Shows and edits beauty filter settings stored in the DataManager singleton. The constructor
 * copies stored values into the controls; each control's handler writes its value back and calls
 * SetBeautyStyle, which pushes style and all three levels to the SDK together.
 */
using System;
using System.Windows.Forms;
using ManageLiteAV;

namespace SelveDex
{
    /// <summary>
    /// 美颜设置：开关、风格、美颜、美白和红润级别
    /// </summary>
    public partial class BeautySettingForm : Form
    {
        public BeautySettingForm()
        {
            InitializeComponent();

            // 显示当前设置
            DataManager dataManager = DataManager.GetInstance();
            // Assignments that change a control's value raise its handler, which writes the same
            // value back and reapplies the style.
            beautyCheckBox.Checked = dataManager.isOpenBeauty;
            // The combo box has two items, so the stored style must cast to 0 or 1; track bars
            // accept 0 to 9.
            styleComboBox.SelectedIndex = (int)dataManager.beautyStyle;
            beautyTrackBar.Value = (int)dataManager.beauty;
            whiteTrackBar.Value = (int)dataManager.white;
            ruddinessTrackBar.Value = (int)dataManager.ruddiness;
        }

        private void OnBeautyCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            DataManager.GetInstance().isOpenBeauty = beautyCheckBox.Checked;
            SetBeautyStyle();
        }

        private void OnStyleComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on the item order matching the enum values.
            DataManager.GetInstance().beautyStyle = (TRTCBeautyStyle)styleComboBox.SelectedIndex;
            SetBeautyStyle();
        }

        private void OnBeautyTrackBarValueChanged(object sender, EventArgs e)
        {
            DataManager.GetInstance().beauty = (uint)beautyTrackBar.Value;
            SetBeautyStyle();
        }

        private void OnWhiteTrackBarValueChanged(object sender, EventArgs e)
        {
            DataManager.GetInstance().white = (uint)whiteTrackBar.Value;
            SetBeautyStyle();
        }

        private void OnRuddinessTrackBarValueChanged(object sender, EventArgs e)
        {
            DataManager.GetInstance().ruddiness = (uint)ruddinessTrackBar.Value;
            SetBeautyStyle();
        }

        // 关闭美颜时各级别为0
        private void SetBeautyStyle()
        {
            DataManager dataManager = DataManager.GetInstance();
            // When off, levels are sent as 0 but the stored levels are kept, so switching back on
            // restores them.
            if (dataManager.isOpenBeauty)
                dataManager.trtcCloud.setBeautyStyle(dataManager.beautyStyle, dataManager.beauty, dataManager.white, dataManager.ruddiness);
            else
                dataManager.trtcCloud.setBeautyStyle(dataManager.beautyStyle, 0, 0, 0);
        }
    }
}
