using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hoot
{
    public class frmListCategories : Form
    {
        public frmListCategories() { }
    }
}
