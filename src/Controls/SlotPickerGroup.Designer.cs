namespace ThemeSlots.Controls
{
    partial class SlotPickerGroup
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btnArrow = new System.Windows.Forms.Button();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.flowPickers = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // btnArrow
            // 
            this.btnArrow.AccessibleName = "Expand or collapse the group";
            this.btnArrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArrow.FlatAppearance.BorderSize = 0;
            this.btnArrow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArrow.Image = global::ThemeSlots.Properties.Resources.ArrowOpen;
            this.btnArrow.Location = new System.Drawing.Point(0, 0);
            this.btnArrow.Name = "btnArrow";
            this.btnArrow.Size = new System.Drawing.Size(20, 20);
            this.btnArrow.TabIndex = 0;
            this.btnArrow.UseVisualStyleBackColor = true;
            this.btnArrow.Click += new System.EventHandler(this.btnArrow_Click);
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGroupName.Location = new System.Drawing.Point(22, 3);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.TabIndex = 1;
            // 
            // flowPickers
            // 
            this.flowPickers.AutoSize = true;
            this.flowPickers.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowPickers.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowPickers.Location = new System.Drawing.Point(20, 22);
            this.flowPickers.Name = "flowPickers";
            this.flowPickers.TabIndex = 2;
            this.flowPickers.WrapContents = false;
            // 
            // SlotPickerGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowPickers);
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.btnArrow);
            this.Name = "SlotPickerGroup";
            this.Size = new System.Drawing.Size(298, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnArrow;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.FlowLayoutPanel flowPickers;
    }
}
