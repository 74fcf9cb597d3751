namespace ThemeSlots.Forms
{
    partial class ColorPickerAlpha
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblRed = new System.Windows.Forms.Label();
            this.lblGreen = new System.Windows.Forms.Label();
            this.lblBlue = new System.Windows.Forms.Label();
            this.lblAlpha = new System.Windows.Forms.Label();
            this.nudRed = new System.Windows.Forms.NumericUpDown();
            this.nudGreen = new System.Windows.Forms.NumericUpDown();
            this.nudBlue = new System.Windows.Forms.NumericUpDown();
            this.nudAlpha = new System.Windows.Forms.NumericUpDown();
            this.cbtnPreview = new ThemeSlots.ColorButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlpha)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRed
            // 
            this.lblRed.AutoSize = true;
            this.lblRed.Location = new System.Drawing.Point(12, 14);
            this.lblRed.Name = "lblRed";
            this.lblRed.Text = "Red";
            // 
            // lblGreen
            // 
            this.lblGreen.AutoSize = true;
            this.lblGreen.Location = new System.Drawing.Point(12, 40);
            this.lblGreen.Name = "lblGreen";
            this.lblGreen.Text = "Green";
            // 
            // lblBlue
            // 
            this.lblBlue.AutoSize = true;
            this.lblBlue.Location = new System.Drawing.Point(12, 66);
            this.lblBlue.Name = "lblBlue";
            this.lblBlue.Text = "Blue";
            // 
            // lblAlpha
            // 
            this.lblAlpha.AutoSize = true;
            this.lblAlpha.Location = new System.Drawing.Point(12, 92);
            this.lblAlpha.Name = "lblAlpha";
            this.lblAlpha.Text = "Alpha";
            // 
            // nudRed
            // 
            this.nudRed.AccessibleName = "Red";
            this.nudRed.Location = new System.Drawing.Point(60, 12);
            this.nudRed.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudRed.Name = "nudRed";
            this.nudRed.Size = new System.Drawing.Size(60, 20);
            this.nudRed.TabIndex = 0;
            this.nudRed.ValueChanged += new System.EventHandler(this.nudChannel_ValueChanged);
            // 
            // nudGreen
            // 
            this.nudGreen.AccessibleName = "Green";
            this.nudGreen.Location = new System.Drawing.Point(60, 38);
            this.nudGreen.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudGreen.Name = "nudGreen";
            this.nudGreen.Size = new System.Drawing.Size(60, 20);
            this.nudGreen.TabIndex = 1;
            this.nudGreen.ValueChanged += new System.EventHandler(this.nudChannel_ValueChanged);
            // 
            // nudBlue
            // 
            this.nudBlue.AccessibleName = "Blue";
            this.nudBlue.Location = new System.Drawing.Point(60, 64);
            this.nudBlue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudBlue.Name = "nudBlue";
            this.nudBlue.Size = new System.Drawing.Size(60, 20);
            this.nudBlue.TabIndex = 2;
            this.nudBlue.ValueChanged += new System.EventHandler(this.nudChannel_ValueChanged);
            // 
            // nudAlpha
            // 
            this.nudAlpha.AccessibleName = "Alpha";
            this.nudAlpha.Location = new System.Drawing.Point(60, 90);
            this.nudAlpha.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudAlpha.Name = "nudAlpha";
            this.nudAlpha.Size = new System.Drawing.Size(60, 20);
            this.nudAlpha.TabIndex = 3;
            this.nudAlpha.ValueChanged += new System.EventHandler(this.nudChannel_ValueChanged);
            // 
            // cbtnPreview
            // 
            this.cbtnPreview.AccessibleName = "Picked color";
            this.cbtnPreview.BackColor = System.Drawing.Color.Transparent;
            this.cbtnPreview.Location = new System.Drawing.Point(132, 12);
            this.cbtnPreview.Name = "cbtnPreview";
            this.cbtnPreview.Size = new System.Drawing.Size(98, 98);
            this.cbtnPreview.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(74, 122);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(155, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // ColorPickerAlpha
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 157);
            this.Controls.Add(this.lblRed);
            this.Controls.Add(this.lblGreen);
            this.Controls.Add(this.lblBlue);
            this.Controls.Add(this.lblAlpha);
            this.Controls.Add(this.nudRed);
            this.Controls.Add(this.nudGreen);
            this.Controls.Add(this.nudBlue);
            this.Controls.Add(this.nudAlpha);
            this.Controls.Add(this.cbtnPreview);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorPickerAlpha";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pick a Color";
            ((System.ComponentModel.ISupportInitialize)(this.nudRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlpha)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblRed;
        private System.Windows.Forms.Label lblGreen;
        private System.Windows.Forms.Label lblBlue;
        private System.Windows.Forms.Label lblAlpha;
        private System.Windows.Forms.NumericUpDown nudRed;
        private System.Windows.Forms.NumericUpDown nudGreen;
        private System.Windows.Forms.NumericUpDown nudBlue;
        private System.Windows.Forms.NumericUpDown nudAlpha;
        private ThemeSlots.ColorButton cbtnPreview;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
