/*
 * xUnit tests that drive the main window through its named controls and check that the palette,
 * the color buttons, the error label and the generated preview page keep up with each edit. The
 * test class derives from the window, so xUnit builds a fresh window for every fact and each test
 * starts from the shipped palette. Each test changes a control, a slot or a menu item, then
 * asserts on Palette slots, on other controls or on the PreviewPage text. Temporary files that a
 * test creates are removed by that test once it has finished with them.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ThemeSlots.Controls;
using ThemeSlots.Forms;
using Xunit;

namespace ThemeSlots.Tests
{
    public class MainWindowTests : MainWindow
    {
        [Fact]
        public void StartShowsTheDefaultPalette()
        {
            // Every slot gets exactly one picker, and pickers start out hidden until their group
            // is opened.
            Assert.Equal(Palette.GetAllSlots().Count, Pickers().Count);
            Assert.All(Pickers(), p => Assert.False(p.Visible));
            // The shipped palette yields one error and one warning, the same count PaletteTests
            // checks on the model alone.
            Assert.Equal("Error List: 1 Errors, 1 Warnings", Get<Label>("lblErrors").Text);
            // 21:1 is the largest ratio the WCAG luminance formula allows, (1.0 + 0.05) / (0 +
            // 0.05), reached only by black on white.
            Assert.Equal("21:1", Get<TextBox>("txtRatio").Text);
            Assert.Equal(Palette.GetSlot("BodyText").Color, Get<ColorButton>("btnPreviewSlot2").Color);
            Assert.Equal(Palette.BaseColorSlot.Color, Get<ColorButton>("cbtnBaseColor").Color);
            // #1E6FB8 is the shipped Hyperlink value (see the undo test), so the preview page is
            // built from the slots as soon as the window exists.
            Assert.Contains("#1E6FB8", PreviewPage);
        }

        [Fact]
        public void GroupByPutsEachPickerInItsGroupAndGroupsOpenAndClose()
        {
            SlotTreeView tree = Get<SlotTreeView>("slotTreeView1");
            ComboBox groupBy = Get<ComboBox>(tree, "cmbSlotGroup");
            Assert.Equal(new[] { "Color Bucket", "UI Type", "UI Group" }, groupBy.Items.Cast<string>());

            // Index 2 is "UI Group"; each picker must then sit two parents below a SlotPickerGroup
            // whose GroupName equals the slot's third group name.
            groupBy.SelectedIndex = 2;
            Assert.Equal(Palette.GetAllSlots().Count, Pickers().Count);
            Assert.All(Pickers(), p => Assert.Equal(p.ColorSlot.GroupNames[2], ((SlotPickerGroup)p.Parent.Parent).GroupName));

            Get<Button>(tree, "btnExpandAll").PerformClick();
            Assert.All(Pickers(), p => Assert.True(p.Visible));
            SlotPicker picker = Picker("SuiteBarText");
            // The arrow button of one group hides its pickers and a second click shows them again,
            // without touching other groups.
            Get<Button>(picker.Parent.Parent, "btnArrow").PerformClick();
            Assert.False(picker.Visible);
            Get<Button>(picker.Parent.Parent, "btnArrow").PerformClick();
            Assert.True(picker.Visible);
            Get<Button>(tree, "btnCollapseAll").PerformClick();
            Assert.All(Pickers(), p => Assert.False(p.Visible));
        }

        [Fact]
        public void ATypedColourReachesTheSlotAndTheViews()
        {
            TextBox box = Get<TextBox>(Picker("BodyText"), "txtSlotValue");
            // Four numbers are read as alpha, red, green, blue, so the alpha here is 128.
            box.Text = "128 16 32 48";
            Assert.Equal(Color.FromArgb(128, 16, 32, 48), Palette.GetSlot("BodyText").Color);
            Assert.Equal(Palette.GetSlot("BodyText").Color, Get<ColorButton>("btnPreviewSlot2").Color);
            // The CSS alpha is the byte scaled to two decimals: 128 / 255 = 0.502, written as
            // 0.50.
            Assert.Contains("rgba(16,32,48,0.50)", PreviewPage);
        }

        [Fact]
        public void TextThatIsNoColourIsMarkedWhenLeft()
        {
            SlotPicker picker = Picker("BodyText");
            TextBox box = Get<TextBox>(picker, "txtSlotValue");
            // Expanding first makes the picker visible, since a hidden WinForms control cannot
            // take focus and so could never be left.
            Get<Button>(Get<SlotTreeView>("slotTreeView1"), "btnExpandAll").PerformClick();
            box.Focus();
            box.Text = "#12";
            // Moving focus to another box raises Leave on the slot box; DoEvents pumps the focus
            // messages so the handler has run before the asserts.
            Get<TextBox>("txtForeground").Focus();
            Application.DoEvents();
            Assert.Equal("#12*", box.Text);
            Assert.Equal(Color.Red, box.ForeColor);
            // The invalid text is only flagged with a trailing "*" and red ink; the slot keeps its
            // shipped value.
            Assert.Equal("#FF3B3B3B", Palette.GetSlot("BodyText").StringValue);
        }

        [Fact]
        public void TheColourButtonPicksAColourWithAlpha()
        {
            SlotPicker picker = Picker("PageBackground");
            ColorButton button = Get<ColorButton>(picker, "colorButton1");
            ColorPickerAlpha dialog = Get<ColorPickerAlpha>("colorPickerDialog");
            Assert.Same(dialog, button.ColorPickerDialog);
            int changes = 0;
            picker.OnColorChanged += (s, e) => changes++;
            // The dialog is modal, so its values are set and OK is clicked from its own Shown
            // event, which lets the click return.
            dialog.Shown += (s, e) => {
                Get<NumericUpDown>(dialog, "nudAlpha").Value = 200;
                Get<NumericUpDown>(dialog, "nudGreen").Value = 10;
                Get<Button>(dialog, "btnOK").PerformClick();
            };
            Call(button, "OnClick", System.EventArgs.Empty);
            // Starting from white (255, 255, 255), only alpha becomes 200 and green becomes 10,
            // giving (200, 255, 10, 255).
            Assert.Equal(Color.FromArgb(200, 255, 10, 255), Palette.GetSlot("PageBackground").Color);
            Assert.Equal(1, changes);
            // PreviousColor still holds the color from before the dialog, and the single change
            // raised OnColorChanged exactly once.
            Assert.Equal(Color.White.ToArgb(), picker.PreviousColor.ToArgb());
        }

        [Fact]
        public void UndoAndRedoStepThroughSlotEdits()
        {
            TextBox box = Get<TextBox>(Picker("Hyperlink"), "txtSlotValue");
            box.Text = "#102030";
            box.Text = "#405060";
            // Each undo steps back one edit: #405060 to #102030, then to the shipped #1E6FB8.
            Click("undoToolStripMenuItem");
            Assert.Equal("#FF102030", Palette.GetSlot("Hyperlink").StringValue);
            Click("undoToolStripMenuItem");
            Assert.Equal("#FF1E6FB8", Palette.GetSlot("Hyperlink").StringValue);
            // The box is compared lower-cased, so only the restored value matters, not the case of
            // its hex text.
            Assert.Equal("#ff1e6fb8", box.Text.ToLower());
            Click("redoToolStripMenuItem");
            Assert.Equal("#FF102030", Palette.GetSlot("Hyperlink").StringValue);
        }

        [Fact]
        public void TheErrorListFollowsTheSlotsOnRefresh()
        {
            Get<TextBox>(Picker("BodyText"), "txtSlotValue").Text = "#EEEEEE";
            // #EEEEEE for BodyText adds a second error, and the refresh button and the menu item
            // both recount.
            Click("btnRefreshErrors");
            Assert.Equal("Error List: 2 Errors, 1 Warnings", Get<Label>("lblErrors").Text);
            Get<TextBox>(Picker("BodyText"), "txtSlotValue").Text = "#000000";
            Click("refreshErrorsToolStripMenuItem");
            Assert.Equal("Error List: 1 Errors, 1 Warnings", Get<Label>("lblErrors").Text);
        }

        [Fact]
        public void TheFixButtonsMoveAColourUntilItPasses()
        {
            Get<TextBox>("txtForeground").Text = "#888888";
            // Under the WCAG formula #888888 has luminance about 0.246, so against white it gives
            // 1.05 / 0.296 ≈ 3.55, shown as 3.5:1.
            Assert.Equal("3.5:1", Get<TextBox>("txtRatio").Text);
            Click("btnFixForeground");
            Color foreground = Get<ColorButton>("cbtnForeground").Color;
            Assert.True(ColorUtil.GetContrastRatio(foreground, Color.White) > 4.5);
            // The fix moves the foreground darker (red below 0x88) until the ratio passes 4.5.
            Assert.True(foreground.R < 0x88);

            Get<TextBox>("txtForeground").Text = "#FFFFFF";
            Get<TextBox>("txtBackground").Text = "#7FA0C0";
            Click("btnFixBackground");
            Assert.True(ColorUtil.GetContrastRatio(Color.White, Get<ColorButton>("cbtnBackground").Color) > 4.5);
            // Fixing the background changes only the background; the white foreground is left as
            // it was.
            Assert.Equal(Color.White.ToArgb(), Get<ColorButton>("cbtnForeground").Color.ToArgb());
        }

        [Fact]
        public void RecolorShiftsAllButNeutralAndConsistentSlots()
        {
            // This green has hue 60 × ((60 − 46) / 93 + 2) ≈ 129° and saturation 93 / 185 ≈ 0.50,
            // which the ranges for HyperlinkActive below bracket.
            Color green = Color.FromArgb(0x2E, 0x8B, 0x3C);
            Get<ColorButton>("cbtnBaseColor").Color = green;
            Click("btnRecolor");
            Assert.Equal(green, Palette.GetSlot("Hyperlink").Color);
            Assert.Equal(green, Palette.BaseColorSlot.Color);
            Assert.InRange(HSLColor.FromRgbColor(Palette.GetSlot("HyperlinkActive").Color).Hue, 127f, 134f);
            Assert.InRange(HSLColor.FromRgbColor(Palette.GetSlot("HyperlinkActive").Color).Saturation, 0.48f, 0.53f);
            // ErrorText is a consistent slot and BodyText a neutral grey, so recoloring leaves
            // both at their shipped values.
            Assert.Equal("#FFC4262E", Palette.GetSlot("ErrorText").StringValue);
            Assert.Equal("#FF3B3B3B", Palette.GetSlot("BodyText").StringValue);
            Assert.Equal(0x80, Palette.GetSlot("SelectionBackground").Color.A);
            // Recoloring leaves no step on the undo log.
            Assert.False(Palette.UndoLastChange());
        }

        [Fact]
        public void AFileThatFailsToOpenLeavesThePreviewFollowingTheSlots()
        {
            string text = Path.Combine(Path.GetTempPath(), "themeslots-test.txt");
            File.WriteAllText(text, "");
            Get<OpenFileDialog>("openFileDialog").FileName = text;
            // An empty .txt file is chosen so that opening fails; afterwards, slot edits must
            // still reach the preview.
            Answering(() => Click("openToolStripMenuItem"));
            File.Delete(text);

            Get<TextBox>(Picker("BodyText"), "txtSlotValue").Text = "#102030";
            Assert.Contains("#102030", PreviewPage);
        }

        [Fact]
        public void ThePreviewListsTheLayoutsAndBuildsEachFromTheSlots()
        {
            ComboBox layouts = Get<ComboBox>("cmbLayout");
            // The names are sorted before comparing, so the order in which layouts are listed does
            // not matter.
            Assert.Equal(new[] { "Contrast", "Site" }, layouts.Items.Cast<string>().OrderBy(n => n));
            layouts.SelectedItem = "Site";
            string site = PreviewPage;
            // No "[T_THEME_COLOR_" placeholder may remain once the Site layout is filled from the
            // slots.
            Assert.DoesNotContain("[T_THEME_COLOR_", site);
            Assert.Contains(".dgp-accentColorBlock2 { background-color: #F29A0F; }", site);
            Assert.Contains("font-family: 'Segoe UI Light'", site);
            Assert.Contains("dgp-accentColorBlock6", site);

            // Next or previous is chosen from the current index, so the click lands on the other
            // layout whichever position Site holds.
            Click(layouts.SelectedIndex == 0 ? "showNextToolStripMenuItem" : "showPreviousToolStripMenuItem");
            string contrast = PreviewPage;
            Assert.Contains("HeaderSubtleText on HeaderBackground", contrast);
            Assert.Contains("<div style='color:#A6A6A6;", contrast);

            // The slot is set on the palette directly, then the refresh button and the refresh
            // link are each used to rebuild the page.
            Palette.GetSlot("HeaderSubtleText").StringValue = "#010203";
            Click("btnRefreshPreview");
            Assert.Contains("<div style='color:#010203;", PreviewPage);
            Palette.GetSlot("HeaderSubtleText").StringValue = "#040506";
            LinkLabel link = Get<LinkLabel>("lnkRefreshPreview");
            Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
            Assert.Contains("<div style='color:#040506;", PreviewPage);
        }

        [Fact]
        public void ABackgroundImageShowsAndGoes()
        {
            string jpeg = Path.Combine(Path.GetTempPath(), "themeslots-test.jpg");
            // An 8×8 bitmap saved as JPEG is enough to give the theme a real image file.
            using (Bitmap bitmap = new Bitmap(8, 8)) {
                bitmap.Save(jpeg, ImageFormat.Jpeg);
            }
            Get<SPTheme>("spTheme").ImageFile = jpeg;
            Call(Form, "RefreshImage");
            Call(Form, "RefreshPreview");
            Assert.NotNull(Get<PictureBox>("pbImage").Image);
            string image = Get<string>("TempImageFileName");
            // The preview must point at the temporary copy, and that copy must not be empty.
            Assert.Contains(image, PreviewPage);
            Assert.True(new FileInfo(image).Length > 0);

            Click("removeImageToolStripMenuItem");
            Assert.Null(Get<PictureBox>("pbImage").Image);
            Assert.DoesNotContain(image, PreviewPage);
            File.Delete(jpeg);
        }

        [Fact]
        public void PreviewSlotsAndTheDarkFlagReachThePalette()
        {
            // The chosen preview slot is stored on the palette by name, and its button shows that
            // slot's color.
            Get<ComboBox>("cmbPreviewSlot3").SelectedItem = "ErrorText";
            Assert.Equal("ErrorText", Palette.PreviewSlot3);
            Assert.Equal(Palette.GetSlot("ErrorText").Color, Get<ColorButton>("btnPreviewSlot3").Color);
            Get<CheckBox>("chkInverted").Checked = true;
            Assert.True(Palette.isInverted);
        }

        [Fact]
        public void ClosingDeletesThePreviewFiles()
        {
            string page = Get<string>("TempPreviewFileName");
            Assert.True(File.Exists(page));
            // Closing the form must delete both the temporary preview page and the temporary
            // image.
            Form.Close();
            Assert.False(File.Exists(page));
            Assert.False(File.Exists(Get<string>("TempImageFileName")));
        }
    }
}
