/*
 * Declares an internal class with no members, fields or behavior.
 */
namespace Hoot.SQLiteDataSetTableAdapters
{
    class tblLanneRelsxTableAdapter
    {
    }
}
