using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hoot
{
    public class frmDefinitions : Form
    {
        public frmDefinitions() { Name = "frmDefinitions"; }
        public string progressText { get; set; }
    }
}
