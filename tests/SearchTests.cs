using System.Linq;
using Hoot;
using Xunit;

namespace Hoot.Tests
{
    public class SearchTests
    {
        public SearchTests() { TestData.Load(); }

        static string[] Words(System.Collections.Generic.List<HookSet> list)
        {
            return list.Select(h => h.Word).OrderBy(w => w).ToArray();
        }

        [Fact]
        public void AnagramsOfEats()
        {
            Assert.Equal(new[] { "EAST", "EATS", "SEAT", "TEAS" }, Words(Searches.Search(1, "EATS", ElveVia.hootData)));
        }
    }
}
