/*
 * Declares typed user settings on top of ApplicationSettingsBase. Each property reads and writes
 * the base indexer under its own name and casts to its type. The text in DefaultSettingValue is
 * converted to that type whenever no value has been stored. One synchronized instance is shared
 * through Default. SetConnectionString fills the connection string that the table adapters read
 * when they build their connections.
 */
using System.Configuration;
using System.Drawing;

namespace Hoot.Properties
{
    /// <summary>
    /// User settings, kept by the settings provider in the user's profile.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that its reads and writes are locked for use from
        /// several threads. The static initializer creates it once, before Default is first read.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Stores the connection string built from the SQLiteDatabase setting.
        /// </summary>
        public void SetConnectionString()
        {
            // Each table adapter reads SQLiteConnectionString only once, when it first builds its
            // connection. Adapters that are already connected keep the old string; only first uses
            // after this call see the new one.
            SQLiteConnectionString = ConnectionStringBuilder.BuildMyConnectionString();
        }

        /// <summary>
        /// Every property uses a key equal to its own name. A key spelled differently from any
        /// declared property would throw SettingsPropertyNotFoundException.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string SQLiteDatabase { get { return (string)this["SQLiteDatabase"]; } set { this["SQLiteDatabase"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SQLiteConnectionString { get { return (string)this["SQLiteConnectionString"]; } set { this["SQLiteConnectionString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int Lexicon { get { return (int)this["Lexicon"]; } set { this["Lexicon"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int User { get { return (int)this["User"]; } set { this["User"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ShowWelcome { get { return (bool)this["ShowWelcome"]; } set { this["ShowWelcome"] = value; } }

        /// <summary>
        /// Starts as true in a new settings store, because no value has been stored there yet.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpgradeRequired { get { return (bool)this["UpgradeRequired"]; } set { this["UpgradeRequired"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool showInnerHooks { get { return (bool)this["showInnerHooks"]; } set { this["showInnerHooks"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool usrListLimited { get { return (bool)this["usrListLimited"]; } set { this["usrListLimited"] = value; } }

        [UserScopedSetting, DefaultSettingValue("5000")]
        public int usrListLimit { get { return (int)this["usrListLimit"]; } set { this["usrListLimit"] = value; } }

        /// <summary>
        /// The getter unboxes straight to short, so the value kept under this key must be an Int16.
        /// An int stored here would throw InvalidCastException. The default "15" is converted to
        /// Int16 from the property's declared type.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("15")]
        public short usrLenLimit { get { return (short)this["usrLenLimit"]; } set { this["usrLenLimit"] = value; } }

        [UserScopedSetting, DefaultSettingValue("en")]
        public string usrLanguage { get { return (string)this["usrLanguage"]; } set { this["usrLanguage"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int usrTileSet { get { return (int)this["usrTileSet"]; } set { this["usrTileSet"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string usrFolder { get { return (string)this["usrFolder"]; } set { this["usrFolder"] = value; } }

        [UserScopedSetting, DefaultSettingValue("50")]
        public int usrHistoryLimit { get { return (int)this["usrHistoryLimit"]; } set { this["usrHistoryLimit"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool usrLimitHistory { get { return (bool)this["usrLimitHistory"]; } set { this["usrLimitHistory"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool usrSaveHistory { get { return (bool)this["usrSaveHistory"]; } set { this["usrSaveHistory"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool usrKeepBookmarks { get { return (bool)this["usrKeepBookmarks"]; } set { this["usrKeepBookmarks"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool usrCompactHistory { get { return (bool)this["usrCompactHistory"]; } set { this["usrCompactHistory"] = value; } }

        /// <summary>
        /// Colour defaults are colour names turned into a Color by its type converter, e.g.
        /// "PeachPuff" gives Color.PeachPuff.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("PeachPuff")]
        public Color usrBgColor { get { return (Color)this["usrBgColor"]; } set { this["usrBgColor"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Black")]
        public Color usrTextColor { get { return (Color)this["usrTextColor"]; } set { this["usrTextColor"] = value; } }

        [UserScopedSetting, DefaultSettingValue("CornflowerBlue")]
        public Color usrBtnColor { get { return (Color)this["usrBtnColor"]; } set { this["usrBtnColor"] = value; } }

        [UserScopedSetting, DefaultSettingValue("White")]
        public Color usrBtnFore { get { return (Color)this["usrBtnFore"]; } set { this["usrBtnFore"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Black")]
        public Color usrTileColor { get { return (Color)this["usrTileColor"]; } set { this["usrTileColor"] = value; } }

        /// <summary>
        /// Font defaults are parsed by the font converter as family, size in points and an optional
        /// style, e.g. "style=Bold" in usrTileFont.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Courier New, 12pt")]
        public Font usrFont { get { return (Font)this["usrFont"]; } set { this["usrFont"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Courier New, 12pt")]
        public Font usrHookFont { get { return (Font)this["usrHookFont"]; } set { this["usrHookFont"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Microsoft Sans Serif, 36pt, style=Bold")]
        public Font usrTileFont { get { return (Font)this["usrTileFont"]; } set { this["usrTileFont"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int Game { get { return (int)this["Game"]; } set { this["Game"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int ShowUpdateVersion { get { return (int)this["ShowUpdateVersion"]; } set { this["ShowUpdateVersion"] = value; } }
    }
}
