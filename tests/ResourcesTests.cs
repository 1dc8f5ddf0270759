/*
 * Checks the Resources properties both by reflection and by direct reads. The tests cover the
 * counts of image and string properties, non-empty values, a few exact texts, culture fallback and
 * lookup by name through ResourceManager. The culture test puts the shared static Culture back
 * afterward.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using TX_Text_Control_Words.Properties;
using Xunit;

namespace TX_Text_Control_Words.Tests {
    public class ResourcesTests {
        /// <summary>
        /// Looks up the static non-public properties of Resources and keeps those whose declared
        /// type equals the argument exactly. The argument filters the properties; it does not
        /// choose the class being searched.
        /// </summary>
        private static PropertyInfo[] PropertiesOf(System.Type type) {
            return typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == type).ToArray();
        }

        [Fact]
        public void EveryImagePropertyReturnsABitmap() {
            var images = PropertiesOf(typeof(Bitmap));
            // The fixed counts pin the resource set, so adding or removing any image or string
            // makes this assert fail.
            Assert.Equal(126, images.Length);
            Assert.All(images, p => Assert.IsType<Bitmap>(p.GetValue(null)));
        }

        [Fact]
        public void EveryTextPropertyReturnsItsText() {
            var texts = PropertiesOf(typeof(string));
            Assert.Equal(174, texts.Length);
            Assert.All(texts, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
            Assert.Equal("Stars and Banners", Resources.HEADER_StarsAndBannersCategory);
            Assert.Equal("Curved Double Arrow Connector", Resources.TOOLTIP_SHAPE_CurvedDblArrowCon);
            Assert.Equal("Data Relations...", Resources.strChartDataRelMenuItemName);
            Assert.Equal("The file could not be opened.", Resources.strMsgFileHandler02);
            Assert.Equal("TX Text Control Words", Resources.strObjectName);
        }

        [Fact]
        public void CultureWithoutTranslationFallsBackToNeutralText() {
            Resources.Culture = new CultureInfo("fr-FR");
            try {
                Assert.Equal("Flow Chart", Resources.HEADER_FlowChartCategory);
            } finally {
                // Resetting to null in finally undoes the shared static change even when the
                // assert fails, so fr-FR does not leak into other tests.
                Resources.Culture = null;
            }
        }

        [Fact]
        public void ResourceManagerFindsComposedNamesOnly() {
            Assert.Equal("Heart", Resources.ResourceManager.GetString("TOOLTIP_SHAPE_" + "Heart", Resources.Culture));
            // GetString returns null for a name that is not in the resources, so only the exact
            // composed key matches.
            Assert.Null(Resources.ResourceManager.GetString("TOOLTIP_SHAPE_" + "Hearts", Resources.Culture));
        }
    }
}
