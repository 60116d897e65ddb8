using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Hoot.Properties;
using Hoot.SQLiteDataSetTableAdapters;

namespace Hoot
{
    //A module containing several subroutines that interact with the Lexicon
    //table
    class LexiconLists
    {
        //Get the lexicon with given ID
        public static List<WordSet> get_Lexicon(int LexID)
        {
            var tlw = new SQLiteDataSet();
            var tlwA = new tblLanneRelsTableAdapter();
            // A fresh dataset is filled with the rows of LexID alone, so the shared copy in
            // LocalData.hootData is left alone.
            tlwA.Fill(tlw.tblLanneRels, LexID);

            var wordarray = Conversions.dataToWordSet(tlw.tblLanneRels);
            // Sorted by length, then alphabetically, before the optional cap.
            wordarray = wordarray
                .OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(wordarray);
            else
                return wordarray;
        }

        //Find words in the given lexicon ID that are also in the provided set of words.
        public static List<HookSet> in_Lexicon(int LexID, SQLiteDataSet hayfield)
        {
            var wordarray = new List<HookSet>();
            var tlw = new SQLiteDataSet();
            var tlwA = new tblLanneRelsTableAdapter();
            tlwA.Fill(tlw.tblLanneRels, LexID);

            // Keeps rows of hayfield whose word also occurs in lexicon LexID. Order follows
            // hayfield, and neither the length limit nor the result cap applies.
            foreach (DataRow tlwr in hayfield.tblLanneRels)
            {
                if (WordSet.findLexWord(tlwr["Word"].ToString(), tlw) != null)
                    wordarray.Add(Conversions.DataRowToHookSet(tlwr, hayfield));
            }

            return wordarray;
        }
        
        public static List<HookSet> in_Lexicon(int LexID, List<HookSet> hayfield)
        {
            var wordarray = new List<HookSet>();
            var tlw = new SQLiteDataSet();
            var tlwA = new tblLanneRelsTableAdapter();
            tlwA.Fill(tlw.tblLanneRels, LexID);

            // The original items are added, not copies, so the result shares objects with
            // hayfield.
            foreach (var item in hayfield)
            {
                if (WordSet.findLexWord(item.Word, tlw) != null)
                    wordarray.Add(item);
            }

            return wordarray;
        }
    }
}
