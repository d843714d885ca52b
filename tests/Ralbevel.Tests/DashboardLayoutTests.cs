/*
 * Checks Layout geometry built from the built-in templates: how controls are counted through
 * nested layouts, how Resize splits a pixel area by the template's proportions, and how
 * AdjustForAspectRatio fits a box to 16:10 or 10:16. It also checks that LayoutRect.Merge returns
 * the rectangle bounding two others. Template deserialises one XML entry of
 * LayoutTemplateCollection each time it is called.
 */
using Ralbevel.Dashboards;
using Xunit;

namespace Ralbevel.Tests
{
    public class DashboardLayoutTests
    {
        private static LayoutTemplate Template(int index)
        {
            LayoutTemplateCollection collection = new LayoutTemplateCollection();
            return XMLSerializer.LoadFromXML<LayoutTemplate>(collection.Templates[index]);
        }

        [Fact]
        public void LayoutBuiltFromTemplate_CountsNestedControlsAndResizes()
        {
            LayoutTemplate template = Template(0);   // "Template One": 40|60 over 100, right cell nested
            Layout layout = new Layout(template, FormFactor.Landscape);

            Assert.Equal(6, new LayoutTemplateCollection().Templates.Count);
            Assert.Equal(template.Ref.Id, layout.Ref.Id);
            Assert.Equal(5, layout.NumberOfControls);

            // With 1000 by 600 pixels, the left cell ends at 40% of 1000 = 400 and the top row
            // ends at 60% of 600 = 360. The bottom row fills the full width from 360 to 600.
            layout.Resize(1000, 600);

            LayoutColumn left = layout.Rows[0].Columns[0];
            Assert.Equal(0, left.Control.LayoutRect.Left);
            Assert.Equal(400, left.Control.LayoutRect.Right);
            Assert.Equal(360, left.Control.LayoutRect.Bottom);
            LayoutColumn bottom = layout.Rows[1].Columns[0];
            Assert.Equal(360, bottom.Control.LayoutRect.Top);
            Assert.Equal(600, bottom.Control.LayoutRect.Bottom);
            Assert.Equal(1000, bottom.Control.LayoutRect.Right);
            // The nested layout's first row spans the right column only.
            LayoutControl nested = layout.Rows[0].Columns[1].Layout.Rows[0].Columns[0].Control;
            Assert.Equal(400, nested.LayoutRect.Left);
            Assert.Equal(1000, nested.LayoutRect.Right);
        }

        /// <summary>
        /// The side that is too long is cut and the other kept. Landscape 30x30 gives a height of
        /// 30×10/16 = 18.75. Landscape 20x10 gives a width of 10×16/10 = 16. Portrait 20x20 gives a
        /// width of 20×10/16 = 12.5.
        /// </summary>
        [Theory]
        [InlineData(FormFactor.Landscape, 30, 30, 30, 18.75)]
        [InlineData(FormFactor.Landscape, 20, 10, 16, 10)]
        [InlineData(FormFactor.Portrait, 20, 20, 12.5, 20)]
        public void AdjustForAspectRatio_FitsBoxAt16To10(FormFactor formFactor, double width, double height, double expectedWidth, double expectedHeight)
        {
            Layout layout = new Layout(formFactor);
            layout.AdjustForAspectRatio(ref width, ref height);
            Assert.Equal(expectedWidth, width, 6);
            Assert.Equal(expectedHeight, height, 6);
        }

        [Fact]
        public void MergedRect_SpansBoth()
        {
            // The arguments are left, top, right, bottom. The bounds run from 0 to 20 across and
            // from -2 to 10 down, giving 20 by 12.
            LayoutRect merged = LayoutRect.Merge(new LayoutRect(0, 0, 10, 10), new LayoutRect(5, -2, 20, 8));
            Assert.Equal(20, merged.Width);
            Assert.Equal(12, merged.Height);
        }
    }
}
