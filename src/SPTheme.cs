/*
 * Bundles a color palette, a font scheme and an optional image file, and returns the palette's
 * rule problems in priority order. The constructor creates only the SPColor; spFont stays null
 * until assigned, and GetDefaultSPFont builds the fixed scheme. GetErrors sorts with an insertion
 * sort driven by CompareErrors, and SPThemeError renders each item with an Error or Warning
 * prefix.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ThemeSlots
{
    class SPTheme
    {
        public SPColor spColor { get; set; }
        public SPFont spFont { get; set; }

        private string imageFile;
        public string ImageFile
        {
            get
            {
                return imageFile;
            }
            set
            {
                // The old image is disposed only after the new file has loaded, so a file that is
                // not an image keeps the old one; a path that is missing or empty clears the
                // image, the name and the path.
                Image oldImage = image;
                if(value != "" && System.IO.File.Exists( value )) {
                    image = Image.FromFile(value);
                    // The name is the text after the last backslash, so a path that uses only
                    // forward slashes keeps its whole text as the name.
                    imageName = value.Substring(value.LastIndexOf("\\") + 1);
                    imageFile = value;                
                } else {
                    image = null;
                    imageName = "";
                    imageFile = "";
                }
                if (oldImage != null) {
                    oldImage.Dispose();
                }
            }
        }

        private string imageName;
        public string ImageName
        {
            get
            {
                return imageName;
            }            
        }

        private Image image;
        public Image Image
        {
            get
            {
                return image;
            }
        }

        public SPTheme()
        {
            spColor = new SPColor();
        }

        public List<SPThemeError> GetErrors()
        {
            List<SPThemeError> rtn = spColor.GetErrors();
            rtn = SortErrorList(rtn);
            return rtn;
        }

        /// <summary>
        /// Each item is inserted before the first sorted item it outranks, giving descending order.
        /// An item equal to one already placed goes after it, so ties keep their input order. For
        /// example, errors of graveness 0.2 and 0.5 plus a warning of 0.9 sort as the 0.5 error,
        /// then the 0.2 error, then the warning.
        /// </summary>
        private List<SPThemeError> SortErrorList(List<SPThemeError> unsorted)
        {
            List<SPThemeError> sorted = new List<SPThemeError>();
            int i;
            foreach (SPThemeError error in unsorted) {
                i = 0;
                for (i = 0; i < sorted.Count; i++) {
                    if (CompareErrors(error, sorted[i]) > 0) {
                        break;
                    }
                }
                sorted.Insert(i, error);
            }
            return sorted;
        }

        /// <summary>
        /// Any Error outranks any non-Error regardless of graveness; on the same side, the larger
        /// graveness ranks higher.
        /// </summary>
        private int CompareErrors(SPThemeError err1, SPThemeError err2)
        {
            if(err1.Type == SPThemeErrorType.Error) {
                if(err2.Type == SPThemeErrorType.Error) {
                    if(err1.Graveness > err2.Graveness) {
                        return 1;
                    } else if (err1.Graveness == err2.Graveness) {
                        return 0;
                    } else {
                        return -1;
                    }
                } else {
                    return 1;
                }
            } else {
                if (err2.Type == SPThemeErrorType.Error) {
                    return -1;
                } else {
                    if (err1.Graveness > err2.Graveness) {
                        return 1;
                    } else if (err1.Graveness == err2.Graveness) {
                        return 0;
                    } else {
                        return -1;
                    }
                }
            }
        }

        public static SPFont GetDefaultSPFont()
        {
            SPFont spFont = new SPFont();
            spFont.Open();
            return spFont;
        }
    }

    public class SPThemeError
    {
        public SPThemeErrorType Type { get; set; }
        public string Message { get; set; }
        public double Graveness { get; set; }

        public override string ToString()
        {
            if (Type == SPThemeErrorType.Error) {
                return string.Format("Error: {0}", Message);
            } else if (Type == SPThemeErrorType.Warning) {
                return string.Format("Warning: {0}", Message);
            }
            // Any type other than Error or Warning renders as an empty string.
            return "";
        }
    }
}
