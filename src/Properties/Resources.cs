// The art is a blank placeholder: every image is a new 16x16 bitmap, transparent (32bpp ARGB, all zero).
using System.Drawing;

namespace Hoot.Properties
{
    /// <summary>
    /// Every property builds a new Bitmap on each read, so two reads never return the same object.
    /// A caller that keeps one is the one to dispose it.
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// All the images are alike, so which property a control reads makes no visible difference.
        /// </summary>
        internal static Bitmap Alphagram16 { get { return Blank(); } }
        internal static Bitmap Defs16 { get { return Blank(); } }
        internal static Bitmap Hooks16 { get { return Blank(); } }
        internal static Bitmap SlideQuiz16 { get { return Blank(); } }
        internal static Bitmap Slides16 { get { return Blank(); } }
        internal static Bitmap SortAlpha16 { get { return Blank(); } }
        internal static Bitmap SortAlphagram { get { return Blank(); } }
        internal static Bitmap SortEnd16 { get { return Blank(); } }
        internal static Bitmap SortNormal16 { get { return Blank(); } }
        internal static Bitmap SortProb16 { get { return Blank(); } }
        internal static Bitmap SortScore16 { get { return Blank(); } }
        internal static Bitmap Spec16 { get { return Blank(); } }
        internal static Bitmap Stats16 { get { return Blank(); } }
        internal static Bitmap TinySlides16 { get { return Blank(); } }
        internal static Bitmap Words16 { get { return Blank(); } }
        internal static Bitmap grayowl16 { get { return Blank(); } }
        /// <summary>
        /// SortAlphagram and menu1, though not named with 16, get the same 16 by 16 image as the
        /// rest.
        /// </summary>
        internal static Bitmap menu1 { get { return Blank(); } }
    }
}
