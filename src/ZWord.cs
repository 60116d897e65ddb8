/*
 * Plain data record for one question, with its answer tallies, streak, card box and scheduling
 * values.
 */
namespace Hoot
{

    public class ZWord
    {
        public string question { get; set; }

        public decimal correct;
        public decimal incorrect;
        public decimal streak;
        public int last_correct;
        public decimal difficulty;
        public decimal cardbox { get; set; }
        public int next_scheduled;
        public int date_added;

        /// <summary>
        /// Displays the entry as its question text, so a null question gives null.
        /// </summary>
        public override string ToString() { return question; }

    }

}
