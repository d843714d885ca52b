/*
 * Stores a rectangle as four edges rather than as an origin and a size. Width and Height are
 * derived from those edges, and Merge combines two rectangles into their bounding box.
 */
using System;

namespace Ralbevel.Dashboards
{
    [Serializable]
    public class LayoutRect
    {
        #region Constructors (3) 

        public LayoutRect()
            : this(0, 0, 0, 0)
        {
        }

        /// <summary>
        /// Copies the edge values, so the new rect shares no state with the source; a null source
        /// throws NullReferenceException.
        /// </summary>
        public LayoutRect(LayoutRect layoutRect)
            : this(layoutRect.Left, layoutRect.Top, layoutRect.Right, layoutRect.Bottom)
        {
        }

        public LayoutRect(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        #endregion Constructors
        #region Properties (6) 

        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }

        public double Width
        {
            // Negative when Right lies left of Left; IsValid reports that case.
            get { return Right - Left; }
        }

        public double Height
        {
            get { return Bottom - Top; }
        }

        #endregion Properties
        #region Methods (2) 

        public static LayoutRect Merge(LayoutRect rectA, LayoutRect rectB)
        {
            // The starting values are sentinels: any input edge within ±9999 replaces them, so the
            // first rect sets all four edges.
            LayoutRect merged = new LayoutRect(9999, 9999, -9999, -9999);

            // Example: (0,0,10,10) and (5,-2,20,8) merge to (0,-2,20,10), the smallest rect that
            // holds both.
            foreach (LayoutRect rect in new LayoutRect[] { rectA, rectB })
            {
                if (rect.Left < merged.Left)
                    merged.Left = rect.Left;
                if (rect.Top < merged.Top)
                    merged.Top = rect.Top;
                if (rect.Right > merged.Right)
                    merged.Right = rect.Right;
                if (rect.Bottom > merged.Bottom)
                    merged.Bottom = rect.Bottom;
            }

            return merged;
        }

        public bool IsValid()
        {
            // A zero width or height still counts as valid; only inverted edges fail.
            return Left <= Right && Top <= Bottom;
        }

        #endregion Methods
    }
}
