using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelveDex
{
    partial class MainForm
    {

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.BaseTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.titlebarTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.iconPictureBox = new System.Windows.Forms.PictureBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.minimizeButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.maximizeButton = new System.Windows.Forms.Button();
            this.rightTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.centerTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.leftTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.roomNameLabel = new System.Windows.Forms.Label();
            this.mainVideoPanel = new System.Windows.Forms.Panel();
            this.membersFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.localUserInfoControl = new SelveDex.UserInfoControl();
            this.controlsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.micButton = new System.Windows.Forms.Button();
            this.audioSettingButton = new System.Windows.Forms.Button();
            this.cameraButton = new System.Windows.Forms.Button();
            this.videoSettingButton = new System.Windows.Forms.Button();
            this.screenShareButton = new System.Windows.Forms.Button();
            this.beautyButton = new System.Windows.Forms.Button();
            this.settingButton = new System.Windows.Forms.Button();
            this.membersButton = new System.Windows.Forms.Button();
            this.controlButton = new System.Windows.Forms.Button();
            this.overLiveButton = new System.Windows.Forms.Button();
            this.minimizeToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.closeToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.MaximizeToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.BaseTableLayoutPanel.SuspendLayout();
            this.titlebarTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
            this.rightTableLayoutPanel.SuspendLayout();
            this.centerTableLayoutPanel.SuspendLayout();
            this.leftTableLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.membersFlowLayoutPanel.SuspendLayout();
            this.controlsTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BaseTableLayoutPanel
            // 
            resources.ApplyResources(this.BaseTableLayoutPanel, "BaseTableLayoutPanel");
            this.BaseTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.BaseTableLayoutPanel.Controls.Add(this.titlebarTableLayoutPanel, 0, 0);
            this.BaseTableLayoutPanel.Controls.Add(this.rightTableLayoutPanel, 1, 1);
            this.BaseTableLayoutPanel.Controls.Add(this.centerTableLayoutPanel, 0, 1);
            this.BaseTableLayoutPanel.Name = "BaseTableLayoutPanel";
            // 
            // titlebarTableLayoutPanel
            // 
            this.titlebarTableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            resources.ApplyResources(this.titlebarTableLayoutPanel, "titlebarTableLayoutPanel");
            this.BaseTableLayoutPanel.SetColumnSpan(this.titlebarTableLayoutPanel, 2);
            this.titlebarTableLayoutPanel.Controls.Add(this.iconPictureBox, 0, 0);
            this.titlebarTableLayoutPanel.Controls.Add(this.titleLabel, 1, 0);
            this.titlebarTableLayoutPanel.Controls.Add(this.minimizeButton, 2, 0);
            this.titlebarTableLayoutPanel.Controls.Add(this.closeButton, 4, 0);
            this.titlebarTableLayoutPanel.Controls.Add(this.maximizeButton, 3, 0);
            this.titlebarTableLayoutPanel.Name = "titlebarTableLayoutPanel";
            this.titlebarTableLayoutPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnFormMouseDown);
            this.titlebarTableLayoutPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnFormMouseMove);
            this.titlebarTableLayoutPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnFormMouseUp);
            // 
            // iconPictureBox
            // 
            this.iconPictureBox.BackgroundImage = global::SelveDex.Properties.Resources.icon_logo;
            resources.ApplyResources(this.iconPictureBox, "iconPictureBox");
            this.iconPictureBox.Name = "iconPictureBox";
            this.iconPictureBox.TabStop = false;
            // 
            // titleLabel
            // 
            resources.ApplyResources(this.titleLabel, "titleLabel");
            this.titleLabel.ForeColor = System.Drawing.Color.White;
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnFormMouseDown);
            this.titleLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnFormMouseMove);
            this.titleLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnFormMouseUp);
            // 
            // minimizeButton
            // 
            this.minimizeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.minimizeButton, "minimizeButton");
            this.minimizeButton.FlatAppearance.BorderSize = 0;
            this.minimizeButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.minimizeButton.Image = global::SelveDex.Properties.Resources.icon_min_w;
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.UseVisualStyleBackColor = true;
            this.minimizeButton.Click += new System.EventHandler(this.OnMinimizeButtonClick);
            // 
            // closeButton
            // 
            this.closeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.closeButton, "closeButton");
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.closeButton.Image = global::SelveDex.Properties.Resources.icon_close_w;
            this.closeButton.Name = "closeButton";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.OnCloseButtonClick);
            // 
            // maximizeButton
            // 
            this.maximizeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.maximizeButton, "maximizeButton");
            this.maximizeButton.FlatAppearance.BorderSize = 0;
            this.maximizeButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.maximizeButton.Image = global::SelveDex.Properties.Resources.icon_max_w;
            this.maximizeButton.Name = "maximizeButton";
            this.maximizeButton.UseVisualStyleBackColor = true;
            this.maximizeButton.Click += new System.EventHandler(this.OnMaximizeButtonClick);
            // 
            // rightTableLayoutPanel
            // 
            resources.ApplyResources(this.rightTableLayoutPanel, "rightTableLayoutPanel");
            this.rightTableLayoutPanel.Controls.Add(this.webBrowser, 0, 0);
            this.rightTableLayoutPanel.Name = "rightTableLayoutPanel";
            // 
            // webBrowser
            // 
            resources.ApplyResources(this.webBrowser, "webBrowser");
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // centerTableLayoutPanel
            // 
            resources.ApplyResources(this.centerTableLayoutPanel, "centerTableLayoutPanel");
            this.centerTableLayoutPanel.Controls.Add(this.leftTableLayoutPanel, 0, 0);
            this.centerTableLayoutPanel.Controls.Add(this.controlsTableLayoutPanel, 0, 1);
            this.centerTableLayoutPanel.Name = "centerTableLayoutPanel";
            // 
            // leftTableLayoutPanel
            // 
            resources.ApplyResources(this.leftTableLayoutPanel, "leftTableLayoutPanel");
            this.leftTableLayoutPanel.Controls.Add(this.panel1, 0, 0);
            this.leftTableLayoutPanel.Controls.Add(this.mainVideoPanel, 0, 1);
            this.leftTableLayoutPanel.Controls.Add(this.membersFlowLayoutPanel, 1, 0);
            this.leftTableLayoutPanel.Name = "leftTableLayoutPanel";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.roomNameLabel);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // roomNameLabel
            // 
            this.roomNameLabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.roomNameLabel, "roomNameLabel");
            this.roomNameLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.roomNameLabel.Name = "roomNameLabel";
            // 
            // mainVideoPanel
            // 
            this.mainVideoPanel.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.mainVideoPanel, "mainVideoPanel");
            this.mainVideoPanel.Name = "mainVideoPanel";
            // 
            // membersFlowLayoutPanel
            // 
            this.membersFlowLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.membersFlowLayoutPanel.Controls.Add(this.localUserInfoControl);
            resources.ApplyResources(this.membersFlowLayoutPanel, "membersFlowLayoutPanel");
            this.membersFlowLayoutPanel.Name = "membersFlowLayoutPanel";
            this.leftTableLayoutPanel.SetRowSpan(this.membersFlowLayoutPanel, 2);
            // 
            // localUserInfoControl
            // 
            this.localUserInfoControl.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.localUserInfoControl, "localUserInfoControl");
            this.localUserInfoControl.Name = "localUserInfoControl";
            // 
            // controlsTableLayoutPanel
            // 
            this.controlsTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.controlsTableLayoutPanel, "controlsTableLayoutPanel");
            this.controlsTableLayoutPanel.Controls.Add(this.micButton, 1, 0);
            this.controlsTableLayoutPanel.Controls.Add(this.audioSettingButton, 2, 0);
            this.controlsTableLayoutPanel.Controls.Add(this.cameraButton, 3, 0);
            this.controlsTableLayoutPanel.Controls.Add(this.videoSettingButton, 4, 0);
            this.controlsTableLayoutPanel.Controls.Add(this.screenShareButton, 5, 0);
            this.controlsTableLayoutPanel.Controls.Add(this.beautyButton, 6, 0);
            this.controlsTableLayoutPanel.Controls.Add(this.settingButton, 7, 0);
            this.controlsTableLayoutPanel.Controls.Add(this.membersButton, 8, 0);
            this.controlsTableLayoutPanel.Controls.Add(this.controlButton, 9, 0);
            this.controlsTableLayoutPanel.Controls.Add(this.overLiveButton, 10, 0);
            this.controlsTableLayoutPanel.Name = "controlsTableLayoutPanel";
            // 
            // micButton
            // 
            this.micButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.micButton, "micButton");
            this.micButton.FlatAppearance.BorderSize = 0;
            this.micButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.micButton.ForeColor = System.Drawing.Color.White;
            this.micButton.Image = global::SelveDex.Properties.Resources.btn_mic_on;
            this.micButton.Name = "micButton";
            this.micButton.UseVisualStyleBackColor = true;
            this.micButton.Click += new System.EventHandler(this.OnMicButtonClick);
            // 
            // audioSettingButton
            // 
            this.audioSettingButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.audioSettingButton, "audioSettingButton");
            this.audioSettingButton.FlatAppearance.BorderSize = 0;
            this.audioSettingButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.audioSettingButton.Image = global::SelveDex.Properties.Resources.btn_up;
            this.audioSettingButton.Name = "audioSettingButton";
            this.audioSettingButton.UseVisualStyleBackColor = true;
            this.audioSettingButton.Click += new System.EventHandler(this.OnAudioSettingButtonClick);
            // 
            // cameraButton
            // 
            this.cameraButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.cameraButton, "cameraButton");
            this.cameraButton.FlatAppearance.BorderSize = 0;
            this.cameraButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.cameraButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cameraButton.Image = global::SelveDex.Properties.Resources.btn_video_on;
            this.cameraButton.Name = "cameraButton";
            this.cameraButton.UseVisualStyleBackColor = true;
            this.cameraButton.Click += new System.EventHandler(this.OnCameraButtonClick);
            // 
            // videoSettingButton
            // 
            this.videoSettingButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.videoSettingButton, "videoSettingButton");
            this.videoSettingButton.FlatAppearance.BorderSize = 0;
            this.videoSettingButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.videoSettingButton.Image = global::SelveDex.Properties.Resources.btn_up;
            this.videoSettingButton.Name = "videoSettingButton";
            this.videoSettingButton.UseVisualStyleBackColor = true;
            this.videoSettingButton.Click += new System.EventHandler(this.OnVideoSettingButtonClick);
            // 
            // screenShareButton
            // 
            this.screenShareButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.screenShareButton, "screenShareButton");
            this.screenShareButton.FlatAppearance.BorderSize = 0;
            this.screenShareButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.screenShareButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.screenShareButton.Image = global::SelveDex.Properties.Resources.btn_share;
            this.screenShareButton.Name = "screenShareButton";
            this.screenShareButton.UseVisualStyleBackColor = true;
            this.screenShareButton.Click += new System.EventHandler(this.OnScreenShareButtonClick);
            // 
            // beautyButton
            // 
            this.beautyButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.beautyButton, "beautyButton");
            this.beautyButton.FlatAppearance.BorderSize = 0;
            this.beautyButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.beautyButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.beautyButton.Image = global::SelveDex.Properties.Resources.btn_beauty_on;
            this.beautyButton.Name = "beautyButton";
            this.beautyButton.UseVisualStyleBackColor = true;
            this.beautyButton.Click += new System.EventHandler(this.OnBeautySettingButtonClick);
            // 
            // settingButton
            // 
            this.settingButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.settingButton, "settingButton");
            this.settingButton.FlatAppearance.BorderSize = 0;
            this.settingButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.settingButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.settingButton.Image = global::SelveDex.Properties.Resources.btn_setting;
            this.settingButton.Name = "settingButton";
            this.settingButton.UseVisualStyleBackColor = true;
            this.settingButton.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // membersButton
            // 
            this.membersButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.membersButton, "membersButton");
            this.membersButton.FlatAppearance.BorderSize = 0;
            this.membersButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.membersButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.membersButton.Image = global::SelveDex.Properties.Resources.btn_members;
            this.membersButton.Name = "membersButton";
            this.membersButton.UseVisualStyleBackColor = true;
            this.membersButton.Click += new System.EventHandler(this.OnMembersButtonClick);
            // 
            // controlButton
            // 
            this.controlButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.controlButton, "controlButton");
            this.controlButton.FlatAppearance.BorderSize = 0;
            this.controlButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(67)))), ((int)(((byte)(87)))));
            this.controlButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(67)))), ((int)(((byte)(87)))));
            this.controlButton.ForeColor = System.Drawing.Color.White;
            this.controlButton.Image = global::SelveDex.Properties.Resources.btn_start;
            this.controlButton.Name = "controlButton";
            this.controlButton.UseVisualStyleBackColor = true;
            this.controlButton.Click += new System.EventHandler(this.OnControlButtonClick);
            // 
            // overLiveButton
            // 
            this.overLiveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.overLiveButton, "overLiveButton");
            this.overLiveButton.FlatAppearance.BorderSize = 0;
            this.overLiveButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(67)))), ((int)(((byte)(87)))));
            this.overLiveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(67)))), ((int)(((byte)(87)))));
            this.overLiveButton.ForeColor = System.Drawing.Color.White;
            this.overLiveButton.Image = global::SelveDex.Properties.Resources.btn_start;
            this.overLiveButton.Name = "overLiveButton";
            this.overLiveButton.UseVisualStyleBackColor = true;
            this.overLiveButton.Click += new System.EventHandler(this.OnOverLiveButtonClick);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(67)))), ((int)(((byte)(87)))));
            this.Controls.Add(this.BaseTableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.BaseTableLayoutPanel.ResumeLayout(false);
            this.titlebarTableLayoutPanel.ResumeLayout(false);
            this.titlebarTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
            this.rightTableLayoutPanel.ResumeLayout(false);
            this.centerTableLayoutPanel.ResumeLayout(false);
            this.leftTableLayoutPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.membersFlowLayoutPanel.ResumeLayout(false);
            this.controlsTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TableLayoutPanel BaseTableLayoutPanel;
        private TableLayoutPanel titlebarTableLayoutPanel;
        private PictureBox iconPictureBox;
        private Label titleLabel;
        private Button minimizeButton;
        private Button closeButton;
        private ToolTip minimizeToolTip;
        private ToolTip closeToolTip;
        private TableLayoutPanel leftTableLayoutPanel;
        private FlowLayoutPanel membersFlowLayoutPanel;
        private Panel mainVideoPanel;
        private TableLayoutPanel controlsTableLayoutPanel;
        private Button micButton;
        private Button audioSettingButton;
        private Button cameraButton;
        private Button videoSettingButton;
        private Button screenShareButton;
        private Button beautyButton;
        private Button settingButton;
        private Button membersButton;
        private TableLayoutPanel centerTableLayoutPanel;
        private Button controlButton;
        private UserInfoControl localUserInfoControl;
        private Button maximizeButton;
        private ToolTip MaximizeToolTip;
        private Panel panel1;
        private Label roomNameLabel;
        private TableLayoutPanel rightTableLayoutPanel;
        private WebBrowser webBrowser;
        private Button overLiveButton;
    }
}
