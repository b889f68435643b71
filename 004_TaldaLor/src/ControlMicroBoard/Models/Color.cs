/*
 * Holds one red, green and blue triple as plain integers, which the LED messages read when they
 * build the bytes sent to the board.
 */
namespace TaldaLor.ControlMicroBoard.Models
{
    public class Color
    {

        private int _R;
        public int R
        {
            get { return _R; }
            set { _R = value; }
        }

        private int _G;
        public int G
        {
            get { return _G; }
            set { _G = value; }
        }

        private int _B;
        public int B
        {
            get { return _B; }
            set { _B = value; }
        }

        /// <summary>
        /// Values are stored as given, with no range check.
        /// </summary>
        public Color(int r, int g, int b)
        {
            R = r;
            G = g;
            B = b;
        }
    }
}
