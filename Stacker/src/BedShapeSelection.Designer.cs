namespace Stacker
{
    partial class BedShapeSelection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelXMin = new System.Windows.Forms.Label();
            this.labelXMax = new System.Windows.Forms.Label();
            this.labelYMin = new System.Windows.Forms.Label();
            this.labelYMax = new System.Windows.Forms.Label();
            this.xMin = new System.Windows.Forms.TextBox();
            this.xMax = new System.Windows.Forms.TextBox();
            this.yMin = new System.Windows.Forms.TextBox();
            this.yMax = new System.Windows.Forms.TextBox();
            this.extrudersBox = new System.Windows.Forms.GroupBox();
            this.labelDitto = new System.Windows.Forms.Label();
            this.dittoExtruders = new System.Windows.Forms.ComboBox();
            this.switchDittoMessage = new System.Windows.Forms.Label();
            this.labelCopy = new System.Windows.Forms.Label();
            this.copyExt = new System.Windows.Forms.ComboBox();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.extrudersBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelXMin
            // 
            this.labelXMin.AutoSize = true;
            this.labelXMin.Location = new System.Drawing.Point(12, 15);
            this.labelXMin.Name = "labelXMin";
            this.labelXMin.Text = "X min [mm]:";
            // 
            // xMin
            // 
            this.xMin.Location = new System.Drawing.Point(100, 12);
            this.xMin.Name = "xMin";
            this.xMin.Size = new System.Drawing.Size(80, 20);
            this.xMin.TabIndex = 0;
            // 
            // labelXMax
            // 
            this.labelXMax.AutoSize = true;
            this.labelXMax.Location = new System.Drawing.Point(200, 15);
            this.labelXMax.Name = "labelXMax";
            this.labelXMax.Text = "X max [mm]:";
            // 
            // xMax
            // 
            this.xMax.Location = new System.Drawing.Point(288, 12);
            this.xMax.Name = "xMax";
            this.xMax.Size = new System.Drawing.Size(80, 20);
            this.xMax.TabIndex = 1;
            // 
            // labelYMin
            // 
            this.labelYMin.AutoSize = true;
            this.labelYMin.Location = new System.Drawing.Point(12, 45);
            this.labelYMin.Name = "labelYMin";
            this.labelYMin.Text = "Y min [mm]:";
            // 
            // yMin
            // 
            this.yMin.Location = new System.Drawing.Point(100, 42);
            this.yMin.Name = "yMin";
            this.yMin.Size = new System.Drawing.Size(80, 20);
            this.yMin.TabIndex = 2;
            // 
            // labelYMax
            // 
            this.labelYMax.AutoSize = true;
            this.labelYMax.Location = new System.Drawing.Point(200, 45);
            this.labelYMax.Name = "labelYMax";
            this.labelYMax.Text = "Y max [mm]:";
            // 
            // yMax
            // 
            this.yMax.Location = new System.Drawing.Point(288, 42);
            this.yMax.Name = "yMax";
            this.yMax.Size = new System.Drawing.Size(80, 20);
            this.yMax.TabIndex = 3;
            // 
            // extrudersBox
            // 
            this.extrudersBox.Controls.Add(this.labelDitto);
            this.extrudersBox.Controls.Add(this.dittoExtruders);
            this.extrudersBox.Controls.Add(this.switchDittoMessage);
            this.extrudersBox.Controls.Add(this.labelCopy);
            this.extrudersBox.Controls.Add(this.copyExt);
            this.extrudersBox.Controls.Add(this.buttonCopy);
            this.extrudersBox.Location = new System.Drawing.Point(12, 75);
            this.extrudersBox.Name = "extrudersBox";
            this.extrudersBox.Size = new System.Drawing.Size(356, 110);
            this.extrudersBox.TabIndex = 4;
            this.extrudersBox.TabStop = false;
            this.extrudersBox.Text = "Extruders";
            // 
            // labelDitto
            // 
            this.labelDitto.AutoSize = true;
            this.labelDitto.Location = new System.Drawing.Point(10, 25);
            this.labelDitto.Name = "labelDitto";
            this.labelDitto.Text = "Ditto extruders:";
            // 
            // dittoExtruders
            // 
            this.dittoExtruders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dittoExtruders.Location = new System.Drawing.Point(120, 22);
            this.dittoExtruders.Name = "dittoExtruders";
            this.dittoExtruders.Size = new System.Drawing.Size(60, 21);
            this.dittoExtruders.TabIndex = 0;
            // 
            // switchDittoMessage
            // 
            this.switchDittoMessage.AutoSize = true;
            this.switchDittoMessage.ForeColor = System.Drawing.Color.Red;
            this.switchDittoMessage.Location = new System.Drawing.Point(190, 25);
            this.switchDittoMessage.Name = "switchDittoMessage";
            this.switchDittoMessage.Text = "Ditto count reset";
            this.switchDittoMessage.Visible = false;
            // 
            // labelCopy
            // 
            this.labelCopy.AutoSize = true;
            this.labelCopy.Location = new System.Drawing.Point(10, 65);
            this.labelCopy.Name = "labelCopy";
            this.labelCopy.Text = "Copy to extruder:";
            // 
            // copyExt
            // 
            this.copyExt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.copyExt.Location = new System.Drawing.Point(120, 62);
            this.copyExt.Name = "copyExt";
            this.copyExt.Size = new System.Drawing.Size(60, 21);
            this.copyExt.TabIndex = 1;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Location = new System.Drawing.Point(190, 60);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(75, 23);
            this.buttonCopy.TabIndex = 2;
            this.buttonCopy.Text = "Copy";
            this.buttonCopy.Click += new System.EventHandler(this.copyExt_Click);
            // 
            // BedShapeSelection
            // 
            this.ClientSize = new System.Drawing.Size(380, 197);
            this.Controls.Add(this.labelXMin);
            this.Controls.Add(this.xMin);
            this.Controls.Add(this.labelXMax);
            this.Controls.Add(this.xMax);
            this.Controls.Add(this.labelYMin);
            this.Controls.Add(this.yMin);
            this.Controls.Add(this.labelYMax);
            this.Controls.Add(this.yMax);
            this.Controls.Add(this.extrudersBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BedShapeSelection";
            this.Text = "Extruder Setup";
            this.extrudersBox.ResumeLayout(false);
            this.extrudersBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelXMin;
        private System.Windows.Forms.Label labelXMax;
        private System.Windows.Forms.Label labelYMin;
        private System.Windows.Forms.Label labelYMax;
        private System.Windows.Forms.TextBox xMin;
        private System.Windows.Forms.TextBox xMax;
        private System.Windows.Forms.TextBox yMin;
        private System.Windows.Forms.TextBox yMax;
        private System.Windows.Forms.GroupBox extrudersBox;
        private System.Windows.Forms.Label labelDitto;
        private System.Windows.Forms.ComboBox dittoExtruders;
        private System.Windows.Forms.Label switchDittoMessage;
        private System.Windows.Forms.Label labelCopy;
        private System.Windows.Forms.ComboBox copyExt;
        private System.Windows.Forms.Button buttonCopy;
    }
}
