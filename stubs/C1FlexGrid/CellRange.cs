// Small stand-in for the C1.Win.C1FlexGrid grid library, written from the program's callers (src/) only.
// A rectangular block of cells of one grid (r1,c1)-(r2,c2); a default CellRange is not valid.
using System;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    public struct CellRange
    {
        public int r1, c1, r2, c2;
        internal C1FlexGrid m_Grid;

        internal CellRange(C1FlexGrid grid, int row1, int col1, int row2, int col2)
        {
            m_Grid = grid; r1 = row1; c1 = col1; r2 = row2; c2 = col2;
        }

        int Top { get { return Math.Min(r1, r2); } }
        int Bottom { get { return Math.Max(r1, r2); } }
        int Left { get { return Math.Min(c1, c2); } }
        int Right { get { return Math.Max(c1, c2); } }

        public bool IsValid
        {
            get
            {
                return m_Grid != null && Top >= 0 && Left >= 0
                    && Bottom < m_Grid.Rows.Count && Right < m_Grid.Cols.Count;
            }
        }

        internal bool IsSingleCell { get { return r1 == r2 && c1 == c2; } }

        internal bool Contains(int row, int col)
        {
            return row >= Top && row <= Bottom && col >= Left && col <= Right;
        }

        public object Data
        {
            get { return m_Grid.GetData(r1, c1); }
            set { m_Grid.SetData(this, value); }
        }

        public string DataDisplay { get { return m_Grid.GetDataDisplay(r1, c1); } }

        public Image Image
        {
            get { return m_Grid.GetCellImage(r1, c1); }
            set { for (int r = Top; r <= Bottom; r++) for (int c = Left; c <= Right; c++) m_Grid.SetCellImage(r, c, value); }
        }

        // The style of the first cell (null when it has none); setting it gives every cell that style.
        public CellStyle Style
        {
            get { return m_Grid.CellOf(r1, c1, false)?.Style; }
            set { for (int r = Top; r <= Bottom; r++) for (int c = Left; c <= Right; c++) m_Grid.SetCellStyle(r, c, value); }
        }

        // A style of this range alone, created when needed, shared by all its cells.
        public CellStyle StyleNew
        {
            get
            {
                Cell first = m_Grid.CellOf(r1, c1, true);
                CellStyle s = first.Style;
                int n = (Bottom - Top + 1) * (Right - Left + 1);
                bool own = s != null && s.Name == null && s.m_Owners == n;
                for (int r = Top; own && r <= Bottom; r++)
                    for (int c = Left; own && c <= Right; c++)
                        own = m_Grid.CellOf(r, c, false)?.Style == s;
                if (own) { m_Grid.Repaint(); return s; }
                CellStyle ns = CellStyle.Resolve(s);
                for (int r = Top; r <= Bottom; r++) for (int c = Left; c <= Right; c++) m_Grid.SetCellStyle(r, c, ns);
                return ns;
            }
        }

        public CellStyle StyleDisplay { get { return m_Grid.GetStyleDisplay(r1, c1); } }

        /// <summary>
        /// ClearFlags.UserData is ignored in this stub, unlike the library, where that flag also
        /// clears the cells' user data.
        /// </summary>
        public void Clear(ClearFlags flags)
        {
            for (int r = Top; r <= Bottom; r++)
                for (int c = Left; c <= Right; c++)
                {
                    if ((flags & ClearFlags.Content) != 0) { m_Grid.SetData(r, c, null); m_Grid.SetCellImage(r, c, null); }
                    if ((flags & ClearFlags.Style) != 0) m_Grid.SetCellStyle(r, c, null);
                }
        }
    }
}
