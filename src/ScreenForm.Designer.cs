namespace SelveDex
{
    partial class ScreenForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label sourceLabel;
        private System.Windows.Forms.ListBox sourceListBox;
        private System.Windows.Forms.CheckBox systemAudioCheckBox;
        private System.Windows.Forms.Button startButton;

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
            this.sourceLabel = new System.Windows.Forms.Label();
            this.sourceListBox = new System.Windows.Forms.ListBox();
            this.systemAudioCheckBox = new System.Windows.Forms.CheckBox();
            this.startButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // sourceLabel
            //
            this.sourceLabel.Location = new System.Drawing.Point(20, 15);
            this.sourceLabel.Name = "sourceLabel";
            this.sourceLabel.Size = new System.Drawing.Size(200, 23);
            this.sourceLabel.TabIndex = 0;
            this.sourceLabel.Text = "选择要共享的屏幕";
            this.sourceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // sourceListBox
            //
            this.sourceListBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.sourceListBox.ForeColor = System.Drawing.Color.White;
            this.sourceListBox.Location = new System.Drawing.Point(20, 45);
            this.sourceListBox.Name = "sourceListBox";
            this.sourceListBox.Size = new System.Drawing.Size(340, 140);
            this.sourceListBox.TabIndex = 1;
            //
            // systemAudioCheckBox
            //
            this.systemAudioCheckBox.Location = new System.Drawing.Point(20, 200);
            this.systemAudioCheckBox.Name = "systemAudioCheckBox";
            this.systemAudioCheckBox.Size = new System.Drawing.Size(160, 23);
            this.systemAudioCheckBox.TabIndex = 2;
            this.systemAudioCheckBox.Text = "共享系统声音";
            //
            // startButton
            //
            this.startButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.startButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.startButton.Location = new System.Drawing.Point(260, 198);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(100, 28);
            this.startButton.TabIndex = 3;
            this.startButton.Text = "开始共享";
            this.startButton.Click += new System.EventHandler(this.OnStartButtonClick);
            //
            // ScreenForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(67)))), ((int)(((byte)(87)))));
            this.ClientSize = new System.Drawing.Size(380, 245);
            this.Controls.Add(this.sourceLabel);
            this.Controls.Add(this.sourceListBox);
            this.Controls.Add(this.systemAudioCheckBox);
            this.Controls.Add(this.startButton);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScreenForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "屏幕共享";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
