using System;
using System.Data.SQLite;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Data.Common;

namespace Hoot
{
public static class ConnectionStringBuilder
{

    /// <summary>
    /// Uses the database path held in the SQLiteDatabase setting.
    /// </summary>
    public static string BuildMyConnectionString()
    {
            // .. use the application datapath
            return MakeConnectionString(Properties.Settings.Default.SQLiteDatabase);
    }

    /// <summary>
    /// Build the connectionString
    /// </summary>
    /// <param name="source"></param>
    public static string MakeConnectionString(string source)
    {
        try
             {
                // Sets the database type before any checks, so it is 1 even when no connection
                // string comes back.
                Flags.databaseType = (int)Flags.DATABASE.ACCESS;
                Utilities.BootAction("Flags.databaseType is equal to " + Flags.databaseType.ToString());
                // The extension is taken from the stored setting, not from source, so a source
                // with another extension still passes when the setting ends in .db or .db3.
                string extensionName = Path.GetExtension(Properties.Settings.Default.SQLiteDatabase);
                Utilities.BootAction("Database is now at " + Properties.Settings.Default.SQLiteDatabase);
                // Only .db and .db3 give a connection string; any other extension falls through
                // and returns null.
                switch (extensionName)
                {
                    case ".db":
                    case ".db3":
                        // Create connection string information for SQLite 3
                        SQLiteConnectionStringBuilder sqliteConnectionString = new SQLiteConnectionStringBuilder();
                        sqliteConnectionString.DataSource = source;
                        sqliteConnectionString.Version = 3;
                        sqliteConnectionString.CacheSize = 100;
                        Flags.databaseType = (int)Flags.DATABASE.ACCESS;
                        return sqliteConnectionString.ConnectionString;
                    default:
                        break;
                }
        }
        catch (FileNotFoundException x)
        {
            // lexicon is missing?
            MessageBox.Show(x.FileName);
        }
        // Callers get null for an unsupported extension or a missing file and have to handle it.
        return null;
    }

    /// <summary>
    ///  Tell the DBManager: all future transactions please use this database
    ///  Also, flip the Lexicon bit.
    /// </summary>
    /// <param name="fullpath"></param>
    public static void ResetConnection(string fullpath)
    {
        // Switches the database first and only then marks the lexicon as set.
        DBManager.setDatabase(fullpath);
        Flags.lexiconSet(true);
    }

    /// <summary>
    ///  Find a database. Use the executable directory first, then let the user pick one instead.
    /// </summary>
    public static void RestoreConnection()
    {
        // A pcHoot.db3 beside the executable is preferred. Otherwise the user picks a file, and
        // cancelling the dialog leaves the connection unchanged.
        if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\pcHoot.db3"))
            ResetConnection(Path.GetDirectoryName(Application.ExecutablePath) + "\\pcHoot.db3");
        else
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.InitialDirectory = Properties.Settings.Default.usrFolder;
            if (fd.ShowDialog() == DialogResult.OK)
                ResetConnection(fd.FileName);
        }
    }
}
}
