using System;
using System.Windows.Forms;

namespace Hoot
{
    /// <summary>
    /// Program-wide static switches; the Get/Set pairs return the value they were given so a call
    /// can be used inside an expression.
    /// </summary>
    public class Flags
    {
        //flags

        // The Boot flag is true while the program is first booting up.  
        // It controls some things that need to be done on program startup, 
        // but are no longer needed once the program boots
        public static bool booting = true;
        public static bool lexiconRights = false;

        // This is a user-controlled flag that determines whether we will automatically limit the list box to 
        //display only the first listLimit results. It is user-controlled because some people will want to work with very large lists.
        public static bool listLimited = true;

        //this is the limit for the list box

        public static int listLimit = 5000;
        /// <summary>
        /// Upper limit on word length.
        /// </summary>
        public static short lenLimit = 21;

        private static bool hasHooks = false;
        //we also need to keep track of whether the inner hook sets are available or not.
        public static bool InnerHooks = false;
        private static bool hasInners = false;
        public static bool AnagramsCounted = false;


        public static bool hasHooksSet(bool change)
        {
            Flags.hasHooks = change;
            return change;
        }
        public static bool hasHooksGet()
        {
            return Flags.hasHooks;
        }

        public static bool InnerSet(bool change)
        {
            Flags.hasInners = change;
            return change;
        }
        public static bool InnerGet()
        {
            return Flags.hasInners;
        }


        private static bool lexiconChanged = false;
        public static bool lexiconSet(bool change)
        {
            Flags.lexiconChanged = change;
            return change;
        }
        public static bool lexiconGet()
        {
            return Flags.lexiconChanged;
        }

        /// <summary>
        /// Starts true, so the program is read-only until something sets it otherwise.
        /// </summary>
        private static bool readOnlyStatus = true;
        public static bool readOnlySet(bool change)
        {
            Flags.readOnlyStatus = change;
            return change;
        }
        public static bool readOnlyGet()
        {
            return Flags.readOnlyStatus;
        }

        /// <summary>
        /// Changes the database connector.
        /// </summary>
        public static int databaseType = (int)DATABASE.ACCESS;
        public enum DATABASE { ACCESS = 1 }
    }
}
