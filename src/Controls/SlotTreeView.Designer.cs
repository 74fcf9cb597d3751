namespace ThemeSlots.Controls
{
    partial class SlotTreeView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSlotsGroup = new System.Windows.Forms.Label();
            this.cmbSlotGroup = new System.Windows.Forms.ComboBox();
            this.btnExpandAll = new System.Windows.Forms.Button();
            this.btnCollapseAll = new System.Windows.Forms.Button();
            this.lblExpand = new System.Windows.Forms.Label();
            this.lblCollapse = new System.Windows.Forms.Label();
            this.toolTipExpand = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipCollapse = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipGroup = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(407, 650);
            this.flowLayoutPanel1.TabIndex = 6;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // lblSlotsGroup
            // 
            this.lblSlotsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSlotsGroup.AutoSize = true;
            this.lblSlotsGroup.Location = new System.Drawing.Point(240, 3);
            this.lblSlotsGroup.Name = "lblSlotsGroup";
            this.lblSlotsGroup.Size = new System.Drawing.Size(53, 13);
            this.lblSlotsGroup.TabIndex = 4;
            this.lblSlotsGroup.Text = "Group by:";
            // 
            // cmbSlotGroup
            // 
            this.cmbSlotGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSlotGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSlotGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSlotGroup.FormattingEnabled = true;
            this.cmbSlotGroup.Items.AddRange(new object[] {
            "Color Bucket",
            "UI Type",
            "UI Group"});
            this.cmbSlotGroup.Location = new System.Drawing.Point(299, 0);
            this.cmbSlotGroup.Name = "cmbSlotGroup";
            this.cmbSlotGroup.Size = new System.Drawing.Size(108, 21);
            this.cmbSlotGroup.TabIndex = 5;
            this.cmbSlotGroup.SelectedIndexChanged += new System.EventHandler(this.cmbSlotGroup_SelectedIndexChanged);
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.AccessibleName = "Expand all color slot groups";
            this.btnExpandAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExpandAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExpandAll.FlatAppearance.BorderSize = 0;
            this.btnExpandAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExpandAll.Image = global::ThemeSlots.Properties.Resources.ArrowOpen;
            this.btnExpandAll.Location = new System.Drawing.Point(-1, -1);
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.Size = new System.Drawing.Size(20, 20);
            this.btnExpandAll.TabIndex = 0;
            this.btnExpandAll.UseVisualStyleBackColor = true;
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);
            // 
            // btnCollapseAll
            // 
            this.btnCollapseAll.AccessibleName = "Collapse all color slot groups";
            this.btnCollapseAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCollapseAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCollapseAll.FlatAppearance.BorderSize = 0;
            this.btnCollapseAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCollapseAll.Image = global::ThemeSlots.Properties.Resources.ArrowCollapsed;
            this.btnCollapseAll.Location = new System.Drawing.Point(80, -1);
            this.btnCollapseAll.Name = "btnCollapseAll";
            this.btnCollapseAll.Size = new System.Drawing.Size(20, 20);
            this.btnCollapseAll.TabIndex = 2;
            this.btnCollapseAll.UseVisualStyleBackColor = true;
            this.btnCollapseAll.Click += new System.EventHandler(this.btnCollapseAll_Click);
            // 
            // lblExpand
            // 
            this.lblExpand.AutoSize = true;
            this.lblExpand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExpand.Location = new System.Drawing.Point(17, 3);
            this.lblExpand.Name = "lblExpand";
            this.lblExpand.Size = new System.Drawing.Size(57, 13);
            this.lblExpand.TabIndex = 1;
            this.lblExpand.Text = "Expand All";
            this.lblExpand.Click += new System.EventHandler(this.lblExpand_Click);
            // 
            // lblCollapse
            // 
            this.lblCollapse.AutoSize = true;
            this.lblCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCollapse.Location = new System.Drawing.Point(97, 3);
            this.lblCollapse.Name = "lblCollapse";
            this.lblCollapse.Size = new System.Drawing.Size(61, 13);
            this.lblCollapse.TabIndex = 3;
            this.lblCollapse.Text = "Collapse All";
            this.lblCollapse.Click += new System.EventHandler(this.lblCollapse_Click);
            // 
            // toolTipExpand
            // 
            this.toolTipExpand.ToolTipTitle = "Expand Button";
            // 
            // toolTipCollapse
            // 
            this.toolTipCollapse.ToolTipTitle = "Collapse Button";
            // 
            // toolTipGroup
            // 
            this.toolTipGroup.ToolTipTitle = "Color Slot Grouping";
            // 
            // SlotTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblCollapse);
            this.Controls.Add(this.lblExpand);
            this.Controls.Add(this.btnCollapseAll);
            this.Controls.Add(this.btnExpandAll);
            this.Controls.Add(this.lblSlotsGroup);
            this.Controls.Add(this.cmbSlotGroup);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "SlotTreeView";
            this.Size = new System.Drawing.Size(407, 669);
            this.Load += new System.EventHandler(this.SlotTreeView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblSlotsGroup;
        private System.Windows.Forms.ComboBox cmbSlotGroup;
        private System.Windows.Forms.Button btnExpandAll;
        private System.Windows.Forms.Button btnCollapseAll;
        private System.Windows.Forms.Label lblExpand;
        private System.Windows.Forms.Label lblCollapse;
        private System.Windows.Forms.ToolTip toolTipExpand;
        private System.Windows.Forms.ToolTip toolTipCollapse;
        private System.Windows.Forms.ToolTip toolTipGroup;
    }
}
