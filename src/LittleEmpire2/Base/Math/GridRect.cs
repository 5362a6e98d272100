namespace LittleEmpire2.Base.Math
{
    /// <summary>
    /// A rectangle of board cells: c is its right column and r its top row, and it covers the
    /// columns c - width + 1 to c and the rows r to r + height - 1.
    /// </summary>
    public class GridRect
    {
        public int c;
        public int r;
        public int width;
        public int height;

        public GridRect(int c, int r, int width, int height)
        {
            this.c = c;
            this.r = r;
            this.width = width;
            this.height = height;
        }
    }
}
