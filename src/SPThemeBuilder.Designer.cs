namespace ThemeSlots
{
    partial class SPThemeBuilder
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
            this.components = new System.ComponentModel.Container();
            this.lblColorSlotPanel = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.linkRemoveImage = new System.Windows.Forms.LinkLabel();
            this.linkChangeImage = new System.Windows.Forms.LinkLabel();
            this.txtImageFilename = new System.Windows.Forms.TextBox();
            this.lblDivider = new System.Windows.Forms.Label();
            this.openImageFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.cmbLayout = new System.Windows.Forms.ComboBox();
            this.lblBackgroundImage = new System.Windows.Forms.Label();
            this.lblPreview = new System.Windows.Forms.Label();
            this.panelBrowser = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.txtRatio = new System.Windows.Forms.TextBox();
            this.txtForeground = new System.Windows.Forms.TextBox();
            this.txtBackground = new System.Windows.Forms.TextBox();
            this.lblErrors = new System.Windows.Forms.Label();
            this.panelErrors = new System.Windows.Forms.Panel();
            this.listboxErrors = new System.Windows.Forms.ListBox();
            this.panelManualContrastTest = new System.Windows.Forms.Panel();
            this.btnFixBackground = new System.Windows.Forms.Button();
            this.btnFixForeground = new System.Windows.Forms.Button();
            this.lblManualRatio = new System.Windows.Forms.Label();
            this.lblManualBackground = new System.Windows.Forms.Label();
            this.lblManualForeground = new System.Windows.Forms.Label();
            this.cbtnBackground = new ColorButton();
            this.cbtnForeground = new ColorButton();
            this.btnRefreshRatio = new System.Windows.Forms.Button();
            this.lblManualContrastTest = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshErrorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showPreviousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showNextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelColorSlots = new System.Windows.Forms.Panel();
            this.slotTreeView1 = new ThemeSlots.Controls.SlotTreeView();
            this.lblLayout = new System.Windows.Forms.Label();
            this.lblPreviewSlot1 = new System.Windows.Forms.Label();
            this.lblPreviewSlot2 = new System.Windows.Forms.Label();
            this.lblPreviewSlot3 = new System.Windows.Forms.Label();
            this.cmbPreviewSlot1 = new System.Windows.Forms.ComboBox();
            this.cmbPreviewSlot2 = new System.Windows.Forms.ComboBox();
            this.cmbPreviewSlot3 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkInverted = new System.Windows.Forms.CheckBox();
            this.btnPreviewSlot3 = new ColorButton();
            this.btnPreviewSlot2 = new ColorButton();
            this.btnPreviewSlot1 = new ColorButton();
            this.btnRefreshErrors = new System.Windows.Forms.Button();
            this.btnRefreshPreview = new System.Windows.Forms.Button();
            this.lnkRefreshPreview = new System.Windows.Forms.LinkLabel();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.btnRecolor = new System.Windows.Forms.Button();
            this.toolTipRecolor = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipRefreshPreview = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipLayout = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipChangeImage = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipRemoveImage = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipContrastColor = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipFixContrast = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipContrastRatio = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipPreviewSlot = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInvertedFlag = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipRefreshErrors = new System.Windows.Forms.ToolTip(this.components);
            this.cbtnBaseColor = new ColorButton();
            this.panelBrowser.SuspendLayout();
            this.panelErrors.SuspendLayout();
            this.panelManualContrastTest.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panelColorSlots.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblColorSlotPanel
            // 
            this.lblColorSlotPanel.AutoSize = true;
            this.lblColorSlotPanel.Location = new System.Drawing.Point(12, 38);
            this.lblColorSlotPanel.Name = "lblColorSlotPanel";
            this.lblColorSlotPanel.Size = new System.Drawing.Size(57, 13);
            this.lblColorSlotPanel.TabIndex = 2;
            this.lblColorSlotPanel.Text = "Color Slots";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "spcolor";
            this.saveFileDialog1.Filter = "SharePoint 15 SPColor Files|*.spcolor";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "SharePoint Theme Files|*.spcolor|All Files|*.*";
            // 
            // linkRemoveImage
            // 
            this.linkRemoveImage.AccessibleName = "Remove background image";
            this.linkRemoveImage.AutoSize = true;
            this.linkRemoveImage.Location = new System.Drawing.Point(1150, 176);
            this.linkRemoveImage.Name = "linkRemoveImage";
            this.linkRemoveImage.Size = new System.Drawing.Size(47, 13);
            this.linkRemoveImage.TabIndex = 150;
            this.linkRemoveImage.TabStop = true;
            this.linkRemoveImage.Text = "Remove";
            this.linkRemoveImage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRemoveImage_LinkClicked);
            // 
            // linkChangeImage
            // 
            this.linkChangeImage.AccessibleName = "Change background image";
            this.linkChangeImage.AutoSize = true;
            this.linkChangeImage.Location = new System.Drawing.Point(1100, 176);
            this.linkChangeImage.Name = "linkChangeImage";
            this.linkChangeImage.Size = new System.Drawing.Size(44, 13);
            this.linkChangeImage.TabIndex = 140;
            this.linkChangeImage.TabStop = true;
            this.linkChangeImage.Text = "Change";
            this.linkChangeImage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkChangeImage_LinkClicked);
            // 
            // txtImageFilename
            // 
            this.txtImageFilename.Location = new System.Drawing.Point(1049, 173);
            this.txtImageFilename.Name = "txtImageFilename";
            this.txtImageFilename.ReadOnly = true;
            this.txtImageFilename.Size = new System.Drawing.Size(45, 20);
            this.txtImageFilename.TabIndex = 52;
            this.txtImageFilename.TabStop = false;
            this.txtImageFilename.Visible = false;
            // 
            // lblDivider
            // 
            this.lblDivider.AutoSize = true;
            this.lblDivider.Location = new System.Drawing.Point(1141, 176);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(9, 13);
            this.lblDivider.TabIndex = 51;
            this.lblDivider.Text = "|";
            // 
            // openImageFileDialog
            // 
            this.openImageFileDialog.Filter = "Image Files (*.JPEG;*.JPG)|*.jpeg;*.jpg";
            // 
            // cmbLayout
            // 
            this.cmbLayout.AccessibleName = "Layout";
            this.cmbLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLayout.FormattingEnabled = true;
            this.cmbLayout.Location = new System.Drawing.Point(944, 35);
            this.cmbLayout.Name = "cmbLayout";
            this.cmbLayout.Size = new System.Drawing.Size(99, 21);
            this.cmbLayout.TabIndex = 130;
            this.cmbLayout.SelectedIndexChanged += new System.EventHandler(this.cmbLayout_SelectedIndexChanged);
            // 
            // lblBackgroundImage
            // 
            this.lblBackgroundImage.AutoSize = true;
            this.lblBackgroundImage.Location = new System.Drawing.Point(1046, 38);
            this.lblBackgroundImage.Name = "lblBackgroundImage";
            this.lblBackgroundImage.Size = new System.Drawing.Size(97, 13);
            this.lblBackgroundImage.TabIndex = 57;
            this.lblBackgroundImage.Text = "Background Image";
            // 
            // lblPreview
            // 
            this.lblPreview.AutoSize = true;
            this.lblPreview.Location = new System.Drawing.Point(358, 38);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(45, 13);
            this.lblPreview.TabIndex = 58;
            this.lblPreview.Text = "Preview";
            // 
            // panelBrowser
            // 
            this.panelBrowser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBrowser.Controls.Add(this.webBrowser1);
            this.panelBrowser.Location = new System.Drawing.Point(361, 56);
            this.panelBrowser.Name = "panelBrowser";
            this.panelBrowser.Size = new System.Drawing.Size(683, 519);
            this.panelBrowser.TabIndex = 59;
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(681, 517);
            this.webBrowser1.TabIndex = 50;
            this.webBrowser1.TabStop = false;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // txtRatio
            // 
            this.txtRatio.AccessibleName = "Contrast ratio";
            this.txtRatio.Location = new System.Drawing.Point(42, 100);
            this.txtRatio.Name = "txtRatio";
            this.txtRatio.ReadOnly = true;
            this.txtRatio.Size = new System.Drawing.Size(91, 20);
            this.txtRatio.TabIndex = 11;
            // 
            // txtForeground
            // 
            this.txtForeground.AccessibleName = "Manual contrast test, foreground color";
            this.txtForeground.Location = new System.Drawing.Point(42, 26);
            this.txtForeground.Name = "txtForeground";
            this.txtForeground.Size = new System.Drawing.Size(53, 20);
            this.txtForeground.TabIndex = 6;
            this.txtForeground.Text = "#000000";
            this.txtForeground.TextChanged += new System.EventHandler(this.txtForeground_TextChanged);
            // 
            // txtBackground
            // 
            this.txtBackground.AccessibleName = "Manual contrast test, background color";
            this.txtBackground.Location = new System.Drawing.Point(42, 65);
            this.txtBackground.Name = "txtBackground";
            this.txtBackground.Size = new System.Drawing.Size(53, 20);
            this.txtBackground.TabIndex = 8;
            this.txtBackground.Text = "#FFFFFF";
            this.txtBackground.TextChanged += new System.EventHandler(this.txtBackground_TextChanged);
            // 
            // lblErrors
            // 
            this.lblErrors.AutoSize = true;
            this.lblErrors.Location = new System.Drawing.Point(361, 585);
            this.lblErrors.Name = "lblErrors";
            this.lblErrors.Size = new System.Drawing.Size(51, 13);
            this.lblErrors.TabIndex = 78;
            this.lblErrors.Text = "Error List:";
            // 
            // panelErrors
            // 
            this.panelErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelErrors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelErrors.Controls.Add(this.listboxErrors);
            this.panelErrors.Location = new System.Drawing.Point(361, 603);
            this.panelErrors.Name = "panelErrors";
            this.panelErrors.Size = new System.Drawing.Size(836, 158);
            this.panelErrors.TabIndex = 190;
            // 
            // listboxErrors
            // 
            this.listboxErrors.AccessibleName = "Error list";
            this.listboxErrors.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listboxErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listboxErrors.FormattingEnabled = true;
            this.listboxErrors.HorizontalScrollbar = true;
            this.listboxErrors.Location = new System.Drawing.Point(0, 0);
            this.listboxErrors.Name = "listboxErrors";
            this.listboxErrors.Size = new System.Drawing.Size(834, 156);
            this.listboxErrors.TabIndex = 190;
            // 
            // panelManualContrastTest
            // 
            this.panelManualContrastTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelManualContrastTest.Controls.Add(this.btnFixBackground);
            this.panelManualContrastTest.Controls.Add(this.btnFixForeground);
            this.panelManualContrastTest.Controls.Add(this.lblManualRatio);
            this.panelManualContrastTest.Controls.Add(this.lblManualBackground);
            this.panelManualContrastTest.Controls.Add(this.lblManualForeground);
            this.panelManualContrastTest.Controls.Add(this.cbtnBackground);
            this.panelManualContrastTest.Controls.Add(this.cbtnForeground);
            this.panelManualContrastTest.Controls.Add(this.txtForeground);
            this.panelManualContrastTest.Controls.Add(this.txtRatio);
            this.panelManualContrastTest.Controls.Add(this.txtBackground);
            this.panelManualContrastTest.Controls.Add(this.btnRefreshRatio);
            this.panelManualContrastTest.Location = new System.Drawing.Point(1049, 212);
            this.panelManualContrastTest.Name = "panelManualContrastTest";
            this.panelManualContrastTest.Size = new System.Drawing.Size(148, 143);
            this.panelManualContrastTest.TabIndex = 160;
            // 
            // btnFixBackground
            // 
            this.btnFixBackground.AccessibleName = "fix background color";
            this.btnFixBackground.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFixBackground.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFixBackground.Location = new System.Drawing.Point(101, 65);
            this.btnFixBackground.Name = "btnFixBackground";
            this.btnFixBackground.Size = new System.Drawing.Size(32, 21);
            this.btnFixBackground.TabIndex = 9;
            this.btnFixBackground.Text = "Fix";
            this.btnFixBackground.UseVisualStyleBackColor = true;
            this.btnFixBackground.Click += new System.EventHandler(this.btnFixBackground_Click);
            // 
            // btnFixForeground
            // 
            this.btnFixForeground.AccessibleName = "Fix foreground color";
            this.btnFixForeground.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFixForeground.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFixForeground.Location = new System.Drawing.Point(101, 26);
            this.btnFixForeground.Name = "btnFixForeground";
            this.btnFixForeground.Size = new System.Drawing.Size(32, 21);
            this.btnFixForeground.TabIndex = 7;
            this.btnFixForeground.Text = "Fix";
            this.btnFixForeground.UseVisualStyleBackColor = true;
            this.btnFixForeground.Click += new System.EventHandler(this.btnFixForeground_Click);
            // 
            // lblManualRatio
            // 
            this.lblManualRatio.AutoSize = true;
            this.lblManualRatio.Location = new System.Drawing.Point(3, 88);
            this.lblManualRatio.Name = "lblManualRatio";
            this.lblManualRatio.Size = new System.Drawing.Size(32, 13);
            this.lblManualRatio.TabIndex = 84;
            this.lblManualRatio.Text = "Ratio";
            // 
            // lblManualBackground
            // 
            this.lblManualBackground.AutoSize = true;
            this.lblManualBackground.Location = new System.Drawing.Point(3, 49);
            this.lblManualBackground.Name = "lblManualBackground";
            this.lblManualBackground.Size = new System.Drawing.Size(65, 13);
            this.lblManualBackground.TabIndex = 83;
            this.lblManualBackground.Text = "Background";
            // 
            // lblManualForeground
            // 
            this.lblManualForeground.AutoSize = true;
            this.lblManualForeground.Location = new System.Drawing.Point(3, 10);
            this.lblManualForeground.Name = "lblManualForeground";
            this.lblManualForeground.Size = new System.Drawing.Size(61, 13);
            this.lblManualForeground.TabIndex = 83;
            this.lblManualForeground.Text = "Foreground";
            // 
            // cbtnBackground
            // 
            this.cbtnBackground.BackColor = System.Drawing.Color.Transparent;
            this.cbtnBackground.Color = System.Drawing.Color.White;
            this.cbtnBackground.ColorPickerDialog = null;
            this.cbtnBackground.Location = new System.Drawing.Point(16, 65);
            this.cbtnBackground.Name = "cbtnBackground";
            this.cbtnBackground.Size = new System.Drawing.Size(20, 20);
            this.cbtnBackground.TabIndex = 100;
            this.cbtnBackground.TabStop = false;
            this.cbtnBackground.Picked += new System.EventHandler(this.cbtnBackground_OnColorChanged);
            // 
            // cbtnForeground
            // 
            this.cbtnForeground.BackColor = System.Drawing.Color.Transparent;
            this.cbtnForeground.Color = System.Drawing.Color.Black;
            this.cbtnForeground.ColorPickerDialog = null;
            this.cbtnForeground.Location = new System.Drawing.Point(16, 26);
            this.cbtnForeground.Name = "cbtnForeground";
            this.cbtnForeground.Size = new System.Drawing.Size(20, 20);
            this.cbtnForeground.TabIndex = 100;
            this.cbtnForeground.TabStop = false;
            this.cbtnForeground.Picked += new System.EventHandler(this.cbtnForeground_OnColorChanged);
            // 
            // btnRefreshRatio
            // 
            this.btnRefreshRatio.AccessibleName = "Refresh contrast ratio";
            this.btnRefreshRatio.BackgroundImage = global::ThemeSlots.Properties.Resources.refresh;
            this.btnRefreshRatio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefreshRatio.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRefreshRatio.FlatAppearance.BorderSize = 0;
            this.btnRefreshRatio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnRefreshRatio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnRefreshRatio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshRatio.Location = new System.Drawing.Point(15, 100);
            this.btnRefreshRatio.Name = "btnRefreshRatio";
            this.btnRefreshRatio.Size = new System.Drawing.Size(21, 21);
            this.btnRefreshRatio.TabIndex = 10;
            this.btnRefreshRatio.UseVisualStyleBackColor = true;
            this.btnRefreshRatio.Click += new System.EventHandler(this.btnRefreshRatio_Click);
            // 
            // lblManualContrastTest
            // 
            this.lblManualContrastTest.AutoSize = true;
            this.lblManualContrastTest.Location = new System.Drawing.Point(1047, 196);
            this.lblManualContrastTest.Name = "lblManualContrastTest";
            this.lblManualContrastTest.Size = new System.Drawing.Size(108, 13);
            this.lblManualContrastTest.TabIndex = 81;
            this.lblManualContrastTest.Text = "Manual Contrast Test";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.previewToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1206, 24);
            this.menuStrip1.TabIndex = 200;
            this.menuStrip1.TabStop = true;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.AccessibleName = "Open color palette";
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.AccessibleName = "Save color palette";
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeImageToolStripMenuItem,
            this.removeImageToolStripMenuItem,
            this.refreshErrorsToolStripMenuItem,
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.toolsToolStripMenuItem.Text = "&Edit";
            // 
            // changeImageToolStripMenuItem
            // 
            this.changeImageToolStripMenuItem.AccessibleName = "Change background image";
            this.changeImageToolStripMenuItem.Name = "changeImageToolStripMenuItem";
            this.changeImageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.changeImageToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.changeImageToolStripMenuItem.Text = "Change &Image";
            this.changeImageToolStripMenuItem.Click += new System.EventHandler(this.changeImageToolStripMenuItem_Click);
            // 
            // removeImageToolStripMenuItem
            // 
            this.removeImageToolStripMenuItem.AccessibleName = "Remove background image";
            this.removeImageToolStripMenuItem.Name = "removeImageToolStripMenuItem";
            this.removeImageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.removeImageToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.removeImageToolStripMenuItem.Text = "&Remove Image";
            this.removeImageToolStripMenuItem.Click += new System.EventHandler(this.removeImageToolStripMenuItem_Click);
            // 
            // refreshErrorsToolStripMenuItem
            // 
            this.refreshErrorsToolStripMenuItem.AccessibleName = "Refresh error list";
            this.refreshErrorsToolStripMenuItem.Name = "refreshErrorsToolStripMenuItem";
            this.refreshErrorsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.refreshErrorsToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.refreshErrorsToolStripMenuItem.Text = "Refresh &Errors";
            this.refreshErrorsToolStripMenuItem.Click += new System.EventHandler(this.refreshErrorsToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.AccessibleName = "Undo last color change";
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.undoToolStripMenuItem.Text = "&Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.AccessibleName = "Redo last color change";
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.redoToolStripMenuItem.Text = "R&edo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // previewToolStripMenuItem
            // 
            this.previewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshPreviewToolStripMenuItem,
            this.showPreviousToolStripMenuItem,
            this.showNextToolStripMenuItem});
            this.previewToolStripMenuItem.Name = "previewToolStripMenuItem";
            this.previewToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.previewToolStripMenuItem.Text = "&Preview";
            // 
            // refreshPreviewToolStripMenuItem
            // 
            this.refreshPreviewToolStripMenuItem.AccessibleName = "Refresh preview";
            this.refreshPreviewToolStripMenuItem.Name = "refreshPreviewToolStripMenuItem";
            this.refreshPreviewToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshPreviewToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.refreshPreviewToolStripMenuItem.Text = "&Refresh Preview";
            this.refreshPreviewToolStripMenuItem.Click += new System.EventHandler(this.refreshPreviewToolStripMenuItem_Click);
            // 
            // showPreviousToolStripMenuItem
            // 
            this.showPreviousToolStripMenuItem.AccessibleName = "Show previous preview layout";
            this.showPreviousToolStripMenuItem.Name = "showPreviousToolStripMenuItem";
            this.showPreviousToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left)));
            this.showPreviousToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.showPreviousToolStripMenuItem.Text = "Show &Previous";
            this.showPreviousToolStripMenuItem.Click += new System.EventHandler(this.showPreviousToolStripMenuItem_Click);
            // 
            // showNextToolStripMenuItem
            // 
            this.showNextToolStripMenuItem.AccessibleName = "Show next preview layout";
            this.showNextToolStripMenuItem.Name = "showNextToolStripMenuItem";
            this.showNextToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right)));
            this.showNextToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.showNextToolStripMenuItem.Text = "Show &Next";
            this.showNextToolStripMenuItem.Click += new System.EventHandler(this.showNextToolStripMenuItem_Click);
            // 
            // panelColorSlots
            // 
            this.panelColorSlots.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelColorSlots.AutoScroll = true;
            this.panelColorSlots.AutoScrollMargin = new System.Drawing.Size(0, 3);
            this.panelColorSlots.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColorSlots.Controls.Add(this.slotTreeView1);
            this.panelColorSlots.Location = new System.Drawing.Point(12, 56);
            this.panelColorSlots.Name = "panelColorSlots";
            this.panelColorSlots.Size = new System.Drawing.Size(343, 705);
            this.panelColorSlots.TabIndex = 1;
            // 
            // slotTreeView1
            // 
            this.slotTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.slotTreeView1.ColorPickerDialog = null;
            this.slotTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slotTreeView1.Location = new System.Drawing.Point(0, 0);
            this.slotTreeView1.Name = "slotTreeView1";
            this.slotTreeView1.Size = new System.Drawing.Size(341, 703);
            this.slotTreeView1.SPColor = null;
            this.slotTreeView1.TabIndex = 110;
            this.slotTreeView1.OnColorChanged += new System.EventHandler(this.slotTreeView1_OnColorChanged);
            // 
            // lblLayout
            // 
            this.lblLayout.AutoSize = true;
            this.lblLayout.Location = new System.Drawing.Point(896, 38);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Size = new System.Drawing.Size(42, 13);
            this.lblLayout.TabIndex = 58;
            this.lblLayout.Text = "Layout:";
            // 
            // lblPreviewSlot1
            // 
            this.lblPreviewSlot1.AutoSize = true;
            this.lblPreviewSlot1.Location = new System.Drawing.Point(3, 35);
            this.lblPreviewSlot1.Name = "lblPreviewSlot1";
            this.lblPreviewSlot1.Size = new System.Drawing.Size(72, 13);
            this.lblPreviewSlot1.TabIndex = 0;
            this.lblPreviewSlot1.Text = "PreviewSlot 1";
            // 
            // lblPreviewSlot2
            // 
            this.lblPreviewSlot2.AutoSize = true;
            this.lblPreviewSlot2.Location = new System.Drawing.Point(3, 75);
            this.lblPreviewSlot2.Name = "lblPreviewSlot2";
            this.lblPreviewSlot2.Size = new System.Drawing.Size(72, 13);
            this.lblPreviewSlot2.TabIndex = 0;
            this.lblPreviewSlot2.Text = "PreviewSlot 2";
            // 
            // lblPreviewSlot3
            // 
            this.lblPreviewSlot3.AutoSize = true;
            this.lblPreviewSlot3.Location = new System.Drawing.Point(3, 115);
            this.lblPreviewSlot3.Name = "lblPreviewSlot3";
            this.lblPreviewSlot3.Size = new System.Drawing.Size(72, 13);
            this.lblPreviewSlot3.TabIndex = 0;
            this.lblPreviewSlot3.Text = "PreviewSlot 3";
            // 
            // cmbPreviewSlot1
            // 
            this.cmbPreviewSlot1.AccessibleName = "Preview Slot 1";
            this.cmbPreviewSlot1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreviewSlot1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPreviewSlot1.FormattingEnabled = true;
            this.cmbPreviewSlot1.Location = new System.Drawing.Point(4, 51);
            this.cmbPreviewSlot1.Name = "cmbPreviewSlot1";
            this.cmbPreviewSlot1.Size = new System.Drawing.Size(130, 21);
            this.cmbPreviewSlot1.TabIndex = 1;
            this.cmbPreviewSlot1.SelectedIndexChanged += new System.EventHandler(this.cmbPreviewSlot1_SelectedIndexChanged);
            // 
            // cmbPreviewSlot2
            // 
            this.cmbPreviewSlot2.AccessibleName = "Preview Slot 2";
            this.cmbPreviewSlot2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreviewSlot2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPreviewSlot2.FormattingEnabled = true;
            this.cmbPreviewSlot2.Location = new System.Drawing.Point(4, 91);
            this.cmbPreviewSlot2.Name = "cmbPreviewSlot2";
            this.cmbPreviewSlot2.Size = new System.Drawing.Size(130, 21);
            this.cmbPreviewSlot2.TabIndex = 2;
            this.cmbPreviewSlot2.SelectedIndexChanged += new System.EventHandler(this.cmbPreviewSlot2_SelectedIndexChanged);
            // 
            // cmbPreviewSlot3
            // 
            this.cmbPreviewSlot3.AccessibleName = "Preview Slot 3";
            this.cmbPreviewSlot3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreviewSlot3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPreviewSlot3.FormattingEnabled = true;
            this.cmbPreviewSlot3.Location = new System.Drawing.Point(4, 131);
            this.cmbPreviewSlot3.Name = "cmbPreviewSlot3";
            this.cmbPreviewSlot3.Size = new System.Drawing.Size(130, 21);
            this.cmbPreviewSlot3.TabIndex = 3;
            this.cmbPreviewSlot3.SelectedIndexChanged += new System.EventHandler(this.cmbPreviewSlot3_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chkInverted);
            this.panel1.Controls.Add(this.btnPreviewSlot3);
            this.panel1.Controls.Add(this.btnPreviewSlot2);
            this.panel1.Controls.Add(this.btnPreviewSlot1);
            this.panel1.Controls.Add(this.cmbPreviewSlot3);
            this.panel1.Controls.Add(this.cmbPreviewSlot2);
            this.panel1.Controls.Add(this.cmbPreviewSlot1);
            this.panel1.Controls.Add(this.lblPreviewSlot3);
            this.panel1.Controls.Add(this.lblPreviewSlot2);
            this.panel1.Controls.Add(this.lblPreviewSlot1);
            this.panel1.Location = new System.Drawing.Point(1049, 361);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(148, 214);
            this.panel1.TabIndex = 170;
            // 
            // chkInverted
            // 
            this.chkInverted.AccessibleName = "Light on dark palette";
            this.chkInverted.AutoSize = true;
            this.chkInverted.Location = new System.Drawing.Point(6, 167);
            this.chkInverted.Name = "chkInverted";
            this.chkInverted.Size = new System.Drawing.Size(123, 17);
            this.chkInverted.TabIndex = 4;
            this.chkInverted.Text = "Light on dark palette";
            this.chkInverted.UseVisualStyleBackColor = true;
            this.chkInverted.CheckedChanged += new System.EventHandler(this.chkInverted_CheckedChanged);
            // 
            // btnPreviewSlot3
            // 
            this.btnPreviewSlot3.BackColor = System.Drawing.Color.Transparent;
            this.btnPreviewSlot3.Color = System.Drawing.Color.Transparent;
            this.btnPreviewSlot3.ColorPickerDialog = null;
            this.btnPreviewSlot3.Location = new System.Drawing.Point(64, 9);
            this.btnPreviewSlot3.Name = "btnPreviewSlot3";
            this.btnPreviewSlot3.Size = new System.Drawing.Size(20, 20);
            this.btnPreviewSlot3.TabIndex = 7;
            this.btnPreviewSlot3.TabStop = false;
            // 
            // btnPreviewSlot2
            // 
            this.btnPreviewSlot2.BackColor = System.Drawing.Color.Transparent;
            this.btnPreviewSlot2.Color = System.Drawing.Color.Transparent;
            this.btnPreviewSlot2.ColorPickerDialog = null;
            this.btnPreviewSlot2.Location = new System.Drawing.Point(45, 9);
            this.btnPreviewSlot2.Name = "btnPreviewSlot2";
            this.btnPreviewSlot2.Size = new System.Drawing.Size(20, 20);
            this.btnPreviewSlot2.TabIndex = 6;
            this.btnPreviewSlot2.TabStop = false;
            // 
            // btnPreviewSlot1
            // 
            this.btnPreviewSlot1.BackColor = System.Drawing.Color.Transparent;
            this.btnPreviewSlot1.Color = System.Drawing.Color.Transparent;
            this.btnPreviewSlot1.ColorPickerDialog = null;
            this.btnPreviewSlot1.Location = new System.Drawing.Point(6, 9);
            this.btnPreviewSlot1.Name = "btnPreviewSlot1";
            this.btnPreviewSlot1.Size = new System.Drawing.Size(40, 20);
            this.btnPreviewSlot1.TabIndex = 5;
            this.btnPreviewSlot1.TabStop = false;
            // 
            // btnRefreshErrors
            // 
            this.btnRefreshErrors.AccessibleName = "Refresh error list";
            this.btnRefreshErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshErrors.BackgroundImage = global::ThemeSlots.Properties.Resources.refresh;
            this.btnRefreshErrors.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefreshErrors.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRefreshErrors.FlatAppearance.BorderSize = 0;
            this.btnRefreshErrors.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnRefreshErrors.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnRefreshErrors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshErrors.Location = new System.Drawing.Point(1175, 581);
            this.btnRefreshErrors.Name = "btnRefreshErrors";
            this.btnRefreshErrors.Size = new System.Drawing.Size(21, 21);
            this.btnRefreshErrors.TabIndex = 180;
            this.btnRefreshErrors.UseVisualStyleBackColor = true;
            this.btnRefreshErrors.Click += new System.EventHandler(this.btnRefreshErrors_Click);
            // 
            // btnRefreshPreview
            // 
            this.btnRefreshPreview.AccessibleName = "Refresh preview";
            this.btnRefreshPreview.BackgroundImage = global::ThemeSlots.Properties.Resources.refresh;
            this.btnRefreshPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefreshPreview.FlatAppearance.BorderSize = 0;
            this.btnRefreshPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshPreview.Location = new System.Drawing.Point(874, 36);
            this.btnRefreshPreview.Name = "btnRefreshPreview";
            this.btnRefreshPreview.Size = new System.Drawing.Size(16, 16);
            this.btnRefreshPreview.TabIndex = 120;
            this.btnRefreshPreview.UseVisualStyleBackColor = true;
            this.btnRefreshPreview.Click += new System.EventHandler(this.btnRefreshPreview_Click);
            // 
            // lnkRefreshPreview
            // 
            this.lnkRefreshPreview.AccessibleName = "Refresh preview";
            this.lnkRefreshPreview.AutoSize = true;
            this.lnkRefreshPreview.Location = new System.Drawing.Point(826, 38);
            this.lnkRefreshPreview.Name = "lnkRefreshPreview";
            this.lnkRefreshPreview.Size = new System.Drawing.Size(44, 13);
            this.lnkRefreshPreview.TabIndex = 121;
            this.lnkRefreshPreview.TabStop = true;
            this.lnkRefreshPreview.Text = "Refresh";
            this.lnkRefreshPreview.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRefreshPreview_LinkClicked);
            // 
            // pbImage
            // 
            this.pbImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbImage.Location = new System.Drawing.Point(1049, 56);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(148, 111);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 53;
            this.pbImage.TabStop = false;
            // 
            // btnRecolor
            // 
            this.btnRecolor.AccessibleName = "Recolor color palette";
            this.btnRecolor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecolor.Location = new System.Drawing.Point(296, 31);
            this.btnRecolor.Name = "btnRecolor";
            this.btnRecolor.Size = new System.Drawing.Size(59, 23);
            this.btnRecolor.TabIndex = 1;
            this.btnRecolor.Text = "Recolor";
            this.btnRecolor.UseVisualStyleBackColor = true;
            this.btnRecolor.Click += new System.EventHandler(this.btnRecolor_Click);
            // 
            // toolTipRecolor
            // 
            this.toolTipRecolor.ToolTipTitle = "Recolor Button";
            // 
            // toolTipRefreshPreview
            // 
            this.toolTipRefreshPreview.ToolTipTitle = "Refresh Button";
            // 
            // toolTipLayout
            // 
            this.toolTipLayout.ToolTipTitle = "Preview Layout";
            // 
            // toolTipChangeImage
            // 
            this.toolTipChangeImage.ToolTipTitle = "Change Image Button";
            // 
            // toolTipRemoveImage
            // 
            this.toolTipRemoveImage.ToolTipTitle = "Remove Image Button";
            // 
            // toolTipContrastColor
            // 
            this.toolTipContrastColor.ToolTipTitle = "Color Value";
            // 
            // toolTipFixContrast
            // 
            this.toolTipFixContrast.ToolTipTitle = "Fix Contrast Button";
            // 
            // toolTipContrastRatio
            // 
            this.toolTipContrastRatio.ToolTipTitle = "Contrast Ratio";
            // 
            // toolTipPreviewSlot
            // 
            this.toolTipPreviewSlot.ToolTipTitle = "Preview Slot";
            // 
            // toolTipInvertedFlag
            // 
            this.toolTipInvertedFlag.ToolTipTitle = "Light on Dark Palette";
            // 
            // toolTipRefreshErrors
            // 
            this.toolTipRefreshErrors.ToolTipTitle = "Refresh Error List Button";
            // 
            // cbtnBaseColor
            // 
            this.cbtnBaseColor.AccessibleName = "Recolor color preview";
            this.cbtnBaseColor.BackColor = System.Drawing.Color.Transparent;
            this.cbtnBaseColor.Color = System.Drawing.Color.Transparent;
            this.cbtnBaseColor.ColorPickerDialog = null;
            this.cbtnBaseColor.Location = new System.Drawing.Point(270, 32);
            this.cbtnBaseColor.Name = "cbtnBaseColor";
            this.cbtnBaseColor.Size = new System.Drawing.Size(20, 20);
            this.cbtnBaseColor.TabIndex = 0;
            // 
            // SPThemeBuilder
            // 
            this.AccessibleName = "Theme slot tool";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1206, 773);
            this.Controls.Add(this.btnRecolor);
            this.Controls.Add(this.cbtnBaseColor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblManualContrastTest);
            this.Controls.Add(this.panelManualContrastTest);
            this.Controls.Add(this.panelErrors);
            this.Controls.Add(this.lblErrors);
            this.Controls.Add(this.btnRefreshErrors);
            this.Controls.Add(this.btnRefreshPreview);
            this.Controls.Add(this.lnkRefreshPreview);
            this.Controls.Add(this.lblLayout);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.lblBackgroundImage);
            this.Controls.Add(this.lblColorSlotPanel);
            this.Controls.Add(this.cmbLayout);
            this.Controls.Add(this.linkRemoveImage);
            this.Controls.Add(this.linkChangeImage);
            this.Controls.Add(this.pbImage);
            this.Controls.Add(this.txtImageFilename);
            this.Controls.Add(this.lblDivider);
            this.Controls.Add(this.panelColorSlots);
            this.Controls.Add(this.panelBrowser);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SPThemeBuilder";
            this.Text = "SharePoint Color Palette Tool v1.00";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SPThemeBuilder_FormClosed);
            this.Load += new System.EventHandler(this.SPThemeBuilder_Load);
            this.panelBrowser.ResumeLayout(false);
            this.panelErrors.ResumeLayout(false);
            this.panelManualContrastTest.ResumeLayout(false);
            this.panelManualContrastTest.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelColorSlots.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblColorSlotPanel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.LinkLabel linkRemoveImage;
        private System.Windows.Forms.LinkLabel linkChangeImage;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.TextBox txtImageFilename;
        private System.Windows.Forms.Label lblDivider;
        private System.Windows.Forms.OpenFileDialog openImageFileDialog;
        private System.Windows.Forms.ComboBox cmbLayout;
        private System.Windows.Forms.Label lblBackgroundImage;
        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.Panel panelBrowser;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Button btnRefreshPreview;
        private System.Windows.Forms.LinkLabel lnkRefreshPreview;
        private System.Windows.Forms.TextBox txtRatio;
        private System.Windows.Forms.TextBox txtForeground;
        private System.Windows.Forms.TextBox txtBackground;
        private System.Windows.Forms.Button btnRefreshRatio;
        private System.Windows.Forms.Label lblErrors;
        private System.Windows.Forms.Panel panelErrors;
        private System.Windows.Forms.ListBox listboxErrors;
        private System.Windows.Forms.Button btnRefreshErrors;
        private System.Windows.Forms.Panel panelManualContrastTest;
        private System.Windows.Forms.Label lblManualContrastTest;
        private ColorButton cbtnBackground;
        private ColorButton cbtnForeground;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshErrorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem previewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showPreviousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showNextToolStripMenuItem;
        private System.Windows.Forms.Label lblManualRatio;
        private System.Windows.Forms.Label lblManualBackground;
        private System.Windows.Forms.Label lblManualForeground;
        private System.Windows.Forms.Panel panelColorSlots;
        private ThemeSlots.Controls.SlotTreeView slotTreeView1;
        private System.Windows.Forms.Label lblLayout;
        private System.Windows.Forms.Label lblPreviewSlot1;
        private System.Windows.Forms.Label lblPreviewSlot2;
        private System.Windows.Forms.Label lblPreviewSlot3;
        private System.Windows.Forms.ComboBox cmbPreviewSlot1;
        private System.Windows.Forms.ComboBox cmbPreviewSlot2;
        private System.Windows.Forms.ComboBox cmbPreviewSlot3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkInverted;
        private ColorButton btnPreviewSlot3;
        private ColorButton btnPreviewSlot2;
        private ColorButton btnPreviewSlot1;
        private System.Windows.Forms.Button btnFixBackground;
        private System.Windows.Forms.Button btnFixForeground;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private ColorButton cbtnBaseColor;
        private System.Windows.Forms.Button btnRecolor;
        private System.Windows.Forms.ToolTip toolTipRecolor;
        private System.Windows.Forms.ToolTip toolTipRefreshPreview;
        private System.Windows.Forms.ToolTip toolTipLayout;
        private System.Windows.Forms.ToolTip toolTipChangeImage;
        private System.Windows.Forms.ToolTip toolTipRemoveImage;
        private System.Windows.Forms.ToolTip toolTipContrastColor;
        private System.Windows.Forms.ToolTip toolTipFixContrast;
        private System.Windows.Forms.ToolTip toolTipContrastRatio;
        private System.Windows.Forms.ToolTip toolTipPreviewSlot;
        private System.Windows.Forms.ToolTip toolTipInvertedFlag;
        private System.Windows.Forms.ToolTip toolTipRefreshErrors;
    }
}
