using System;
using System.IO;
using Hoot;
using Hoot.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Hoot.Tests
{
    /// <summary>
    /// Points the settings at a temp user folder holding a fresh copy of the built sample
    /// database, and loads it the way the program does at start.
    /// </summary>
    public static class TestData
    {
        public static string Folder;

        public static void Load()
        {
            Flags.booting = false;
            Folder = Path.Combine(Path.GetTempPath(), "hoot-test-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Utilities.makeUsrFolders(Folder);
            Directory.CreateDirectory(Folder + "Cards");
            string db = Folder + "pcHoot.db3";
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pcHoot.db3"), db);
            Settings.Default.usrFolder = Folder;
            Settings.Default.Lexicon = 1;
            Settings.Default.User = 1;
            DBManager.setDatabase(db);
            DBManager.LoadDatabase();
            Tiles.SetTiles(Settings.Default.usrTileSet);
            frmHootGold.LoadLexiconData();
        }
    }
}
