namespace SelveDex
{
    partial class EventsForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel eventsFlowLayoutPanel;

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
            this.eventsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            //
            // eventsFlowLayoutPanel
            //
            this.eventsFlowLayoutPanel.AutoScroll = true;
            this.eventsFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventsFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.eventsFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.eventsFlowLayoutPanel.Name = "eventsFlowLayoutPanel";
            this.eventsFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(30);
            this.eventsFlowLayoutPanel.Size = new System.Drawing.Size(870, 620);
            this.eventsFlowLayoutPanel.TabIndex = 0;
            this.eventsFlowLayoutPanel.WrapContents = false;
            //
            // EventsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.ClientSize = new System.Drawing.Size(870, 620);
            this.Controls.Add(this.eventsFlowLayoutPanel);
            this.Name = "EventsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "我的活动";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.ResumeLayout(false);
        }
    }
}
