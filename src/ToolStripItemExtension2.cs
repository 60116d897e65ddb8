/*
 * Adds an extension that climbs from a menu item through nested drop-downs to the context menu
 * that hosts it.
 */
using System.Windows.Forms;


namespace Hoot
{
    public static class ToolStripItemExtension2
    {
        public static ContextMenuStrip GetContextMenuStrip(this ToolStripItem item) {
            //http://stackoverflow.com/questions/733776/how-to-access-contextmenustrip-object-in-toolstripmenuitem-click-event-handler
            var toolStripItem = item;
            // Climbing stops at a ContextMenuStrip or at a parent that is not a drop-down, such as
            // a MenuStrip or none, which yields null.
            while (!(toolStripItem.GetCurrentParent() is ContextMenuStrip) && toolStripItem.GetCurrentParent() is ToolStripDropDown)
            {
                toolStripItem = (toolStripItem.GetCurrentParent() as ToolStripDropDown).OwnerItem;
            }
            return toolStripItem.GetCurrentParent() as ContextMenuStrip;
        }

    }
}
