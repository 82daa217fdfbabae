namespace Mw3WaveReminder
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.listBoxMaps = new System.Windows.Forms.ListBox();
            this.panelPadder = new System.Windows.Forms.Panel();
            this.labelTierInfo = new System.Windows.Forms.Label();
            this.panelPadder.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxMaps
            // 
            this.listBoxMaps.BackColor = System.Drawing.Color.Black;
            this.listBoxMaps.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxMaps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxMaps.ForeColor = System.Drawing.Color.DarkGray;
            this.listBoxMaps.FormattingEnabled = true;
            this.listBoxMaps.ItemHeight = 25;
            this.listBoxMaps.Location = new System.Drawing.Point(16, 15);
            this.listBoxMaps.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxMaps.Name = "listBoxMaps";
            this.listBoxMaps.Size = new System.Drawing.Size(288, 472);
            this.listBoxMaps.Sorted = true;
            this.listBoxMaps.TabIndex = 0;
            this.listBoxMaps.SelectedIndexChanged += new System.EventHandler(this.listBoxMaps_SelectedIndexChanged);
            this.listBoxMaps.DoubleClick += new System.EventHandler(this.labelTierInfo_DoubleClick);
            // 
            // panelPadder
            // 
            this.panelPadder.BackColor = System.Drawing.Color.Black;
            this.panelPadder.Controls.Add(this.listBoxMaps);
            this.panelPadder.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPadder.Location = new System.Drawing.Point(0, 0);
            this.panelPadder.Margin = new System.Windows.Forms.Padding(6);
            this.panelPadder.Name = "panelPadder";
            this.panelPadder.Padding = new System.Windows.Forms.Padding(16, 15, 16, 15);
            this.panelPadder.Size = new System.Drawing.Size(320, 502);
            this.panelPadder.TabIndex = 1;
            // 
            // labelTierInfo
            // 
            this.labelTierInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTierInfo.ForeColor = System.Drawing.Color.Silver;
            this.labelTierInfo.Location = new System.Drawing.Point(320, 0);
            this.labelTierInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTierInfo.Name = "labelTierInfo";
            this.labelTierInfo.Padding = new System.Windows.Forms.Padding(4);
            this.labelTierInfo.Size = new System.Drawing.Size(531, 502);
            this.labelTierInfo.TabIndex = 2;
            this.labelTierInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTierInfo.DoubleClick += new System.EventHandler(this.labelTierInfo_DoubleClick);
            // 
            // MainForm
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ForeColor = System.Drawing.Color.Silver;
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 502);
            this.Controls.Add(this.labelTierInfo);
            this.Controls.Add(this.panelPadder);
            this.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.Text = "MW3 Wave Reminder";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.panelPadder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxMaps;
        private System.Windows.Forms.Label labelTierInfo;
        private System.Windows.Forms.Panel panelPadder;
    }
}
