/*
 * Reorders HookSet lists for display and keeps the caller's sort state in two ref integers, so
 * pressing the same sort again flips the order. sorttype codes are 1 length then word, 2
 * alphabetical, 3 probability, 4 score, 5 alphagram and 10 hook count; sortList also takes 6 last
 * letter, 7 anagram count, 8 Special and 9 OPlayFactor. sortdirection 0 means the last result is
 * ascending and 1 descending. Each method returns a new list built with ToList, and a null list
 * comes back unchanged without touching the state.
 */
using System.Collections.Generic;
using System.Linq;

namespace Hoot
{
    class SortList
    {
        /// <summary>
        /// Already on type 1: direction 1 sorts ascending and stores 0, direction 0 sorts
        /// descending and stores 1. From any other type it sorts ascending and stores type 1 with
        /// direction 0. sortAlpha, sortProbable, sortScore and sortAlphagram follow the same toggle
        /// with their own codes.
        /// </summary>
        public static List<HookSet> sortNormal(List<HookSet> resultSet, ref int sorttype, ref int sortdirection)
        {
            if (resultSet == null) return resultSet;
            if (sorttype == 1)
            {
                if (sortdirection == 1)
                {
                    sortdirection = 0;
                    resultSet = resultSet.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
                }
                else
                {
                    sortdirection = 1;
                    // Descending also reverses the word tiebreak, so equal-length words run Z to
                    // A.
                    resultSet = resultSet.OrderByDescending(item => item.Word.Length).ThenByDescending(item => item.Word.ToString()).ToList();
                }
            }
            else
            {
                sorttype = 1;
                sortdirection = 0;
                resultSet = resultSet.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            }
            return resultSet;
        }

        public static List<HookSet> sortNumHooks(List<HookSet> resultSet, ref int sorttype, ref int sortdirection)
        {
            if (resultSet == null) return resultSet;
            // Stores type 10, the same type sortList uses for hook count, so it keeps its own
            // toggle state.
            if (sorttype == 10)
            {
                if (sortdirection == 1)
                {
                    sortdirection = 0;
                    // Hook count is the summed length of the Fhooks and Bhooks strings, so either
                    // being null throws.
                    resultSet = resultSet.OrderBy(item => item.Fhooks.Length + item.Bhooks.Length).ThenBy(item => item.Word.ToString()).ToList();
                }
                else
                {
                    sortdirection = 1;
                    resultSet = resultSet.OrderByDescending(item => item.Fhooks.Length + item.Bhooks.Length).ThenByDescending(item => item.Word.ToString()).ToList();
                }
            }
            else
            {
                sorttype = 10;
                sortdirection = 0;
                resultSet = resultSet.OrderBy(item => item.Fhooks.Length + item.Bhooks.Length).ThenBy(item => item.Word.ToString()).ToList();
            }
            return resultSet;
        }

        public static List<HookSet> sortAlpha(List<HookSet> resultSet, ref int sorttype, ref int sortdirection)
        {
            if (resultSet == null) return resultSet;
            if (sorttype == 2)
            {
                if (sortdirection == 1)
                {
                    sortdirection = 0;
                    resultSet = resultSet.OrderBy(item => item.Word.ToString()).ToList();
                }
                else
                {
                    sortdirection = 1;
                    resultSet = resultSet.OrderByDescending(item => item.Word.ToString()).ToList();
                }
            }
            else
            {
                sorttype = 2;
                sortdirection = 0;
                resultSet = resultSet.OrderBy(item => item.Word.ToString()).ToList();
            }
            return resultSet;
        }

        public static List<HookSet> sortProbable(List<HookSet> resultSet, ref int sorttype, ref int sortdirection)
        {
            if (resultSet == null) return resultSet;
            if (sorttype == 3)
            {
                if (sortdirection == 1)
                {
                    sortdirection = 0;
                    // There is no tiebreak; OrderBy is stable, so words of equal probability keep
                    // their incoming order. Keys come from Tiles.tiles, so the result changes when
                    // the tile set does.
                    resultSet = resultSet.OrderBy(item => Probability.getProbable(item.Word)).ToList();
                }
                else
                {
                    sortdirection = 1;
                    resultSet = resultSet.OrderByDescending(item => Probability.getProbable(item.Word)).ToList();
                }
            }
            else
            {
                sorttype = 3;
                sortdirection = 0;
                resultSet = resultSet.OrderBy(item => Probability.getProbable(item.Word)).ToList();
            }
            return resultSet;
        }

