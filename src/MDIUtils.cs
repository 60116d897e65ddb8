using System;
using System.Windows.Forms;

namespace Hoot
{
/// <summary>
/// containing Form control related code
/// </summary>
class MDIUtils
{
    public static void OpenChild()
    {

    }
    /// <summary>
    /// Inform the clients that a function has fired
    /// </summary>
    /// <param name="text"></param>
    /// <param name="frm"></param>
    public static void SetTrigger(string text, Form frm)
    {
        // A null form is ignored so callers can pass a form that may not exist.
        if (frm == null)
            return;
        // Only the form's top-level controls are searched; a label nested in a panel is not
        // updated.
        foreach (Control aControl in frm.Controls)
        {
            if (aControl.Name.Equals("lblTrigger"))
                aControl.Text = text;
        }
    }

    /// <summary>
    /// Inform clients about the parameters Hoot is using
    /// </summary>
    /// <param name="text"></param>
    /// <param name="frm"></param>
    public static void SetParms(string text, Form frm)
    {
        if (frm == null)
            return;
        foreach (Control aControl in frm.Controls)
        {
            if (aControl.Name.Equals("lblParameters"))
                aControl.Text = text;
        }
    }
}
}
