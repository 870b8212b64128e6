/*
 * Static helpers that place rectangles with respect to the screens. One centres a rectangle in the
 * primary screen's working area, and the other tests a rectangle against the full bounds of every
 * screen.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.Helpers
{
    /// <summary>
    /// 画面 (スクリーン) に関する補助
    /// </summary>
    public class ScreenHelper
    {
        /// <summary>
        /// 矩形をプライマリスクリーンの作業領域の中央へ移動する (サイズはそのまま)
        /// </summary>
        public static Rectangle MovePrimaryCenter(Rectangle rect)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Integer division; a 800-wide rect in a 1920-wide area at X 0 gets X 560, and a rect
            // wider than the area gets a negative offset.
            rect.X = area.X + (area.Width - rect.Width) / 2;
            rect.Y = area.Y + (area.Height - rect.Height) / 2;
            return rect;
        }

        /// <summary>
        /// 矩形の頂点のどれかが、いずれかのスクリーンに入っているか
        /// </summary>
        public static bool ContainsAnyVertexesEeachScreen(Rectangle rect)
        {
            // Uses each screen's full Bounds, taskbar included, unlike the WorkingArea used above.
            foreach (Screen screen in Screen.AllScreens)
            {
                if (RectangleHelper.ContainsAnyVertexes(rect, screen.Bounds))
                {
                    return true;
                }
            }
            // Reached only when RectangleHelper.ContainsAnyVertexes returns false for every
            // screen.
            return false;
        }
    }
}
