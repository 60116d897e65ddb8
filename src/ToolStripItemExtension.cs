/*
 * Finds the context menu holding an item, climbing through nested submenus.
 */
using System.Windows.Forms;

namespace Hoot
{
    public static class ToolStripItemExtension
    {
        public static ContextMenuStrip GetContextMenuStrip(this ToolStripItem item)
        {
            ToolStripItem toolstrip = item;
            // Each submenu's owner item sits one menu higher.
            while(!(toolstrip.GetCurrentParent() is ContextMenuStrip) && toolstrip.GetCurrentParent() is ToolStripDropDown)
                toolstrip = ((ToolStripDropDown)toolstrip.GetCurrentParent()).OwnerItem;
            // Null when the top menu isn't a context menu.
            return toolstrip.GetCurrentParent() as ContextMenuStrip;
        }
    }
}
