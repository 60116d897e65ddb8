using System.Collections.Generic;
using System.Linq;

namespace Hoot
{
    /// <summary>
    /// Trims result lists to the user's list limit.
    /// </summary>
    public class Limits
    {
        public static List<T> get_LimitedResults<T>(List<T> results)
        {
            return results.Take(Flags.listLimit).ToList();
        }
    }
}
