/*
 * Plain data record for a list, with public fields for its text, scoring and attempt figures, card
 * box and scheduling values, and no methods.
 */
namespace Hoot
{

    public class HList
    {
        public int id;
        public string title;
        public string description;
        public decimal quiz_type;
        public decimal lastscore;
        public decimal mean;
        public decimal passing;
        public decimal attempts;
        public int last_attempt;
        public decimal difficulty;
        public decimal cardbox;
        public int next_scheduled;
        public int date_added;

    }

}
