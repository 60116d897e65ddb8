using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hoot
{
    public class frmJudge : Form
    {
        public frmJudge() { }
    }
}
