/*
 * Holds a font slot's name and three typeface strings, plus a separate per-script table.
 * SetTypeFace never changes the three properties, and looking up an unknown script returns an
 * empty string.
 */
using System.Collections;

namespace ThemeSlots
{
    class SPFontSlot
    {
        public string Name { get; set; }
        public string TypefaceLatin { get; set; }
        public string TypefaceEA { get; set; }
        public string TypefaceCS { get; set; }
        Hashtable typeFacePerScript = new Hashtable();

        public string GetTypeFace(string script)
        {
            if (typeFacePerScript.ContainsKey(script)) {
                return typeFacePerScript[script].ToString();
            }
            return "";
        }

        public void SetTypeFace(string script, string typeFace)
        {
            typeFacePerScript[script] = typeFace;
        }
    }
}
