namespace SelveDex
{
    partial class UserInfoControl
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Panel videoPanel;
        public System.Windows.Forms.Label usernameLabel;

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
            this.videoPanel = new System.Windows.Forms.Panel();
            this.usernameLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // videoPanel
            //
            this.videoPanel.BackColor = System.Drawing.Color.Black;
            this.videoPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.videoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoPanel.Location = new System.Drawing.Point(0, 0);
            this.videoPanel.Name = "videoPanel";
            this.videoPanel.Size = new System.Drawing.Size(180, 100);
            this.videoPanel.TabIndex = 0;
            //
            // usernameLabel
            //
            this.usernameLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.usernameLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usernameLabel.ForeColor = System.Drawing.Color.White;
            this.usernameLabel.Location = new System.Drawing.Point(0, 100);
            this.usernameLabel.Name = "usernameLabel";
            this.usernameLabel.Size = new System.Drawing.Size(180, 20);
            this.usernameLabel.TabIndex = 1;
            this.usernameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // UserInfoControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.videoPanel);
            this.Controls.Add(this.usernameLabel);
            this.Name = "UserInfoControl";
            this.Size = new System.Drawing.Size(180, 120);
            this.ResumeLayout(false);
        }
    }
}
