using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hoot;
using Xunit;

namespace Hoot.Tests
{
    public class CardTests
    {
        public CardTests() { TestData.Load(); }

        static Timer closer;

        /// <summary>
        /// Closes the program's message boxes as soon as they open, so no test waits on one.
        /// </summary>
        static void CloseMessageBoxes()
        {
            if (closer != null) return;
            closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().FullName.Contains("MessageBox")) f.Close();
            };
            closer.Start();
        }

        [Fact]
        public void Scratch2()
        {
            CloseMessageBoxes();
            var f = new frmCombo();
            f.Show();
            typeof(frmSearchBase).GetField("resultSet", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, Searches.Search(4, "AT", ElveVia.hootData));
            typeof(frmSearchBase).GetMethod("AnagramCards_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            Assert.Equal(5, CardUtils.getCards(new Cardbox("Hoot", "Sample", "Anagrams")).Count);
        }

        [Fact]
        public void Scratch()
        {
            CloseMessageBoxes();
            var cb = new Cardbox("Hoot", "Sample", "Anagrams");
            int n = CardUtils.addCards(cb, 0, Searches.Search(4, "AT", ElveVia.hootData), 1);
            Console.WriteLine(string.Join(" ", CardUtils.getCards(cb).Select(z => z.question)));
            Assert.Equal(5, n);
        }
    }
}
