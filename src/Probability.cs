/*
 * Estimates, as a percentage, how likely a word's letters are to be drawn together from the tile
 * bag described by Tiles.tiles. The chance is the product, over each distinct letter, of the ways
 * to choose that many of its tiles, divided by the ways to draw that many tiles from the whole
 * bag. getProbable takes that divisor from the combs cache, so Tiles.SetTiles must run first.
 * getRelProbable rescales the percentage by word length into 0 to 100, and getPointProbability
 * weights it by tile value.
 */
namespace Hoot
{
    class Probability
    {
        /// <summary>
        /// Filled by Tiles.SetTiles; getProbable reads slot n - 1 for an n-letter word, so words of
        /// 1 to 21 letters are covered.
        /// </summary>
        public static double[] combs = new double[21];
        /// <summary>
        /// Works in double so results can grow past the int range; any number of 1 or less,
        /// including 0 and negatives, gives 1, e.g. Factorial(4) = 4 * 3 * 2 * 1 = 24.
        /// </summary>
        private static double Factorial(int number)
        {
            // See http://en.wikipedia.org/wiki/Factorial
            double answer = number;
            for (int i = number - 1; i >= 1; i--)
            {
                answer *= i;
            }

            if (number <= 1)
            {
                return 1;
            }

            return answer;
        }

        // calculates the number of combinations of r objects taken from n
        public static double Combination(int set, int draws)
        {
            // See http://en.wikipedia.org/wiki/Combination
            // n! / (r! (n - r)!), e.g. Combination(5, 2) = 120 / (2 * 6) = 10.
            return Factorial(set) / (Factorial(draws) * Factorial(set - draws));
        }


        /// <summary>
        /// Scores only the HookSet's Word.
        /// </summary>
        public static double getProbable(HookSet set)
        {
            return getProbable(set.Word);
        }

        /// <summary>
        /// Letters are counted by offset from 'A' (65), so the word must be uppercase A to Z; a
        /// blank, a lowercase letter, an empty word (which reads combs[-1]) or a word over 21
        /// letters throws. With 9 A tiles and 2 B tiles in the bag, ABA gives C(9,2) * C(2,1) = 36
        /// * 2 = 72, then divided by combs[2] and multiplied by 100.
        /// </summary>
        public static double getProbable(string word)
        {
            char[] wordarray = word.ToCharArray();
            int[] letcountwrd = new int[26];
            for (int i = 0; i < 26; i++) letcountwrd[i] = 0;

            for (int i = 0; i < word.Length; i++)
            {
                letcountwrd[wordarray[i] - 65]++;
            }

            double dp = 1; int draws = 0;
            for (int i = 0; i < 26; i++) if (letcountwrd[i] > 0)
                {
                    draws += letcountwrd[i];

                    dp *= Combination(Tiles.tiles.chardist[i], letcountwrd[i]);

                }

            // draws ends equal to the word length, so slot draws - 1 holds the total combinations
            // for that many tiles.
            double probable = dp / combs[draws - 1];

            return probable * 100;
        }

        /// <summary>
        /// Same numerator as getProbable, but the divisor is computed on each call from
        /// Tiles.tiles.tilecount instead of read from combs.
        /// </summary>
        public static double getOldProbable(string word)
        {
            char[] wordarray = word.ToCharArray();
            int[] letcountwrd = new int[26];
            for (int i = 0; i < 26; i++) letcountwrd[i] = 0;

            for (int i = 0; i < word.Length; i++)
            {
                letcountwrd[wordarray[i] - 65]++;
            }

            double dp = 1; int draws = 0;
            for (int i = 0; i < 26; i++) if (letcountwrd[i] > 0)
                {
                    draws += letcountwrd[i];

                    dp *= Combination(Tiles.tiles.chardist[i], letcountwrd[i]);
                }

            double probable = dp / Combination(Tiles.tiles.tilecount, draws);

            return probable * 100;
        }

        // This is a "relative" probability... really a percentage of probability, capped at 100
        public static int getRelProbable(HookSet set)
        {
            return getRelProbable(set.Word);
        }

