/*
 * Turns word lists into in-memory lists of WordSet or HookSet, writes those lists to text files or
 * the clipboard, and edits subject-list records in a SQLite database. The readers take a file path
 * or a block of text and keep only tokens that begin with a letter, uppercased. A token containing
 * '(' is expanded through ShortCutWords or ShortCutHooks into a base word plus derived words, and
 * length limits decide which words are kept. The save methods each open a save dialog rooted at a
 * "Lists" folder under the user's folder and ask before replacing an existing file. The database
 * methods build SQL either as formatted strings passed to DBManager.tableCommand or as
 * parameterized SQLiteCommand queries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Hoot
{
    /// <summary>
    /// Every member is static and no fields are kept, so calls share no state apart from the
    /// settings, the resources and the database they read.
    /// </summary>
    class ListUtils
    {
        /// <summary>
        /// Writes each entry's Word, one per line.
        /// </summary>
        public static void SaveList(List<HookSet> saving)
        {
            SaveList(saving, "Word");
        }

        /// <summary>
        /// saveType must match one of the names below exactly, including case; with any other value
        /// the chosen file is still created or emptied, but no lines are written to it.
        /// </summary>
        public static void SaveList(List<HookSet> saving, string saveType)
        {
            // The ResourceManager looks up localized message text by key from the assembly that
            // holds Utilities.
            Assembly myAssembly = typeof(Utilities).Assembly;
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", myAssembly);

            // A null list returns before any dialog appears.
            if (saving == null)
                return;
            string fname = "";
            // The setting is joined directly to "Lists\\", so it must already end with a path
            // separator for the list to land in a subfolder.
            string savePath = Properties.Settings.Default.usrFolder + "Lists\\";
            // CreateDirectory does nothing when the folder already exists, so the dialog always
            // opens in a folder that is present.
            Directory.CreateDirectory(savePath);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = savePath;
            sfd.DefaultExt = "txt";
            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                fname = sfd.FileName;
                if (fname == "")
                    return;
                // Asks before replacing an existing file; answering No leaves that file untouched
                // and writes nothing.
                if (File.Exists(fname))
                {
                    // Puts the file name and the localized "exists" text on one line and the
                    // localized overwrite question on the next.
                    string sMessage = string.Format("{0} {1}\r\n{2}?", fname, rm.GetString("FileExists"), rm.GetString("Overwrite"));
                    string sTitle = rm.GetString("FileExists") + " . . .";
                    DialogResult result = MessageBox.Show(sMessage, sTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (result == DialogResult.No)
                        return;
                }

                // This constructor creates the file or empties an existing one, then writes UTF-8
                // text.
                StreamWriter sw = new StreamWriter(fname);

                foreach (HookSet wSet in saving)
                {
                    // Each entry's write has its own try, so a failure is reported for the entry
                    // where it happened.
                    try
                    {
                        if (saveType == "Word")
                            sw.WriteLine(wSet.Word);
                        if (saveType == "Hooks")
                            sw.WriteLine(wSet.Hooks);
                        if (saveType == "Special")
                            sw.WriteLine(wSet.Special);
                        // Definition is followed by an explicit "\r\n", the same line ending
                        // WriteLine gives on Windows.
                        if (saveType == "Definition")
                            sw.Write(wSet.Definition + "\r\n");
                        if (saveType == "AsLexicon")
                        {
                            // Nine tab-separated fields per line in this fixed column order: Word,
                            // Fhooks, Bhooks, InnerFront, InnerBack, ProbFactor, PlayFactor,
                            // OPlayFactor, Anagrams. Anything that reads this format back must
                            // expect the same order.
                            string line = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}", wSet.Word, wSet.Fhooks, wSet.Bhooks, wSet.InnerFront, wSet.InnerBack, wSet.ProbFactor, wSet.PlayFactor, wSet.OPlayFactor, wSet.Anagrams);
                            sw.WriteLine(line);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The writer is closed and a message shows the localized error text, the
                        // file name and the exception.
                        sw.Close();
                        MessageBox.Show(string.Format("{0} {1} ({2})", rm.GetString("ErrorCopying"), fname, ex));
                    }
                }
                // Closing flushes buffered text to the file.
                sw.Close();
            }
        }
        /// <summary>
        /// Writes only Word for each entry. Unlike the HookSet overload, it sets a filter, and with
        /// AddExtension the dialog appends ".txt" when the typed name has no extension.
        /// </summary>
        public static void SaveList(List<WordSet> saving)
        {
            Assembly myAssembly = typeof(Utilities).Assembly;
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", myAssembly);

            if (saving == null)
                return;
            string fname = "";
            SaveFileDialog sfd = new SaveFileDialog();
            // The filter string alternates a description and a pattern, separated by '|'.
            sfd.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            sfd.DefaultExt = "txt";
            sfd.AddExtension = true;
            string savePath = Properties.Settings.Default.usrFolder + "Lists\\";
            Directory.CreateDirectory(savePath);
            sfd.InitialDirectory = savePath;
            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                fname = sfd.FileName;
                if (fname == "")
                    return;
                if (File.Exists(fname))
                {
                    string sMessage = string.Format("{0} {1}\r\n{2}?", fname, rm.GetString("FileExists"), rm.GetString("Overwrite"));
                    string sTitle = rm.GetString("FileExists") + " . . .";
                    DialogResult result = MessageBox.Show(sMessage, sTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (result == DialogResult.No)
                        return;
                }

                StreamWriter sw = new StreamWriter(fname);

                foreach (WordSet wSet in saving)
                {
                    try
                    {
                        sw.WriteLine(wSet.Word);
                    }
                    catch (Exception ex)
                    {
                        sw.Close();
                        MessageBox.Show(string.Format("{0} {1} ({2})", rm.GetString("ErrorSaving"), fname, ex));
                    }
                }
                sw.Close();
            }
        }

        /// <summary>
        /// Writes the control as a tab-separated table: a header row of column captions, then one
        /// row per item.
        /// </summary>
        public static void SaveList(ListView saving)
        {
            Assembly myAssembly = typeof(Utilities).Assembly;
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", myAssembly);

            if (saving == null)
                return;

            string fname = "";
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            sfd.DefaultExt = "txt";
            sfd.AddExtension = true;
            string savePath = Properties.Settings.Default.usrFolder + "Lists\\";
            Directory.CreateDirectory(savePath);
            sfd.InitialDirectory = savePath;
            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                fname = sfd.FileName;
                if (fname == "")
                    return;

                if (File.Exists(fname))
                {
                    string sMessage = string.Format("{0} {1}\r\n{2}?", fname, rm.GetString("FileExists"), rm.GetString("Overwrite"));
                    string sTitle = rm.GetString("FileExists") + " . . .";
                    DialogResult result = MessageBox.Show(sMessage, sTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (result == DialogResult.No)
                        return;
                }

                StreamWriter sw = new StreamWriter(fname);
                //Build the column header
                int iColCount = saving.Columns.Count;
                string sColString = "";
                for (int i = 0; i < iColCount; i++)
                {
                    // Each caption is followed by a space and a tab. For example, columns "Word"
                    // and "Score" give the header "Word \tScore \t".
                    sColString = sColString + saving.Columns[i].Text + " \t";
                }
                sw.WriteLine(sColString);

                foreach (ListViewItem item in saving.Items)
                {
                    StringBuilder sb = new StringBuilder();
                    // In WinForms the item's Text is also SubItems[0], so the loop below starts at
                    // 1 to avoid writing the first column twice.
                    sb.Append(item.Text + "\t");
                    // Each item needs at least as many subitems as there are columns. This
                    // indexing is outside the try, so a shorter item throws here instead of being
                    // reported.
                    for (int i = 1; i < iColCount; i++)
                        sb.Append(item.SubItems[i].Text + "\t");
                    try
                    {
                        // WriteLine(object) writes the builder's text, and every row ends with a
                        // trailing tab before the line break.
                        sw.WriteLine(sb);
                    }
                    catch (Exception ex)
                    {
                        sw.Close();
                        MessageBox.Show(string.Format("{0} {1} ({2})", rm.GetString("ErrorSaving"), fname, ex));
                        // Unlike the list overloads, a failed write here stops the save after the
                        // message.
                        return;
                    }
                }
                sw.Close();
            }
        }

        /// <summary>
        /// Writes five "//" lines of list details before the words, so the file carries its name,
        /// source, credits, description and category. The readers below skip lines that start with
        /// '/'.
        /// </summary>
        public static void ExportList(WordList list, List<WordSet> saving)
        {
            Assembly myAssembly = typeof(Utilities).Assembly;
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", myAssembly);

            if (saving == null)
                return;

            string fname = "";
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            sfd.DefaultExt = "txt";
            sfd.AddExtension = true;
            string savePath = Properties.Settings.Default.usrFolder + "Lists\\";
            Directory.CreateDirectory(savePath);
            sfd.InitialDirectory = savePath;
            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                fname = sfd.FileName;
                if (fname == "")
                    return;

                if (File.Exists(fname))
                {
                    string sMessage = string.Format("{0} {1}\r\n{2}?", fname, rm.GetString("FileExists"), rm.GetString("Overwrite"));
                    string sTitle = rm.GetString("FileExists") + " . . .";
                    DialogResult result = MessageBox.Show(sMessage, sTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (result == DialogResult.No)
                        return;
                }

                StreamWriter sw = new StreamWriter(fname);
                // Line breaks inside each detail are replaced with spaces so each field stays on
                // its single "//" line.
                sw.WriteLine("//List Name: " + list.ListName.Replace(Environment.NewLine, " "));
                sw.WriteLine("//List Source: " + list.ListSource.Replace(Environment.NewLine, " "));
                sw.WriteLine("//List Credits: " + list.ListCredits.Replace(Environment.NewLine, " "));
                sw.WriteLine("//List Description: " + list.ListDescription.Replace(Environment.NewLine, " "));
                // The ?? turns a null category name into an empty string, so the Replace below
                // always has a string to work on.
                string catName = getListCatName(list.CategoryID) ?? "";
                sw.WriteLine("//List Category: " + catName.Replace(Environment.NewLine, " "));

                foreach (WordSet wSet in saving)
                {
                    try
                    {
                        sw.WriteLine(wSet.Word);
                    }
                    catch (Exception ex)
                    {
                        sw.Close();
                        MessageBox.Show(string.Format("{0} {1} ({2})", rm.GetString("ErrorSaving"), fname, ex));
                    }
                }
                sw.Close();
            }
        }

        /// <summary>
        /// Copies each entry's Word.
        /// </summary>
        public static void CopyList(List<HookSet> saving)
        {
            CopyList(saving, "Word");
        }

        /// <summary>
        /// Builds one string with each chosen property followed by "\r\n". An unrecognised copyType
        /// adds nothing, and the empty-length check then returns without touching the clipboard or
        /// showing a message.
        /// </summary>
        public static void CopyList(List<HookSet> saving, string copyType)
        {
            if (saving == null)  return;

            String str = "";
            foreach (HookSet wSet in saving)
            {
                if (copyType == "Word") str = str + wSet.Word + "\r\n";
                if (copyType == "Hooks") str = str + wSet.Hooks + "\r\n";
                if (copyType == "Special") str = str + wSet.Special + "\r\n";
            }
            if (str.Length == 0) return;
            // Clipboard.SetText rejects an empty string, which the length check just above rules
            // out.
            Clipboard.SetText(str);
            MessageBox.Show("List has been copied to the clipboard");
        }

        /// <summary>
        /// Copies the text box contents with each line ending in "\r\n".
        /// </summary>
        public static void CopyStats(TextBox stats)
        {
            if (stats == null) return;

            String str = "";
            foreach (String line in stats.Lines)
            {
                str = str + line + "\r\n";
            }
            if (str.Length == 0) return;
            Clipboard.SetText(str);
            MessageBox.Show("List has been copied to the clipboard");
        }

        /// <summary>
        /// The foreach casts every item to String, so every item in the box must be a string for
        /// this to run.
        /// </summary>
        public static void CopyStats(ListBox stats)
        {
            if (stats == null) return;

            String str = "";
            foreach (String line in stats.Items)
            {
                str = str + line + "\r\n";
            }
            if (str.Length == 0) return;
            Clipboard.SetText(str);
            MessageBox.Show("List has been copied to the clipboard");
        }

        /// <summary>
        /// Reads the file line by line and keeps only the first token of each line, uppercased. The
        /// words are returned in file order, and duplicates are kept.
        /// </summary>
        public static List<WordSet> GetFirstWordList(string InFile)
        {
            Assembly myAssembly;
            ResourceManager rm;
            myAssembly = typeof(Utilities).Assembly;
            rm = new ResourceManager("Hoot.Resources.Strings", myAssembly);

            List<WordSet> dict = new List<WordSet>();
            StreamReader sr = new StreamReader(InFile);
            try
            {
                using (sr)
                {
                    do
                    {
                        // Because of the "continue" statements below, this loop is a do-while: in
                        // a do-while, continue jumps to the EndOfStream test, so skipped lines
                        // still move the reader forward.
                        string line = sr.ReadLine();
                        line = line.Trim();
                        if (line.Length == 0) continue;
                        line = hStringUtils.RemoveDiacritics(line);
                        // Lines whose first character is not a letter, such as the "//" detail
                        // lines ExportList writes, are skipped.
                        if (!Char.IsLetter(line[0])) continue;

                        // Tabs become spaces so that cutting at the first space keeps only the
                        // first token. For example, "cat\tnoun" becomes "cat" and then "CAT".
                        line = line.Replace('\t', ' ');
                        int i = line.IndexOf(' ');
                        if (i != -1) line = line.Substring(0, i);
                        line = line.ToUpper();
                        // A '(' marks shorthand, which ShortCutWords expands. Plain words are kept
                        // only if they have 21 or fewer characters.
                        if (line.Contains('('))
                        {
                            List<WordSet> c = ShortCutWords(line);
                            foreach (WordSet hSet in c)
                                dict.Add(hSet);
                        }
                        else if (line.Length < 22)
                        {
                            line = line.ToUpper();
                            WordSet wSet = new WordSet(line);
                            dict.Add(wSet);
                        }
                    } while (!sr.EndOfStream);
                }
            }
            catch (Exception ex)
            {
                // On failure the reader is closed, the error is shown, and the words read before
                // the failure are still returned.
                sr.Close();
                MessageBox.Show(string.Format("{0} {1} ({2})", rm.GetString("ErrorReading"), InFile, ex));
            }
            // Calling Close after the using block has disposed the reader has no further effect.
            sr.Close();
            return dict;
        }

        /// <summary>
        /// Expands shorthand of the form WORD(SUFFIX,/SUFFIX,//SUFFIX) into the base word plus one
        /// word per comma-separated entry. The phrase must contain '(' and empty entries are
        /// skipped; entries starting with '/' need at least two characters.
        /// </summary>
        public static List<WordSet> ShortCutWords(string phrase)
        {
            // For example, "BAKE(S,D,/ING)" gives BAKE, BAKES, BAKED and BAKING. "ANALYSIS(//ES)"
            // removes two letters and gives ANALYSIS and ANALYSES.
            List<WordSet> words = new List<WordSet>();
            // The base word is everything before the first '('.
            string word = phrase.Substring(0, phrase.IndexOf('('));
            WordSet wSet = new WordSet(word);
            // Each word, whether base or derived, is added only if it is shorter than 22
            // characters.
            if (word.Length < 22)
                words.Add(wSet);
            // Splitting on both brackets puts the text between '(' and ')' at index 1, and
            // anything after ')' is ignored. Without a ')', index 1 is the rest of the phrase.
            string hooks = phrase.Split(new char[] { '(', ')' })[1];
            string[] list = hooks.Split(new char[] { ',' });
            foreach (string hook in list)
            {
                if (hook.Length == 0) continue;
                if (hook[0] == '/')
                {
                    int len = 1;
                    // One leading '/' removes one letter from the end of the base word, and "//"
                    // removes two. The base word must be at least that long for the Substring
                    // below.
                    if (hook[1] == '/') len++;
                    string edit = word.Substring(0, word.Length - len);
                    string add = hook.Substring(len, hook.Length - len);
                    if ((edit + add).Length < 22)
                        words.Add(new WordSet(edit + add));
                }
                else if ((word + hook).Length < 22)
                    words.Add(new WordSet(word + hook));
            }
            return words;
        }

        /// <summary>
        /// Uses the same shorthand as ShortCutWords but builds HookSet entries. Derived words use
        /// the fixed limit of fewer than 22 characters, not the Flags.lenLimit that callers apply
        /// to plain words.
        /// </summary>
        public static List<HookSet> ShortCutHooks(string phrase)
        {
            List<HookSet> hooks = new List<HookSet>();
            string word = phrase.Substring(0, phrase.IndexOf('('));
            HookSet hSet = new HookSet(word);
            if (word.Length < 22)
                hooks.Add(hSet);
            string suffixes = phrase.Split(new char[] { '(', ')' })[1];
            string[] list = suffixes.Split(new char[] { ',' });
            foreach (string suffix in list)
            {
                if (suffix.Length == 0) continue;
                if (suffix[0] == '/')
                {
                    int len = 1;
                    if (suffix[1] == '/') len++;
                    string edit = word.Substring(0, word.Length - len);
                    string add = suffix.Substring(len, suffix.Length - len);
                    if ((edit + add).Length < 22)
                        hooks.Add(new HookSet(edit + add));
                }
                else if ((word + suffix).Length < 22)
                    hooks.Add(new HookSet(word + suffix));
            }
            return hooks;
        }

        /// <summary>
        /// Returns true as soon as any character is in a Unicode punctuation category. "CAN'T" and
        /// "RE-DO" return true, while "ABC" and an empty string return false.
        /// </summary>
        public static bool Punctuated(String line)
        {
            string str = line;
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (Char.IsPunctuation(c))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the whole file at once and splits it on spaces, tabs and line breaks, so every
        /// token becomes a candidate word, not just the first token of each line.
        /// </summary>
        public static List<WordSet> GetAllWordList(string InFile)
        {
            Assembly myAssembly;
            ResourceManager rm;
            myAssembly = typeof(Utilities).Assembly;
            rm = new ResourceManager("Hoot.Resources.Strings", myAssembly);

            List<WordSet> dict = new List<WordSet>();
            StreamReader sr = new StreamReader(InFile);
            try
            {
                using (sr)
                {
                    do
                    {
                        string line = "";
                        //Split on spaces and tabs to get multiple words per line
                        string file = sr.ReadToEnd();
                        string[] lines = file.Split(new char[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string l in lines)
                        {
                            line = l;
                            line = line.Trim();
                            if (line.Length == 0) continue;
                            line = hStringUtils.RemoveDiacritics(line);
                            if (!Char.IsLetter(line[0])) continue;

                            line = line.Replace('\t', ' ');
                            int i = line.IndexOf(' ');
                            if (i != -1) line = line.Substring(0, i);
                            line = line.ToUpper();
                            // The text is split on whitespace first, so shorthand must be written
                            // without spaces. For example, write "BAKE(S,D)" and not "BAKE(S, D)".
                            if (line.Contains('('))
                            {
                                List<WordSet> c = ShortCutWords(line);
                                foreach (WordSet hSet in c)
                                    dict.Add(hSet);
                            }
                            else if (line.Length < 22)
                                dict.Add(new WordSet(line));
                        }
                    } while (!sr.EndOfStream);
                }
            }
            catch (Exception ex)
            {
                sr.Close();
                MessageBox.Show(string.Format("{0} {1} ({2})", rm.GetString("ErrorReading"), InFile, ex));
            }
            sr.Close();
            return dict;
        }

        /// <summary>
        /// Parses lines the same way as GetFirstWordList but builds HookSet entries. It also drops
        /// plain words that contain punctuation and uses Flags.lenLimit as the length limit.
        /// </summary>
        public static List<HookSet> GetFirstHookList(string InFile)
        {
            Assembly myAssembly;
            ResourceManager rm;
            myAssembly = typeof(Utilities).Assembly;
            rm = new ResourceManager("Hoot.Resources.Strings", myAssembly);

            List<HookSet> dict = new List<HookSet>();
            // ISO-8859-1 maps each byte to exactly one character, so bytes that would not be valid
            // UTF-8 are still read.
            StreamReader sr = new StreamReader(InFile, System.Text.Encoding.GetEncoding("iso-8859-1"));
            try
            {
                using (sr)
                {
                    do
                    {
                        string line = sr.ReadLine();
                        line = line.Trim();
                        if (line.Length == 0) continue;
                        line = hStringUtils.RemoveDiacritics(line);
                        if (!Char.IsLetter(line[0])) continue;

                        line = line.Replace('\t', ' ');
                        int i = line.IndexOf(' ');
                        if (i != -1) line = line.Substring(0, i);
                        line = line.ToUpper();
                        if (line.Contains('('))
                        {
                            List<HookSet> c = ShortCutHooks(line);
                            foreach (HookSet hSet in c)
                                dict.Add(hSet);
                        }
                        else
                        {
                            // The punctuation check runs only on plain words. Shorthand contains
                            // '(' and ',', which count as punctuation, so it is handled in the
                            // branch above.
                            if (Punctuated(line))
                                continue;
                            // "< lenLimit + 1" keeps words up to and including the limit. With a
                            // limit of 8, an 8-letter word is kept and a 9-letter word is dropped.
                            if (line.Length < (Flags.lenLimit + 1))
                            {
                                line = line.ToUpper();
                                HookSet hSet = new HookSet(line);
                                dict.Add(hSet);
                            }
                        }
                    } while (!sr.EndOfStream);
                }
            }
            catch (Exception ex)
            {
                sr.Close();
                MessageBox.Show(string.Format("{0} {1} ({2})", rm.GetString("ErrorReading"), InFile, ex));
            }
            sr.Close();
            return dict;
        }

        /// <summary>
        /// Parses a block of text passed as a string instead of a file, using the same per-line
        /// rules as GetFirstHookList but building WordSet entries.
        /// </summary>
        public static List<WordSet> GetMyWordList(string mywords)
        {
            Assembly myAssembly;
            ResourceManager rm;
            myAssembly = typeof(Utilities).Assembly;
            rm = new ResourceManager("Hoot.Resources.Strings", myAssembly);

            List<WordSet> dict = new List<WordSet>();

            // '\r' and '\n' are split separately, so "\r\n" leaves an empty entry between them,
            // which the length check below skips.
            string[] lines = mywords.Split(new char[] { '\r', '\n' });
            foreach (string l in lines)
            {
                string line = l.Trim();
                if (line.Length == 0) continue;
                line = hStringUtils.RemoveDiacritics(line);
                if (!Char.IsLetter(line[0])) continue;

                line = line.Replace('\t', ' ');
                int i = line.IndexOf(' ');
                if (i != -1) line = line.Substring(0, i);
                line = line.ToUpper();
                if (line.Contains('('))
                {
                    List<WordSet> c = ShortCutWords(line);
                    foreach (WordSet hSet in c)
                        dict.Add(hSet);
                }
                else
                {
                    if (Punctuated(line))
                        continue;
                    if (line.Length < (Flags.lenLimit + 1))
                    {
                        line = line.ToUpper();
                        WordSet wSet = new WordSet(line);
                        dict.Add(wSet);
                    }
                }
            }
            return dict;
        }

        /// <summary>
        /// Works like GetMyWordList but returns HookSet entries, expanding shorthand with
        /// ShortCutHooks.
        /// </summary>
        public static List<HookSet> GetMyHookList(string mywords)
        {
            Assembly myAssembly;
            ResourceManager rm;
            myAssembly = typeof(Utilities).Assembly;
            rm = new ResourceManager("Hoot.Resources.Strings", myAssembly);

            List<HookSet> dict = new List<HookSet>();

            string[] lines = mywords.Split(new char[] { '\r', '\n' });
            foreach (string l in lines)
            {
                string line = l.Trim();
                if (line.Length == 0) continue;
                line = hStringUtils.RemoveDiacritics(line);
                if (!Char.IsLetter(line[0])) continue;

                line = line.Replace('\t', ' ');
                int i = line.IndexOf(' ');
                if (i != -1) line = line.Substring(0, i);
                line = line.ToUpper();
                if (line.Contains('('))
                {
                    List<HookSet> c = ShortCutHooks(line);
                    foreach (HookSet hSet in c)
                        dict.Add(hSet);
                }
                else
                {
                    if (Punctuated(line))
                        continue;
                    if (line.Length < (Flags.lenLimit + 1))
                    {
                        line = line.ToUpper();
                        HookSet hSet = new HookSet(line);
                        dict.Add(hSet);
                    }
                }
            }
            return dict;
        }

        /// <summary>
        /// Reads the whole file as whitespace-separated tokens, like GetAllWordList, but builds
        /// HookSet entries and limits plain tokens to Flags.lenLimit characters without a
        /// punctuation check.
        /// </summary>
        public static List<HookSet> GetAllHookList(string InFile)
        {
            Assembly myAssembly;
            ResourceManager rm;
            myAssembly = typeof(Utilities).Assembly;
            rm = new ResourceManager("Hoot.Resources.Strings", myAssembly);

            List<HookSet> dict = new List<HookSet>();
            StreamReader sr = new StreamReader(InFile);
            try
            {
                using (sr)
                {
                    char c = (char)sr.Peek();
                    if (c == '/')
                    {
                        string notes = sr.ReadLine();
                        // A first line starting with '/' must be at least three characters long.
                        // Otherwise Substring throws, the catch reports the file as unreadable,
                        // and an empty list is returned.
                        notes = notes.Substring(3, notes.Length - 3);
                    }
                    do
                    {
                        string line = "";
                        //Split on spaces and tabs to get multiple words per line
                        string file = sr.ReadToEnd();
                        // Diacritics are removed from the whole text before it is split into
                        // tokens.
                        file = hStringUtils.RemoveDiacritics(file);
                        string[] lines = file.Split(new char[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string l in lines)
                        {
                            line = l;
                            line = line.Trim();
                            if (line.Length == 0) continue;
                            line = hStringUtils.RemoveDiacritics(line);
                            if (!Char.IsLetter(line[0])) continue;

                            line = line.Replace('\t', ' ');
                            int i = line.IndexOf(' ');
                            if (i != -1) line = line.Substring(0, i);
                            line = line.ToUpper();
                            if (line.Contains('('))
                            {
                                List<HookSet> hks = ShortCutHooks(line);
                                foreach (HookSet hSet in hks) dict.Add(hSet);
                            }
                            else if (line.Length < (Flags.lenLimit + 1)) dict.Add(new HookSet(line));
                        }
                    } while (!sr.EndOfStream);
                }
            }
            catch (Exception ex)
            {
                sr.Close();
                MessageBox.Show(string.Format("{0} {1} ({2})", rm.GetString("ErrorReading"), InFile, ex));
            }
            sr.Close();
            return dict;
        }

        /// <summary>
        /// Replaces OutFile with a "Word" header line followed by one word per line. Returns false
        /// as soon as a write fails, after closing the file.
        /// </summary>
        public static bool listToFile(List<WordSet> words, String OutFile)
        {
            StreamWriter sw = new StreamWriter(OutFile);
            sw.WriteLine("Word");
            foreach (WordSet hSet in words)
            {
                try
                {
                    sw.WriteLine(hSet.Word);
                }
                catch (Exception ex)
                {
                    sw.Close();
                    MessageBox.Show(string.Format("The file could not be written to: {0}", ex));
                    return false;
                }
            }
            sw.Close();
            return true;
        }

        public static bool listToLog(List<WordSet> words, string OutFile)
        {
            // Opens OutFile in append mode and writes no header, so repeated calls add to the end
            // of the same log.
            StreamWriter sw = new StreamWriter(OutFile, true);
            foreach (WordSet hSet in words)
            {
                try
                {
                    sw.WriteLine(hSet.Word);
                }
                catch (Exception ex)
                {
                    sw.Close();
                    MessageBox.Show(string.Format("The file could not be written to: {0}", ex));
                    return false;
                }
            }
            sw.Close();
            return true;
        }

        /// <summary>
        /// Deletes a subject list by name: first its word rows in WordList, then its own row in
        /// WordLists. Doing it in this order means a failure in the first step leaves the list row
        /// in place.
        /// </summary>
        public static bool dropSubjectList(string ListName, object sender)
        {
            SQLiteDataSetTableAdapters.WordListsTableAdapter wlTA = new SQLiteDataSetTableAdapters.WordListsTableAdapter();

            // Convert.ToInt32 turns a null lookup result into 0, and 0 is treated as "no such
            // list".
            Int32 listID = Convert.ToInt32(wlTA.GetListIDFromName(ListName));
            if (listID == 0) return (false);

            //delete words from list
            string cmd = string.Format("DELETE FROM WordList WHERE WordList.ListID = {0};", listID);
            // tableCommand reports failure as -1, and that is the only value treated as an error.
            Int32 rows = DBManager.tableCommand(cmd);
            if (rows == -1)
            {
                MessageBox.Show(string.Format("Unable to delete words from list {0}", ListName));
                return (false);
            }

            //delete the list itself from the wordlists table
            cmd = string.Format("DELETE FROM WordLists WHERE WordLists.[ListID] = {0};", listID);
            rows = DBManager.tableCommand(cmd);
            if (rows == -1)
            {
                MessageBox.Show(string.Format("Unable to delete list {0}", ListName));
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside single-quoted SQL literals. For example,
        /// "Rock 'n' roll" becomes "Rock ''n'' roll". Null becomes an empty string, so it is stored
        /// as '' and not as NULL.
        /// </summary>
        private static string quoteSql(string value)
        {
            if (value == null) return "";
            return value.Replace("'", "''");
        }

        public static bool updateSubjectList(WordList list, int listID)
        {
            // The placeholders are not in order: {6} is the listID in the WHERE clause and {7} is
            // ListLink. CategoryID goes in unquoted as a number.
            string cmd = string.Format("UPDATE WordLists SET ListName = '{0}', ListAuthor = '{1}', ListCredits = '{2}', ListSource = '{3}', ListDescription = '{4}', CategoryID = {5}, ListLink = '{7}' WHERE (ListID = {6});", quoteSql(list.ListName), quoteSql(list.ListAuthor), quoteSql(list.ListCredits), quoteSql(list.ListSource), quoteSql(list.ListDescription), list.CategoryID, listID, quoteSql(list.ListLink));
            Int32 rows = DBManager.tableCommand(cmd);
            // An update that matches no row is not reported as -1, so it still returns true.
            if (rows == -1) return (false);
            return (true);
        }

        public static bool addSubjectList(WordList list)
        {
            // The values {0} to {6} follow the column order. Text fields pass through quoteSql,
            // and CategoryID goes in unquoted.
            string cmd = string.Format("INSERT INTO WordLists ( [ListName], [ListAuthor], [ListCredits], [ListSource], [ListDescription], [CategoryID], [ListLink]) VALUES ('{0}', '{1}', '{2}', '{3}', '{4}', {5}, '{6}');", quoteSql(list.ListName), quoteSql(list.ListAuthor), quoteSql(list.ListCredits), quoteSql(list.ListSource), quoteSql(list.ListDescription), list.CategoryID, quoteSql(list.ListLink));
            Int32 rows = DBManager.tableCommand(cmd);
            if (rows == -1) return (false);
            return (true);
        }

        /// <summary>
        /// Links list listID to every Words row whose text matches a Word in the table named
        /// listTable. Returns tableCommand's result, or -1 without running anything when listID is
        /// not a whole number.
        /// </summary>
        public static int addListWords(string listTable, string listID)
        {
            long idValue;
            if (!long.TryParse(listID, out idValue)) return -1;
            // The table name is bracketed with any ']' doubled, so "My]List" becomes "[My]]List]".
            string table = "[" + (listTable ?? "").Replace("]", "]]") + "]";

            string cmd = "INSERT INTO WordList ([ListID], [WordID]) ";
            cmd += "SELECT " + idValue + ", Words.WordID ";
            cmd += "FROM Words INNER JOIN " + table + " ON Words.Word = " + table + ".Word ";
            // Words with a single character are never linked.
            cmd += "WHERE (((Length(Words.Word))>1)) ";
            cmd += "ORDER BY Words.WordID;";
            return DBManager.tableCommand(cmd);
        }

        /// <summary>
        /// Returns the CategoryID for a category name. The result is 0 when no row matches, because
        /// Convert.ToInt32(null) is 0, and also after a database error.
        /// </summary>
        public static int getListCat(string category)
        {
            int cat = 0;
            SQLiteDataSetTableAdapters.WordListTableAdapter wlTA = new SQLiteDataSetTableAdapters.WordListTableAdapter();
            // Opens a separate connection built from the adapter's connection string, and closes
            // it on both return paths.
            SQLiteConnection conn = new SQLiteConnection(wlTA.Connection.ConnectionString);
            string queryString = "SELECT CategoryID from tblListCategories WHERE Category = @category;";
            conn.Open();
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(queryString, conn);
                cmd.Parameters.AddWithValue("@category", category ?? "");
                Object answer = cmd.ExecuteScalar();
                cat = Convert.ToInt32(answer);
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(string.Format("Unable to get Category ID with command {0}\r\nError: {1}", queryString, ex));
                conn.Close();
                return (0);
            }
            conn.Close();
            return (cat);
        }

        /// <summary>
        /// Returns the category name for an ID. The result is null both when no row matches and
        /// after a database error, and ExportList turns either case into an empty name.
        /// </summary>
        public static string getListCatName(int categoryid)
        {
            string cat = "";
            SQLiteDataSetTableAdapters.WordListTableAdapter wlTA = new SQLiteDataSetTableAdapters.WordListTableAdapter();
            SQLiteConnection conn = new SQLiteConnection(wlTA.Connection.ConnectionString);
            string queryString = "SELECT Category from tblListCategories WHERE CategoryID = @categoryid;";
            conn.Open();
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(queryString, conn);
                cmd.Parameters.AddWithValue("@categoryid", categoryid);
                cat = (string)cmd.ExecuteScalar();
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(string.Format("Unable to get Category with command {0}\r\nError: {1}", queryString, ex));
                conn.Close();
                return (null);
            }
            conn.Close();
            return (cat);
        }

        //return a true if ListName exists
        public static bool checkListName(string name)
        {
            // Returns true when a list with this name exists, and shows its own message in that
            // case. A null name is searched as an empty string.
            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter fmTA = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            SQLiteConnection conn = new SQLiteConnection(fmTA.Connection.ConnectionString);
            conn.Open();
            string queryString = "SELECT [ListID] FROM WordLists WHERE [ListName] = @name;";
            SQLiteCommand cmd = new SQLiteCommand(queryString, conn);
            cmd.Parameters.AddWithValue("@name", name ?? "");
            if (cmd.ExecuteScalar() != null)
            {
                MessageBox.Show(string.Format("{0} already exists as a list", name));
                conn.Close();
                return true;
            }

            conn.Close();
            return false;
        }
    }
}
