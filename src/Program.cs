using System;
using System.Windows.Forms;

namespace Hoot
{
    static class Program
    {
        /// <summary>
        /// Solves blurry text problem. Calls Windows own API function SetProcessDPIAware
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetProcessDPIAware();

        /// <summary>
        /// Entry point for the Hoot Gold application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // SetProcessDPIAware exists only on Windows, from Vista (major version 6) onward.
            if (System.Environment.OSVersion.Platform == PlatformID.Win32NT && System.Environment.OSVersion.Version.Major >= 6)
                SetProcessDPIAware();
            Application.EnableVisualStyles();
            // This call throws if a window was already created, so the error is shown and start-up
            // continues.
            try { Application.SetCompatibleTextRenderingDefault(false); }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }


            // is user getting first access (booting)?
            string[] commandLineArgs = System.Environment.GetCommandLineArgs();
            foreach (string arg in commandLineArgs)
            {
                if (arg == "/boot")
                {
                    // Passing /boot clears the flag, so this run shows no progress window and
                    // writes no boot log.
                    Flags.booting = false;
                }
            }
            if (Flags.booting)
            { frmBoot booter = new frmBoot(); booter.Show(); }

            // boot progressively

            Utilities.BootAction("SetProcessDPIAware()");
            Utilities.BootAction("EnableVisualStyles()");
            Utilities.BootAction("SetCompatibleTextRenderingDefault()");

            Utilities.BootAction("Main()");
            string sqlite_version = DBManager.getSQLiteVersion();
            Utilities.BootAction("SQLite version:" + sqlite_version);
            Utilities.BootAction("Database is at " +
                Properties.Settings.Default.SQLiteDatabase);

            // carry settings over from a previous version
            if (Properties.Settings.Default.UpgradeRequired)
            {
                Properties.Settings.Default.Upgrade();
                // Mono saves a setting that was never assigned as an empty value, so each one is
                // assigned its own value before this first save.
                foreach (System.Configuration.SettingsProperty p in Properties.Settings.Default.Properties)
                    Properties.Settings.Default[p.Name] = Properties.Settings.Default[p.Name];
                // Clearing the flag and saving means settings are carried over from the previous
                // version only once.
                Properties.Settings.Default.UpgradeRequired = false;
                Properties.Settings.Default.Save();
            }

            // make a new set of usr folders unless already exists

            // 1.  make usr folder if first time around
            if (Properties.Settings.Default.usrFolder == "")
            {
                // folders go under My Documents/Hoot/
                Properties.Settings.Default.usrFolder = Environment.GetFolderPath
                   (Environment.SpecialFolder.Personal) + @"\Hoot\";
                // usrFolder ends with a backslash, so later paths append names such as Cards\,
                // hoot.log and pcHoot.db3 directly.
                string usrfolder = Properties.Settings.Default.usrFolder;
                Utilities.makeUsrFolders(usrfolder);
                Properties.Settings.Default.Save();
                Utilities.LogAction("Starting Hoot - folders created");
            }
            // if user has moved folder, recreate it.
            if (!System.IO.Directory.Exists(Properties.Settings.Default.usrFolder))
            {
                string usrfolder = Properties.Settings.Default.usrFolder;
                Utilities.makeUsrFolders(usrfolder);
                Properties.Settings.Default.Save();
                Utilities.LogAction("Starting Hoot - folders recreated");
            }

