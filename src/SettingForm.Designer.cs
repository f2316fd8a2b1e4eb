namespace SelveDex
{
    partial class SettingForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label preferenceLabel;
        private System.Windows.Forms.ComboBox preferenceComboBox;
        private System.Windows.Forms.Label controlModeLabel;
        private System.Windows.Forms.ComboBox controlModeComboBox;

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
            this.preferenceLabel = new System.Windows.Forms.Label();
            this.preferenceComboBox = new System.Windows.Forms.ComboBox();
            this.controlModeLabel = new System.Windows.Forms.Label();
            this.controlModeComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            //
            // preferenceLabel
            //
            this.preferenceLabel.Location = new System.Drawing.Point(20, 20);
            this.preferenceLabel.Name = "preferenceLabel";
            this.preferenceLabel.Size = new System.Drawing.Size(90, 23);
            this.preferenceLabel.TabIndex = 0;
            this.preferenceLabel.Text = "画面偏好";
            this.preferenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // preferenceComboBox
            //
            this.preferenceComboBox.Items.AddRange(new object[] {
            "流畅",
            "清晰"});
            this.preferenceComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.preferenceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.preferenceComboBox.ForeColor = System.Drawing.Color.White;
            this.preferenceComboBox.Location = new System.Drawing.Point(110, 20);
            this.preferenceComboBox.Name = "preferenceComboBox";
            this.preferenceComboBox.Size = new System.Drawing.Size(240, 23);
            this.preferenceComboBox.TabIndex = 1;
            this.preferenceComboBox.SelectedIndexChanged += new System.EventHandler(this.OnPreferenceComboBoxSelectedIndexChanged);
            //
            // controlModeLabel
            //
            this.controlModeLabel.Location = new System.Drawing.Point(20, 60);
            this.controlModeLabel.Name = "controlModeLabel";
            this.controlModeLabel.Size = new System.Drawing.Size(90, 23);
            this.controlModeLabel.TabIndex = 2;
            this.controlModeLabel.Text = "流控模式";
            this.controlModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // controlModeComboBox
            //
            this.controlModeComboBox.Items.AddRange(new object[] {
            "客户端控制",
            "云端控制"});
            this.controlModeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.controlModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlModeComboBox.ForeColor = System.Drawing.Color.White;
            this.controlModeComboBox.Location = new System.Drawing.Point(110, 60);
            this.controlModeComboBox.Name = "controlModeComboBox";
            this.controlModeComboBox.Size = new System.Drawing.Size(240, 23);
            this.controlModeComboBox.TabIndex = 3;
            this.controlModeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnControlModeComboBoxSelectedIndexChanged);
            //
            // SettingForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(67)))), ((int)(((byte)(87)))));
            this.ClientSize = new System.Drawing.Size(380, 130);
            this.Controls.Add(this.preferenceLabel);
            this.Controls.Add(this.preferenceComboBox);
            this.Controls.Add(this.controlModeLabel);
            this.Controls.Add(this.controlModeComboBox);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置";
            this.ResumeLayout(false);
        }
    }
}
