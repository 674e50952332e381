/*
 * Loads the toolbar bitmaps by name from this assembly's CPS_A6.Properties.Resources resources, a
 * Chinese image and an "_Eng" image per button, through one shared ResourceManager.
 */
using System.Drawing;
using System.Resources;

namespace CPS_A6.Properties
{
    /// <summary>
    /// The toolbar images of Resources.resx, Chinese and English ("_Eng").
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("CPS_A6.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Every property read looks the name up again and casts the result to Bitmap; a name that
        /// is not present gives null.
        /// </summary>
        private static Bitmap Get(string name)
        {
            return (Bitmap)resourceMan.GetObject(name);
        }

        /// <summary>
        /// Each string passed to Get must match its resource key exactly.
        /// </summary>
        internal static Bitmap New { get { return Get("New"); } }
        internal static Bitmap Open { get { return Get("Open"); } }
        internal static Bitmap Save { get { return Get("Save"); } }
        internal static Bitmap Read { get { return Get("Read"); } }
        internal static Bitmap Write { get { return Get("Write"); } }
        internal static Bitmap New_Eng { get { return Get("New_Eng"); } }
        internal static Bitmap Open_Eng { get { return Get("Open_Eng"); } }
        internal static Bitmap Save_Eng { get { return Get("Save_Eng"); } }
        internal static Bitmap Read_Eng { get { return Get("Read_Eng"); } }
        internal static Bitmap Write_Eng { get { return Get("Write_Eng"); } }
    }
}
