namespace SelveDex
{
    partial class VideoSettingForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label cameraLabel;
        private System.Windows.Forms.ComboBox cameraComboBox;
        private System.Windows.Forms.Label resolutionLabel;
        private System.Windows.Forms.ComboBox resolutionComboBox;
        private System.Windows.Forms.Label fpsLabel;
        private System.Windows.Forms.ComboBox fpsComboBox;
        private System.Windows.Forms.Label bitrateLabel;
        private System.Windows.Forms.NumericUpDown bitrateNumericUpDown;
        private System.Windows.Forms.Label fillModeLabel;
        private System.Windows.Forms.ComboBox fillModeComboBox;
        private System.Windows.Forms.Label rotationLabel;
        private System.Windows.Forms.ComboBox rotationComboBox;
        private System.Windows.Forms.CheckBox localMirrorCheckBox;
        private System.Windows.Forms.CheckBox remoteMirrorCheckBox;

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
            this.cameraLabel = new System.Windows.Forms.Label();
            this.cameraComboBox = new System.Windows.Forms.ComboBox();
            this.resolutionLabel = new System.Windows.Forms.Label();
            this.resolutionComboBox = new System.Windows.Forms.ComboBox();
            this.fpsLabel = new System.Windows.Forms.Label();
            this.fpsComboBox = new System.Windows.Forms.ComboBox();
            this.bitrateLabel = new System.Windows.Forms.Label();
            this.bitrateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.fillModeLabel = new System.Windows.Forms.Label();
            this.fillModeComboBox = new System.Windows.Forms.ComboBox();
            this.rotationLabel = new System.Windows.Forms.Label();
            this.rotationComboBox = new System.Windows.Forms.ComboBox();
            this.localMirrorCheckBox = new System.Windows.Forms.CheckBox();
            this.remoteMirrorCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.bitrateNumericUpDown)).BeginInit();
            this.SuspendLayout();
            //
            // cameraLabel
            //
            this.cameraLabel.Location = new System.Drawing.Point(20, 20);
            this.cameraLabel.Name = "cameraLabel";
            this.cameraLabel.Size = new System.Drawing.Size(90, 23);
            this.cameraLabel.TabIndex = 0;
            this.cameraLabel.Text = "摄像头";
            this.cameraLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cameraComboBox
            //
            this.cameraComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.cameraComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cameraComboBox.ForeColor = System.Drawing.Color.White;
            this.cameraComboBox.Location = new System.Drawing.Point(110, 20);
            this.cameraComboBox.Name = "cameraComboBox";
            this.cameraComboBox.Size = new System.Drawing.Size(240, 23);
            this.cameraComboBox.TabIndex = 1;
            this.cameraComboBox.SelectedIndexChanged += new System.EventHandler(this.OnCameraComboBoxSelectedIndexChanged);
            //
            // resolutionLabel
            //
            this.resolutionLabel.Location = new System.Drawing.Point(20, 55);
            this.resolutionLabel.Name = "resolutionLabel";
            this.resolutionLabel.Size = new System.Drawing.Size(90, 23);
            this.resolutionLabel.TabIndex = 2;
            this.resolutionLabel.Text = "分辨率";
            this.resolutionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // resolutionComboBox
            //
            this.resolutionComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.resolutionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.resolutionComboBox.ForeColor = System.Drawing.Color.White;
            this.resolutionComboBox.Location = new System.Drawing.Point(110, 55);
            this.resolutionComboBox.Name = "resolutionComboBox";
            this.resolutionComboBox.Size = new System.Drawing.Size(240, 23);
            this.resolutionComboBox.TabIndex = 3;
            this.resolutionComboBox.SelectedIndexChanged += new System.EventHandler(this.OnResolutionComboBoxSelectedIndexChanged);
            //
            // fpsLabel
            //
            this.fpsLabel.Location = new System.Drawing.Point(20, 90);
            this.fpsLabel.Name = "fpsLabel";
            this.fpsLabel.Size = new System.Drawing.Size(90, 23);
            this.fpsLabel.TabIndex = 4;
            this.fpsLabel.Text = "帧率";
            this.fpsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // fpsComboBox
            //
            this.fpsComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.fpsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fpsComboBox.ForeColor = System.Drawing.Color.White;
            this.fpsComboBox.Location = new System.Drawing.Point(110, 90);
            this.fpsComboBox.Name = "fpsComboBox";
            this.fpsComboBox.Size = new System.Drawing.Size(240, 23);
            this.fpsComboBox.TabIndex = 5;
            this.fpsComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFpsComboBoxSelectedIndexChanged);
            //
            // bitrateLabel
            //
            this.bitrateLabel.Location = new System.Drawing.Point(20, 125);
            this.bitrateLabel.Name = "bitrateLabel";
            this.bitrateLabel.Size = new System.Drawing.Size(90, 23);
            this.bitrateLabel.TabIndex = 6;
            this.bitrateLabel.Text = "码率(kbps)";
            this.bitrateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // bitrateNumericUpDown
            //
            this.bitrateNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.bitrateNumericUpDown.ForeColor = System.Drawing.Color.White;
            this.bitrateNumericUpDown.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.bitrateNumericUpDown.Location = new System.Drawing.Point(110, 125);
            this.bitrateNumericUpDown.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.bitrateNumericUpDown.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.bitrateNumericUpDown.Name = "bitrateNumericUpDown";
            this.bitrateNumericUpDown.Size = new System.Drawing.Size(240, 23);
            this.bitrateNumericUpDown.TabIndex = 7;
            this.bitrateNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.bitrateNumericUpDown.ValueChanged += new System.EventHandler(this.OnBitrateNumericUpDownValueChanged);
            //
            // fillModeLabel
            //
            this.fillModeLabel.Location = new System.Drawing.Point(20, 160);
            this.fillModeLabel.Name = "fillModeLabel";
            this.fillModeLabel.Size = new System.Drawing.Size(90, 23);
            this.fillModeLabel.TabIndex = 8;
            this.fillModeLabel.Text = "画面填充";
            this.fillModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // fillModeComboBox
            //
            this.fillModeComboBox.Items.AddRange(new object[] {
            "填充",
            "适应"});
            this.fillModeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.fillModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fillModeComboBox.ForeColor = System.Drawing.Color.White;
            this.fillModeComboBox.Location = new System.Drawing.Point(110, 160);
            this.fillModeComboBox.Name = "fillModeComboBox";
            this.fillModeComboBox.Size = new System.Drawing.Size(240, 23);
            this.fillModeComboBox.TabIndex = 9;
            this.fillModeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFillModeComboBoxSelectedIndexChanged);
            //
            // rotationLabel
            //
            this.rotationLabel.Location = new System.Drawing.Point(20, 195);
            this.rotationLabel.Name = "rotationLabel";
            this.rotationLabel.Size = new System.Drawing.Size(90, 23);
            this.rotationLabel.TabIndex = 10;
            this.rotationLabel.Text = "画面旋转";
            this.rotationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // rotationComboBox
            //
            this.rotationComboBox.Items.AddRange(new object[] {
            "0°",
            "90°",
            "180°",
            "270°"});
            this.rotationComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.rotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rotationComboBox.ForeColor = System.Drawing.Color.White;
            this.rotationComboBox.Location = new System.Drawing.Point(110, 195);
            this.rotationComboBox.Name = "rotationComboBox";
            this.rotationComboBox.Size = new System.Drawing.Size(240, 23);
            this.rotationComboBox.TabIndex = 11;
            this.rotationComboBox.SelectedIndexChanged += new System.EventHandler(this.OnRotationComboBoxSelectedIndexChanged);
            //
            // localMirrorCheckBox
            //
            this.localMirrorCheckBox.Location = new System.Drawing.Point(110, 235);
            this.localMirrorCheckBox.Name = "localMirrorCheckBox";
            this.localMirrorCheckBox.Size = new System.Drawing.Size(110, 23);
            this.localMirrorCheckBox.TabIndex = 12;
            this.localMirrorCheckBox.Text = "本地镜像";
            this.localMirrorCheckBox.CheckedChanged += new System.EventHandler(this.OnLocalMirrorCheckBoxCheckedChanged);
            //
            // remoteMirrorCheckBox
            //
            this.remoteMirrorCheckBox.Location = new System.Drawing.Point(230, 235);
            this.remoteMirrorCheckBox.Name = "remoteMirrorCheckBox";
            this.remoteMirrorCheckBox.Size = new System.Drawing.Size(110, 23);
            this.remoteMirrorCheckBox.TabIndex = 13;
            this.remoteMirrorCheckBox.Text = "远端镜像";
            this.remoteMirrorCheckBox.CheckedChanged += new System.EventHandler(this.OnRemoteMirrorCheckBoxCheckedChanged);
            //
            // VideoSettingForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(67)))), ((int)(((byte)(87)))));
            this.ClientSize = new System.Drawing.Size(380, 275);
            this.Controls.Add(this.cameraLabel);
            this.Controls.Add(this.cameraComboBox);
            this.Controls.Add(this.resolutionLabel);
            this.Controls.Add(this.resolutionComboBox);
            this.Controls.Add(this.fpsLabel);
            this.Controls.Add(this.fpsComboBox);
            this.Controls.Add(this.bitrateLabel);
            this.Controls.Add(this.bitrateNumericUpDown);
            this.Controls.Add(this.fillModeLabel);
            this.Controls.Add(this.fillModeComboBox);
            this.Controls.Add(this.rotationLabel);
            this.Controls.Add(this.rotationComboBox);
            this.Controls.Add(this.localMirrorCheckBox);
            this.Controls.Add(this.remoteMirrorCheckBox);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VideoSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "视频设置";
            ((System.ComponentModel.ISupportInitialize)(this.bitrateNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
