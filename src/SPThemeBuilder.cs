/*
 * Drives a palette editing form built around one theme object: the slot tree edits its color
 * slots, RefreshPreview renders them by filling tokens in a layout file and showing the page in
 * the embedded browser, and RefreshErrors lists the theme's errors and warnings. Load, Open and
 * Recolor follow the same sequence: clear okRefreshPreview, bulk-update the controls, set the flag
 * again, then refresh preview, errors and pickers, and finally call ChangeListReset on the
 * palette. That flag is the state shared between these bulk steps and the slot tree's change
 * event, which otherwise re-renders the preview on each change it raises. A separate manual
 * contrast tester pairs two color buttons with text boxes and can move either color's luminance
 * until the ratio exceeds 4.5. Two temp files, created when the form is constructed, hold the
 * rendered page and the saved image, and both are deleted when the form closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;


using ThemeSlots.Controls;
using ThemeSlots.Forms;

namespace ThemeSlots
{
    public partial class SPThemeBuilder : Form
    {
        /// <summary>
        /// One picker dialog instance handed to the manual contrast buttons, the base color button
        /// and the slot tree in Load, so they all open the same dialog.
        /// </summary>
        private ColorPickerAlpha colorPickerDialog = new ColorPickerAlpha();
        /// <summary>
        /// The single theme the form edits; every Refresh method reads from its spColor (slots,
        /// preview slot names, inverted flag) or its font and image.
        /// </summary>
        private SPTheme spTheme = new SPTheme();
        /// <summary>
        /// Path.GetTempFileName creates an empty file at once, so both paths exist from
        /// construction; each render overwrites the preview file, and the image file is deleted
        /// before each image save.
        /// </summary>
        private String TempPreviewFileName = System.IO.Path.GetTempFileName();
        private String TempImageFileName = System.IO.Path.GetTempFileName();
        /// <summary>
        /// Read by slotTreeView1_OnColorChanged; set false around bulk slot updates so color-change
        /// events raised during the update do not each re-render the preview, then set true before
        /// the single render that follows.
        /// </summary>
        private bool okRefreshPreview = true;

        public SPThemeBuilder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads only the first line, upper-cased; if it starts with VERSION the text after the
        /// first colon is converted, so "Version: 1.5" yields 1.5, while any other first line
        /// yields 0. With RemoveEmptyEntries, "VERSION::2" still gives "2" at index 1, but a line
        /// with nothing after the colon leaves one entry and the index throws.
        /// </summary>
        private double GetConfigVersion(string fileName)
        {
            System.IO.StreamReader myFile = File.OpenText(fileName);
            string fileStr = myFile.ReadLine().ToUpper();
            myFile.Close();

            double configVersion = 0;

            if (fileStr.StartsWith("VERSION"))
            {
                String[] strlist = fileStr.Split(new String[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                String versionNumber = strlist[1].Trim();

                configVersion = GeneralUtil.ConvertToDouble(versionNumber);
            }

            return configVersion;
        }

        private void SPThemeBuilder_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer leaves ColorPickerDialog null on these buttons, so the shared
                // dialog is attached here before any button can be clicked.
                cbtnBackground.ColorPickerDialog = colorPickerDialog;
                cbtnForeground.ColorPickerDialog = colorPickerDialog;
                cbtnBaseColor.ColorPickerDialog = colorPickerDialog;

                // The palette is initialized and given its default font before any control below
                // reads slots or fonts from spTheme.
                spTheme.spColor.Initialize();
                spTheme.spFont = SPTheme.GetDefaultSPFont();

                // The layout combo handler does not consult this flag, so selecting the first
                // layout inside LoadPreviewFileMenu already triggers one render through
                // cmbLayout_SelectedIndexChanged.
                okRefreshPreview = false;

                AddSlotControls();
                // Must run before RefreshPreview, which builds its file path from
                // cmbLayout.SelectedItem; with no layout files the selection stays null, the path
                // ends in "\Previews\.preview", opening it throws and the catch below reports it.
                LoadPreviewFileMenu();
                LoadPreviewSlotPickers();

                okRefreshPreview = true;

                RefreshPreview();
                RefreshErrors();
                RefreshConstrastRatio();

                RefreshOptions();
                // Runs after LoadPreviewSlotPickers so the stored names already exist as items;
                // selecting them fires the SelectedIndexChanged handlers, which write the same
                // names back and refresh the swatch colors.
                RefreshPreviewSlotPickers();
                RefreshPreviewSlotColors();
                RefreshBaseColor();

                // Called last so the setup steps above precede the reset of the palette's change
                // list.
                spTheme.spColor.ChangeListReset();

                toolTipRecolor.SetToolTip(btnRecolor, "Click to recolor the color pallete using the selected color.");
                toolTipRefreshPreview.SetToolTip(btnRefreshPreview, "Click to refresh the preview.");
                toolTipLayout.SetToolTip(cmbLayout, "Click to change the preview layout.");
                toolTipChangeImage.SetToolTip(linkChangeImage, "Click to change the background image");
                toolTipRemoveImage.SetToolTip(linkRemoveImage, "Click to remove the background image");
                toolTipContrastColor.SetToolTip(txtForeground, "Expected values are hexadecimal or decimal. For example:\n" +
    "Solid green is #00FF00 or 0 255 0\n50% opaque green is #7f00ff00 or  128 0 255 0");
                toolTipContrastColor.SetToolTip(txtBackground, "Expected values are hexadecimal or decimal. For example:\n" +
                    "Solid green is #00FF00 or 0 255 0\n50% opaque green is #7f00ff00 or  128 0 255 0");
                toolTipFixContrast.SetToolTip(btnFixBackground, "Click to lighten or darken the background color to the nearest accessible value.");
                toolTipFixContrast.SetToolTip(btnFixForeground, "Click to lighten or darken the foreground color to the nearest accessible value.");
                toolTipContrastRatio.SetToolTip(txtRatio, "Contrast ratio between the foreground and background color.");
                toolTipPreviewSlot.SetToolTip(cmbPreviewSlot1, "Click to select the slot used for the first preview block.");
                toolTipPreviewSlot.SetToolTip(cmbPreviewSlot2, "Click to select the slot used for the second preview block.");
                toolTipPreviewSlot.SetToolTip(cmbPreviewSlot3, "Click to select the slot used for the third preview block.");
                toolTipInvertedFlag.SetToolTip(chkInverted, "Check the box to state that the palette is primarily a dark background with light text.");
                toolTipRefreshErrors.SetToolTip(btnRefreshErrors, "Click to refresh the error list.");
            }
            catch (Exception ex)
            {
                // The stack trace becomes the message text and the exception message the caption.
                MessageBox.Show(this, ex.StackTrace, ex.Message);
            }
        }

        private void RefreshOptions()
        {
            // Setting Checked raises chkInverted_CheckedChanged only when the value actually
            // changes, and that handler just writes the same value back.
            chkInverted.Checked = spTheme.spColor.isInverted;
        }
        private void RefreshPreviewSlotPickers()
        {
            cmbPreviewSlot1.SelectedItem = spTheme.spColor.PreviewSlot1;
            cmbPreviewSlot2.SelectedItem = spTheme.spColor.PreviewSlot2;
            cmbPreviewSlot3.SelectedItem = spTheme.spColor.PreviewSlot3;
        }

        /// <summary>
        /// Fills all three combos with the same slot names in GetAllSlots order; clearing first
        /// keeps repeated calls from duplicating entries.
        /// </summary>
        private void LoadPreviewSlotPickers()
        {
            cmbPreviewSlot1.Items.Clear();
            cmbPreviewSlot2.Items.Clear();
            cmbPreviewSlot3.Items.Clear();

            foreach (var s in spTheme.spColor.GetAllSlots())
            {
                cmbPreviewSlot1.Items.Add(s.Name);
                cmbPreviewSlot2.Items.Add(s.Name);
                cmbPreviewSlot3.Items.Add(s.Name);
            }
        }




        private void AddSlotControls()
        {
            // Both the palette and the dialog are assigned before Initialize is called on the
            // tree.
            slotTreeView1.SPColor = spTheme.spColor;
            slotTreeView1.ColorPickerDialog = colorPickerDialog;
            slotTreeView1.Initialize();
        }

         /// <summary>
         /// Writes only the palette (spColor) to the chosen file; the image and fonts are not
         /// passed to Save. Cancel does nothing, and any exception, including one from the write,
         /// is shown as a plain message.
         /// </summary>
         private void Save()
        {
            try
            {
                
                DialogResult result = saveFileDialog1.ShowDialog();

                if (result == DialogResult.OK)
                {
                    string fileName = saveFileDialog1.FileName;

                    spTheme.spColor.Save(fileName);

                    MessageBox.Show(this, "SPColor created successfully.", "Export to SPColor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads a palette file into the existing spColor and resynchronizes every control in the
        /// same order Load uses.
        /// </summary>
        private void Open()
        {
            try
            {
                DialogResult result = openFileDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    okRefreshPreview = false;
                    // If Open or any later step throws, the catch restores okRefreshPreview so
                    // slot edits keep refreshing the preview afterwards.
                    spTheme.spColor.Open(openFileDialog.FileName);

                    // UpdateUI makes the tree show the loaded colors while the cleared flag stops
                    // its change events from rendering the preview.
                    RefreshAllSlotPickers();

                    okRefreshPreview = true;

                    RefreshPreview();
                    RefreshErrors();
                    RefreshOptions();
                    RefreshPreviewSlotPickers();
                    RefreshPreviewSlotColors();
                    RefreshBaseColor();

                    spTheme.spColor.ChangeListReset();
                }
            }
            catch (Exception ex)
            {
                okRefreshPreview = true;
                MessageBox.Show(ex.Message);
            }
        }
        private void RefreshBaseColor()
        {
            // Also the starting point for btnRecolor_Click, which compares slots against
            // BaseColorSlot rather than against this button.
            cbtnBaseColor.Color = spTheme.spColor.BaseColorSlot.Color;
        }
        private void RefreshAllSlotPickers()
        {
            slotTreeView1.UpdateUI();
        }

        private void linkChangeImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ChangeImage();
        }
        private void ChangeImage()
        {
            try
            {
                DialogResult result = openImageFileDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // ImageFile is set first because RefreshImage reads Image and ImageName from
                    // the theme, and RefreshPreview embeds spTheme.Image when it is not null.
                    spTheme.ImageFile = this.openImageFileDialog.FileName;

                    RefreshImage();
                    RefreshPreview();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void RefreshImage()
        {
            pbImage.Image = spTheme.Image;
            txtImageFilename.Text = spTheme.ImageName;
        }

        private void linkRemoveImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RemoveImage();
        }
        /// <summary>
        /// Clears the picture box and name box directly and empties ImageFile; RefreshPreview
        /// replaces [T_IMAGE] with an empty string whenever spTheme.Image is null.
        /// </summary>
        private void RemoveImage()
        {
            try
            {
                pbImage.Image = null;
                txtImageFilename.Text = "";
                spTheme.ImageFile = "";

                RefreshPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LoadPreviewFileMenu()
        {
            // The folder is resolved against the process's current directory, not the executable's
            // folder; RefreshPreview rebuilds the same path from the selected name. A missing
            // Previews folder makes GetFiles throw, which Load's catch reports.
            String [] files = System.IO.Directory.GetFiles(System.Environment.CurrentDirectory + @"\Previews", "*.preview");

            foreach (String fileName in files)
            {
                // Only the bare name, e.g. "Default" for Default.preview, is listed;
                // RefreshPreview appends the extension again.
                cmbLayout.Items.Add(Path.GetFileNameWithoutExtension(fileName));
            }

            if (files.Length > 0)
            {
                // Setting the index raises cmbLayout_SelectedIndexChanged, so this line renders
                // the first layout.
                cmbLayout.SelectedIndex = 0;
            }
        }

        private void cmbLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                RefreshPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Builds a full HTML page from the selected layout file, replaces text, size, color, font
        /// and image tokens with values from spTheme, writes it to the temp preview file and
        /// navigates the browser to it while keeping the scroll position of the page container.
        /// </summary>
        private void RefreshPreview()
        {
            String fileForm = @"{0}\Previews\{1}.preview";
            // With current directory D and layout "Default" this gives D\Previews\Default.preview;
            // a null selection formats as an empty name.
            String fileToRead = string.Format(fileForm,
                System.Environment.CurrentDirectory, cmbLayout.SelectedItem);

            const int sectionCSSIndex = 2;
            const int sectionHTMLIndex = 3;
            // Pixel size of the outer page div; written below as "495px" high and "660px" wide.
            const int T_HEIGHT_VALUE = 495;
            const int T_WIDTH_VALUE = 660;

            StreamReader myFile = File.OpenText(fileToRead);
            String mySourceCode = myFile.ReadToEnd();
            myFile.Close();

            // Removes each "[ID] " marker together with its trailing space before the text is
            // split.
            mySourceCode = mySourceCode.Replace("[ID] ", "");

            string[] source = mySourceCode.Split(new string[] { "[SECTION]" }, StringSplitOptions.RemoveEmptyEntries);

            // Opens the document with an IE=9 compatibility meta tag and base body styles, leaving
            // the style element open so the layout's CSS section can be appended inside it.
            string templateCode = "<!DOCTYPE HTML PUBLIC '-//W3C//DTD HTML 4.01 Transitional//EN' 'http://www.w3.org/TR/html4/loose.dtd'>\r\n" +
            "<html>\r\n" +
            "    <head>\r\n" +
            "        <meta http-equiv='X-UA-Compatible' content='IE=9'/>\r\n" +
            "        <title></title>\r\n" +
            "        <style type='text/css'>\r\n" +
            "            body\r\n" +
            "            {\r\n" +
            "                font-family: Segoe UI;\r\n" +
            "                font-size: 9px;\r\n" +
            "            }\r\n" +
            "            .ms-tableRow\r\n" +
            "            {\r\n" +
            "                display: table-row;\r\n" +
            "            }\r\n" +
            "\r\n";
            
            // Closes the style element and opens the page div; its size and background are
            // themselves tokens, replaced later because replacement runs over the whole assembled
            // page.
            string templateCode2 = "\r\n        </style>\r\n" +
            "    </head>\r\n" +
            "    <body>\r\n" +
            "        <div style='height:[T_HEIGHT]; width:[T_WIDTH]; background-color:[T_THEME_COLOR_PAGEBACKGROUND]; border-style:solid; border-width:1px; overflow:hidden'>";
            
            string templateCode3 = "          \r\n" +
            "        </div>\r\n" +
            "    </body>\r\n" +
            "</html>";

            // The four format placeholders receive the opening and closing anchor tags for a
            // normal and a visited link in the [CA TABLE DESCRIPTION] replacement.
            string templateContrastRuleContent = "You are looking at an example of how the colors will be used in this theme for your content. " +
                                                "This is an example of a " +
                                                "{0}hyperlink{1}" +
                                                ". This is how a " +
                                                "{2}visited hyperlink{3}" +
                                                " will look like. For text editing, you will have the following 6 colors to play with:";


            // The third non-empty section goes inside the style element and the fourth goes inside
            // the page div. A layout file needs at least four non-empty sections. The split drops
            // empty ones, which shifts the later indices.
            string myNewSourceCode = templateCode + source[sectionCSSIndex] + templateCode2 + source[sectionHTMLIndex] + templateCode3;
            // The palette's contrast-rule text is substituted first; the fixed sample strings
            // below follow.
            myNewSourceCode = myNewSourceCode.Replace("[T_CONTRAST_RULE_CONTENT]", spTheme.spColor.ContrastRuleContent);
            myNewSourceCode = myNewSourceCode.Replace("[BRANDSTRING]", "Brand");
            myNewSourceCode = myNewSourceCode.Replace("[SUITELINK1]", "First Item");
            myNewSourceCode = myNewSourceCode.Replace("[SUITELINK2]", "Second Item");
            myNewSourceCode = myNewSourceCode.Replace("[SUITELINK3]", "Third Item");

            myNewSourceCode = myNewSourceCode.Replace("[TITLE]", "Page Title");
            myNewSourceCode = myNewSourceCode.Replace("[SITETITLE]", "Site Title");
            myNewSourceCode = myNewSourceCode.Replace("[WELCOME]", "User Name");
            myNewSourceCode = myNewSourceCode.Replace("[TN1]", "NAVIGATION 1");
            myNewSourceCode = myNewSourceCode.Replace("[TN2]", "NAVIGATION 2");
            myNewSourceCode = myNewSourceCode.Replace("[TN3]", "NAVIGATION 3");
            // The fourth navigation, quick launch and global navigation tokens become empty
            // strings, so layouts that use them show nothing there.
            myNewSourceCode = myNewSourceCode.Replace("[TN4]", "");
            myNewSourceCode = myNewSourceCode.Replace("[QL1]", "First menu item");
            myNewSourceCode = myNewSourceCode.Replace("[QL2]", "Second menu item");
            myNewSourceCode = myNewSourceCode.Replace("[QL3]", "Menu item with a really long name");
            myNewSourceCode = myNewSourceCode.Replace("[QL4]", "");
            myNewSourceCode = myNewSourceCode.Replace("[QLADD]", "COMMAND LINK");
            myNewSourceCode = myNewSourceCode.Replace("[RIBBONTAB1]", "TAB 1");
            myNewSourceCode = myNewSourceCode.Replace("[RIBBONTAB2]", "TAB 2");
            myNewSourceCode = myNewSourceCode.Replace("[RIBBONTAB3]", "TAB 3");
            myNewSourceCode = myNewSourceCode.Replace("[GN1]", "First Item");
            myNewSourceCode = myNewSourceCode.Replace("[GN2]", "Second Item");
            myNewSourceCode = myNewSourceCode.Replace("[GN3]", "Third Item");
            myNewSourceCode = myNewSourceCode.Replace("[GN4]", "");
            myNewSourceCode = myNewSourceCode.Replace("[SEARCHBOX]", "Search text");
            myNewSourceCode = myNewSourceCode.Replace("[CA TABLE HEADER]", "Welcome to the preview of your theme!");

            myNewSourceCode = myNewSourceCode.Replace("[T_HEIGHT]", string.Format("{0}px", T_HEIGHT_VALUE));
            myNewSourceCode = myNewSourceCode.Replace("[T_WIDTH]", string.Format("{0}px", T_WIDTH_VALUE));
            myNewSourceCode = myNewSourceCode.Replace("[T_IMGHEIGHT]", "332px");
            myNewSourceCode = myNewSourceCode.Replace("[T_IMGWIDTH]", "496px");

            // Produces "...This is an example of a <a>hyperlink</a>. This is how a <a
            // class="dgp-pageHyperLinkVisited">visited hyperlink</a> will look like..." with the
            // remaining sentence unchanged.
            myNewSourceCode = myNewSourceCode.Replace("[CA TABLE DESCRIPTION]", string.Format(templateContrastRuleContent,
                                "<a>", "</a>", "<a class=\"dgp-pageHyperLinkVisited\">", "</a>"));
            
            myNewSourceCode = myNewSourceCode.Replace("[CA LIST TITLE]", "Example of a List:");
            myNewSourceCode = myNewSourceCode.Replace("[CA ACCENT COLORS]", 
                "<table class=\"dgp-accentTable\">" +
                "<tbody>" +
                "<tr style=\"margin-bottom:2%;\">" +
                "<td class=\"dgp-accentTextCommon dgp-accentColor1\">Accent 1</td>" +
                "<td class=\"dgp-accentTextCommon dgp-accentColor2\">Accent 2</td>" +
                "<td class=\"dgp-accentTextCommon dgp-accentColor3\">Accent 3</td>" +
                "<td class=\"dgp-accentTextCommon dgp-accentColor4\">Accent 4</td>" +
                "<td class=\"dgp-accentTextCommon dgp-accentColor5\">Accent 5</td>" +
                "<td class=\"dgp-accentTextCommon dgp-accentColor6\">Accent 6</td>" +
                "</tr>" +
                "<tr>" +
                "<td class=\"dgp-accentColorBlockCommon\">" +
                "<div class=\"dgp-accentColorBlock1\"><span style=\"visibility:hidden;\";>&nbsp;</span></div>" +
                "</td>" +
                "<td class=\"dgp-accentColorBlockCommon\">" +
                "<div class=\"dgp-accentColorBlock2\"><span style=\"visibility:hidden;\";>&nbsp;</span></div>" +
                "</td>" +
                "<td class=\"dgp-accentColorBlockCommon\">" +
                "<div class=\"dgp-accentColorBlock3\"><span style=\"visibility:hidden;\";>&nbsp;</span></div>" +
                "</td>" +
                "<td class=\"dgp-accentColorBlockCommon\">" +
                "<div class=\"dgp-accentColorBlock4\"><span style=\"visibility:hidden;\";>&nbsp;</span></div>" +
                "</td>" +
                "<td class=\"dgp-accentColorBlockCommon\">" +
                "<div class=\"dgp-accentColorBlock5\"><span style=\"visibility:hidden;\";>&nbsp;</span></div>" +
                "</td>" +
                "<td class=\"dgp-accentColorBlockCommon\">" +
                "<div class=\"dgp-accentColorBlock6\"><span style=\"visibility:hidden;\";>&nbsp;</span></div>" +
                "</td>" +
                "</tr>" +
                "</tbody>" + 
                "</table>"
            );
            // Sample document rows for layouts that contain the [CA TABLE] token; their classes
            // are styled by the layout's CSS section.
            myNewSourceCode = myNewSourceCode.Replace("[CA TABLE]", 
                "<th>" +
                    "<tr>" +
                        "<td style=\"width:3%\"></td>" +
                        "<td class=\"dgp-tableheadertext\">Name</td>" +
                        "<td>Modified</td>" +
                        "<td>Status</td>" +
                    "</tr>" +
                "</th>" +
                "<tbody>" +
                    "<tr>" +
                        "<td></td>" +
                        "<td><a class=\"dgp-tableitemlink\">First Document Title</a></td>" +
                        "<td>10/21/2011</td>" +
                        "<td>Pending Review</td>" +
                    "</tr>" +
                    "<tr class=\"dgp-tablerowselected\">" +
                        "<td class=\"dgp-tablerowselectedtd\"></td>" +
                        "<td><a class=\"dgp-tableitemlink\" style=\"color:[T_HYPERLINK_1];\">Second Document Title</a></td>" +
                        "<td>10/22/2011</td>" +
                        "<td>Pending Review</td>" +
                    "</tr>" +
                    "<tr>" +
                        "<td></td>" +
                        "<td><a class=\"dgp-tableitemlink\" style=\"color:[T_HYPERLINK_1];\">Third Document Title</a></td>" +
                        "<td>10/22/2010</td>" +
                        "<td>Approved</td>" +
                    "</tr>" +
                "</tbody>");

            // For a slot named PageBackground the loop builds [T_THEME_COLOR_PAGEBACKGROUND],
            // [T_THEME_COLOR_PAGEBACKGROUND_AA] and [T_THEME_COLOR_PAGEBACKGROUND_SOLID]; the loop
            // reads opacityLevel index 0, the empty string.
            string templateColor = "[T_THEME_COLOR_{0}{1}{2}]";
            string[] opacityLevel = { "", "_LIGHTEST", "_LIGHTER", "_MEDIUM", "_DARKER", "_DARKEST" };
            string templateColorAA = "_AA";
            string templateColorSolid = "_SOLID";

            string newOpacityValue = "";
            string newOpacityValueAA = "";

            string stringOpacity = "";
            string stringOpacityAA = "";
            string stringOpacitySolid = "";

            string newColor = "";

            // The plain token is replaced before the suffixed ones, which is harmless: because of
            // the closing bracket, "[..._X]" is not a substring of "[..._X_AA]". Names are
            // upper-cased, so tokens in layout files must be written in upper case to match.
            foreach (var spColorSlot in spTheme.spColor.GetAllSlots())
            {
                newOpacityValue = spColorSlot.GetCSSValue();
                // The three variants come from the slot class: GetCSSValue(true) fills the _AA
                // token and GetCSSValueSolid fills the _SOLID token.
                newOpacityValueAA = spColorSlot.GetCSSValue(true);
                newColor = spColorSlot.GetCSSValueSolid();


                stringOpacity = string.Format(templateColor, spColorSlot.Name.ToUpper(),
                    opacityLevel[0],
                    "");
                stringOpacityAA = string.Format(templateColor, spColorSlot.Name.ToUpper(),
                    opacityLevel[0],
                    templateColorAA);
                stringOpacitySolid = string.Format(templateColor, spColorSlot.Name.ToUpper(),
                    opacityLevel[0],
                    templateColorSolid);

                myNewSourceCode = myNewSourceCode.Replace(stringOpacity, newOpacityValue);
                myNewSourceCode = myNewSourceCode.Replace(stringOpacityAA, newOpacityValueAA);
                myNewSourceCode = myNewSourceCode.Replace(stringOpacitySolid, newColor);

            }

            string templateFont = "[T_{0}_FONT]";

            string stringFont = "";

            foreach (var spFontSlot in spTheme.spFont.GetAllFontSlots())
            {
                // A font slot named X yields [T_X_FONT], replaced by that slot's Latin typeface.
                stringFont = string.Format(templateFont, spFontSlot.Name.ToUpper());
                
                myNewSourceCode = myNewSourceCode.Replace(stringFont,
                                                          spFontSlot.TypefaceLatin);
            }

            if (spTheme.Image != null)
            {
                // The old file is deleted before the save so Image.Save writes a fresh file at the
                // same temp path.
                DeleteTempFile(TempImageFileName);

                spTheme.Image.Save(TempImageFileName);

                int index = TempImageFileName.LastIndexOf(@"\");
                // Keeps the text after the last backslash, e.g. "tmp1A2B.tmp"; this bare name
                // resolves next to the preview page because both temp files come from
                // GetTempFileName in the same temp folder.
                string myImageFile = TempImageFileName.Substring(index + 1, TempImageFileName.Length - index - 1);

                myNewSourceCode = myNewSourceCode.Replace("[T_IMAGE]", myImageFile);
            }
            else
            {
                myNewSourceCode = myNewSourceCode.Replace("[T_IMAGE]", "");
            }

            // CreateText overwrites the preview file on each render.
            StreamWriter mySourceCodeFile = File.CreateText(TempPreviewFileName);

            mySourceCodeFile.Write(myNewSourceCode);
            mySourceCodeFile.Close();

            int sl = 0;
            int st = 0;

            // Scroll offsets of the dgp-pageContainer element in the page currently shown are
            // saved before navigating and restored afterwards, so a re-render keeps the view
            // position; layouts without that id skip both steps and stay at 0, 0.
            HtmlElement hElement = this.webBrowser1.Document.GetElementById("dgp-pageContainer");

            if (hElement != null)
            {
                st = hElement.ScrollTop;
                sl = hElement.ScrollLeft;
            }

            // Navigate returns before loading finishes; the loop pumps messages until ReadyState
            // is Complete so the lookup below sees the new document. Other UI events, including
            // ones that call RefreshPreview again, can run while it pumps.
            webBrowser1.Navigate(new Uri(TempPreviewFileName));
            
            while (webBrowser1.ReadyState != WebBrowserReadyState.Complete)
            {
                Application.DoEvents();
            }

            hElement = this.webBrowser1.Document.GetElementById("dgp-pageContainer");

            if (hElement != null)
            {
                hElement.ScrollTop = st;
                hElement.ScrollLeft = sl;
            }
        }

        private void lnkRefreshPreview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RefreshPreview();
        }

        private void btnRefreshPreview_Click(object sender, EventArgs e)
        {
            RefreshPreview();
        }

        private void btnRefreshRatio_Click(object sender, EventArgs e)
        {
            RefreshConstrastRatio();
        }
        /// <summary>
        /// Rounds to one decimal before formatting, so a ratio of 4.4871 shows as "4.5:1".
        /// </summary>
        private void RefreshConstrastRatio()
        {
            String ratioForm = "{0}:1";
            double ratio = ColorUtil.GetContrastRatio(cbtnForeground.Color, cbtnBackground.Color);
            txtRatio.Text = string.Format(ratioForm, Math.Round(ratio, 1));
        }

        private void btnRefreshErrors_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshErrors();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.StackTrace, ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the list from spTheme.GetErrors on each call; every entry is listed, but only
        /// Error and Warning types are counted, giving e.g. "Error List: 2 Errors, 1 Warnings".
        /// </summary>
        private void RefreshErrors()
        {
            listboxErrors.Items.Clear();

            List<SPThemeError> errors = spTheme.GetErrors();
            int errorCount = 0;
            int warningCount = 0;
            foreach (SPThemeError error in errors)
            {
                if (error.Type == SPThemeErrorType.Error)
                    errorCount++;
                else if (error.Type == SPThemeErrorType.Warning)
                    warningCount++;

                listboxErrors.Items.Add(error.ToString());
            }

            lblErrors.Text = string.Format("Error List: {0} Errors, {1} Warnings",
                errorCount, warningCount);
        }

        private void cbtnForeground_OnColorChanged(object sender, EventArgs e)
        {
            // Setting the text raises txtForeground_TextChanged, which parses it back into the
            // button and recomputes the ratio as well.
            txtForeground.Text = ColorUtil.GetColorHEX(cbtnForeground.Color, true);
            RefreshConstrastRatio();
        }

        private void cbtnBackground_OnColorChanged(object sender, EventArgs e)
        {
            txtBackground.Text = ColorUtil.GetColorHEX(cbtnBackground.Color, true);
            RefreshConstrastRatio();
        }

        /// <summary>
        /// Runs on each keystroke; any exception from parsing or from the ratio update is
        /// swallowed, leaving the button and ratio at the last value that parsed.
        /// </summary>
        private void txtForeground_TextChanged(object sender, EventArgs e)
        {
            try
            {
                cbtnForeground.Color = ColorUtil.StringToColor(txtForeground.Text);
                RefreshConstrastRatio();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the foreground handler, for the background button.
        /// </summary>
        private void txtBackground_TextChanged(object sender, EventArgs e)
        {
            try
            {
                cbtnBackground.Color = ColorUtil.StringToColor(txtBackground.Text);
                RefreshConstrastRatio();
            }
            catch
            {
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Open();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void changeImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeImage();
        }

        private void removeImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveImage();
        }

        private void refreshErrorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshErrors();
        }

        private void refreshPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshPreview();
        }


        private void showPreviousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPreviousPreview();
        }

        private void ShowPreviousPreview()
        {
            // Stops at the first layout with no wrap-around; changing SelectedIndex raises
            // cmbLayout_SelectedIndexChanged, which re-renders.
            if (cmbLayout.SelectedIndex > 0)
                cmbLayout.SelectedIndex = cmbLayout.SelectedIndex - 1;
        }

        private void showNextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowNextPreview();
        }
        private void ShowNextPreview()
        {
            // Stops at the last layout; with no items Count - 1 is -1 and SelectedIndex is -1, so
            // the test fails and nothing happens.
            if (cmbLayout.SelectedIndex < cmbLayout.Items.Count - 1)
                cmbLayout.SelectedIndex = cmbLayout.SelectedIndex + 1;
        }

        private void slotTreeView1_OnColorChanged(object sender, EventArgs e)
        {
            try
            {
                // False during Open, Load and Recolor bulk updates, which render once themselves
                // after restoring the flag.
                if (okRefreshPreview)
                {
                    RefreshPreview();
                    RefreshPreviewSlotColors();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void chkInverted_CheckedChanged(object sender, EventArgs e)
        {
            // Only stores the flag on the palette; no preview or error refresh happens here.
            spTheme.spColor.isInverted = chkInverted.Checked;
        }

        private void cmbPreviewSlot1_SelectedIndexChanged(object sender, EventArgs e)
        {
            String selectedItemString = cmbPreviewSlot1.SelectedItem.ToString();
            // The name is stored on the palette, and RefreshPreviewSlotColors looks it up again by
            // that name.
            spTheme.spColor.PreviewSlot1 = selectedItemString;

            RefreshPreviewSlotColors();
        }

        private void cmbPreviewSlot2_SelectedIndexChanged(object sender, EventArgs e)
        {
            String selectedItemString = cmbPreviewSlot2.SelectedItem.ToString();
            spTheme.spColor.PreviewSlot2 = selectedItemString;

            RefreshPreviewSlotColors();
        }

        private void cmbPreviewSlot3_SelectedIndexChanged(object sender, EventArgs e)
        {
            String selectedItemString = cmbPreviewSlot3.SelectedItem.ToString();
            spTheme.spColor.PreviewSlot3 = selectedItemString;

            RefreshPreviewSlotColors();
        }

        private void RefreshPreviewSlotColors()
        {
            // Each stored preview slot name is resolved through GetSlot and its color copied onto
            // the matching swatch button.
            btnPreviewSlot1.Color = spTheme.spColor.GetSlot(spTheme.spColor.PreviewSlot1).Color;
            btnPreviewSlot2.Color = spTheme.spColor.GetSlot(spTheme.spColor.PreviewSlot2).Color;
            btnPreviewSlot3.Color = spTheme.spColor.GetSlot(spTheme.spColor.PreviewSlot3).Color;
        }

        private void btnFixForeground_Click(object sender, EventArgs e)
        {
            Color color1 = cbtnForeground.Color;
            Color color2 = cbtnBackground.Color;

            // Only the foreground moves; writing the hex text lets txtForeground_TextChanged
            // update the button and the ratio.
            Color newColor = GetAccessibleColor(color1, color2);
            txtForeground.Text = ColorUtil.GetColorHEX(newColor, true);
        }

        /// <summary>
        /// Moves color1's HSL luminance in steps of 0.001 away from color2, keeping hue and
        /// saturation, until the contrast ratio with color2 exceeds 4.5 or luminance reaches 0 or
        /// 1. A color no lighter than color2 is darkened, a lighter one brightened; e.g. luminance
        /// 0.5 against white darkens for at most about 500 steps. At a bound the last color is
        /// returned even if the ratio is still 4.5 or less.
        /// </summary>
        private Color GetAccessibleColor(Color color1, Color color2)
        {
            HSLColor hslLow = HSLColor.FromRgbColor(color1);
            HSLColor hslHigh = HSLColor.FromRgbColor(color2);

            // Equal luminance takes this branch, so a color matching the background's luminance is
            // darkened.
            if (hslLow.Luminance <= hslHigh.Luminance)
            {
                while (ColorUtil.GetContrastRatio(hslLow.ToRgbColor(), color2) <= 4.5 &&
                       hslLow.Luminance > 0)
                {
                    hslLow.Luminance -= 0.001f;
                }
            }
            else
            {
                while (ColorUtil.GetContrastRatio(hslLow.ToRgbColor(), color2) <= 4.5 &&
                       hslLow.Luminance < 1)
                {
                    hslLow.Luminance += 0.001f;
                }
            }

            return hslLow.ToRgbColor();
        }

        private void btnFixBackground_Click(object sender, EventArgs e)
        {
            Color color1 = cbtnForeground.Color;
            Color color2 = cbtnBackground.Color;

            // Arguments are swapped so the background is the color moved and the foreground stays
            // fixed.
            Color newColor = GetAccessibleColor(color2, color1);

            txtBackground.Text = ColorUtil.GetColorHEX(newColor, true);
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // UndoLastChange reports whether anything changed; the tree, preview and swatches
            // refresh only then, and the error list is not refreshed here.
            if (spTheme.spColor != null &&
                spTheme.spColor.UndoLastChange())
            {
                RefreshAllSlotPickers();
                RefreshPreview();
                RefreshPreviewSlotColors();
            }
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors undo using RedoLastChange.
            if (spTheme.spColor != null &&
                spTheme.spColor.RedoLastChange())
            {
                RefreshAllSlotPickers();
                RefreshPreview();
                RefreshPreviewSlotColors();
            }
        }

        /// <summary>
        /// Shifts each eligible slot by its HSL offset from the old base color, applied to the new
        /// base: hue and luminance offsets are kept, saturation is replaced by the new base's
        /// saturation. Slots flagged consistent, and slots with hue 0 or saturation 0, keep their
        /// color; a slot whose RGB equals the old base takes the new base color outright.
        /// </summary>
        private void btnRecolor_Click(object sender, EventArgs e)
        {
            Color baseColor = spTheme.spColor.BaseColorSlot.Color;
            HSLColor oldHSL = HSLColor.FromRgbColor(baseColor);

            Color newBaseColor = cbtnBaseColor.Color;
            HSLColor newHSL = HSLColor.FromRgbColor(newBaseColor);

            foreach (var slot in spTheme.spColor.GetAllSlots())
            {
                Color slotColor = slot.Color;
                HSLColor slotHSL = HSLColor.FromRgbColor(slotColor);

                //don't change the slots that should be kept consistent,
                //don't change any of the slots that are neutral
                if (spTheme.spColor.IsSlotConsistent(slot.Name) ||
                    slotHSL.Hue == 0 ||
                    slotHSL.Saturation == 0)
                    continue;

                //to be consistent, make the button the same new base color, instead of
                //trying to maintain some relation with the old base color
                if (ColorsEqualIgnoringOpacity(baseColor, slotColor))
                {
                    // Assigns the new base color as is, including its alpha, rather than keeping
                    // the slot's own alpha as the shifted branch does.
                    slot.Color = newBaseColor;
                    continue;
                }

                // E.g. old base hue 200, new base hue 120 and slot hue 210 give 120 + (210 - 200)
                // = 130.
                float newHue = newHSL.Hue + (slotHSL.Hue - oldHSL.Hue);

                float newSaturation = newHSL.Saturation;

                float newLuminance = newHSL.Luminance + (slotHSL.Luminance - oldHSL.Luminance);

                // Arguments go in the order hue, luminance, saturation.
                HSLColor newCol = new HSLColor(newHue, newLuminance, newSaturation);
                // Keeps the slot's original alpha; only the RGB part comes from the shifted HSL
                // color.
                slot.Color = Color.FromArgb(slotColor.A, newCol.ToRgbColor());
            }

            // Same bulk pattern as Open: the tree updates with per-change renders suppressed, then
            // one render and the other refreshes follow.
            okRefreshPreview = false;
            RefreshAllSlotPickers();
            okRefreshPreview = true;

            RefreshPreview();
            RefreshErrors();
            RefreshOptions();
            RefreshPreviewSlotPickers();
            RefreshPreviewSlotColors();

            // The change list is reset after the recolor, as Load and Open do after their bulk
            // updates.
            spTheme.spColor.ChangeListReset();
        }

        private bool ColorsEqualIgnoringOpacity(Color colorA, Color colorB)
        {
            // Compares R, G and B only, so #80FF0000 and #FFFF0000 count as equal.
            return (colorA.R == colorB.R &&
                    colorA.G == colorB.G &&
                    colorA.B == colorB.B);
        }

        private void SPThemeBuilder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both temp files created at construction are removed when the form closes.
            DeleteTempFile(TempPreviewFileName);
            DeleteTempFile(TempImageFileName);
        }

        /// <summary>
        /// Missing files are skipped by the Exists check, and any error from the delete, such as a
        /// file still held open, is ignored.
        /// </summary>
        private void DeleteTempFile(String name)
        {
            if (File.Exists(name))
            {
                try
                {
                    File.Delete(name);
                }
                catch
                {
                }
            }
        }





    }
}
