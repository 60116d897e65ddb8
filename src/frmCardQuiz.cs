using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hoot
{
    public class frmCardQuiz : Form
    {
        public frmCardQuiz(Cardbox cb, List<ZWord> cards) { }
        public frmCardQuiz(Cardbox cb, List<ZWord> cards, string lexiconName) { }
        public frmCardQuiz(Cardbox cb, string listTitle) { }
    }
}
