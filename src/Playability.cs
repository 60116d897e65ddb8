/*
 * Holds one word with its ID, a probability factor, counts and ratings for three categories, and
 * an overall rating and rank.
 */
namespace Hoot
{
    public class Playability
    {
        public int WordID { get; set; }
        public string Word  { get; set; }
        public int ProbFactor { get; set; }
        public int hCount { get; set; }
        public int hbCount { get; set; }
        public float hRating { get; set; }
        public int pCount { get; set; }
        public float pRating { get; set; }
        public int eCount { get; set; }
        public float eRating { get; set; }
        public float Rating { get; set; }

        public int Rank { get; set; }

        /// <summary>
        /// The word starts empty and ProbFactor starts at 1, while every count, rating and Rank
        /// starts at zero.
        /// </summary>
        public Playability()
        {
            WordID = 0;
            Word = "";
            ProbFactor = 1;
        }

        public Playability(int wordID, string word, int probfactor)
        {
            WordID = wordID;
            Word = word;
            ProbFactor = probfactor;
        }
    }
}
