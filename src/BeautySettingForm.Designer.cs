namespace SelveDex
{
    partial class BeautySettingForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox beautyCheckBox;
        private System.Windows.Forms.Label styleLabel;
        private System.Windows.Forms.ComboBox styleComboBox;
        private System.Windows.Forms.Label beautyLabel;
        private System.Windows.Forms.TrackBar beautyTrackBar;
        private System.Windows.Forms.Label whiteLabel;
        private System.Windows.Forms.TrackBar whiteTrackBar;
        private System.Windows.Forms.Label ruddinessLabel;
        private System.Windows.Forms.TrackBar ruddinessTrackBar;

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
            this.beautyCheckBox = new System.Windows.Forms.CheckBox();
            this.styleLabel = new System.Windows.Forms.Label();
            this.styleComboBox = new System.Windows.Forms.ComboBox();
            this.beautyLabel = new System.Windows.Forms.Label();
            this.beautyTrackBar = new System.Windows.Forms.TrackBar();
            this.whiteLabel = new System.Windows.Forms.Label();
            this.whiteTrackBar = new System.Windows.Forms.TrackBar();
            this.ruddinessLabel = new System.Windows.Forms.Label();
            this.ruddinessTrackBar = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.beautyTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whiteTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ruddinessTrackBar)).BeginInit();
            this.SuspendLayout();
            //
            // beautyCheckBox
            //
            this.beautyCheckBox.Location = new System.Drawing.Point(20, 20);
            this.beautyCheckBox.Name = "beautyCheckBox";
            this.beautyCheckBox.Size = new System.Drawing.Size(160, 23);
            this.beautyCheckBox.TabIndex = 0;
            this.beautyCheckBox.Text = "开启美颜";
            this.beautyCheckBox.CheckedChanged += new System.EventHandler(this.OnBeautyCheckBoxCheckedChanged);
            //
            // styleLabel
            //
            this.styleLabel.Location = new System.Drawing.Point(20, 55);
            this.styleLabel.Name = "styleLabel";
            this.styleLabel.Size = new System.Drawing.Size(90, 23);
            this.styleLabel.TabIndex = 1;
            this.styleLabel.Text = "美颜风格";
            this.styleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // styleComboBox
            //
            this.styleComboBox.Items.AddRange(new object[] {
            "光滑",
            "自然"});
            this.styleComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(37)))), ((int)(((byte)(57)))));
            this.styleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.styleComboBox.ForeColor = System.Drawing.Color.White;
            this.styleComboBox.Location = new System.Drawing.Point(110, 55);
            this.styleComboBox.Name = "styleComboBox";
            this.styleComboBox.Size = new System.Drawing.Size(240, 23);
            this.styleComboBox.TabIndex = 2;
            this.styleComboBox.SelectedIndexChanged += new System.EventHandler(this.OnStyleComboBoxSelectedIndexChanged);
            //
            // beautyLabel
            //
            this.beautyLabel.Location = new System.Drawing.Point(20, 100);
            this.beautyLabel.Name = "beautyLabel";
            this.beautyLabel.Size = new System.Drawing.Size(90, 23);
            this.beautyLabel.TabIndex = 3;
            this.beautyLabel.Text = "美颜";
            this.beautyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // beautyTrackBar
            //
            this.beautyTrackBar.Location = new System.Drawing.Point(110, 95);
            this.beautyTrackBar.Maximum = 9;
            this.beautyTrackBar.Name = "beautyTrackBar";
            this.beautyTrackBar.Size = new System.Drawing.Size(240, 45);
            this.beautyTrackBar.TabIndex = 4;
            this.beautyTrackBar.ValueChanged += new System.EventHandler(this.OnBeautyTrackBarValueChanged);
            //
            // whiteLabel
            //
            this.whiteLabel.Location = new System.Drawing.Point(20, 150);
            this.whiteLabel.Name = "whiteLabel";
            this.whiteLabel.Size = new System.Drawing.Size(90, 23);
            this.whiteLabel.TabIndex = 5;
            this.whiteLabel.Text = "美白";
            this.whiteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // whiteTrackBar
            //
            this.whiteTrackBar.Location = new System.Drawing.Point(110, 145);
            this.whiteTrackBar.Maximum = 9;
            this.whiteTrackBar.Name = "whiteTrackBar";
            this.whiteTrackBar.Size = new System.Drawing.Size(240, 45);
            this.whiteTrackBar.TabIndex = 6;
            this.whiteTrackBar.ValueChanged += new System.EventHandler(this.OnWhiteTrackBarValueChanged);
            //
            // ruddinessLabel
            //
            this.ruddinessLabel.Location = new System.Drawing.Point(20, 200);
            this.ruddinessLabel.Name = "ruddinessLabel";
            this.ruddinessLabel.Size = new System.Drawing.Size(90, 23);
            this.ruddinessLabel.TabIndex = 7;
            this.ruddinessLabel.Text = "红润";
            this.ruddinessLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ruddinessTrackBar
            //
            this.ruddinessTrackBar.Location = new System.Drawing.Point(110, 195);
            this.ruddinessTrackBar.Maximum = 9;
            this.ruddinessTrackBar.Name = "ruddinessTrackBar";
            this.ruddinessTrackBar.Size = new System.Drawing.Size(240, 45);
            this.ruddinessTrackBar.TabIndex = 8;
            this.ruddinessTrackBar.ValueChanged += new System.EventHandler(this.OnRuddinessTrackBarValueChanged);
            //
            // BeautySettingForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(67)))), ((int)(((byte)(87)))));
            this.ClientSize = new System.Drawing.Size(380, 250);
            this.Controls.Add(this.beautyCheckBox);
            this.Controls.Add(this.styleLabel);
            this.Controls.Add(this.styleComboBox);
            this.Controls.Add(this.beautyLabel);
            this.Controls.Add(this.beautyTrackBar);
            this.Controls.Add(this.whiteLabel);
            this.Controls.Add(this.whiteTrackBar);
            this.Controls.Add(this.ruddinessLabel);
            this.Controls.Add(this.ruddinessTrackBar);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BeautySettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "美颜设置";
            ((System.ComponentModel.ISupportInitialize)(this.beautyTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whiteTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ruddinessTrackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
