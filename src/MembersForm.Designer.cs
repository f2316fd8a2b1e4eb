namespace SelveDex
{
    partial class MembersForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ListView membersListView;
        private System.Windows.Forms.Button inviteButton;
        private System.Windows.Forms.Button overButton;
        private System.Windows.Forms.Button muteButton;
        private System.Windows.Forms.Button unmuteButton;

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
            this.membersListView = new System.Windows.Forms.ListView();
            this.inviteButton = new System.Windows.Forms.Button();
            this.overButton = new System.Windows.Forms.Button();
            this.muteButton = new System.Windows.Forms.Button();
            this.unmuteButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // membersListView
            //
            this.membersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            new System.Windows.Forms.ColumnHeader() { Text = "姓名", Width = 110 },
            new System.Windows.Forms.ColumnHeader() { Text = "角色", Width = 100 },
            new System.Windows.Forms.ColumnHeader() { Text = "电话", Width = 130 },
            new System.Windows.Forms.ColumnHeader() { Text = "麦克风", Width = 70 },
            new System.Windows.Forms.ColumnHeader() { Text = "上台", Width = 70 }});
            this.membersListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.membersListView.ForeColor = System.Drawing.Color.White;
            this.membersListView.FullRowSelect = true;
            this.membersListView.HideSelection = false;
            this.membersListView.Location = new System.Drawing.Point(20, 20);
            this.membersListView.MultiSelect = false;
            this.membersListView.Name = "membersListView";
            this.membersListView.Size = new System.Drawing.Size(520, 270);
            this.membersListView.TabIndex = 0;
            this.membersListView.View = System.Windows.Forms.View.Details;
            //
            // inviteButton
            //
            this.inviteButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inviteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.inviteButton.Location = new System.Drawing.Point(20, 310);
            this.inviteButton.Name = "inviteButton";
            this.inviteButton.Size = new System.Drawing.Size(100, 28);
            this.inviteButton.TabIndex = 1;
            this.inviteButton.Text = "邀请上台";
            this.inviteButton.Click += new System.EventHandler(this.OnInviteButtonClick);
            //
            // overButton
            //
            this.overButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.overButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.overButton.Location = new System.Drawing.Point(130, 310);
            this.overButton.Name = "overButton";
            this.overButton.Size = new System.Drawing.Size(100, 28);
            this.overButton.TabIndex = 2;
            this.overButton.Text = "结束演讲";
            this.overButton.Click += new System.EventHandler(this.OnOverButtonClick);
            //
            // muteButton
            //
            this.muteButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.muteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.muteButton.Location = new System.Drawing.Point(330, 310);
            this.muteButton.Name = "muteButton";
            this.muteButton.Size = new System.Drawing.Size(100, 28);
            this.muteButton.TabIndex = 3;
            this.muteButton.Text = "禁言";
            this.muteButton.Click += new System.EventHandler(this.OnMuteButtonClick);
            //
            // unmuteButton
            //
            this.unmuteButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.unmuteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.unmuteButton.Location = new System.Drawing.Point(440, 310);
            this.unmuteButton.Name = "unmuteButton";
            this.unmuteButton.Size = new System.Drawing.Size(100, 28);
            this.unmuteButton.TabIndex = 4;
            this.unmuteButton.Text = "取消禁言";
            this.unmuteButton.Click += new System.EventHandler(this.OnUnmuteButtonClick);
            //
            // MembersForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(67)))), ((int)(((byte)(87)))));
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.membersListView);
            this.Controls.Add(this.inviteButton);
            this.Controls.Add(this.overButton);
            this.Controls.Add(this.muteButton);
            this.Controls.Add(this.unmuteButton);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MembersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "成员";
            this.ResumeLayout(false);
        }
    }
}
