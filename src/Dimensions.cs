/*
 * Records a capture region as an upper-left point with width and height, plus the full document
 * height.
 */
using System.Drawing;

namespace PriviTix.Model
{
    public class Dimensions
    {
        #region public properties
        public Point UpperLeft { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int DocumentHeight { get; set; }
        #endregion

        public override string ToString()
        {
            return string.Format("UpperLeft: {0}; Width: {1}; Height: {2}; DocumentHeight: {3}", UpperLeft.ToString(), Width.ToString(), Height.ToString(), DocumentHeight.ToString());
        }

        public Rectangle GetRectangle()
        {
            // DocumentHeight is ignored; UpperLeft (10,20), Width 800, Height 600 spans x 10 to
            // 810 and y 20 to 620.
            return new Rectangle(UpperLeft, new Size(Width, Height));
        }
    }
}