        public static List<HookSet> sortScore(List<HookSet> resultSet, ref int sorttype, ref int sortdirection)
        {
            if (resultSet == null) return resultSet;
            if (sorttype == 4)
            {
                if (sortdirection == 1)
                {
                    sortdirection = 0;
                    // Score is ValueCalc.getValue, the summed tile values, with no tiebreak beyond
                    // the stable incoming order.
                    resultSet = resultSet.OrderBy(item => ValueCalc.getValue(item.Word)).ToList();
                }
                else
                {
                    sortdirection = 1;
                    resultSet = resultSet.OrderByDescending(item => ValueCalc.getValue(item.Word)).ToList();
                }
            }
            else
            {
                sorttype = 4;
                sortdirection = 0;
                resultSet = resultSet.OrderBy(item => ValueCalc.getValue(item.Word)).ToList();
            }
            return resultSet;
        }

        public static List<HookSet> sortAlphagram(List<HookSet> resultSet, ref int sorttype, ref int sortdirection)
        {
            if (resultSet == null) return resultSet;
            if (sorttype == 5)
            {
                if (sortdirection == 1)
                {
                    sortdirection = 0;
                    resultSet = resultSet.OrderBy(item => item.Alphagram.ToString()).ToList();
                }
                else
                {
                    sortdirection = 1;
                    resultSet = resultSet.OrderByDescending(item => item.Alphagram.ToString()).ToList();
                }
            }
            else
            {
                sorttype = 5;
                sortdirection = 0;
                resultSet = resultSet.OrderBy(item => item.Alphagram.ToString()).ToList();
            }
            return resultSet;
        }

        /// <summary>
        /// Unlike the single-type methods, this always sorts ascending by newsort first and then
        /// reverses in place if needed. An unknown code leaves the order as given but still becomes
        /// the stored sorttype.
        /// </summary>
        public static List<HookSet> sortList(List<HookSet> resultSet, ref int sorttype, ref int sortdirection, int newsort)
        {
            if (resultSet == null) return resultSet;
            switch (newsort)
            {
                case 1:
                    resultSet = resultSet.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
                    break;
                case 4:
                    resultSet = resultSet.OrderBy(item => ValueCalc.getValue(item.Word)).ThenBy(item => item.Word.ToString()).ToList();
                    break;
                case 3:
                    // Same key as sortProbable.
                    resultSet = resultSet.OrderBy(item => Probability.getProbable(item.Word)).ThenBy(item => item.Word.ToString()).ToList();
                    break;
                case 2:
                    resultSet = resultSet.OrderBy(item => item.Word.ToString()).ToList();
                    break;
                case 5:
                    resultSet = resultSet.OrderBy(item => item.Alphagram.ToString()).ThenBy(item => item.Word.ToString()).ToList();
                    break;
                case 6:
                    // Sorts by final letter; an empty Word throws here.
                    resultSet = resultSet.OrderBy(item => item.Word[item.Word.Length - 1].ToString()).ThenBy(item => item.Word.ToString()).ToList();
                    break;
                case 7:
                    resultSet = resultSet.OrderBy(item => item.Anagrams).ThenBy(item => item.Word.ToString()).ToList();
                    break;
                case 8:
                    // Special is ordered by its ToString text with no tiebreak.
                    resultSet = resultSet.OrderBy(item => item.Special.ToString()).ToList();
                    break;
                case 9:
                    resultSet = resultSet.OrderBy(item => item.OPlayFactor).ThenBy(item => item.Word.ToString()).ToList();
                    break;
                case 10:
                    resultSet = resultSet.OrderBy(item => item.Fhooks.Length + item.Bhooks.Length).ThenBy(item => item.Word.ToString()).ToList();
                    break;
            }

            // When this sort button uses the same sort as before, reverse the order that had been used before
            if (sorttype == newsort)
            {
                // Same code twice in a row: ascending last time gives a reversed, descending list
                // and direction 1; descending last time leaves the fresh ascending list and
                // direction 0. Reverse flips the tiebreak too, matching the single-type methods.
                if (sortdirection == 0)
                {
                    resultSet.Reverse();
                    sortdirection = 1;
                }
                else sortdirection = 0;
            }
            else sortdirection = 0;

            sorttype = newsort;
            return resultSet;
        }

        /// <summary>
        /// Reapplies the current order, e.g. after the list changed. With direction 0 it becomes 1,
        /// so sortList sees the same type with direction 1, keeps ascending and stores 0; with
        /// direction 1 it becomes 0, so sortList reverses and stores 1. The stored state ends as it
        /// started.
        /// </summary>
        public static List<HookSet> reSort(List<HookSet> resultSet, ref int sorttype, ref int sortdirection)
        {
            if (sortdirection == 1) sortdirection = 0;
            else sortdirection = 1;

            return sortList(resultSet, ref sorttype, ref sortdirection, sorttype);
        }
    }
}
