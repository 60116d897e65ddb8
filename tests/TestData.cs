using System;
using System.IO;
using System.Reflection;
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

    /// <summary>
    /// Reaches the forms' private controls and handlers, searching the class and its bases.
    /// </summary>
    public static class Reflect
    {
        public static FieldInfo Field(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f;
            }
            throw new MissingFieldException(name);
        }

        public static T Get<T>(object o, string name) { return (T)Field(o.GetType(), name).GetValue(o); }

        public static void Set(object o, string name, object value) { Field(o.GetType(), name).SetValue(o, value); }

        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(name);
        }

        /// <summary>
        /// Runs an event handler as a click would.
        /// </summary>
        public static void Click(object o, string handler) { Call(o, handler, o, EventArgs.Empty); }
    }
}
