/*
 * Sums tile point values for a word. getValue reads each letter's value from
 * Tiles.tiles.charvalue, so it follows the loaded tile set, while OldgetValue uses a fixed table
 * in a switch. In both, the blank '?' adds nothing. Probability.getPointProbability and the score
 * sorts in SortList rely on getValue.
 */
namespace Hoot
{
    class ValueCalc
    {
        /// <summary>
        /// Values only the HookSet's Word.
        /// </summary>
        public static int getValue(HookSet set)
        {
            return getValue(set.Word);
        }
        /// <summary>
        /// Characters other than A to Z and '?' fall to the default case and add nothing, so
        /// lowercase input scores 0. Example: QI = 10 + 1 = 11.
        /// </summary>
        public static int OldgetValue(string word)
        {
            int value = 0;

            char[] wordarray = word.ToCharArray();

            for (int i = 0; i < wordarray.Length; i++)
            {
                switch (wordarray[i])
                {
                    case 'A':
                        value += 1;
                        break;
                    case 'B':
                        value += 3;
                        break;
                    case 'C':
                        value += 3;
                        break;
                    case 'D':
                        value += 2;
                        break;
                    case 'E':
                        value += 1;
                        break;
                    case 'F':
                        value += 4;
                        break;
                    case 'G':
                        value += 2;
                        break;
                    case 'H':
                        value += 4;
                        break;
                    case 'I':
                        value += 1;
                        break;
                    case 'J':
                        value += 8;
                        break;
                    case 'K':
                        value += 5;
                        break;
                    case 'L':
                        value += 1;
                        break;
                    case 'M':
                        value += 3;
                        break;
                    case 'N':
                        value += 1;
                        break;
                    case 'O':
                        value += 1;
                        break;
                    case 'P':
                        value += 3;
                        break;
                    case 'Q':
                        value += 10;
                        break;
                    case 'R':
                        value += 1;
                        break;
                    case 'S':
                        value += 1;
                        break;
                    case 'T':
                        value += 1;
                        break;
                    case 'U':
                        value += 1;
                        break;
                    case 'V':
                        value += 4;
                        break;
                    case 'W':
                        value += 4;
                        break;
                    case 'X':
                        value += 8;
                        break;
                    case 'Y':
                        value += 4;
                        break;
                    case 'Z':
                        value += 10;
                        break;
                    case '?':
                        value += 0;
                        break;
                    default:
                        break;
                }
            }

            return value;
        }

        public static int getValue(string word)
        {
            int value = 0;

            char[] wordarray = word.ToCharArray();

            // A = 0
            // B = 1...

            for (int i = 0; i < wordarray.Length; i++)
            {
                // Blanks are skipped before indexing, since '?' minus 65 would be a negative
                // index.
                if (wordarray[i] == '?') continue;

                // Each letter indexes charvalue by its offset from 'A', so only uppercase A to Z
                // maps to slots 0 to 25; other characters give offsets outside that range, e.g.
                // lowercase 'a' gives 32.
                value += Tiles.tiles.charvalue[wordarray[i] - 65];
            }

            // An empty word returns 0.
            return value;
        }
    }
}
