/*
 * Holds a font scheme as named slots in a hashtable keyed by slot name. Open reads no file: it
 * fills in the scheme name, two preview slot names and seven fixed slots, each with a Latin
 * typeface and empty TypefaceEA and TypefaceCS values. SetFontSlot replaces any slot with the same
 * name. GetAllFontSlots returns the slots in hashtable enumeration order, which need not match the
 * order Open adds them.
 */
using System.Collections;

namespace ThemeSlots
{
    class SPFont
    {
        Hashtable fontSlots = new Hashtable();
        public string Name { get; set; }
        public string PreviewSlot1 { get; set; }
        public string PreviewSlot2 { get; set; }

        public SPFontSlot GetFontSlot(string name)
        {
            if (fontSlots.ContainsKey(name)) {
                return fontSlots[name] as SPFontSlot;
            }
            return null;
        }

        public void SetFontSlot(SPFontSlot fontSlot)
        {
            fontSlots[fontSlot.Name] = fontSlot;
        }

        public SPFontSlot[] GetAllFontSlots()
        {
            // The array is sized from the key count and filled in one pass over the keys.
            SPFontSlot[] slots = new SPFontSlot[fontSlots.Keys.Count];
            int i = 0;
            foreach(string name in fontSlots.Keys) {
                slots[i] =  fontSlots[name] as SPFontSlot;
                i++;
            }
            return slots;
        }

        /// <summary>
        /// Calling Open again overwrites these seven slots by name and keeps any other slots added
        /// since.
        /// </summary>
        public void Open()
        {
            this.Name = "SharePointPersonality";
            this.PreviewSlot1 = "title";
            this.PreviewSlot2 = "body";

            SPFontSlot slot = new SPFontSlot();
            slot.Name = "title";
            slot.TypefaceLatin = "Segoe UI Light";
            slot.TypefaceEA = "";
            slot.TypefaceCS = "";
            this.SetFontSlot(slot);

            slot = new SPFontSlot();
            slot.Name = "navigation";
            slot.TypefaceLatin = "Segoe UI";
            slot.TypefaceEA = "";
            slot.TypefaceCS = "";
            this.SetFontSlot(slot);

            slot = new SPFontSlot();
            slot.Name = "heading";
            slot.TypefaceLatin = "Segoe UI Semilight";
            slot.TypefaceEA = "";
            slot.TypefaceCS = "";
            this.SetFontSlot(slot);

            slot = new SPFontSlot();
            slot.Name = "small-heading";
            slot.TypefaceLatin = "Segoe UI";
            slot.TypefaceEA = "";
            slot.TypefaceCS = "";
            this.SetFontSlot(slot);

            slot = new SPFontSlot();
            slot.Name = "large-heading";
            slot.TypefaceLatin = "Segoe UI Light";
            slot.TypefaceEA = "";
            slot.TypefaceCS = "";
            this.SetFontSlot(slot);

            slot = new SPFontSlot();
            slot.Name = "body";
            slot.TypefaceLatin = "Segoe UI";
            slot.TypefaceEA = "";
            slot.TypefaceCS = "";
            this.SetFontSlot(slot);

            slot = new SPFontSlot();
            slot.Name = "large-body";
            slot.TypefaceLatin = "Segoe UI Semilight";
            slot.TypefaceEA = "";
            slot.TypefaceCS = "";
            this.SetFontSlot(slot);
        }
    }
}
