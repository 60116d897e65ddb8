/*
 * Groups two integer codes, a string, a data set and a list of hook sets in one object.
 */
using System.Collections.Generic;

namespace Hoot
{
    public class BWParameters
    {
        public int action { get; set; }
        public int subaction { get; set; }
        public string param { get; set; }
        public SQLiteDataSet set { get; set; }
        public List<HookSet> subset { get; set; }
    }
}
