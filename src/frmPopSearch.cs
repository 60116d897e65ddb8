using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hoot
{
    public class frmPopSearch : frmSearchBase
    {
        public frmPopSearch(string word, int code) { }
        public frmPopSearch(List<HookSet> list, string title) { }
    }
}
