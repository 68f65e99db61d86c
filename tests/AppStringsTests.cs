/*
 * Checks AppStrings through reflection over its non-public static string properties: that exactly
 * 173 exist and each returns non-empty text, and that ru-RU yields the same texts as the invariant
 * culture.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace srcrepair.gui.Tests {
    public class AppStringsTests {
        private static PropertyInfo[] Texts() {
            return typeof(AppStrings).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
        }

        [Fact]
        public void EveryPropertyReturnsItsEmbeddedText() {
            PropertyInfo[] props = Texts();
            // The count pins the set of texts, so adding or removing one means updating this
            // number.
            Assert.Equal(173, props.Length);
            Assert.All(props, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
        }

        [Fact]
        public void CultureWithoutTextsFallsBackToNeutral() {
            PropertyInfo[] props = Texts();
            try {
                AppStrings.Culture = CultureInfo.InvariantCulture;
                string[] neutral = props.Select(p => (string)p.GetValue(null)).ToArray();
                AppStrings.Culture = new CultureInfo("ru-RU");
                Assert.Equal(neutral, props.Select(p => (string)p.GetValue(null)).ToArray());
            } finally {
                // Culture is static state shared across tests, so it is reset even when an
                // assertion fails.
                AppStrings.Culture = null;
            }
        }
    }
}
