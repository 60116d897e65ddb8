/*
 * Builds the dialog by hand from a label, a row of OK or Yes/No buttons and a WinForms Timer. The
 * timer starts once the box is on screen, and its first tick closes the box with the default
 * answer. The short overload shows OK only, under the "Hoot" caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hoot
{
    /// <summary>
    /// A message box that closes itself after a given number of milliseconds. When the time runs
    /// out the default button's answer is returned.
    /// </summary>
    public class MessageBoxEx
    {
        public static void Show(string text, int ms)
        {
            Show(text, "Hoot", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, (uint)ms);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons,
            MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, uint ms)
        {
            DialogResult[] answers = buttons == MessageBoxButtons.YesNo
                ? new[] { DialogResult.Yes, DialogResult.No }
                : new[] { DialogResult.OK };
            // Index of the default answer. Button2 with Yes/No gives 1 (No); with OK alone it
            // stays 0, so answers[def] is always in range.
            int def = defaultButton == MessageBoxDefaultButton.Button2 && answers.Length > 1 ? 1 : 0;
            using (Form box = new Form())
            using (Timer timer = new Timer())
            {
                box.Text = caption;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.MinimizeBox = box.MaximizeBox = false;
                box.ClientSize = new Size(360, 150);
                Label label = new Label { Text = text, Location = new Point(12, 12), Size = new Size(336, 90) };
                box.Controls.Add(label);
                for (int i = 0; i < answers.Length; i++)
                {
                    // Buttons are right-aligned at x = 360 - 90 * (count - i). For Yes/No that
                    // puts Yes at 180 and No at 270; a lone OK sits at 270. Each button ends 10
                    // pixels before the next button or the edge.
                    Button btn = new Button { Text = answers[i].ToString(), DialogResult = answers[i],
                        Location = new Point(360 - 90 * (answers.Length - i), 112), Size = new Size(80, 26) };
                    box.Controls.Add(btn);
                    if (i == def) box.AcceptButton = btn;
                }
                // A delay of 0 ms becomes 1 ms, because the timer needs a positive interval.
                timer.Interval = (int)Math.Max(1, ms);
                // Stopping the timer first keeps the tick from firing again while the box is
                // closing.
                timer.Tick += (s, e) => { timer.Stop(); box.DialogResult = answers[def]; box.Close(); };
                // Starting on Shown makes the countdown run from when the box is visible, not
                // while it is being built.
                box.Shown += (s, e) => timer.Start();
                box.ShowDialog();
                // Closing with the title-bar button leaves Cancel, which also maps to the default
                // answer.
                return box.DialogResult == DialogResult.Cancel ? answers[def] : box.DialogResult;
            }
        }
    }
}
