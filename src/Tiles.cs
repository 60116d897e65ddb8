using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Hoot
{
    /// <summary>
    /// Keeps the current tile set in a static field, shared by everything that reads tile values.
    /// </summary>
    public class Tiles
    {//all the settings effecting the display and maintenance of the user's selected work environment
       

        public static TileSet tiles = new TileSet(); //the current tile set selected
        // Details for each letter set
        public static string[] tileSets = new string[] { "English Scrabble", "English Friends", "French Scrabble", "Super Scrabble", "French Friends", "Italian Friends", "Scarabeo (Italian)", "Italian Scrabble" };

        /// <summary>
        /// Names come from tblTileSet in TileSetID order when that table exists, otherwise from the
        /// built-in list, so index set - 1 maps a set number to its name in either case.
        /// </summary>
        public static string[] getTileSets()
        {
            //we want the tileset names
            //if not there, use internal names
            List<string> namelist = new List<string>();
            if (DBManager.tableExists("tblTileSet"))
            {
                //okay, let's pull this data
                string fetch = "Select * FROM tblTileSet ORDER by TileSetID";
                DataTable data = DBManager.tableData(fetch);
                foreach (DataRow line in data.Rows)
                {
                    namelist.Add(line["TileSetName"].ToString());
                }
                return namelist.ToArray();
            }
            else
            {
                return tileSets;
            }
            

        }

       

        /// <summary>
        /// Set numbers run from 1 to 8; any other number leaves the current tiles unchanged when
        /// the database table is missing.
        /// </summary>
        public static void SetTiles(int set)
        {
            //provides the settings for each tile set in its own function call
            // first, check to see if the tilesets table is available
            if (DBManager.tableExists("tblTileSet"))
            {//use the database to get tile settings!
                 // The result is not needed here because getTiles also assigns the static tiles
                 // field.
                 getTiles(set);
            }
            else
            {   //use coded image values
                // Each case passes 27 counts and 27 values in A to Z order plus one blank slot,
                // and the total tile count. For example English Scrabble's counts add up to 100.
                switch (set)
                {
                    // Tile Sets (in a row) so that I can access them from the Setup form.
                    case 1: // usa scrabble
                        int[] enLettersPer1 = new int[27] {9, 2,  2,  4,  12, 2, 3,  2, 9, 1, 1, 4, 2, 6, 8, 2, 1, 6, 4, 6, 4, 2, 2, 1, 2, 1, 2 };
                        int[] enLettersVal1 = new int[27] {1, 3,  3,  2,  1,  4, 2,  4, 1, 8, 5, 1, 3, 1, 1, 3, 10, 1, 1, 1, 1, 4, 4, 8, 4, 10, 0 };
                        // Case 1 uses index 0 directly, which equals set - 1 for set 1.
                        tiles = new TileSet(set, getTileSets()[0], enLettersPer1, enLettersVal1, 100);
                        break;
                    case 2: // usa friends
                        int[] enLetters2 = new int[27] { 9, 2, 2, 5, 13, 2, 3, 4, 8, 1, 1, 4, 2, 5, 8, 2, 1, 6, 5, 7, 4, 2, 2, 1, 2, 1, 2 };
                        int[] enLVal2 = new int[27] { 1, 4, 4, 2, 1, 4, 3, 3, 1, 10, 5, 2, 4, 2, 1, 4, 10, 1, 1, 1, 2, 5, 4, 8, 3, 10, 0 };
                        tiles = new TileSet(set, getTileSets()[set - 1], enLetters2, enLVal2, 104);
                        break;
                    case 3: // french scrabble
                        int[] frPer = new int[27] { 9, 2, 2, 3, 15, 2, 2, 2, 8, 1, 1, 5, 3, 6, 6, 2, 1, 6, 6, 6, 6, 2, 1, 1, 1, 1, 2 };
                        int[] frVal = new int[27] { 1, 3, 3, 2, 1, 4, 2, 4, 1, 8, 10, 1, 2, 1, 1, 3, 8, 1, 1, 1, 1, 4, 10, 10, 10, 10, 0 };
                        tiles = new TileSet(set, getTileSets()[set - 1], frPer, frVal, 102);
                        break;
                    case 4: // super scrabble
                        int[] superPer = new int[27] { 16, 4, 6, 8, 24, 4, 5, 5, 13, 2, 2, 7, 6, 13, 15, 4, 2, 13, 10, 15, 7, 3, 4, 2, 4, 2, 4 };
                        int[] superVal = new int[27] { 1, 3, 3, 2, 1, 4, 2, 4, 1, 8, 5, 1, 3, 1, 1, 3, 10, 1, 1, 1, 1, 4, 4, 8, 4, 10, 0 };
                        tiles = new TileSet(set, getTileSets()[set - 1], superPer, superVal, 165);
                        break;
                    case 5: //french friends
                        int[] frLetters5 = new int[27] { 12, 2, 2, 3, 13, 2, 2, 2, 7, 1, 1, 4, 2, 6, 7, 2, 1, 6, 6, 6, 4, 1, 1, 1, 1, 1, 3 };
                        int[] frLVal5 = new int[27] { 1, 5, 4, 3, 1, 5, 5, 5, 1, 10, 10, 2, 4, 1, 1, 4, 10, 1, 1, 1, 2, 8, 10, 10, 10, 8, 0 };
                        tiles = new TileSet(set, getTileSets()[set - 1], frLetters5, frLVal5, 99);
                        break;
                    case 6: //Italian friends
                        // A zero count and zero value marks a letter not used in this edition.
                        int[] iLetters6 = new int[27] { 12, 3, 6, 3, 10, 3, 2, 2, 10, 0, 0, 5, 5, 4, 12, 3, 1, 6, 6, 6, 4, 3, 0, 0, 0, 1, 2 };
                        int[] iLVal6 = new int[27] { 1, 6, 2, 5, 1, 5, 8, 8, 1, 0, 0, 3, 3, 3, 1, 5, 10, 2, 2, 2, 3, 5, 0, 0, 0, 8, 0 };
                        tiles = new TileSet(set, getTileSets()[set - 1], iLetters6, iLVal6, 109);
                        break;
                    case 7: //scarabeo
                        int[] sLetters7 = new int[27] { 12, 4, 7, 4, 12, 4, 4, 2, 12, 0, 0, 6, 6, 6, 12, 4, 2, 7, 7, 7, 4, 4, 0, 0, 0, 2, 2 };
                        int[] sLVal7 = new int[27] { 1, 4, 1, 4, 1, 4, 4, 8, 1, 0, 0, 2, 2, 2, 1, 3, 10, 1, 1, 1, 4, 4, 0, 0, 0, 8, 0 };
                        tiles = new TileSet(set, getTileSets()[set - 1], sLetters7, sLVal7, 130);
                        break;
                    case 8: //italian scrabble
                        int[] iLetters8 = new int[27] { 14, 3, 6, 3, 11, 3, 2, 2, 12, 0, 0, 5, 5, 5, 15, 3, 1, 6, 6, 6, 5, 3, 0, 0, 0, 2, 2 };
                        int[] iLVal8 = new int[27] { 1, 5, 2, 5, 1, 5, 8, 8, 1, 0, 0, 3, 3, 3, 1, 5, 10, 2, 2, 2, 3, 5, 0, 0, 0, 8, 0 };
                        tiles = new TileSet(set, getTileSets()[set - 1], iLetters8, iLVal8, 120);
                        break;
                }
                


            }
            for (int n = 1; n < 22; ++n)
                Probability.combs[n - 1] = Probability.Combination(tiles.tilecount, n);
        }

        /// <summary>
        /// Loads the name, total tile count and per-letter count and value for one set from the
        /// database, then makes it the current set.
        /// </summary>
        public static TileSet getTiles(int set)
        { //for database implementation, this reads the details of a specific tileset
            int[] letterdist = new int[27];
            int[] letterval = new int[27];
            

            //first get the tileSet name
            string setname = "Select TileSetName FROM tblTileSet WHERE TileSetID = "  + set.ToString();
            string tilename = DBManager.tableString(setname).ToString();

            //next get the number of tiles
            string getsize = "Select tileCount FROM tblTileSet WHERE TileSetID = " + set.ToString();
            int tilecount = DBManager.tableValue(getsize);

            //now, get the distribution and value arrays
            string tileinfo = "Select * FROM tblTiles WHERE tblTiles.TileSetID = " + set.ToString() + " ORDER by tileLetter";
            DataTable set_info = DBManager.tableData(tileinfo);
            //now, load the arrays in alpha order, 
            int i = 0;
            foreach (DataRow line in set_info.Rows)
            {
                letterdist[i++] = Convert.ToInt32(line["tileCount"]);
            }
            i = 0;
            foreach (DataRow line in set_info.Rows)
            {
                letterval[i++] =Convert.ToInt32(line["tileValue"]);
            }
            tiles = new TileSet(set,tilename,letterdist,letterval,tilecount);
            return tiles;
        }
        //tools for working with tileSets

        public static string valueSet(params int[] values)
        { //provides regex for a set based on parameters submitted
            //for example, if you submit a 1 2, it returns the regex [AEINORSTU]

            string valuedtiles = "[";
            foreach (int value in values)
            {
                for (int v = 0; v < 27; v++)
                {
                    if (tiles.charvalue[v] == value)
                    {
                        // Index 0 becomes 'A' (65); index 26 becomes '[', the blank slot, since it
                        // follows 'Z'.
                        char c = (char)(v + 65);
                        valuedtiles = valuedtiles + c;
                    }
                }
            }
            if (valuedtiles == "[") valuedtiles = "@";
            else valuedtiles += "]";
            return valuedtiles;
        }

        /// <summary>
        /// Same lookup as valueSet but returns the bare letters; "@" again stands for no match.
        /// </summary>
        public static string valueLetters(params int[] values)
        { //provides the letters for a set based on parameters submitted
            //for example, if you submit a 1 2, it returns AEINORSTU

            string valuedtiles = "";
            foreach (int value in values)
            {
                for (int v = 0; v < 27; v++)
                {
                    if (tiles.charvalue[v] == value)
                    {
                        char c = (char)(v + 65);
                        valuedtiles = valuedtiles + c;
                    }
                }
            }
            if (valuedtiles == "") valuedtiles = "@";
            return valuedtiles;
        }


    }
}
