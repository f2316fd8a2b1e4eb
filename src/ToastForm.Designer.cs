namespace SelveDex
{
    partial class ToastForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button stopButton;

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
            this.messageLabel = new System.Windows.Forms.Label();
            this.stopButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // messageLabel
            //
            this.messageLabel.Location = new System.Drawing.Point(10, 8);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(180, 24);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "您正在共享屏幕";
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // stopButton
            //
            this.stopButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stopButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.stopButton.Location = new System.Drawing.Point(200, 6);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(90, 28);
            this.stopButton.TabIndex = 1;
            this.stopButton.Text = "停止共享";
            this.stopButton.Click += new System.EventHandler(this.OnStopButtonClick);
            //
            // ToastForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.ClientSize = new System.Drawing.Size(300, 40);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.stopButton);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ToastForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "屏幕共享";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