            // if Cards folder out, make it
            if(!System.IO.Directory.Exists(Properties.Settings.Default.usrFolder + @"Cards\"))
                System.IO.Directory.CreateDirectory(Properties.Settings.Default.usrFolder+@"Cards\");

            Utilities.BootAction("After Upgrade, Database is at " +
                Properties.Settings.Default.SQLiteDatabase);

            // 2.  assume usr folder now exists

            // 3.  global flags 
            Flags.InnerHooks = Properties.Settings.Default.showInnerHooks;
            Flags.listLimited = Properties.Settings.Default.usrListLimited;
            Flags.listLimit = Properties.Settings.Default.usrListLimit;
            Flags.lenLimit = Properties.Settings.Default.usrLenLimit;
            // usrLanguage must be a culture name that GetCultureInfo accepts, otherwise start-up
            // throws. Forms created after this point load their text in that culture.
            string usrLang = Properties.Settings.Default.usrLanguage;

            //4.  colors
            System.Threading.Thread.CurrentThread.CurrentUICulture =
                   System.Globalization.CultureInfo.GetCultureInfo(usrLang);
            Utilities.VerifyColors();


            //5.  copy database if first time     
            if (Properties.Settings.Default.SQLiteDatabase == "")
            {
                // display copy progress all by itself
                     MessageBoxEx.Show("Copying database to user folder...",5000); //copying
                Utilities.LogAction("Copying database to User folder");
                // get db from non changing place
                string spec = System.IO.Path.GetDirectoryName(
                    System.Windows.Forms.Application.ExecutablePath)+@"\pcHoot.db3";
                // The setting first points at the bundled file and is saved, so the copy is not
                // tried again on the next start. Only a successful copy switches it to the user's
                // own file.
                Properties.Settings.Default.SQLiteDatabase = spec;
                Properties.Settings.Default.Save();
                // place our own copy here
                   string dbfile = Properties.Settings.Default.usrFolder + @"pcHoot.db3";
                // copy is composite function
                bool success = DBManager.CopyDatabase(spec, dbfile);
                if (success) DBManager.setDatabase(dbfile);
            }
                 
            // close boot progress, only at first boot
            frmBoot progress = (frmBoot)System.Windows.Forms.Application.OpenForms["frmBoot"];

            if (Flags.booting)
            {
                // log session separator
                Utilities.LogAction("======== " + System.DateTime.Today.ToShortDateString() + " ========");
                // write accumulated boot log to Hoot.log
                System.IO.StreamWriter bootlog;
                string logfile = Properties.Settings.Default.usrFolder + @"hoot.log";
                bootlog = new System.IO.StreamWriter(logfile, true);
                // The writer opens in append mode, so each boot's text is added after earlier
                // sessions in hoot.log.
                bootlog.Write(progress.progressText);
                bootlog.Close();
            }

            //6.  do we show welcome screen?  
            foreach (string arg in commandLineArgs)
            {
                // The welcome flag is set in memory only and is not saved here.
                if (arg == "/login")
                { Properties.Settings.Default.ShowWelcome = true; }
            }

            // check for additional user options
            foreach (string arg in commandLineArgs)
            {
                if (arg == "/restore") ConnectionStringBuilder.RestoreConnection();

                if (arg == "/judge")
                {
                    if (Flags.booting)
                    {
                        // Step 8 below is never reached on this path, so the progress window is
                        // closed here.
                        progress.Close();
                        Flags.booting = false;
                    }
                    //0.  Splash screen, only separate window
                    SplashForm.ShowSplashScreen();
                    frmJudge judging_form = new frmJudge();
                    judging_form.ShowDialog();
                    // Killing the process once the judge dialog closes stops start-up from going
                    // on to load the database and open the main window.
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                    System.Windows.Forms.Application.Exit();
                }
            }

            //7.  Connect to database
            Utilities.BootAction("DB is at " +
                Properties.Settings.Default.SQLiteDatabase);

            // Loading comes after the first-run copy, so the database setting already names the
            // file to use.
            DBManager.LoadDatabase();

            Tiles.SetTiles(Properties.Settings.Default.usrTileSet);

            //8.  close progress screen 
            if (Flags.booting)
            {
                progress.Close();
                Flags.booting = false;
            }

            if (Properties.Settings.Default.ShowWelcome)
            { 
                // WELCOME screen
                frmWelcome welcome = new frmWelcome();
                Application.Run(welcome);
            }
            else
            {
                // ACTUAL PROGRAM Initializes here, after boot
                SplashForm.ShowSplashScreen();
                frmHootGold mainForm = new frmHootGold();
                Application.Run(mainForm);
            }
        }
    }
} 
