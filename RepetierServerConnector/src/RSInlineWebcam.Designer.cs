namespace RepetierServerConnector
{
    partial class RSInlineWebcam
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing) RepetierHostExtender.utils.Trans.host.languageChanged -= Translate;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelSelect = new System.Windows.Forms.Panel();
            this.checkShowWebcam = new System.Windows.Forms.CheckBox();
            this.panelWebcam = new System.Windows.Forms.Panel();
            this.picture = new System.Windows.Forms.PictureBox();
            this.panelSelect.SuspendLayout();
            this.panelWebcam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSelect
            // 
            this.panelSelect.Controls.Add(this.checkShowWebcam);
            this.panelSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelect.Location = new System.Drawing.Point(0, 0);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(340, 39);
            this.panelSelect.TabIndex = 0;
            // 
            // checkShowWebcam
            // 
            this.checkShowWebcam.AutoSize = true;
            this.checkShowWebcam.Location = new System.Drawing.Point(13, 12);
            this.checkShowWebcam.Name = "checkShowWebcam";
            this.checkShowWebcam.Size = new System.Drawing.Size(99, 17);
            this.checkShowWebcam.TabIndex = 0;
            this.checkShowWebcam.Text = "Show Webcam";
            this.checkShowWebcam.UseVisualStyleBackColor = true;
            this.checkShowWebcam.CheckedChanged += new System.EventHandler(this.checkShowWebcam_CheckedChanged);
            // 
            // panelWebcam
            // 
            this.panelWebcam.Controls.Add(this.picture);
            this.panelWebcam.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWebcam.Location = new System.Drawing.Point(0, 39);
            this.panelWebcam.MaximumSize = new System.Drawing.Size(0, 240);
            this.panelWebcam.MinimumSize = new System.Drawing.Size(320, 240);
            this.panelWebcam.Name = "panelWebcam";
            this.panelWebcam.Size = new System.Drawing.Size(340, 240);
            this.panelWebcam.TabIndex = 1;
            // 
            // picture
            // 
            this.picture.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picture.Location = new System.Drawing.Point(10, 0);
            this.picture.MaximumSize = new System.Drawing.Size(320, 240);
            this.picture.MinimumSize = new System.Drawing.Size(320, 240);
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(320, 240);
            this.picture.TabIndex = 0;
            this.picture.TabStop = false;
            // 
            // RSInlineWebcam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelWebcam);
            this.Controls.Add(this.panelSelect);
            this.Name = "RSInlineWebcam";
            this.Size = new System.Drawing.Size(340, 279);
            this.panelSelect.ResumeLayout(false);
            this.panelSelect.PerformLayout();
            this.panelWebcam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelSelect;
        internal System.Windows.Forms.CheckBox checkShowWebcam;
        private System.Windows.Forms.Panel panelWebcam;
        private System.Windows.Forms.PictureBox picture;
    }
}
