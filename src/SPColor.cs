/*
 * Models a theme color palette: SPColor loads slot definitions, groups, preview slots and rules
 * from a config file, then lets a palette file override slot values, saves them back, keeps undo
 * and redo history, and checks contrast and opacity rules. Initialize must run before Open, since
 * Open only updates slots the config has already created. Each SPColorSlot holds a reference to
 * its SPColor, so once a slot exists, a value change made through it is logged into the parent's
 * change list. Undo and redo replay that list with logging turned off. GetErrors resolves the slot
 * names in the rules only when called and turns rule failures into SPThemeError items.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;
using System.IO;

namespace ThemeSlots
{
    public class SPColor
    {
        #region Properties
        /// <summary>
        /// Name-to-slot index used by GetSlot. Keys compare case-sensitively, so a palette name
        /// must match the config's casing. A repeated name in the config replaces the earlier entry
        /// here but is appended again to colorSlotsbyOrder and the group tables.
        /// </summary>
        private Hashtable colorSlots = new Hashtable();
        /// <summary>
        /// Slots in config-file order. GetAllSlots returns this list itself, and Save writes slots
        /// in this order.
        /// </summary>
        private List<SPColorSlot> colorSlotsbyOrder = new List<SPColorSlot>();

        private List<ContrastRule> contrastRules = new List<ContrastRule>();
        private List<OpacityRule> opacityRules = new List<OpacityRule>();

        /// <summary>
        /// A two-by-two scratch bitmap with its Graphics and a pen. SetCurrentContrastRatio creates
        /// them on first use and reuses them on every later call to composite layered backgrounds.
        /// </summary>
        private Bitmap blendImg;
        private Graphics blendGraphics;
        private Pen blendPen;

        /// <summary>
        /// One table per group position. Table i maps the i-th entry of a slot's GroupNames to the
        /// list of slots sharing that name. For example, a slot with groups Text and Dark lands
        /// under Text in table 0 and under Dark in table 1.
        /// </summary>
        private List<Hashtable> colorSlotGroups = new List<Hashtable>();
        /// <summary>
        /// Names from gs: config lines, appended in the order they appear; a second gs: line
        /// extends the list rather than replacing it.
        /// </summary>
        private List<String> groupSetNames = new List<string>();

        private string baseColorSlotName
        {
            get;
            set;
        }
        public SPColorSlot BaseColorSlot
        {
            get
            {
                // Only a bcs: line in the config sets the name; when it stays unset, there is no
                // base slot.
                if (!string.IsNullOrEmpty(baseColorSlotName)) {
                    return GetSlot(baseColorSlotName);
                }
                return null;
            }
        }

        public List<String> GroupSetNames
        {
            get { return groupSetNames; }
        }

        /// <summary>
        /// Set from an isInverted attribute in a palette file, reset to false by each config load,
        /// and written back by Save.
        /// </summary>
        public bool isInverted { get; set; }
        public string PreviewSlot1 { get; set; }
        public string PreviewSlot2 { get; set; }
        public string PreviewSlot3 { get; set; }

        /// <summary>
        /// HTML preview markup built by SetContrastRuleContent; it stays empty until Initialize
        /// runs.
        /// </summary>
        private string contrastRuleContent = "";
        public string ContrastRuleContent
        {
            get { return contrastRuleContent; }
        }
        #endregion

        #region General
        //Constructors
        public SPColor()
        {
        }
        
        //Interface
        public List<SPColorSlot> GetAllSlots()
        {
            return colorSlotsbyOrder;
        }

        /// <summary>
        /// Returns null for an unknown name. The rule checks use the result without a null test, so
        /// every slot that a contrast or opacity rule names must be defined by a cs: line.
        /// </summary>
        public SPColorSlot GetSlot(string name)
        {
            if (colorSlots.Contains(name)) {
                return colorSlots[name] as SPColorSlot;
            }
            return null;
        }

        /// <summary>
        /// Registers a newly built slot in all three indexes: by name, by config order and by group
        /// position.
        /// </summary>
        void SetSlot(SPColorSlot slot)
        {
            colorSlots[slot.Name] = slot;
            colorSlotsbyOrder.Add(slot);
            RegisterSlotInGroups(slot);
        }

        /// <summary>
        /// Changes an existing slot through its StringValue setter, which logs the change unless
        /// logging is off. A name with no slot is ignored, so palette entries the config does not
        /// define are dropped.
        /// </summary>
        void SetSlot(string name, string value)
        {
            SPColorSlot slot = GetSlot(name);
            if (slot != null) {
                slot.StringValue = value;
            }
        }

        void RegisterSlotInGroups(SPColorSlot slot)
        {
            // Grows the list of group tables first, so that index i is valid for every group
            // position this slot uses.
            CheckSetGroupTables(slot.GroupNames.Length);
            for(int i = 0; i < slot.GroupNames.Length; i++) {
                if (!colorSlotGroups[i].ContainsKey(slot.GroupNames[i])) {
                    colorSlotGroups[i][slot.GroupNames[i]] = new List<SPColorSlot>();
                }
                (colorSlotGroups[i][slot.GroupNames[i]] as List<SPColorSlot>).Add(slot);
            }
        }

        void CheckSetGroupTables(int quantity)
        {
            // Appends empty tables until there are at least quantity of them; a smaller quantity
            // leaves the list unchanged.
            while(quantity > colorSlotGroups.Count) {
                colorSlotGroups.Add(new Hashtable());
            }
        }

        /// <summary>
        /// Throws when the index is past the last group position that any slot has used.
        /// </summary>
        Hashtable GetGroupTable(int groupIndex)
        {
            if (groupIndex < colorSlotGroups.Count) {
                if (colorSlotGroups[groupIndex] != null) {
                    return colorSlotGroups[groupIndex];
                } else {
                    throw new Exception("Group table not initialized.");
                }
            } else {
                throw new Exception("Group does not exist.");
            }
        }

        //Interface Group Methods
        public int GroupCount()
        {
            return colorSlotGroups.Count;
        }

        public List<string> GetGroupNames(int groupIndex)
        {
            Hashtable groupTable = GetGroupTable(groupIndex);
            // The keys are copied out and sorted with the default string comparer, so the result
            // does not depend on hashtable enumeration order.
            string[] groupNamesUnsorted = new string[groupTable.Keys.Count];
            groupTable.Keys.CopyTo(groupNamesUnsorted, 0);
            List<string> groupNames = new List<string>();
            for (int i = 0; i < groupNamesUnsorted.Length; i++) {
                groupNames.Add(groupNamesUnsorted[i]);
            }
            groupNames.Sort();
            return groupNames;
        }

        public List<SPColorSlot> GetSlotsInGroup(int groupIndex, string groupName)
        {
            // GetGroupTable is called for its range check: it throws for a bad index before the
            // lookup below.
            Hashtable groupTable = GetGroupTable(groupIndex);
            if (colorSlotGroups[groupIndex].ContainsKey(groupName)) {
                // Returns the list held in the table itself, so changes a caller makes to it alter
                // the group.
                return colorSlotGroups[groupIndex][groupName] as List<SPColorSlot>;
            } else {
                throw new Exception("Group name does not exist.");
            }
        }
        #endregion

        #region Opening and Saving
        //Interface
        public void Open(string filename)
        {
            // The extension test is case-insensitive and does not require a dot, so a name like
            // mypalette.SPColor passes. Any other name throws before the file is read.
            if (filename.ToLower().EndsWith("spcolor") || filename.ToLower().EndsWith("spcolos")) {
                OpenSPColor(filename);
            } else {
                throw new Exception("Invalid file type.");
            }
            // Loading values through the slot setters logs each one as a change. The history is
            // cleared afterwards so that undo cannot step back past the loaded palette.
            ChangeListReset();
        }

        //Internal
        void OpenSPColor(string filename)
        {
            StreamReader sr = File.OpenText(filename);
            string content = sr.ReadToEnd();
            sr.Close();

            string[] delimiters = new string[] { "<s:" };
            string[] itterateDelimiters = new string[] { " ", "=" };
            // Splitting on the tag prefix gives one chunk per element. Each chunk is then split on
            // spaces and equals signs into the element name followed by alternating attribute
            // names and quoted values. For example, color name="BodyText" value="444444" /> gives
            // color, name, "BodyText", value, "444444", />, which yields the slot BodyText with
            // the value #444444.
            string[] tags = content.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
            foreach(string tag in tags) {
                string[] subTags = tag.Split(itterateDelimiters, StringSplitOptions.RemoveEmptyEntries);
                if (subTags != null && subTags.Length > 0) {
                    // The palette element is matched case-insensitively, while the color element
                    // below must be lower case.
                    if (subTags[0].ToLower() == "colorpalette") {
                        //set global properties
                        for (int i = 1; i < subTags.Length; i++ ) {
                            if(subTags[i].ToLower() == "isinverted") {
                                // Any isInverted value other than true, in any casing, sets the
                                // flag to false.
                                if(subTags[i + 1].Replace("\"", "").ToLower() == "true") {
                                    isInverted = true;
                                } else {
                                    isInverted = false;
                                }
                            } else if (subTags[i].ToLower() == "previewslot1") {
                                PreviewSlot1 = subTags[i + 1].Replace("\"", "");
                            } else if (subTags[i].ToLower() == "previewslot2") {
                                PreviewSlot2 = subTags[i + 1].Replace("\"", "");
                            } else if (subTags[i].ToLower() == "previewslot3") {
                                PreviewSlot3 = subTags[i + 1].Replace("\"", "");
                            }
                        }
                    } else if (subTags[0] == "color") {
                        //set new slot                        
                        string name = "";
                        string value = "";
                        for (int i = 1; i < subTags.Length; i++) {
                            if (subTags[i].ToLower() == "name") {
                                name = subTags[i + 1].Replace("\"", "");
                            } else if (subTags[i].ToLower() == "value") {
                                value = subTags[i + 1].Replace("\"", "");
                                // Palette values may omit the leading #; it is added so that the
                                // value handed to the slot starts with one.
                                if (!value.StartsWith("#")) {
                                    value = "#" + value;
                                }
                            }
                        }
                        // An entry missing either attribute is skipped.
                        if (name != "" && value != "") {
                            SetSlot(name, value);
                        }
                    }
                }
            }
        }

        public void Save(string fileName)
        {
            // File.CreateText overwrites any existing file at this path.
            StreamWriter sw = File.CreateText(fileName);
            string xml1 = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
            string xml2 = "<s:colorPalette isInverted=\"{0}\" previewSlot1=\"{1}\" previewSlot2=\"{2}\" previewSlot3=\"{3}\" xmlns:s=\"http://schemas.microsoft.com/sharepoint/\">";
            string xml3 = "    <s:color name=\"{0}\" value=\"{1}\" />";
            string xml4 = "</s:colorPalette>";
            // Unlike in Open, this check is case-sensitive: a name ending in lower-case spcolos is
            // written without the XML declaration line, and any other name gets it.
            if (!fileName.EndsWith("spcolos")) {
                sw.WriteLine(xml1);
            }
            sw.WriteLine(string.Format(xml2, (isInverted ? "true" : "false"), PreviewSlot1, PreviewSlot2, PreviewSlot3));
            foreach (SPColorSlot slot in GetAllSlots()) {
                // Values are written without the #. An eight-digit value led by FF also loses that
                // pair and saves as six digits.
                sw.WriteLine(string.Format(xml3, slot.Name, SanitizeHexString(slot.StringValue)));
            }
            sw.WriteLine(xml4);
            sw.Close();
        }
        #endregion

        #region Initialization
        //Interface
        public void Initialize()
        {
            // The config is loaded first so that the contrast rules exist when their preview
            // markup is built.
            SetDefaultConfig();
            SetContrastRuleContent();
        }

        //Internal
        void SetContrastRuleContent()
        {
            // The markup is rebuilt from scratch on each call.
            contrastRuleContent = "";
            // Color tokens carry the slot name in upper case; for example, BodyText becomes
            // [T_THEME_COLOR_BODYTEXT]. The markup keeps the token rather than a resolved color.
            string colorString = "[T_THEME_COLOR_{0}]";
            string divTop = "<div style='color:{0}; height:40px; width: 100%;'>{1}</div>";
            string divBottom = "<div style='background-color: {0}; height:100%; width: 100%;'>{1}</div>";
            string divLabel = "<div style='height:10px; width:100%;'></div><div style='background-color: {0}; height:100%; width: 100%;'>{0} </div>";
            foreach (ContrastRule rule in contrastRules) {
                string label = "";
                // Each div is formatted with a literal {0} as its content. This leaves a
                // placeholder for the next Format call to fill, so each pass nests one more div
                // inside the previous one.
                string ruleContent = string.Format(divTop, string.Format(colorString, rule.ForegroundSlot.ToUpper()), "{0}");
                // Backgrounds are walked from last to first, so the last one listed sits just
                // inside the foreground div and the first one listed is innermost, around the
                // label. A PageBackground entry is skipped only in the last position. TRANSPARENT
                // still gets a div but is left out of the label. For backgrounds A, B, C and
                // foreground F, the label builds as C, then B on C, then A on B on C, and finally
                // F on A on B on C.
                for (int i = rule.BackgroundSlots.Count - 1; i >= 0; i--) {
                    if (i == rule.BackgroundSlots.Count - 1 && rule.BackgroundSlots[i] == "PageBackground") {
                        continue;
                    }
                    ruleContent = string.Format(ruleContent, string.Format(divBottom, string.Format(colorString, rule.BackgroundSlots[i].ToUpper()), "{0}"));
                    if (rule.BackgroundSlots[i] != "TRANSPARENT") {
                        if (label != "") {
                            label = rule.BackgroundSlots[i] + " on " + label;
                        } else {
                            label = rule.BackgroundSlots[i];
                        }
                    }
                }
                label = rule.ForegroundSlot + " on " + label;

                // The last Format fills the innermost placeholder with the label block, closing
                // the nesting.
                ruleContent = string.Format(ruleContent, string.Format(divLabel, label));
                contrastRuleContent += ruleContent;
            }
        }

        /// <summary>
        /// Reads the slot config line by line. Each line is split on semicolons and colons, so its
        /// first item is the line prefix and the data starts at index 1. Lines starting with // and
        /// empty lines are skipped. The prefix tests use the untrimmed line, so a line with leading
        /// spaces matches no branch.
        /// </summary>
        void SetDefaultConfig()
        {
            StreamReader config = GetConfigStream();
            string line = "";
            string[] dataDelimiters = new string[] { ";", ":" };
            // Only isInverted is reset here. Slots, groups and rules from an earlier call remain
            // and are added to, so a second Initialize appends everything again.
            this.isInverted = false;
            while(!config.EndOfStream) {
                line = config.ReadLine();
                if (!line.StartsWith("//") && line != "") {
                    string[] linedata = line.Split(dataDelimiters, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < linedata.Length; i++) {
                        linedata[i] = linedata[i].Trim();
                    }
                    if (line.StartsWith("cs:")) {
                        //Color slot definition
                        string[] ColorGroupNames;
                        // For cs: Name; #value; GroupA; GroupB the items are cs, Name, #value,
                        // GroupA and GroupB. The name and value sit at index 1 and 2, and the
                        // group names start at 3. A line with only a name and a value gives a slot
                        // with no groups.
                        ColorGroupNames = new string[linedata.Length - 3];
                        for (int i = 3; i < linedata.Length; i++) {
                            ColorGroupNames[i - 3] = linedata[i];
                        }
                        SPColorSlot spColorSlot = new SPColorSlot(linedata[1], linedata[2], ColorGroupNames, this);
                        this.SetSlot(spColorSlot);
                    } else if (line.StartsWith("gs:")) {
                        for (int i = 1; i < linedata.Length; i++) {
                            groupSetNames.Add(linedata[i]);
                        }
                    } else if (line.StartsWith("ps:")) {
                        // A ps: line needs at least three items after the prefix.
                        PreviewSlot1 = linedata[1];
                        PreviewSlot2 = linedata[2];
                        PreviewSlot3 = linedata[3];
                    } else if (line.StartsWith("cr:")) {
                        ContrastRule cr = new ContrastRule();
                        // The cr: items are the warning ratio, the error ratio, the foreground
                        // slot, and then background slots listed from the top layer down. Slot
                        // names are not checked here; they are resolved when errors are computed.
                        cr.WarningRatio = GeneralUtil.ConvertToDouble(linedata[1]);
                        cr.ErrorRatio = GeneralUtil.ConvertToDouble(linedata[2]);
                        cr.ForegroundSlot = linedata[3];
                        for (int i = 4; i < linedata.Length; i++) {
                            cr.BackgroundSlots.Add(linedata[i]);
                        }                        
                        contrastRules.Add(cr);
                    } else if (line.StartsWith("or:")) {
                        OpacityRule or = new OpacityRule();
                        // Only ERROR, in any casing, makes an error rule; any other level becomes
                        // a warning.
                        if (linedata[1].ToUpper() == "ERROR") {
                            or.ErrorType = SPThemeErrorType.Error;
                        } else {
                            or.ErrorType = SPThemeErrorType.Warning;
                        }
                        // The third item holds the slot, the operator and the value separated by
                        // spaces. For example, or: Warning; Overlay < 0.2 gives Overlay, < and
                        // 0.2.
                        string[] operationData = linedata[2].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                        or.SlotName = operationData[0].Trim();
                        or.Operation = operationData[1].Trim();
                        or.OpacityValue = GeneralUtil.ConvertToDouble(operationData[2].Trim());
                        opacityRules.Add(or);
                    } else if (line.StartsWith("ccs:")) {
                        // Marks a slot as consistent by name only; the name is not checked against
                        // the defined slots.
                        SetConsistentSlot(linedata[1]);
                    } else if (line.StartsWith("bcs:")) {
                        // A later bcs: line replaces an earlier one.
                        this.baseColorSlotName = linedata[1];
                    }
                }
            }
            config.Close();
        }
        #endregion

        #region Change List
        /// <summary>
        /// Undo history of slot value changes. ChangeListPosition indexes the last applied entry,
        /// or is -1 when none is applied; entries after it can be redone. logChange is switched off
        /// while undo or redo writes a value, so the replayed write is not recorded as a new
        /// change.
        /// </summary>
        List<SPColorChange> ChangeList = new List<SPColorChange>();
        int ChangeListPosition = -1;
        bool logChange = true;

        public void ChangeListReset()
        {
            ChangeList.Clear();
            ChangeListPosition = -1;
            logChange = true;
        }

        public void ChangeListLog(string slotName, string oldValue, string newValue)
        {
            if (logChange) {
                // A new change after one or more undos discards the redoable entries. For example,
                // with entries a, b, c at position 2, two undos leave position 0; logging d then
                // removes b and c, appends d and moves to position 1. The truncation happens even
                // when the values match and nothing is appended.
                if (ChangeListPosition != ChangeList.Count - 1) {
                    ChangeList.RemoveRange(ChangeListPosition + 1, ChangeList.Count - (ChangeListPosition + 1));
                }
                SPColorChange change = new SPColorChange();
                change.SlotName = slotName;
                change.OldValue = oldValue;
                change.NewValue = newValue;
                // A write that leaves the value text unchanged is not recorded.
                if (oldValue != newValue) {
                    ChangeList.Add(change);
                    ChangeListPosition++;
                }
            }
        }
        
        public bool UndoLastChange()
        {
            // Restores the entry at the current position to its old value, then steps back;
            // nothing happens at -1.
            if (ChangeList != null && ChangeList.Count > 0 && ChangeListPosition > -1) {
                logChange = false;
                SPColorChange change = ChangeList[ChangeListPosition];
                SetSlot(change.SlotName, change.OldValue);
                ChangeListPosition--;
                logChange = true;
                return true;
            }
            return false;
        }

        public bool RedoLastChange()
        {
            // Steps forward first, then reapplies that entry's new value; nothing happens once the
            // position is at the last entry.
            if (ChangeList != null && ChangeList.Count > 0 && ChangeListPosition < ChangeList.Count - 1) {
                logChange = false;
                ChangeListPosition++;
                SPColorChange change = ChangeList[ChangeListPosition];
                SetSlot(change.SlotName, change.NewValue);
                logChange = true;
                return true;
            }
            return false;
        }
        #endregion

        #region Error Checking
        /// <summary>
        /// Compares two slots' colors directly, without compositing any backgrounds.
        /// </summary>
        double GetContrastRatio(string foreGroundSlot, string backGroundSlot)
        {
            SPColorSlot foreGroundSPColorSlot = GetSlot(foreGroundSlot);
            SPColorSlot backGroundSPColorSlot = GetSlot(backGroundSlot);
            return ColorUtil.GetContrastRatio(foreGroundSPColorSlot.Color, backGroundSPColorSlot.Color);
        }

        /// <summary>
        /// Computes a rule's contrast against the visible result of its stacked backgrounds. Pixel
        /// (0,0) of the scratch bitmap is painted opaque white. Each non-TRANSPARENT background is
        /// then drawn over it from last to first, so a translucent layer blends with what lies
        /// beneath and the first-listed slot ends on top. The blended pixel is read back as the
        /// background color, and the ratio is rounded to one decimal.
        /// </summary>
        void SetCurrentContrastRatio(ContrastRule contrastRule)
        {
            contrastRule.ForegroundColor = GetSlot(contrastRule.ForegroundSlot).Color;
            // The bitmap and its Graphics are created together once and then reused; any earlier
            // Graphics is disposed before a new one is bound.
            if (blendImg == null) {
                blendImg = new Bitmap(2, 2);
                if (blendGraphics != null) {
                    blendGraphics.Dispose();
                }
                blendGraphics = Graphics.FromImage(blendImg);
            }
            if (blendPen == null) {
                blendPen = new Pen(Color.White);
            } else {
                blendPen.Color = Color.White;
            }            
            // Opaque white resets the shared pixel. This keeps the previous rule's blend from
            // carrying into this one and makes translucent layers blend against white.
            blendGraphics.DrawRectangle(blendPen, 0, 0, 1, 1);
            for (int i = contrastRule.BackgroundSlots.Count - 1; i >= 0; i--) {
                if (contrastRule.BackgroundSlots[i] != "TRANSPARENT") {
                    blendPen.Color = GetSlot(contrastRule.BackgroundSlots[i]).Color;
                    blendGraphics.DrawRectangle(blendPen, 0, 0, 1, 1);
                }
            }
            contrastRule.BackgroundColor = blendImg.GetPixel(0, 0);
            contrastRule.CurrentRatio = Math.Round(ColorUtil.GetContrastRatio(contrastRule.ForegroundColor, contrastRule.BackgroundColor), 1);
        }

        //Interface
        public List<SPThemeError> GetErrors()
        {
            // Contrast problems are added before opacity problems; SPTheme re-sorts them
            // afterwards.
            List<SPThemeError> errors = new List<SPThemeError>();
            SetContrastErrors(errors);
            SetOpacityErrors(errors);
            return errors;
        }

        void SetContrastErrors(List<SPThemeError> errors)
        {
            // Placeholders {5} and {6} are the warning and error thresholds, shown as Optimal and
            // Minimum.
            string message = "Contrast Ratio. Current: {0}:1 Optimal:{5}:1 Minimum:{6}:1 Foreground: {1} {2} Background:{3} {4}";
            foreach (ContrastRule rule in contrastRules) {
                SetCurrentContrastRatio(rule);
                // A rule yields at most one item: below the warning ratio it is a warning, and
                // below the error ratio as well it becomes an error. Graveness is how far the
                // current ratio falls under the breached threshold. With warning 4.5, error 3.0
                // and a current ratio of 2.5, the result is an error of 0.5; a current ratio of
                // 3.8 gives a warning of 0.7.
                if (rule.CurrentRatio < rule.WarningRatio) {
                    string backgrounds = "";
                    for (int i = 0; i < rule.BackgroundSlots.Count; i++) {
                        backgrounds += rule.BackgroundSlots[i];
                        if (i != rule.BackgroundSlots.Count - 1) {
                            backgrounds += ", ";
                        }
                    }
                    SPThemeError error = new SPThemeError() { 
                        Message = string.Format(message, 
                        rule.CurrentRatio.ToString("0.0"), 
                        rule.ForegroundSlot, 
                        ColorUtil.GetColorHEX(rule.ForegroundColor, true), 
                        backgrounds, 
                        ColorUtil.GetColorHEX(rule.BackgroundColor, true),
                        rule.WarningRatio.ToString("0.0"),
                        rule.ErrorRatio.ToString("0.0")
                        )
                    };
                    
                    if (rule.CurrentRatio < rule.ErrorRatio) {
                        error.Type = SPThemeErrorType.Error;
                        error.Graveness = rule.ErrorRatio - rule.CurrentRatio;
                    } else {
                        error.Type = SPThemeErrorType.Warning;
                        error.Graveness = rule.WarningRatio - rule.CurrentRatio;
                    }                    
                    errors.Add(error);
                }
            }
        }
        void SetConsistentSlot(string name)
        {
            if (consistentColors == null) {
                consistentColors = new Hashtable();
            }
            consistentColors[name] = true;
        }

        /// <summary>
        /// Opacity rules describe a forbidden state: an item is produced when the slot's opacity
        /// satisfies the rule's comparison. Opacity is alpha over 255 rounded to two places, so
        /// alpha 128 reads as 0.5. A rule Overlay &gt; 0.4 would then be flagged with a graveness
        /// of about 0.1.
        /// </summary>
        void SetOpacityErrors(List<SPThemeError> errors)
        {
            string message = "Opacity. {0} should not have an opacity value {1} {2} (Current = {3}).";
            foreach(OpacityRule opacityRule in opacityRules) {
                SPColorSlot spColorSlot = GetSlot(opacityRule.SlotName);
                Color currentColor = spColorSlot.Color;
                double opacity = Math.Round((double)currentColor.A / 255, 2);
                double graveness = 0.0;
                bool hasError = false;
                switch (opacityRule.Operation) {
                    case ">":
                        hasError = opacity > opacityRule.OpacityValue;
                        break;
                    case "<":
                        hasError = opacity < opacityRule.OpacityValue;
                        break;
                    // Both spellings test exact equality against the rounded opacity.
                    case "=":
                    case "==":
                        hasError = opacity == opacityRule.OpacityValue;
                        break;
                    case ">=":
                        hasError = opacity >= opacityRule.OpacityValue;
                        break;
                    case "<=":
                        hasError = opacity <= opacityRule.OpacityValue;
                        break;
                    // An operator outside this list never produces an item.
                    default:
                        hasError = false;
                        break;
                }
                if (hasError) {
                    graveness = Math.Abs(opacity - opacityRule.OpacityValue);
                    SPThemeError spThemeError = new SPThemeError() { 
                        Message = string.Format(message, opacityRule.SlotName, opacityRule.Operation, opacityRule.OpacityValue.ToString("0.00"), opacity.ToString("0.00")),
                        Graveness = graveness,
                        Type = opacityRule.ErrorType
                    };
                    errors.Add(spThemeError);
                }
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// The path is built from the process working directory, not the program's location.
        /// Initialize therefore needs Config\slots.cfg under the current directory, and
        /// File.OpenText throws otherwise.
        /// </summary>
        static StreamReader GetConfigStream()
        {
            string absolutePath = string.Format("{0}\\Config\\slots.cfg", Environment.CurrentDirectory);            
            StreamReader sr = File.OpenText(absolutePath);
            return sr;
        }

        /// <summary>
        /// For example, #FF336699 becomes 336699 and #80336699 becomes 80336699, while a six-digit
        /// value only loses its #. The FF test is case-sensitive, so a lower-case ff prefix is
        /// kept.
        /// </summary>
        static string SanitizeHexString(string hexValue)
        {
            if (hexValue.StartsWith("#")) {
                hexValue = hexValue.Substring(1);
            }
            if (hexValue.Length == 8 && hexValue.StartsWith("FF")) {
                hexValue = hexValue.Substring(2);
            }
            return hexValue;
        }
        #endregion

        #region Consistent Slots
        /// <summary>
        /// Names from ccs: lines. Only the keys matter; the stored value is always true.
        /// </summary>
        Hashtable consistentColors = new Hashtable();
        public bool IsSlotConsistent(string name)
        {
            if(consistentColors != null && consistentColors.ContainsKey(name)) {
                return true;
            }
            return false;
        }
        #endregion
    }//end SPColor Class

    /// <summary>
    /// One undo entry: the slot's value text before and after a change.
    /// </summary>
    class SPColorChange
    {
        public string SlotName { get; set; }        
        public string NewValue { get; set; }
        public string OldValue { get; set; }
    }

    /// <summary>
    /// A forbidden opacity condition read from an or: line; Operation holds the comparison text as
    /// written.
    /// </summary>
    class OpacityRule
    {
        public double OpacityValue { get; set; }
        public string Operation { get; set; }
        public SPThemeErrorType ErrorType { get; set; }
        public string SlotName { get; set; }
    }

    /// <summary>
    /// Thresholds and layered slot names from a cr: line. Each error check refills CurrentRatio,
    /// ForegroundColor and BackgroundColor, so they hold the latest results.
    /// </summary>
    class ContrastRule
    {
        public double ErrorRatio { get; set; }
        public double WarningRatio { get; set; }
        public string ForegroundSlot { get; set; }
        /// <summary>
        /// The property has only a getter, so callers fill the list in place.
        /// </summary>
        public List<string> BackgroundSlots
        {
            get { return backgroundSlots; }
        }
        private List<string> backgroundSlots = new List<string>();
        public double CurrentRatio { get; set; }
        public Color ForegroundColor { get; set; }
        public Color BackgroundColor { get; set; }
    }

    /// <summary>
    /// One named color with its group names and a reference to its owning palette, whose change
    /// list records edits made through Color or StringValue.
    /// </summary>
    public class SPColorSlot
    {
        #region Properties
        public Color Color
        {
            get
            {
                return ThemeColor.Color;
            }
            set
            {
                // Same pattern as StringValue: the first assignment only creates the color, and
                // later ones record the old and new value text.
                if (ThemeColor == null) {
                    ThemeColor = new ThemeColor(value);
                    return;
                } else {
                    // The old text is read before the color changes and the new text after, so the
                    // log compares both in the same format even when Color was set directly.
                    string oldValue = StringValue;
                    ThemeColor.SetColor(value);
                    parentSPColor.ChangeListLog(name, oldValue, StringValue);
                }
            }
        }

        ThemeColor ThemeColor
        {
            get;
            set;
        }

        private string[] groupNames;
        private SPColor parentSPColor;

        string name = "";
        public string Name
        {
            get
            {
                return name;
            }
        }

        public string StringValue
        {
            get
            {
                return ThemeColor.StringHex;
            }
            set
            {
                // ThemeColor is null only during construction; the first value creates it and
                // returns without logging.
                if (ThemeColor == null) {
                    ThemeColor = new ThemeColor(value);
                    return;
                } else {
                    string oldValue = StringValue;
                    ThemeColor.SetColor(value);
                    parentSPColor.ChangeListLog(name, oldValue, StringValue);
                }
            }
        }

        string displayName = "";
        public string DisplayName
        {
            get
            {
                return displayName;
            }
        }

        public string[] GroupNames
        {
            get { return groupNames; }
        }
        #endregion

        #region Constructors
        //constructor for config file
        public SPColorSlot(string name, string value, string[] groupNames, SPColor parentSPColor)
        {
            this.name = name;
            // This is assigned while ThemeColor is still null and before parentSPColor is set, so
            // the setter takes its creation path and never reaches the parent.
            this.StringValue = value;
            this.groupNames = groupNames;
            this.parentSPColor = parentSPColor;
            Initialize();
        }
        #endregion

        #region Initialization
        void Initialize()
        {
            SetDisplayName();
        }

        /// <summary>
        /// Inserts a space before a character that equals its upper-case form when the character
        /// before it does not. BodyText becomes Body Text and HeaderBGColor becomes Header BGColor.
        /// Digits equal their upper case, so Accent1 becomes Accent 1.
        /// </summary>
        void SetDisplayName()
        {
            displayName = "";
            for (int i = 0; i < name.Length; i++) {
                if (i > 0) {
                    if (name[i].ToString() == name[i].ToString().ToUpper()) {
                        if(name[i-1].ToString() != name[i-1].ToString().ToUpper()) {
                            displayName += " ";
                        }
                    } 
                }
                displayName += name[i];
            }
        }
        #endregion

        #region Get CSS Values
        /// <summary>
        /// Replaces the alpha with 255 so the color renders fully opaque.
        /// </summary>
        public string GetCSSValueSolid()
        {
            Color c = ThemeColor.Color;
            Color newColor = Color.FromArgb(255, c.R, c.G, c.B);
            return ColorUtil.GetColorHEX(newColor, true);
        }

        public string GetCSSValue()
        {
            return GetCSSValue(false);
        }

        /// <summary>
        /// Opaque colors always come out as hex. A translucent color gives hex only when forceHex
        /// is set; otherwise it gives rgba with the opacity to two decimals in the invariant
        /// culture, so the separator is a dot under any locale. Alpha 128 gives 0.50, as in
        /// rgba(255,0,0,0.50).
        /// </summary>
        public string GetCSSValue(bool forceHex)
        {
            Color color = ThemeColor.Color;
            float opacity = color.A / 255f;
            string cssValue = "";
            if (color.A == 255) {
                cssValue = ColorUtil.GetColorHEX(color, true);
            } else {
                if (forceHex) {
                    cssValue = ColorUtil.GetColorHEX(color, true);
                } else {
                    string rgbaFormat = "rgba({0},{1},{2},{3})";
                    cssValue = string.Format(rgbaFormat, color.R, color.G, color.B, opacity.ToString("0.00", CultureInfo.InvariantCulture));
                }                
            }

            return cssValue;
        }
        #endregion
    }//end SPColorSlot Class
}//end ThemeSlots Namespace
