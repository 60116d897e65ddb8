/*
 * Opens the compiled help file in the program's startup folder, either at its table of contents or
 * at a given topic.
 */
using System.Linq;
using System.Windows.Forms;

namespace Hoot
{
    public class Helpful
    {
        //accessible from everything
        public static string helpfile = "HootHelp.chm";
        /// <summary>
        /// Created on the first call to either overload and then reused as the owner form passed to
        /// Help.ShowHelp.
        /// </summary>
        public static Form mHelpParent;
        public static void ShowHelp()
        {
            string startuppath = Application.StartupPath;
            if (mHelpParent == null) mHelpParent = new Form();
            Help.ShowHelp(mHelpParent, startuppath + "\\" + helpfile, HelpNavigator.TableOfContents);


        }

        public static void ShowHelp(string helptopic)
        {
            string startuppath = Application.StartupPath;
            if (mHelpParent == null) mHelpParent = new Form();
            Help.ShowHelp(mHelpParent, startuppath + "\\" + helpfile, helptopic);


        }
    }
}
