using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hoot
{
    public class frmSimpleLexicons : Form
    {
        public frmSimpleLexicons() { Name = "frmSimpleLexicons"; }
        public string progressText { get; set; }
        public string rawText { set { } }
    }
}
