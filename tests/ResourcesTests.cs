/*
 * Checks the Resources lookups through reflection and sample calls. Every string property must
 * return non-empty text, and every Bitmap property must return a square image whose side equals
 * the number at the end of its name. A French culture must yield the neutral title, and three
 * file-dialog filters must repeat their pattern.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Management.PHP.Tests {
    public class ResourcesTests {
        private static PropertyInfo[] PropertiesOf(System.Type type) {
            // Only non-public static properties are matched, so public lookups would not be found.
            return typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == type).ToArray();
        }

        [Fact]
        public void EveryTextLookupReturnsText() {
            var properties = PropertiesOf(typeof(string));
            // This exact count fails whenever a text is added or removed.
            Assert.Equal(180, properties.Length);
            foreach (var property in properties) {
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
            }
        }

        [Fact]
        public void EveryImageLookupReturnsABitmapOfTheSizeInItsName() {
            var properties = PropertiesOf(typeof(Bitmap));
            Assert.Equal(8, properties.Length);
            foreach (var property in properties) {
                // A name ending in 32 must give a 32 by 32 bitmap; a name with no trailing digits
                // makes int.Parse throw.
                int size = int.Parse(Regex.Match(property.Name, @"\d+$").Value);
                var bitmap = (Bitmap)property.GetValue(null);
                Assert.Equal(new Size(size, size), bitmap.Size);
            }
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToTheNeutralTexts() {
            string neutral = Resources.ResourceManager.GetString("PHPPageTitle", CultureInfo.InvariantCulture);
            // Culture is shared static state, so it is restored even if the assertion fails.
            CultureInfo previous = Resources.Culture;
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.Equal(neutral, Resources.PHPPageTitle);
            }
            finally {
                Resources.Culture = previous;
            }
        }

        [Fact]
        public void FileDialogFiltersPairADescriptionWithItsPattern() {
            foreach (string filter in new[] { Resources.AddExtensionDialogOpenFileFilter, Resources.ErrorLogSaveDialogFilter, Resources.RegisterPHPDialogOpenFileFilter }) {
                // Expects a description, then the pattern in parentheses, a bar, and the same
                // pattern, as in "Text (*.txt)|*.txt". A filter with more than one bar fails.
                Match match = Regex.Match(filter, @"^[^|]+ \(([^|()]+)\)\|([^|]+)$");
                Assert.True(match.Success, filter);
                Assert.Equal(match.Groups[1].Value, match.Groups[2].Value);
            }
        }
    }
}