        // This is a "relative" probability... really a percentage of probability, capped at 100
        public static int getRelProbable(string word)
        {
            // Lengths outside 2 to 21 leave rp at 0 and return 0. For a 7-letter word with
            // getProbable 0.005, rp = 0.005 * 13731 + 1 = 69.655, truncated to 69; anything above
            // 100 is returned as 100.
            double rp = 0;

            switch (word.Length)
            {
                // Two-letter words alone are shifted down by 0.02 before scaling, so a low value
                // can make rp negative, which the int cast truncates toward zero.
                case 2: rp = (getProbable(word) - 0.02) * 45.9 + 1; break;
                case 3: rp = getProbable(word) * 247.5 + 1; break;
                case 4: rp = getProbable(word) * 750 + 1; break;
                case 5: rp = getProbable(word) * 2150 + 1; break;
                case 6: rp = getProbable(word) * 5660 + 1; break;
                case 7: rp = getProbable(word) * 13731 + 1; break;
                case 8: rp = getProbable(word) * 27698 + 1; break;
                case 9: rp = getProbable(word) * 70784 + 1; break;
                case 10: rp = getProbable(word) * 117115 + 1; break;
                case 11: rp = getProbable(word) * 239554 + 1; break;
                case 12: rp = getProbable(word) * 592229 + 1; break;
                case 13: rp = getProbable(word) * 1002233 + 1; break;
                case 14: rp = getProbable(word) * 2335562 + 1; break;
                case 15: rp = getProbable(word) * 4017166 + 1; break;

                case 16: rp = getProbable(word) * 7113732 + 1; break;
                case 17: rp = getProbable(word) * 20085829 + 1; break;
                case 18: rp = getProbable(word) * 23154498 + 1; break;
                case 19: rp = getProbable(word) * 47966370 + 1; break;
                case 20: rp = getProbable(word) * 129509197 + 1; break;
                case 21: rp = getProbable(word) * 231266423 + 1; break;
            }

            if (rp > 100)
            {
                return 100;
            }
            else
            {
                return (int)rp;
            }
        }

        /// <summary>
        /// Instance copy of getRelProbable with the same factor table; a change to either table has
        /// to be made in both to keep their results equal.
        /// </summary>
        public int getAllRelProbable(string word)
        {
            double rp = 0;

            switch (word.Length)
            {
                case 2: rp = (getProbable(word) - 0.02) * 45.9 + 1; break;
                case 3: rp = getProbable(word) * 247.5 + 1; break;
                case 4: rp = getProbable(word) * 750 + 1; break;
                case 5: rp = getProbable(word) * 2150 + 1; break;
                case 6: rp = getProbable(word) * 5660 + 1; break;
                case 7: rp = getProbable(word) * 13731 + 1; break;
                case 8: rp = getProbable(word) * 27698 + 1; break;
                case 9: rp = getProbable(word) * 70784 + 1; break;
                case 10: rp = getProbable(word) * 117115 + 1; break;
                case 11: rp = getProbable(word) * 239554 + 1; break;
                case 12: rp = getProbable(word) * 592229 + 1; break;
                case 13: rp = getProbable(word) * 1002233 + 1; break;
                case 14: rp = getProbable(word) * 2335562 + 1; break;
                case 15: rp = getProbable(word) * 4017166 + 1; break;

                case 16: rp = getProbable(word) * 7113732 + 1; break;
                case 17: rp = getProbable(word) * 20085829 + 1; break;
                case 18: rp = getProbable(word) * 23154498 + 1; break;
                case 19: rp = getProbable(word) * 47966370 + 1; break;
                case 20: rp = getProbable(word) * 129509197 + 1; break;
                case 21: rp = getProbable(word) * 231266423 + 1; break;
            }

            if (rp > 100)
            {
                return 100;
            }
            else
            {
                return (int)rp;
            }
        }

        /// <summary>
        /// Percentage probability times the word's summed tile value from ValueCalc.getValue.
        /// </summary>
        public static double getPointProbability(string word)
        {
            return (getProbable(word) * ValueCalc.getValue(word));
        }
    }
}
