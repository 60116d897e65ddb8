using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Reflection;
using System.Threading.Tasks;
using AutoUpdaterDotNET;
using System.Data;

namespace Hoot
{
    /// <summary>
    /// Pairs a resource key with its display text in the current UI culture, for combo box binding.
    /// </summary>
    class CultureCombo
    {
        public static List<CultureCombo> comboList(List<String> termList)
        { //creates a list of terms for combo targeted words
          //meanwhile, getting the display phrase from the string table, resolved according to current language settings

            //setting up culture info for display in proper language
            Assembly curAssem = typeof(Utilities).Assembly;
            ResourceManager resMan = new ResourceManager("Hoot.Resources.Strings", curAssem);


            List<CultureCombo> combolist = new List<CultureCombo>();
            foreach (String s in termList)
                combolist.Add(new CultureCombo { name = s, display = resMan.GetString(s) });
            return combolist;
        }

        public static List<CultureCombo> comboList(String[] termList)
        { //creates a list of terms for combo targeted words
          //meanwhile, getting the display phrase from the string table, resolved according to current language settings

            //setting up culture info for display in proper language
            Assembly curAssem = typeof(Utilities).Assembly;
            ResourceManager resMan = new ResourceManager("Hoot.Resources.Strings", curAssem);


            List<CultureCombo> combolist = new List<CultureCombo>();
            foreach (String s in termList)
                combolist.Add(new CultureCombo { name = s, display = resMan.GetString(s) });
            return combolist;
        }

        public string name { get; set; }
        public string display { get; set; }
    }
    class Utilities
    {//utilities

        //put the boot log together as a string for possible reporting
        public static string bootLog = "";

        /// <summary>
        /// Does nothing after booting ends; during boot it assumes frmBoot is open and will throw
        /// if it is not.
        /// </summary>
        public static void BootAction(string message)
        { // this is used during the boot actions. Would be useful for debugging, etc.
            if (Flags.booting == false) return;
            frmBoot bootForm = (frmBoot)Application.OpenForms["frmBoot"];
            bootForm.progressText = message;
           
            LogAction(message);

        }
        /// <summary>
        /// Appends one time-stamped line per call. usrFolder must end with a path separator, since
        /// the file name is joined without one.
        /// </summary>
        public static void LogAction(string message)
        { //provides a log file so that users don't have to figure out where attempted actions failed
            StreamWriter SW;
            //if we have no data for usrFolder, nothing to do
            if (Properties.Settings.Default.usrFolder == "") return;
            string currentlog = Properties.Settings.Default.usrFolder  + "hoot.log";
            SW = new StreamWriter(currentlog, true);
            SW.WriteLine(DateTime.Now.ToShortTimeString() + " " + message);
            SW.Close();
        }


        // We don't want the text or background of the tiles to conflict with the display
        public static void VerifyColors()
        {
           
            //check to ensure that text is not same as background, make it the opposite
            //do the same for tile designations
            if (Properties.Settings.Default.usrTextColor == Properties.Settings.Default.usrBgColor)
            {
                if (Properties.Settings.Default.usrBgColor != Color.Black)
                    Properties.Settings.Default.usrTextColor = Color.Black;
                else
                    Properties.Settings.Default.usrTextColor = Color.White;
                Properties.Settings.Default.Save();
            }
            if (Properties.Settings.Default.usrTileColor == Properties.Settings.Default.usrBgColor)
            {
                if (Properties.Settings.Default.usrBgColor != Color.Black)
                    Properties.Settings.Default.usrTileColor = Color.Black;
                else
                    Properties.Settings.Default.usrTileColor = Color.White;
                Properties.Settings.Default.Save();
            }

        }


