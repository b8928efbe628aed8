using System.Collections;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Data;

namespace VimIntegrityClient.Patches
{
        public class PatchPOPropertyComparer : IComparer
        {
            public int Compare(object obj1, object obj2)
            {
                // Both arguments must be non-null TextWithImage instances, or the casts and Image
                // checks throw.
                TextWithImage t1 = (TextWithImage)obj1;
                TextWithImage t2 = (TextWithImage)obj2;
                //If both or neither of the texts have an image, compare as string, else the one with an image comes first
                if ((t1.Image != null && t2.Image != null) || (t1.Image == null && t2.Image == null))
                {
                    // Entries whose image presence matches are ordered by culture-aware text
                    // comparison; StringSort ranks hyphens and apostrophes as symbols before
                    // alphanumerics.
                    return Application.CurrentCulture.CompareInfo.Compare(t1.Text, t2.Text, System.Globalization.CompareOptions.StringSort);
                }
                else if (t1.Image == null)
                {
                    // Only obj1 lacks an image, so it sorts after obj2 and entries with images
                    // come first.
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
        }
    }
