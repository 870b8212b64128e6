/*
 * Computes one bounding box around a list of rectangles, and checks whether any corner point of
 * one rectangle lies inside another.
 */
using System.Collections.Generic;
using System.Drawing;

namespace App.Helpers
{
    public class RectangleHelper
    {
        public static Rectangle GetTotalBound(List<Rectangle> rects)
        {
            int tmp_x1, tmp_y1, tmp_x2, tmp_y2;
            // The extremes start at zero, so the result always spans the origin. A single
            // (5,5,10,10) gives (0,0,15,15), and an empty list gives (0,0,0,0).
            int x1 = 0;
            int y1 = 0;
            int x2 = 0;
            int y2 = 0;

            foreach (var item in rects)
            {
                tmp_x1 = item.X;
                tmp_y1 = item.Y;
                // Far edges are X+Width and Y+Height, one past the last covered pixel.
                tmp_x2 = item.X + item.Width;
                tmp_y2 = item.Y + item.Height;

                if (tmp_x1 < x1)
                {
                    x1 = tmp_x1;
                }

                if (tmp_y1 < y1)
                {
                    y1 = tmp_y1;
                }

                if (x2 < tmp_x2)
                {
                    x2 = tmp_x2;
                }

                if (y2 < tmp_y2)
                {
                    y2 = tmp_y2;
                }
            }

            return new Rectangle(x1, y1, x2 - x1, y2 - y1);
        }

        public static bool ContainsAnyVertexes(Rectangle rectTarget, Rectangle rectBase)
        {
            // Contains counts base's left and top edges as inside but its right and bottom edges
            // as outside. A base lying wholly inside the target holds none of these corners, so
            // the method returns false.
            if (rectBase.Contains(rectTarget.Left, rectTarget.Top))
            {
                return true;
            }

            if (rectBase.Contains(rectTarget.Right, rectTarget.Top))
            {
                return true;
            }

            if (rectBase.Contains(rectTarget.Left, rectTarget.Bottom))
            {
                return true;
            }

            if (rectBase.Contains(rectTarget.Right, rectTarget.Bottom))
            {
                return true;
            }

            return false;
        }
    }
}
