/*
 * Checks that the resource accessors load: each listed icon and bitmap property must return an
 * object, the large icon must be 48 pixels wide, lookups under a French culture must still
 * succeed, and the shared ResourceManager must be one instance with the expected base name. The
 * test that changes the static culture restores it afterwards.
 */
using System.Drawing;
using System.Globalization;
using System.Threading;
using mbe.Properties;
using Xunit;

namespace mbe.Tests {
    // One class, so that no two tests change the static Resources.Culture at once.
    public class ResourcesTests {
        [Fact]
        public void EveryIconLoads() {
            Icon[] icons = {
                Resources.checkMark, Resources.divideMark, Resources.GapChkMarkIcon,
                Resources.gridOriginCursor, Resources.mbe, Resources.mbe48,
                Resources.placelayer, Resources.tbarSelector, Resources.visiblelayer,
            };
            // Assert.All reports every null entry, not just the first, so one bad resource does
            // not hide others.
            Assert.All(icons, Assert.NotNull);
            Assert.Equal(48, Resources.mbe48.Width);
        }

        [Fact]
        public void EveryBitmapLoads() {
            Bitmap[] bitmaps = {
                Resources.imageComponent, Resources.imageConChk, Resources.imageGapChkMark,
                Resources.imageLineButton, Resources.imagePlaceArc, Resources.imagePlaceHole,
                Resources.imagePlacePAD, Resources.imagePlacePTH, Resources.imagePlaceTextButton,
                Resources.imagePolygon, Resources.imageRedo, Resources.imageRuler,
                Resources.imageSelectorButton, Resources.imageUndo,
            };
            Assert.All(bitmaps, Assert.NotNull);
        }

        [Fact]
        public void CultureWithoutSatelliteFallsBackToNeutral() {
            // The thread's UI culture is saved first because later tests may run on this thread.
            // The finally block restores it and the static Culture even when an assertion fails.
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
            try {
                Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
                Assert.NotNull(Resources.imageRuler);
                Resources.Culture = null;
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("fr-FR");
                Assert.NotNull(Resources.mbe);
            } finally {
                Resources.Culture = null;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }

        [Fact]
        public void ResourceManagerIsCachedAndLooksUpByName() {
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.Equal("mbe.Properties.Resources", Resources.ResourceManager.BaseName);
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("imageRuler"));
            // GetObject returns null for an unknown name rather than throwing.
            Assert.Null(Resources.ResourceManager.GetObject("noSuchResource"));
        }
    }
}
