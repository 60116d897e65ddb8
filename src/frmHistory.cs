using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hoot
{
    public class frmHistory : Form
    {
        public frmHistory() { Name = "frmHistory"; }
    }
}
