using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hoot
{
    public class frmListQuiz : Form
    {
        public frmListQuiz(List<HookSet> list, string title) { }
    }
}
