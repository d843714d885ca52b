using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Ralbevel.Dashboards
{
    /// <summary>
    /// Tree of rows and columns; a column holds either a control or a nested layout.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Layout
    {
        int numberOfControls;

        /// <summary>
        /// Rows start as an empty list, so a new layout reports zero controls.
        /// </summary>
        public Layout()
        {
            Ref = new LayoutRefEntity();
            Rows = new List<LayoutRow>();
        }

        public Layout(FormFactor formFactor) : this()
        {
            FormFactor = formFactor;
        }

        public Layout(LayoutTemplate layoutTemplate, FormFactor formFactor)
            : this(formFactor)
        {
            // Build the layout based off the template
            BuildLayout(layoutTemplate, this);

            // The template's name and id are copied after the build, so Ref points back to the
            // template.
            Ref.Name = layoutTemplate.Ref.Name;
            Ref.Id = layoutTemplate.Ref.Id;
        }

        [DataMember]
        public int NumberOfControls
        {
            get
            {
                // The getter always recounts the tree, so a value put in through the setter is
                // overwritten on the next read.
                numberOfControls = CountNumberOfControls(this);
                return numberOfControls;
            }
            set
            {
                numberOfControls = value;
            }
        }

        [DataMember]
        public LayoutRefEntity Ref { get; set; }

        [DataMember]
        public FormFactor FormFactor { get; set; }

        [DataMember]
        public List<LayoutRow> Rows { get; set; }

        /// <summary>
        /// Width is 1.6 times height, landscape for example 160 by 100.
        /// </summary>
        private const double AspectRatio = 1.6;

        /// <summary>
        /// Landscape keeps width/height at 1.6 and portrait keeps height/width at 1.6, each
        /// shrinking to fit the box. Any other form factor leaves both values unchanged.
        /// </summary>
        public void AdjustForAspectRatio(ref double width, ref double height)
        {
            // Compare calculated height with actual height to see if we need to adjust the 
            // width (so to not go off screen) or height
            // Landscape or Desktop Form Factor
            if (FormFactor == FormFactor.Landscape)
            {
                // Check if the widget is too high and needs to 
                //   1) shrink it's width based on calculated height
                //   30/20 (if they ask for (30,30))
                double calculatedHeight = width / AspectRatio;
                // Example: (30,30) gives a calculated height of 18.75, which fits, so the result
                // is (30,18.75).
                if (calculatedHeight <= height)  // This works, but now we can adjust the height to match the width
                    height = calculatedHeight;
                else
                {
                    // If the height is too high, need to calulate the desired width based on calculated height, 
                    // then calculate width, which will go through the check again
                    //   20/30 (if they ask for (20,20))
                    width = width * (height / calculatedHeight);
                    // Example: (20,10) gives a calculated height of 12.5, which is too tall; width
                    // becomes 16, and on the second pass (16,10) fits.
                    AdjustForAspectRatio(ref width, ref height);
                }
            }

                // Portrait Form Factor - used for mobile devices (always mobile friendly)
            else if (FormFactor == FormFactor.Portrait)
            {
                // Check if the widget is too wide and needs to 
                //   1) shrink it's height based on calculated width
                //   20/30 (if they ask for (20,20))
                double calculatedWidth = height / AspectRatio;
                // Example: (20,20) gives a calculated width of 12.5, which fits, so the result is
                // (12.5,20).
                if (calculatedWidth <= width) // This works, but now we can adjust the width to match the height
                    width = calculatedWidth;
                else
                {
                    // If the width is too high, need to calulate the desired height based on 
                    // calculated width, then calculate width, which will go through the check again
                    //   20/30 (if they ask for (20,20))
                    height = height * (width / calculatedWidth);
                    AdjustForAspectRatio(ref width, ref height);
                }
            }

        }

        /// <summary>
        /// Sizes start from the origin; the rounded full width and height act as hard bounds for
        /// every level of nesting.
        /// </summary>
        public virtual void Resize(double width, double height)
        {
            LayoutRect rect = new LayoutRect();
            Resize(width, height, this, rect, Math.Floor(width + 0.5), Math.Floor(height + 0.5));
        }

        private void Resize(double width, double height, Layout layout, LayoutRect rect, double maxWidth, double maxHeight)
        {
            double initialLeft = rect.Left;
            foreach (LayoutRow row in layout.Rows)
            {
                // Each row gets its percent of the height, rounded to the nearest whole number;
                // for example 33.3 percent of 600 gives 200.
                rect.Bottom += Math.Floor(height / 100.0 * row.HeightPercent + 0.5);

                // Since we are rounding it up + .5 we need to make sure that we reset it to max width
                // if the last row or column sits 1 pixel under the max width or height
                if (rect.Bottom + 1 >= maxHeight)
                    rect.Bottom = maxHeight;

                row.LayoutRect = new LayoutRect(rect);
                // A row always spans the full width from its left edge.
                row.LayoutRect.Right = rect.Left + maxWidth;

                foreach (LayoutColumn col in row.Columns)
                {
                    // Columns add their rounded percent of the width from left to right.
                    rect.Right += Math.Floor(width / 100.0 * col.WidthPercent + 0.5);

                    // Since we are rounding it up + .5 we need to make sure that we reset it to max width
                    // if the last row or column sits 1 pixel under the max width or height
                    if (rect.Right + 1 >= maxWidth)
                        rect.Right = maxWidth;

                    col.LayoutRect = new LayoutRect(rect);

                    if (col.Layout != null)
                    {
                        // Create a new rect since this is a new layout
                        LayoutRect layoutRect = new LayoutRect(rect);
                        layoutRect.Bottom = rect.Top;
                        layoutRect.Right = rect.Left;

                        Resize(rect.Width, rect.Height, col.Layout, layoutRect, maxWidth, maxHeight);
                    }
                    else
                        col.Control.LayoutRect = new LayoutRect(rect);

                    rect.Left = rect.Right;
                }

                // Resets for the next row, which starts below this one.
                rect.Left = initialLeft;
                rect.Right = initialLeft;
                rect.Top = rect.Bottom;
            }
        }

        /// <summary>
        /// Copies the template's structure only; nested templates become nested layouts by
        /// recursion, and controls are not set.
        /// </summary>
        private void BuildLayout(LayoutTemplate layoutTemplate, Layout layout)
        {
            LayoutRow layoutRow;
            LayoutColumn layoutColumn;

            foreach (LayoutTemplateRow row in layoutTemplate.Rows)
            {
                // Create a resizable row
                layoutRow = new LayoutRow(row.HeightPercent);

                foreach (LayoutTemplateColumn col in row.Columns)
                {
                    layoutColumn = null;

                    if (col.ColumnTemplateLayout != null)
                    {
                        // We want to create a new Layout and then create another Layout out of the stuff inside
                        layoutColumn = new LayoutColumn(col.WidthPercent, ColumnType.Layout);
                        // Depends on the LayoutColumn constructor having created Layout for the
                        // Layout column type.
                        BuildLayout(col.ColumnTemplateLayout, layoutColumn.Layout);
                    }
                    else
                        layoutColumn = new LayoutColumn(col.WidthPercent, ColumnType.Control);

                    layoutRow.Columns.Add(layoutColumn);
                }

                layout.Rows.Add(layoutRow);
            }
        }

        /// <summary>
        /// Counts leaf columns at every depth; a nested layout counts for its own leaves, not as
        /// one.
        /// </summary>
        private int CountNumberOfControls(Layout layout)
        {
            int num = 0;

            foreach (LayoutRow row in layout.Rows)
            {
                foreach (LayoutColumn column in row.Columns)
                {
                    if (column.Layout != null)
                    {
                        num += CountNumberOfControls(column.Layout);
                    }
                    else
                        num++;
                }
            }

            return num;
        }
    }
}
