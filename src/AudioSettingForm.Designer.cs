namespace SelveDex
{
    partial class AudioSettingForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label micLabel;
        private System.Windows.Forms.ComboBox micComboBox;
        private System.Windows.Forms.Button micTestButton;
        private System.Windows.Forms.ProgressBar micVolumeProgressBar;
        private System.Windows.Forms.Label speakerLabel;
        private System.Windows.Forms.ComboBox speakerComboBox;
        private System.Windows.Forms.Button speakerTestButton;
        private System.Windows.Forms.ProgressBar speakerVolumeProgressBar;

        // 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.micLabel = new System.Windows.Forms.Label();
            this.micComboBox = new System.Windows.Forms.ComboBox();
            this.micTestButton = new System.Windows.Forms.Button();
            this.micVolumeProgressBar = new System.Windows.Forms.ProgressBar();
            this.speakerLabel = new System.Windows.Forms.Label();
            this.speakerComboBox = new System.Windows.Forms.ComboBox();
            this.speakerTestButton = new System.Windows.Forms.Button();
            this.speakerVolumeProgressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            //
            // micLabel
            //
            this.micLabel.Location = new System.Drawing.Point(20, 20);
            this.micLabel.Name = "micLabel";
            this.micLabel.Size = new System.Drawing.Size(70, 23);
            this.micLabel.TabIndex = 0;
            this.micLabel.Text = "麦克风";
            this.micLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // micComboBox
            //
            this.micComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.micComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.micComboBox.ForeColor = System.Drawing.Color.White;
            this.micComboBox.Location = new System.Drawing.Point(90, 20);
            this.micComboBox.Name = "micComboBox";
            this.micComboBox.Size = new System.Drawing.Size(260, 23);
            this.micComboBox.TabIndex = 1;
            this.micComboBox.SelectedIndexChanged += new System.EventHandler(this.OnMicComboBoxSelectedIndexChanged);
            //
            // micTestButton
            //
            this.micTestButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.micTestButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.micTestButton.Location = new System.Drawing.Point(360, 18);
            this.micTestButton.Name = "micTestButton";
            this.micTestButton.Size = new System.Drawing.Size(100, 28);
            this.micTestButton.TabIndex = 2;
            this.micTestButton.Text = "测试麦克风";
            this.micTestButton.Click += new System.EventHandler(this.OnMicTestButtonClick);
            //
            // micVolumeProgressBar
            //
            this.micVolumeProgressBar.Location = new System.Drawing.Point(90, 55);
            this.micVolumeProgressBar.Name = "micVolumeProgressBar";
            this.micVolumeProgressBar.Size = new System.Drawing.Size(370, 12);
            this.micVolumeProgressBar.TabIndex = 3;
            //
            // speakerLabel
            //
            this.speakerLabel.Location = new System.Drawing.Point(20, 90);
            this.speakerLabel.Name = "speakerLabel";
            this.speakerLabel.Size = new System.Drawing.Size(70, 23);
            this.speakerLabel.TabIndex = 4;
            this.speakerLabel.Text = "扬声器";
            this.speakerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // speakerComboBox
            //
            this.speakerComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.speakerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.speakerComboBox.ForeColor = System.Drawing.Color.White;
            this.speakerComboBox.Location = new System.Drawing.Point(90, 90);
            this.speakerComboBox.Name = "speakerComboBox";
            this.speakerComboBox.Size = new System.Drawing.Size(260, 23);
            this.speakerComboBox.TabIndex = 5;
            this.speakerComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSpeakerComboBoxSelectedIndexChanged);
            //
            // speakerTestButton
            //
            this.speakerTestButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.speakerTestButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.speakerTestButton.Location = new System.Drawing.Point(360, 88);
            this.speakerTestButton.Name = "speakerTestButton";
            this.speakerTestButton.Size = new System.Drawing.Size(100, 28);
            this.speakerTestButton.TabIndex = 6;
            this.speakerTestButton.Text = "测试扬声器";
            this.speakerTestButton.Click += new System.EventHandler(this.OnSpeakerTestButtonClick);
            //
            // speakerVolumeProgressBar
            //
            this.speakerVolumeProgressBar.Location = new System.Drawing.Point(90, 125);
            this.speakerVolumeProgressBar.Name = "speakerVolumeProgressBar";
            this.speakerVolumeProgressBar.Size = new System.Drawing.Size(370, 12);
            this.speakerVolumeProgressBar.TabIndex = 7;
            //
            // AudioSettingForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(67)))), ((int)(((byte)(87)))));
            this.ClientSize = new System.Drawing.Size(480, 160);
            this.Controls.Add(this.micLabel);
            this.Controls.Add(this.micComboBox);
            this.Controls.Add(this.micTestButton);
            this.Controls.Add(this.micVolumeProgressBar);
            this.Controls.Add(this.speakerLabel);
            this.Controls.Add(this.speakerComboBox);
            this.Controls.Add(this.speakerTestButton);
            this.Controls.Add(this.speakerVolumeProgressBar);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AudioSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "音频设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.ResumeLayout(false);
        }
    }
}
