using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hoot
{
    public class frmSlideQuiz : Form
    {
        public frmSlideQuiz(string title, List<HookSet> list, SQLiteDataSet data) { }
    }
}
