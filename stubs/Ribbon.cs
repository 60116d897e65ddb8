// Stand-in for the third-party WinForms ribbon control, which no registry here serves. It keeps only
// what the program calls: ribbon buttons, the orb's recent-items list and the size-mode enum, built on
// ToolStrip so the main window has a working command bar.
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonElementSizeMode { Medium }

    public class RibbonButton : ToolStripButton
    {
        public Image SmallImage { get; set; }
        public string ToolTip { get { return ToolTipText; } set { ToolTipText = value; } }
        public string ToolTipTitle { get; set; }
        public RibbonElementSizeMode MaxSizeMode { get; set; }
    }

    public class RibbonOrbRecentItem : ToolStripMenuItem
    {
        public string Value { get; set; }
    }

    public class RibbonOrbDropDown
    {
        public ToolStripMenuItem Recent = new ToolStripMenuItem("Recent");
        public ToolStripItemCollection RecentItems { get { return Recent.DropDownItems; } }
    }

    /// <summary>
    /// A tool strip whose first item is the orb: a drop-down holding the recent items and any
    /// commands the window adds to Orb.DropDownItems.
    /// </summary>
    public class RibbonStrip : ToolStrip
    {
        public ToolStripDropDownButton Orb = new ToolStripDropDownButton("Hoot");
        public RibbonOrbDropDown OrbDropDown = new RibbonOrbDropDown();

        public RibbonStrip()
        {
            Orb.DropDownItems.Add(OrbDropDown.Recent);
            Items.Add(Orb);
        }
    }
}

namespace System.Windows.Forms.Ribbon
{
}