        /// <summary>
        /// Determine if the word is known.
        /// NOTE: This only works in SQLite!
        /// </summary>
        /// <param name="WordID">The word identifier.</param>
        /// <returns>Returns <c>true</c> if the word is known. False otherwise.</returns>
        public static bool wordKnown(int WordID)
        {
            var adapter = new SQLiteDataSetTableAdapters.tblUserKnownWordsTableAdapter();

            var kValue = adapter.FindWord(WordID, Properties.Settings.Default.User);

            if (kValue != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Gets the individual word identifier of a known word.
        /// NOTE: This only works in SQLite!
        /// </summary>
        /// <param name="WordID">The word identifier.</param>
        /// <returns>Returns Known Word Identifier otherwise</returns>
        public static int wordKnownID(int WordID)
        {
            var adapter = new SQLiteDataSetTableAdapters.tblUserKnownWordsTableAdapter();

            var kValue = adapter.FindWord(WordID, Properties.Settings.Default.User);

            return (int)kValue;
        }

        /// <summary>
        /// Flashes the label on and off every half second, for as long as the program runs.
        /// 
        /// Usage: Utilities.Blink(label_name);
        /// </summary>
        /// <param name="alert">The alert label to blink</param>
        public async static void Blink(Label alert)
        {
            while (true)
            {
                await System.Threading.Tasks.Task.Delay(500);
                alert.Visible = alert.Visible == true ? false : true;
            }
        }

        #region Search Utilities
        /// <summary>
        /// Loads the search from disk.
        /// </summary>
        /// <returns>Loaded SearchSpec object. If it fails to load the file will return a SearchSpecs object with defaults.</returns>
        public static SearchSpecs LoadSearch()
        {
            String searchFile = "";


            var openSearch = new OpenFileDialog();

            openSearch.DefaultExt = "txt";
            openSearch.InitialDirectory = Properties.Settings.Default.usrFolder + "Searches\\";

            if (openSearch.ShowDialog() == DialogResult.OK)
            {
                searchFile = openSearch.FileName;
            }
            else
            {
                return null;
            }

            return LoadSearch(searchFile);
        }

        /// <summary>
        /// Loads the search from disk.
        /// </summary>
        /// <param name="searchFile">The search file path to be loaded</param>
        /// <returns>Loaded SearchSpec object. If it fails to load the file will return a SearchSpecs object with defaults.</returns>
        public static SearchSpecs LoadSearch(String searchFile)
        { 
            //setting up culture info for display in proper language
            Assembly curAssem = typeof(Utilities).Assembly;
            ResourceManager resMan = new ResourceManager("Hoot.Resources.Strings", curAssem);

            //load a search off disk
            SearchSpecs specs = new SearchSpecs();
            StreamReader SR = null;
            try
            {
                SR = new StreamReader(searchFile);
                using (SR)
                {
                    Char searchchar = (Char)SR.Peek();
                    // A first line starting with '/' is an identifier header and is read and
                    // discarded before the key lines.
                    if (searchchar == '/')
                    { //skip the identifier line
                        string nextline = SR.ReadLine();
                        nextline = nextline.Substring(3, nextline.Length - 3);

                    }
                    do
                    {
                        String nextline = "";
                        String argument = "";
                        String argvalue = "";
                        // ReadToEnd consumes the whole stream, so the do-while runs only once.
                        String fields = SR.ReadToEnd();
                        string[] words = fields.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (var word in words)
                        {
                            nextline = word;
                            nextline = nextline.Trim();
                            if (nextline.Length == 0)
                            {
                                continue;
                            }
                            int loc = nextline.IndexOf(':');
                            if (loc == -1)
                            { 
                               continue;
                            }
                             // Only the first colon splits the line, so a value may itself contain
                             // colons.
                             argvalue = nextline.Substring(loc + 1, nextline.Length - (loc + 1));
                            argvalue = argvalue.Trim();
                             argument = nextline.Substring(0,loc);
                            if (argument == "SearchType") specs.searchtype = argvalue;
                            if (argument == "Letters") specs.searchterm = argvalue;
                            // int.Parse throws on a non-numeric length and stops parsing at that
                            // line.
                            if (argument == "MinLen") specs.minLen = int.Parse(argvalue);
                            if (argument == "MaxLen") specs.maxLen = int.Parse(argvalue);
                            if (argument == "Prefix") specs.begins = argvalue;
                            if (argument == "Suffix") specs.ends = argvalue;
                            if (argument == "Filter") specs.filter = argvalue;
                        }
                    } while (!SR.EndOfStream);
                }
            }
            catch (Exception readerror)
            {
                if (SR != null) SR.Close();
                MessageBox.Show(String.Format("{0} {1} ({2})", resMan.GetString("ErrorReading"), searchFile, readerror));
            }
            if (SR != null) SR.Close();
            return specs;
        }

        /// <summary>
        /// Save a search to disk. Shows save dialog box. Also adds it to the recently used menu
        /// </summary>
        ///
        public static void SaveSearch(SearchSpecs specs)
        {
            //do not save it if we don't have a search to save...
            if (specs.searchtype != "LetterCount" && specs.searchterm == null)
                return;

            //setting up culture info for display in proper language
            Assembly curAssem = typeof(Utilities).Assembly;
            ResourceManager resMan = new ResourceManager("Hoot.Resources.Strings", curAssem);

            string usrSearchFolder = Properties.Settings.Default.usrFolder + "Searches\\";

            Directory.CreateDirectory(usrSearchFolder);
            SaveFileDialog SaveDia = new SaveFileDialog();

            SaveDia.InitialDirectory = usrSearchFolder;
            SaveDia.DefaultExt = "txt";
            string file = "";
            if (SaveDia.ShowDialog() != DialogResult.Cancel)
            {
                file = SaveDia.FileName;
                if (file == "") return; //no file name given

                if (File.Exists(file))
                {
                    string mes = String.Format("{0} {1}\r\n{2}?", file, resMan.GetString("FileExists"), resMan.GetString("Overwrite"));
                    string title = resMan.GetString("File Exists") + " . . .";

                    DialogResult dr = MessageBox.Show(mes, title, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                    if (dr == DialogResult.No) return;
                }
                StreamWriter searchWriter;
                searchWriter = new StreamWriter(file);
                try
                {
                    searchWriter.WriteLine("SearchType: {0}", specs.searchtype);
                    if (specs.searchterm != null)
                        searchWriter.WriteLine("Letters: {0}", specs.searchterm);

                    // Zero lengths and null fields are not written, so reloading them leaves the
                    // SearchSpecs defaults in place.
                    if (specs.minLen != 0) searchWriter.WriteLine("MinLen: {0}", specs.minLen);
                    if (specs.maxLen != 0) searchWriter.WriteLine("MaxLen: {0}", specs.maxLen);
                    if (specs.begins != null) searchWriter.WriteLine("Prefix: {0}", specs.begins);
                    if (specs.ends != null) searchWriter.WriteLine("Suffix: {0}", specs.ends);
                    if (specs.filter != null) searchWriter.WriteLine("Filter: {0}", specs.filter);
                }
                catch (Exception error)
                {
                    searchWriter.Close();
                    MessageBox.Show(String.Format("{0} {1} ({2})", resMan.GetString("ErrorCopying"), file, error));
                }

                searchWriter.Close();
                // Added to the recent lists even when writing failed.
                RecentItem rec = new RecentItem("SavedSearch", file);
               RecentItems.AddRecentItem(rec);
                RecentItems.OrbInsertRecentItem(rec);


            }
        }
        #endregion
        /// <summary>
        /// Walks backwards because closing a form removes it from OpenForms and shifts the indexes.
        /// </summary>
        public static void CloseAll ()
        {//close all but the opening form with extreme prejudice
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name != "frmOpening") Application.OpenForms[i].Close();
            }
            //successfully closes all non-essential windows
        }

        public static void goHome()
        { // this makes sure we're at the home window
            frmHootGold homeform = (frmHootGold)Application.OpenForms["frmHootGold"];
            homeform.Visible = true;
            homeform.Focus();

        }

        /// <summary>
        /// basefolder must end with a separator because subfolder names are appended directly.
        /// </summary>
        public static void makeUsrFolders(string basefolder)
        {

            Directory.CreateDirectory(basefolder);
            Directory.CreateDirectory(basefolder + "Temp\\");
            Directory.CreateDirectory(basefolder + "Lexicons\\");
            Directory.CreateDirectory(basefolder + "Lists\\");
            Directory.CreateDirectory(basefolder + "Searches\\");
            Directory.CreateDirectory(basefolder + "Backups\\");
            Directory.CreateDirectory(basefolder + "Challenges\\");
        }


        # region History utilities

        /// <summary>
        /// Converts the stored value to an int.
        ///
        /// Needed as settings.default returns False or True as text.  
        /// 1 used for True and 0 used for False for SQL Server Compat.
        /// </summary>
        /// <param name="stored"> The Text coming from Settings.default, SQL Server.</param>
        /// <returns>1 if True, 0 if False.</returns>
        public static int getBoolValue(string stored)
        {
            if (stored == "False") return 0;
            if (stored == "True") return 1;
            if (stored == null || stored == "") return 0;

            return 1;
        }

        /// <summary>
        /// Tries to create a history table.
        /// </summary>
        public static void createHistory()
        {
            // Fails if tblHistory already exists, since there is no IF NOT EXISTS.
            string sqlCreateHistory = @"CREATE TABLE tblHistory (
                    SearchID INTEGER PRIMARY KEY AUTOINCREMENT,
                    SearchDate DATE    DEFAULT Today,
                    SearchType TEXT    NOT NULL  DEFAULT '',
                    SearchTerm TEXT    NOT NULL  DEFAULT '',
                    Begins  TEXT    NOT NULL  DEFAULT '',
                    Ends TEXT    NOT NULL  DEFAULT '',
                    Length  INTEGER NOT NULL     DEFAULT 0,
                    MaxLength INTEGER NOT NULL     DEFAULT 0,
                    Sort  TEXT    NOT NULL  DEFAULT '',
                    Thenby TEXT    NOT NULL  DEFAULT '',
                    DisplayType   TEXT    NOT NULL  DEFAULT '',
                    Filter TEXT    NOT NULL  DEFAULT '',
                    FilterIncludesSearch BOOLEAN NOT NULL DEFAULT 1,
                    Bookmark BOOLEAN NOT NULL DEFAULT 0);";

            DBManager.tableCommand(sqlCreateHistory);
        }

        /// <summary>
        /// Performs the history compacting if the table exists.
        /// </summary>
        public static void compactHistory()
        {
            // Keeps the newest usrHistoryLimit rows by SearchID. LIMIT -1 means no limit in
            // SQLite, so OFFSET picks every older row for deletion. With a limit of 50, rows 51
            // and on counted from newest are deleted.
            if (DBManager.tableExists("tblHistory"))
            {
                string cmdCompactHistory = "DELETE FROM tblHistory WHERE SearchID IN " + 
                    " (SELECT SearchID FROM tblHistory ORDER BY SearchID DESC LIMIT - 1 OFFSET " + 
                    Properties.Settings.Default.usrHistoryLimit + " )";
                DBManager.tableCommand(cmdCompactHistory);
            }
        }

        /// <summary>
        /// Deletes the history item.
        /// </summary>
        /// <param name="historyID">The history identifier.</param>
        public static void deleteHistoryItem(String historyID)
        {
            long searchID;
            // Only a valid number reaches the SQL, so a non-numeric ID does nothing.
            if (!long.TryParse(historyID, out searchID)) return;
            DBManager.tableCommand("DELETE FROM tblHistory WHERE SearchID = " + searchID.ToString() + " ;");
        }
        #endregion
    }
}
