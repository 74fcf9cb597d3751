/*
 * Tests of the palette model without any window: loading the shipped slot config, keeping a slot's
 * string and Color in step, the undo and redo log, color string parsing, the ordering of errors,
 * reading the config under another culture, a save and open round trip, and HSL conversion.
 * Shipped builds and initializes a new SPColor on every call, so each test edits a palette and
 * undo log of its own. The config is read from Config/slots.cfg under the current directory, which
 * is why one test switches that directory.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace ThemeSlots.Tests
{
    public class PaletteTests
    {
        static SPColor Shipped()
        {
            SPColor palette = new SPColor();
            palette.Initialize();
            return palette;
        }

        [Fact]
        public void TheShippedConfigGivesSlotsGroupsPreviewAndBaseSlots()
        {
            SPColor palette = Shipped();
            // 84 slots and three group sets ship; GroupCount must match the number of set names.
            Assert.Equal(84, palette.GetAllSlots().Count);
            Assert.Equal(new[] { "Color Bucket", "UI Type", "UI Group" }, palette.GroupSetNames);
            Assert.Equal(palette.GroupSetNames.Count, palette.GroupCount());
            Assert.Contains(palette.GetSlot("ContentAccent3"), palette.GetSlotsInGroup(2, "Content"));
            Assert.Equal(new[] { "ContentAccent1", "BodyText", "PageBackground" }, new[] { palette.PreviewSlot1, palette.PreviewSlot2, palette.PreviewSlot3 });
            Assert.Equal("EmphasisBackground", palette.BaseColorSlot.Name);
            Assert.True(palette.IsSlotConsistent("ErrorText"));
            Assert.Equal("Page Background", palette.GetSlot("PageBackground").DisplayName);
        }

        [Fact]
        public void AConfigWithoutABaseSlotLineHasNoBaseSlot()
        {
            string folder = Path.Combine(Path.GetTempPath(), "themeslots-test");
            string current = Environment.CurrentDirectory;
            Directory.CreateDirectory(Path.Combine(folder, "Config"));
            // A copy of the shipped config without any line starting "bcs:" is written to a
            // temporary Config folder, and the current directory is moved there so Initialize
            // reads that copy.
            File.WriteAllLines(Path.Combine(folder, "Config", "slots.cfg"), File.ReadAllLines(Path.Combine(current, "Config", "slots.cfg")).Where(l => !l.StartsWith("bcs:")));
            Environment.CurrentDirectory = folder;
            try {
                Assert.Null(Shipped().BaseColorSlot);
            } finally {
                // The directory is restored before the folder is deleted, so later tests find the
                // shipped config again even if the assert fails.
                Environment.CurrentDirectory = current;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ASlotKeepsItsStringAndColourTogetherAndLogsEachEdit()
        {
            SPColor palette = Shipped();
            SPColorSlot slot = palette.GetSlot("BackgroundOverlay");
            Assert.Equal("#D9FFFFFF", slot.StringValue);
            Assert.Equal(Color.FromArgb(0xD9, 255, 255, 255), slot.Color);

            // Three numbers mean opaque red, green, blue: 10, 20, 30 become #FF0A141E.
            slot.StringValue = "10 20 30";
            Assert.Equal("#FF0A141E", slot.StringValue);
            slot.Color = Color.FromArgb(64, 1, 2, 3);
            Assert.Equal("#40010203", slot.StringValue);
            // A failed parse throws, leaves the value as it was and adds no undo step, so exactly
            // two undos succeed below.
            Assert.Throws<Exception>(() => slot.StringValue = "not a colour");
            Assert.Equal("#40010203", slot.StringValue);

            Assert.True(palette.UndoLastChange());
            Assert.Equal("#FF0A141E", slot.StringValue);
            Assert.True(palette.UndoLastChange());
            Assert.Equal("#D9FFFFFF", slot.StringValue);
            Assert.False(palette.UndoLastChange());
            Assert.True(palette.RedoLastChange());
            Assert.Equal("#FF0A141E", slot.StringValue);
            slot.StringValue = "#123456";
            // A fresh edit after an undo discards the redo step.
            Assert.False(palette.RedoLastChange());
        }

        [Fact]
        public void ColourStringsAreReadInFourFormsAndNoOther()
        {
            Assert.Equal(Color.FromArgb(255, 0x12, 0x34, 0x56), ColorUtil.StringToColor("#123456"));
            Assert.Equal(Color.FromArgb(0x80, 0x12, 0x34, 0x56), ColorUtil.StringToColor("#80123456"));
            Assert.Equal(Color.FromArgb(255, 1, 2, 3), ColorUtil.StringToColor("1 2 3"));
            Assert.Equal(Color.FromArgb(4, 1, 2, 3), ColorUtil.StringToColor("4 1 2 3"));
            // "#12" has the wrong number of digits and 300 does not fit a byte, so both are
            // rejected.
            Assert.Throws<Exception>(() => ColorUtil.StringToColor("#12"));
            Assert.Throws<Exception>(() => ColorUtil.StringToColor("1 2 300"));
        }

        [Fact]
        public void ErrorsComeBeforeWarningsAndGraverFirst()
        {
            SPColor palette = Shipped();
            SPTheme theme = new SPTheme { spColor = palette };
            // The shipped palette gives one error, then one warning.
            Assert.Equal(new[] { SPThemeErrorType.Error, SPThemeErrorType.Warning }, theme.GetErrors().ConvertAll(e => e.Type).ToArray());

            palette.GetSlot("SubtleBodyText").StringValue = "#9A9A9A";
            palette.GetSlot("BackgroundOverlay").StringValue = "#40FFFFFF";
            var errors = theme.GetErrors();
            Assert.Equal(3, errors.Count);
            Assert.Contains("HeaderSubtleText", errors[0].Message);
            Assert.Contains("SubtleBodyText", errors[1].Message);
            Assert.True(errors[0].Graveness > errors[1].Graveness);
            // Alpha 0x40 is 64 / 255 ≈ 0.25, below the 0.50 floor, so the opacity warning comes
            // last, after both errors.
            Assert.Equal("Warning: Opacity. BackgroundOverlay should not have an opacity value < 0.50 (Current = 0.25).", errors[2].ToString());
        }

        [Fact]
        public void TheConfigNumbersReadTheSameOnAnyCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma; the same error count and "0.85" (0xD9 = 217, 217
            // / 255 ≈ 0.85) must come out as under the invariant culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try {
                Assert.Equal(2, Shipped().GetErrors().Count);
                Assert.Equal("rgba(255,255,255,0.85)", Shipped().GetSlot("BackgroundOverlay").GetCSSValue());
            } finally {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SaveWritesAPaletteThatOpenReadsBack()
        {
            string file = Path.Combine(Path.GetTempPath(), "themeslots-test.spcolor");
            SPColor saved = Shipped();
            saved.GetSlot("Hyperlink").StringValue = "#80102030";
            saved.GetSlot("PageBackground").StringValue = "#FAFAFA";
            saved.isInverted = true;
            saved.PreviewSlot2 = "Hyperlink";
            saved.Save(file);
            // An opaque color is saved as six hex digits without alpha, while Hyperlink keeps its
            // 0x80 alpha.
            Assert.Contains("<s:color name=\"PageBackground\" value=\"FAFAFA\" />", File.ReadAllText(file));

            SPColor opened = Shipped();
            opened.Open(file);
            Assert.Equal("#80102030", opened.GetSlot("Hyperlink").StringValue);
            Assert.Equal("#FFFAFAFA", opened.GetSlot("PageBackground").StringValue);
            Assert.True(opened.isInverted);
            Assert.Equal("Hyperlink", opened.PreviewSlot2);
            // Opening a file must leave nothing to undo.
            Assert.False(opened.UndoLastChange());
            File.Delete(file);

            // A file name without the palette extension is refused with this exact message.
            Exception wrongType = Assert.Throws<Exception>(() => opened.Open("palette.txt"));
            Assert.Equal("Invalid file type.", wrongType.Message);
        }

        [Fact]
        public void HslRoundTripsAndWrapsOutOfRangeValues()
        {
            foreach (Color color in new[] { Color.FromArgb(0x1E, 0x6F, 0xB8), Color.FromArgb(0xC4, 0x26, 0x2E), Color.FromArgb(0xF2, 0x9A, 0x0F), Color.FromArgb(0x80, 0x80, 0x80) }) {
                // These colors must come back byte for byte after a trip through HSL.
                Assert.Equal(color, HSLColor.FromRgbColor(color).ToRgbColor());
            }
            HSLColor grey = HSLColor.FromRgbColor(Color.Gray);
            Assert.Equal(0f, grey.Hue);
            Assert.Equal(0f, grey.Saturation);
            // Hue wraps by 360°: −30 matches 330, and 370 matches 10.
            Assert.Equal(new HSLColor(330, 0.5f, 1).ToRgbColor(), new HSLColor(-30, 0.5f, 1).ToRgbColor());
            Assert.Equal(new HSLColor(10, 0.5f, 1).ToRgbColor(), new HSLColor(370, 0.5f, 1).ToRgbColor());
            // Saturation 1.4 and luminance 2 lie beyond the usual range, yet still give plain
            // white.
            Assert.Equal(Color.FromArgb(255, 255, 255), new HSLColor(200, 1.4f, 2).ToRgbColor());
            HSLColor dark = new HSLColor(200, 0.0005f, 1);
            dark.Luminance -= 0.001f;
            Assert.Equal(Color.FromArgb(0, 0, 0), dark.ToRgbColor());
        }
    }
}
