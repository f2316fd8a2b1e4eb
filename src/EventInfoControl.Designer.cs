namespace SelveDex
{
    partial class EventInfoControl
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel baseTableLayoutPanel;
        private System.Windows.Forms.Button enterRoomButton;
        public System.Windows.Forms.PictureBox eventPosterPictureBox;
        private System.Windows.Forms.TableLayoutPanel metaTableLayoutPanel;
        public System.Windows.Forms.Label eventTitleLabel;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label beginTimeLabel;
        public System.Windows.Forms.Label endTimeLabel;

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
            this.baseTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.eventPosterPictureBox = new System.Windows.Forms.PictureBox();
            this.metaTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.eventTitleLabel = new System.Windows.Forms.Label();
            this.enterRoomButton = new System.Windows.Forms.Button();
            this.beginTimeLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.endTimeLabel = new System.Windows.Forms.Label();
            this.baseTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventPosterPictureBox)).BeginInit();
            this.metaTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // baseTableLayoutPanel
            //
            this.baseTableLayoutPanel.ColumnCount = 2;
            this.baseTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 375F));
            this.baseTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.baseTableLayoutPanel.Controls.Add(this.eventPosterPictureBox, 0, 0);
            this.baseTableLayoutPanel.Controls.Add(this.metaTableLayoutPanel, 1, 0);
            this.baseTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.baseTableLayoutPanel.Margin = new System.Windows.Forms.Padding(30);
            this.baseTableLayoutPanel.Name = "baseTableLayoutPanel";
            this.baseTableLayoutPanel.Padding = new System.Windows.Forms.Padding(15);
            this.baseTableLayoutPanel.RowCount = 1;
            this.baseTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.baseTableLayoutPanel.Size = new System.Drawing.Size(780, 235);
            this.baseTableLayoutPanel.TabIndex = 0;
            //
            // eventPosterPictureBox
            //
            this.eventPosterPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventPosterPictureBox.ErrorImage = global::SelveDex.Properties.Resources.event_poster;
            this.eventPosterPictureBox.InitialImage = global::SelveDex.Properties.Resources.event_poster;
            this.eventPosterPictureBox.Location = new System.Drawing.Point(15, 15);
            this.eventPosterPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.eventPosterPictureBox.Name = "eventPosterPictureBox";
            this.eventPosterPictureBox.Size = new System.Drawing.Size(375, 210);
            this.eventPosterPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.eventPosterPictureBox.TabIndex = 2;
            this.eventPosterPictureBox.TabStop = false;
            //
            // metaTableLayoutPanel
            //
            this.metaTableLayoutPanel.ColumnCount = 1;
            this.metaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.metaTableLayoutPanel.Controls.Add(this.eventTitleLabel, 0, 0);
            this.metaTableLayoutPanel.Controls.Add(this.enterRoomButton, 0, 4);
            this.metaTableLayoutPanel.Controls.Add(this.beginTimeLabel, 0, 1);
            this.metaTableLayoutPanel.Controls.Add(this.label1, 0, 2);
            this.metaTableLayoutPanel.Controls.Add(this.endTimeLabel, 0, 3);
            this.metaTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metaTableLayoutPanel.Location = new System.Drawing.Point(393, 18);
            this.metaTableLayoutPanel.Name = "metaTableLayoutPanel";
            this.metaTableLayoutPanel.RowCount = 5;
            this.metaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.metaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.metaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.metaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.metaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.metaTableLayoutPanel.Size = new System.Drawing.Size(369, 204);
            this.metaTableLayoutPanel.TabIndex = 3;
            //
            // eventTitleLabel
            //
            this.eventTitleLabel.AutoSize = true;
            this.eventTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.eventTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventTitleLabel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eventTitleLabel.ForeColor = System.Drawing.Color.White;
            this.eventTitleLabel.Location = new System.Drawing.Point(3, 0);
            this.eventTitleLabel.Name = "eventTitleLabel";
            this.eventTitleLabel.Size = new System.Drawing.Size(363, 89);
            this.eventTitleLabel.TabIndex = 0;
            this.eventTitleLabel.Text = "会议名称";
            //
            // enterRoomButton
            //
            this.enterRoomButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.enterRoomButton.BackColor = System.Drawing.Color.Transparent;
            this.enterRoomButton.BackgroundImage = global::SelveDex.Properties.Resources.enter_button;
            this.enterRoomButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.enterRoomButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.enterRoomButton.FlatAppearance.BorderSize = 0;
            this.enterRoomButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.enterRoomButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.enterRoomButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.enterRoomButton.Location = new System.Drawing.Point(241, 167);
            this.enterRoomButton.Name = "enterRoomButton";
            this.enterRoomButton.Size = new System.Drawing.Size(125, 34);
            this.enterRoomButton.TabIndex = 0;
            this.enterRoomButton.UseVisualStyleBackColor = false;
            this.enterRoomButton.Click += new System.EventHandler(this.OnEnterRoomButtonClick);
            //
            // beginTimeLabel
            //
            this.beginTimeLabel.AutoSize = true;
            this.beginTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.beginTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.beginTimeLabel.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.beginTimeLabel.ForeColor = System.Drawing.Color.White;
            this.beginTimeLabel.Location = new System.Drawing.Point(3, 89);
            this.beginTimeLabel.Name = "beginTimeLabel";
            this.beginTimeLabel.Size = new System.Drawing.Size(363, 30);
            this.beginTimeLabel.TabIndex = 1;
            this.beginTimeLabel.Text = "开始时间";
            this.beginTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(363, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "---";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // endTimeLabel
            //
            this.endTimeLabel.AutoSize = true;
            this.endTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.endTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.endTimeLabel.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.endTimeLabel.ForeColor = System.Drawing.Color.White;
            this.endTimeLabel.Location = new System.Drawing.Point(3, 134);
            this.endTimeLabel.Name = "endTimeLabel";
            this.endTimeLabel.Size = new System.Drawing.Size(363, 30);
            this.endTimeLabel.TabIndex = 3;
            this.endTimeLabel.Text = "结束时间";
            this.endTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // EventInfoControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(71)))));
            this.Controls.Add(this.baseTableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.Name = "EventInfoControl";
            this.Size = new System.Drawing.Size(780, 235);
            this.baseTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eventPosterPictureBox)).EndInit();
            this.metaTableLayoutPanel.ResumeLayout(false);
            this.metaTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
