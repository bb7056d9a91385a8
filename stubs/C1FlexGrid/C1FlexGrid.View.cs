// Small stand-in for the C1.Win.C1FlexGrid grid library, written from the program's callers (src/) only.
// Painting, scrolling, mouse, keyboard and editing of the grid control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGrid
    {
        readonly VScrollBar m_VBar = new VScrollBar();
        readonly HScrollBar m_HBar = new HScrollBar();
        readonly TextBox m_TextBox = new TextBox();
        // The editor of a cell whose style has a DataMap: a drop-down list of the map's texts.
        readonly ComboBox m_MapCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
        readonly HashSet<Control> m_Hooked = new HashSet<Control>();
        ScrollBars m_ScrollBars = ScrollBars.Both;
        Control m_Editor;
        int m_EditRow = -1, m_EditCol = -1;
        bool m_Finishing;
        int[] m_ColX = new int[1], m_RowY = new int[1];
        bool m_LayoutDirty = true;
        Rectangle m_Area;
        int m_ScrollX, m_ScrollY;
        int m_ResizeCol = -1, m_ResizeX, m_ResizeW;
        bool m_Selecting;

        void InitView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            TabStop = true;
            m_VBar.Visible = m_HBar.Visible = false;
            m_VBar.ValueChanged += (s, e) => { if (m_ScrollY != m_VBar.Value) { m_ScrollY = m_VBar.Value; MoveEditor(); Invalidate(); } };
            m_HBar.ValueChanged += (s, e) => { if (m_ScrollX != m_HBar.Value) { m_ScrollX = m_HBar.Value; MoveEditor(); Invalidate(); } };
            // The bars scroll the grid; they do not keep the keyboard focus.
            m_VBar.TabStop = m_HBar.TabStop = false;
            m_VBar.GotFocus += (s, e) => Focus();
            m_HBar.GotFocus += (s, e) => Focus();
            m_TextBox.Visible = false;
            m_TextBox.BorderStyle = BorderStyle.None;
            Controls.Add(m_VBar);
            Controls.Add(m_HBar);
            Controls.Add(m_TextBox);
        }

        public ScrollBars ScrollBars { get { return m_ScrollBars; } set { m_ScrollBars = value; LayoutChanged(); } }

        // The editor in use while a cell is edited (the grid's TextBox or the cell's own control), else null.
        public Control Editor { get { return m_Editor; } }

        // Last column that is at least partly visible.
        public int RightCol
        {
            get
            {
                EnsureLayout();
                int c = ColAt(m_Area.Right - 1);
                return c >= 0 ? c : m_Cols.Count - 1;
            }
        }

        bool m_PaintPending;

        internal void Repaint()
        {
            if (m_UpdateLock != 0 || m_PaintPending) return;
            m_PaintPending = IsHandleCreated;
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        internal void LayoutChanged() { m_LayoutDirty = true; if (m_UpdateLock == 0) { EnsureLayout(); Invalidate(); } }

        #region Layout

        int FixedRows { get { return Math.Min(m_Rows.Fixed + m_Rows.Frozen, m_Rows.Count); } }
        int FixedCols { get { return Math.Min(m_Cols.Fixed + m_Cols.Frozen, m_Cols.Count); } }

        void EnsureLayout()
        {
            if (!m_LayoutDirty) return;
            m_LayoutDirty = false;
            m_ColX = new int[m_Cols.Count + 1];
            for (int i = 0; i < m_Cols.Count; i++) m_ColX[i + 1] = m_ColX[i] + m_Cols[i].WidthDisplay;
            m_RowY = new int[m_Rows.Count + 1];
            for (int i = 0; i < m_Rows.Count; i++) m_RowY[i + 1] = m_RowY[i] + m_Rows[i].HeightDisplay;

            Rectangle r = Rectangle.Inflate(ClientRectangle, -1, -1);
            int fixW = m_ColX[FixedCols], fixH = m_RowY[FixedRows];
            int totalW = m_ColX[m_Cols.Count], totalH = m_RowY[m_Rows.Count];
            bool always = (ScrollOptions & ScrollFlags.AlwaysVisible) != 0;
            bool allowV = m_ScrollBars == ScrollBars.Vertical || m_ScrollBars == ScrollBars.Both;
            bool allowH = m_ScrollBars == ScrollBars.Horizontal || m_ScrollBars == ScrollBars.Both;
            bool needV = allowV && (always || totalH > r.Height);
            if (needV) r.Width -= SystemInformation.VerticalScrollBarWidth;
            bool needH = allowH && (always || totalW > r.Width);
            if (needH)
            {
                r.Height -= SystemInformation.HorizontalScrollBarHeight;
                if (!needV && allowV && totalH > r.Height) { needV = true; r.Width -= SystemInformation.VerticalScrollBarWidth; }
            }
            m_Area = new Rectangle(r.X, r.Y, Math.Max(0, r.Width), Math.Max(0, r.Height));
            m_ScrollX = Math.Max(0, Math.Min(m_ScrollX, totalW - m_Area.Width));
            m_ScrollY = Math.Max(0, Math.Min(m_ScrollY, totalH - m_Area.Height));
            SetBar(m_VBar, needV, new Rectangle(m_Area.Right, m_Area.Y, SystemInformation.VerticalScrollBarWidth, m_Area.Height),
                totalH - fixH, m_Area.Height - fixH, m_ScrollY);
            SetBar(m_HBar, needH, new Rectangle(m_Area.X, m_Area.Bottom, m_Area.Width, SystemInformation.HorizontalScrollBarHeight),
                totalW - fixW, m_Area.Width - fixW, m_ScrollX);
            MoveEditor();
        }

        void SetBar(ScrollBar bar, bool show, Rectangle bounds, int content, int view, int value)
        {
            bar.Visible = show;
            if (!show) return;
            bar.Bounds = bounds;
            view = Math.Max(1, view);
            bar.Enabled = content > view;
            bar.Minimum = 0;
            bar.Maximum = Math.Max(0, content - 1);
            bar.LargeChange = view;
            bar.SmallChange = Math.Max(1, m_Rows.DefaultSize);
            bar.Value = Math.Max(0, Math.Min(value, Math.Max(0, content - view)));
        }

        int ColLeft(int c) { return m_Area.X + m_ColX[c] - (c < FixedCols ? 0 : m_ScrollX); }
        int RowTop(int r) { return m_Area.Y + m_RowY[r] - (r < FixedRows ? 0 : m_ScrollY); }

        Rectangle CellRect(int r, int c)
        {
            return new Rectangle(ColLeft(c), RowTop(r), m_ColX[c + 1] - m_ColX[c], m_RowY[r + 1] - m_RowY[r]);
        }

        Rectangle RangeRect(CellRange rg)
        {
            int x = ColLeft(rg.c1), y = RowTop(rg.r1);
            return new Rectangle(x, y, ColLeft(rg.c2) + m_ColX[rg.c2 + 1] - m_ColX[rg.c2] - x, RowTop(rg.r2) + m_RowY[rg.r2 + 1] - m_RowY[rg.r2] - y);
        }

        static int Find(int[] pos, int from, int to, int p)
        {
            // Item i covers pos[i] <= p < pos[i+1]; hidden items (size 0) are never found.
            int lo = from, hi = to - 1;
            while (lo <= hi)
            {
                int mid = (lo + hi) / 2;
                if (p < pos[mid]) hi = mid - 1;
                else if (p >= pos[mid + 1]) lo = mid + 1;
                else return mid;
            }
            return -1;
        }

        // First item in [from, to) that ends after p (to when none).
        static int FirstAt(int[] pos, int from, int to, int p)
        {
            int lo = from, hi = to;
            while (lo < hi)
            {
                int mid = (lo + hi) / 2;
                if (pos[mid + 1] > p) hi = mid; else lo = mid + 1;
            }
            return lo;
        }

        int ColAt(int x)
        {
            int p = x - m_Area.X;
            if (p < 0 || x >= m_Area.Right) return -1;
            if (p < m_ColX[FixedCols]) return Find(m_ColX, 0, FixedCols, p);
            return Find(m_ColX, FixedCols, m_Cols.Count, p + m_ScrollX);
        }

        int RowAt(int y)
        {
            int p = y - m_Area.Y;
            if (p < 0 || y >= m_Area.Bottom) return -1;
            if (p < m_RowY[FixedRows]) return Find(m_RowY, 0, FixedRows, p);
            return Find(m_RowY, FixedRows, m_Rows.Count, p + m_ScrollY);
        }

        public HitTestInfo HitTest(int x, int y)
        {
            EnsureLayout();
            int r = RowAt(y), c = ColAt(x);
            return r < 0 || c < 0 ? new HitTestInfo(-1, -1) : new HitTestInfo(r, c);
        }

        void ShowCell(int row, int col)
        {
            EnsureLayout();
            int fixW = m_ColX[FixedCols], fixH = m_RowY[FixedRows];
            if (row >= FixedRows && row < m_Rows.Count)
            {
                if (m_RowY[row] - fixH < m_ScrollY) m_ScrollY = m_RowY[row] - fixH;
                else if (m_RowY[row + 1] - m_ScrollY > m_Area.Height) m_ScrollY = m_RowY[row + 1] - m_Area.Height;
            }
            if (col >= FixedCols && col < m_Cols.Count)
            {
                if (m_ColX[col] - fixW < m_ScrollX) m_ScrollX = m_ColX[col] - fixW;
                else if (m_ColX[col + 1] - m_ScrollX > m_Area.Width) m_ScrollX = m_ColX[col + 1] - m_Area.Width;
            }
            m_LayoutDirty = true;
            EnsureLayout();
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            m_LayoutDirty = true;
            EnsureLayout();
        }

        #endregion

        #region Painting

        // Fixed-area merging: cells with equal text join along rows/columns whose AllowMerging is set.
        CellRange GetMergedRange(int r, int c)
        {
            CellRange one = GetCellRange(r, c);
            bool fixedCell = r < m_Rows.Fixed || c < m_Cols.Fixed;
            AllowMergingEnum mode = AllowMergingFixed != AllowMergingEnum.None ? AllowMergingFixed : AllowMerging;
            // Merging here covers only fixed cells, and only in the Free and FixedOnly modes. In
            // C1FlexGrid, Free also merges scrollable cells with equal content, and the
            // RestrictRows, RestrictCols and RestrictAll modes have their own rules, which this
            // stub ignores.
            if (!fixedCell || (mode != AllowMergingEnum.Free && mode != AllowMergingEnum.FixedOnly)) return one;
            string text = GetDataDisplay(r, c);
            if (text.Length == 0) return one;
            int c1 = c, c2 = c, r1 = r, r2 = r;
            if (m_Rows[r].AllowMerging)
            {
                while (c1 > 0 && InFixed(r, c1 - 1) && GetDataDisplay(r, c1 - 1) == text) c1--;
                while (c2 < m_Cols.Count - 1 && InFixed(r, c2 + 1) && GetDataDisplay(r, c2 + 1) == text) c2++;
            }
            if (m_Cols[c].AllowMerging)
            {
                while (r1 > 0 && InFixed(r1 - 1, c) && GetDataDisplay(r1 - 1, c) == text) r1--;
                while (r2 < m_Rows.Count - 1 && InFixed(r2 + 1, c) && GetDataDisplay(r2 + 1, c) == text) r2++;
            }
            if (c1 != c2 && r1 != r2)
            {
                // Both ways only when the whole block has the same text; otherwise the column merge wins.
                for (int i = r1; i <= r2; i++)
                    for (int j = c1; j <= c2; j++)
                        if (!m_Rows[i].AllowMerging || GetDataDisplay(i, j) != text) { c1 = c2 = c; i = r2; break; }
            }
            return GetCellRange(r1, c1, r2, c2);
        }

        bool InFixed(int r, int c) { return r < m_Rows.Fixed || c < m_Cols.Fixed; }

        protected override void OnPaint(PaintEventArgs e)
        {
            m_PaintPending = false;
            EnsureLayout();
            Graphics g = e.Graphics;
            Color empty = m_Styles.EmptyArea.BackColor;
            using (Brush b = new SolidBrush(empty.IsEmpty ? SystemColors.AppWorkspace : empty)) g.FillRectangle(b, ClientRectangle);
            int fr = FixedRows, fc = FixedCols;
            int fixW = m_ColX[fc], fixH = m_RowY[fr];
            Rectangle a = m_Area;
            PaintRegion(g, fr, m_Rows.Count, fc, m_Cols.Count, new Rectangle(a.X + fixW, a.Y + fixH, a.Width - fixW, a.Height - fixH));
            PaintRegion(g, 0, fr, fc, m_Cols.Count, new Rectangle(a.X + fixW, a.Y, a.Width - fixW, Math.Min(fixH, a.Height)));
            PaintRegion(g, fr, m_Rows.Count, 0, fc, new Rectangle(a.X, a.Y + fixH, Math.Min(fixW, a.Width), a.Height - fixH));
            PaintRegion(g, 0, fr, 0, fc, new Rectangle(a.X, a.Y, Math.Min(fixW, a.Width), Math.Min(fixH, a.Height)));
            g.ResetClip();
            if (m_VBar.Visible && m_HBar.Visible)
                g.FillRectangle(SystemBrushes.Control, m_Area.Right, m_Area.Bottom, SystemInformation.VerticalScrollBarWidth, SystemInformation.HorizontalScrollBarHeight);
            ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        void PaintRegion(Graphics g, int row0, int row1, int col0, int col1, Rectangle clip)
        {
            if (clip.Width <= 0 || clip.Height <= 0 || row0 >= row1 || col0 >= col1) return;
            g.SetClip(clip);
            int rs = FirstAt(m_RowY, row0, row1, clip.Top - m_Area.Y + (row0 < FixedRows ? 0 : m_ScrollY));
            int cs = FirstAt(m_ColX, col0, col1, clip.Left - m_Area.X + (col0 < FixedCols ? 0 : m_ScrollX));
            HashSet<long> done = new HashSet<long>();
            for (int r = rs; r < row1 && RowTop(r) < clip.Bottom; r++)
            {
                if (!m_Rows[r].Visible) continue;
                for (int c = cs; c < col1 && ColLeft(c) < clip.Right; c++)
                {
                    if (!m_Cols[c].Visible) continue;
                    CellRange rg = GetMergedRange(r, c);
                    if (!rg.IsSingleCell && !done.Add(((long)rg.r1 << 32) | (uint)rg.c1)) continue;
                    int last = PaintCell(g, rg, clip, col1);
                    if (rg.IsSingleCell) c = last;
                }
            }
        }

        // Paints one cell or merged range; returns the last column it covered (spilled text covers more).
        int PaintCell(Graphics g, CellRange rg, Rectangle clip, int colLimit)
        {
            int r = rg.r1, c = rg.c1, last = rg.c2;
            CellStyle st = GetStyleDisplay(r, c);
            bool isFixed = InFixed(r, c);
            bool check = !isFixed && st.DataType == typeof(bool);
            string text = check ? string.Empty : GetDataDisplay(r, c);
            // In this stub, the OwnerDrawCell handler can only change the text that the stub then
            // draws itself. In C1FlexGrid, the handler gets the Graphics and the cell bounds and
            // can paint the cell itself.
            if (!check && DrawMode == DrawModeEnum.OwnerDraw && OwnerDrawCell != null)
            {
                OwnerDrawCellEventArgs oe = new OwnerDrawCellEventArgs(r, c, text);
                OwnerDrawCell(this, oe);
                text = oe.Text ?? string.Empty;
            }
            AllowMergingEnum mode = isFixed && AllowMergingFixed != AllowMergingEnum.None ? AllowMergingFixed : AllowMerging;
            if (mode == AllowMergingEnum.Spill && rg.IsSingleCell && text.Length > 0)
            {
                // Spill: the text runs on over empty neighbours to the right, drawn as one cell.
                while (last + 1 < colLimit && ColLeft(last + 1) < clip.Right && GetDataDisplay(r, last + 1).Length == 0
                    && GetCellImage(r, last + 1) == null && !(r == m_Row && last + 1 == m_Col))
                    last++;
            }
            Rectangle rc = RangeRect(GetCellRange(rg.r1, rg.c1, rg.r2, last));
            Color back = st.BackColor, fore = st.ForeColor;
            CellRange sel = Selection;
            if (!isFixed && r == m_Row && c == m_Col)
            {
                if (!m_Styles.Focus.BackColor.IsEmpty) back = m_Styles.Focus.BackColor;
            }
            else if (!isFixed && !sel.IsSingleCell && sel.IsValid && sel.Contains(r, c))
            {
                back = m_Styles.Highlight.BackColor;
                // The selection text colour is fixed to SystemColors.HighlightText here.
                // C1FlexGrid takes the ForeColor of the Highlight style instead.
                fore = SystemColors.HighlightText;
            }
            using (Brush b = new SolidBrush(back)) g.FillRectangle(b, rc);
            using (Pen p = new Pen(isFixed ? SystemColors.ControlDark : Color.FromArgb(208, 215, 229)))
            {
                g.DrawLine(p, rc.Right - 1, rc.Top, rc.Right - 1, rc.Bottom - 1);
                g.DrawLine(p, rc.Left, rc.Bottom - 1, rc.Right - 1, rc.Bottom - 1);
            }
            Rectangle inner = new Rectangle(rc.X + 2, rc.Y + 1, rc.Width - 5, rc.Height - 3);
            Image img = GetCellImage(r, c);
            if (img != null) DrawImage(g, img, inner, st.ImageAlign);
            if (check)
            {
                object v = GetData(r, c);
                ControlPaint.DrawCheckBox(g, CheckRect(rc), (v is bool && (bool)v ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
            }
            else if (text.Length > 0)
                TextRenderer.DrawText(g, text, st.Font ?? Font, inner, fore.IsEmpty ? SystemColors.WindowText : fore,
                    TextFlags(st.TextAlign, st.DataMap != null ? text : GetData(r, c)));
            if (!isFixed && r == m_Row && c == m_Col && ContainsFocus && m_Editor == null)
                ControlPaint.DrawFocusRectangle(g, new Rectangle(rc.X + 1, rc.Y + 1, rc.Width - 3, rc.Height - 3));
            if (isFixed && r == m_Rows.Fixed - 1 && c == m_SortCol && m_SortFlags != SortFlags.None) DrawSortGlyph(g, rc);
            return last;
        }

        static Rectangle CheckRect(Rectangle rc)
        {
            return new Rectangle(rc.X + (rc.Width - 13) / 2, rc.Y + (rc.Height - 13) / 2, 13, 13);
        }

        static TextFormatFlags TextFlags(TextAlignEnum align, object data)
        {
            TextFormatFlags f = TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            int h = (int)align / 3, v = (int)align % 3;
            if (h == 3) h = (data is string || data == null || data is bool) ? 0 : 2; // General: numbers right
            f |= h == 0 ? TextFormatFlags.Left : h == 1 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Right;
            f |= v == 0 ? TextFormatFlags.Top : v == 1 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Bottom;
            return f;
        }

        static void DrawImage(Graphics g, Image img, Rectangle rc, ImageAlignEnum align)
        {
            if (align == ImageAlignEnum.Hide) return;
            if (align == ImageAlignEnum.Stretch) { g.DrawImage(img, rc); return; }
            Size sz = img.Size;
            if (align == ImageAlignEnum.Scale && sz.Width > 0 && sz.Height > 0)
            {
                float k = Math.Min((float)rc.Width / sz.Width, (float)rc.Height / sz.Height);
                sz = new Size((int)(sz.Width * k), (int)(sz.Height * k));
                align = ImageAlignEnum.CenterCenter;
            }
            int a = (int)align;
            int h = a < 9 ? a / 3 : 1, v = a < 9 ? a % 3 : 1;
            int x = h == 0 ? rc.X : h == 1 ? rc.X + (rc.Width - sz.Width) / 2 : rc.Right - sz.Width;
            int y = v == 0 ? rc.Y : v == 1 ? rc.Y + (rc.Height - sz.Height) / 2 : rc.Bottom - sz.Height;
            g.DrawImage(img, new Rectangle(x, y, sz.Width, sz.Height));
        }

        void DrawSortGlyph(Graphics g, Rectangle rc)
        {
            int cx = rc.Right - 9, cy = rc.Y + rc.Height / 2;
            Point[] pts = (m_SortFlags & SortFlags.Descending) != 0
                ? new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) }
                : new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) };
            g.FillPolygon(SystemBrushes.ControlDarkDark, pts);
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            FinishEdit(true);
            if (!Focused) Focus();
            if (e.Button != MouseButtons.Left) return;
            EnsureLayout();
            int r = RowAt(e.Y), c = ColAt(e.X);
            int rc = ResizeColAt(e.X, e.Y);
            // A column edge can be dragged here whatever AllowResizing says, and rows can never be
            // resized. In C1FlexGrid, AllowResizing decides whether columns, rows, both or neither
            // can be dragged.
            if (rc >= 0)
            {
                m_ResizeCol = rc; m_ResizeX = e.X; m_ResizeW = m_Cols[rc].Width;
                Capture = true;
                return;
            }
            if (r < 0 || c < 0) return;
            // A click in a header row sorts any non-fixed column here without checking
            // AllowSorting. C1FlexGrid sorts on a header click only when AllowSorting permits it.
            if (r < m_Rows.Fixed)
            {
                if (c >= m_Cols.Fixed) HeaderSort(c);
                return;
            }
            if (c < m_Cols.Fixed) { Select(r, m_Cols.Fixed, r, m_Cols.Count - 1, true); return; }
            if ((ModifierKeys & Keys.Shift) != 0 && m_Row >= m_Rows.Fixed && m_Col >= m_Cols.Fixed)
                Select(m_Row, m_Col, r, c, true);
            else
                Select(r, c, r, c, true);
            m_Selecting = true;
            if (GetStyleDisplay(r, c).DataType == typeof(bool) && Rectangle.Inflate(CheckRect(CellRect(r, c)), 2, 2).Contains(e.Location))
                ToggleCheck(r, c);
        }

        // The column whose right edge (in the fixed rows) is under the pointer, or -1.
        int ResizeColAt(int x, int y)
        {
            if (y < m_Area.Y || y >= m_Area.Y + m_RowY[m_Rows.Fixed]) return -1;
            for (int c = 0; c < m_Cols.Count; c++)
            {
                if (!m_Cols[c].Visible) continue;
                int right = ColLeft(c) + m_ColX[c + 1] - m_ColX[c];
                if (c >= FixedCols && right < m_Area.X + m_ColX[FixedCols]) continue;
                if (Math.Abs(x - right) <= 3) return c;
            }
            return -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_ResizeCol >= 0)
            {
                m_Cols[m_ResizeCol].Width = Math.Max(1, m_ResizeW + e.X - m_ResizeX);
                return;
            }
            if (m_Selecting && e.Button == MouseButtons.Left)
            {
                int r = RowAt(e.Y), c = ColAt(e.X);
                if (r >= m_Rows.Fixed && c >= m_Cols.Fixed && (r != m_RowSel || c != m_ColSel)) Select(m_Row, m_Col, r, c, true);
                return;
            }
            Cursor = ResizeColAt(e.X, e.Y) >= 0 ? Cursors.VSplit : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_Selecting = false;
            if (m_ResizeCol >= 0)
            {
                int c = m_ResizeCol;
                m_ResizeCol = -1;
                Capture = false;
                AfterResizeColumn?.Invoke(this, new RowColEventArgs(-1, c));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int r = RowAt(e.Y), c = ColAt(e.X);
            if (e.Button == MouseButtons.Left && r >= m_Rows.Fixed && c >= m_Cols.Fixed && GetStyleDisplay(r, c).DataType != typeof(bool))
                StartEdit(r, c, null);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            FinishEdit(true);
            m_ScrollY -= e.Delta / 120 * 3 * Math.Max(1, m_Rows.DefaultSize);
            m_LayoutDirty = true;
            EnsureLayout();
            Invalidate();
        }

        // Header click: BeforeSort (may cancel or change Rows.Fixed), sort, AfterSort.
        void HeaderSort(int col)
        {
            SortFlags order = m_SortCol == col && m_SortFlags == SortFlags.Ascending ? SortFlags.Descending : SortFlags.Ascending;
            SortColEventArgs e = new SortColEventArgs(col, order);
            BeforeSort?.Invoke(this, e);
            if (e.Cancel) return;
            Sort(e.Order, col);
            AfterSort?.Invoke(this, new SortColEventArgs(col, e.Order));
        }

        #endregion

        #region Keyboard

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right:
                case Keys.Home: case Keys.End: case Keys.PageUp: case Keys.PageDown: case Keys.Enter:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            bool shift = e.Shift;
            int page = Math.Max(1, (m_Area.Height - m_RowY[FixedRows]) / Math.Max(1, m_Rows.DefaultSize));
            // With AutoClipboard, only Ctrl+C, Ctrl+V and Delete are handled here. The C1FlexGrid
            // AutoClipboard also handles Ctrl+X, Ctrl+Insert, Shift+Insert and Shift+Delete.
            switch (e.KeyCode)
            {
                case Keys.Up: Move(-1, 0, shift); break;
                case Keys.Down: case Keys.Enter: Move(1, 0, shift); break;
                case Keys.Left: Move(0, -1, shift); break;
                case Keys.Right: Move(0, 1, shift); break;
                case Keys.PageUp: Move(-page, 0, shift); break;
                case Keys.PageDown: Move(page, 0, shift); break;
                case Keys.Home: Move(0, -m_Cols.Count, shift); break;
                case Keys.End: Move(0, m_Cols.Count, shift); break;
                case Keys.F2: StartEdit(m_Row, m_Col, null); break;
                case Keys.C:
                    if (e.Control && AutoClipboard) Copy(); else return;
                    break;
                case Keys.V:
                    if (e.Control && AutoClipboard) Paste(); else return;
                    break;
                case Keys.Delete:
                    if (AutoClipboard && !shift) Clear(); else return;
                    break;
                default: return;
            }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || e.KeyChar < ' ' || m_Row < m_Rows.Fixed || m_Col < m_Cols.Fixed) return;
            e.Handled = true;
            StartEdit(m_Row, m_Col, e.KeyChar);
        }

        void Move(int dr, int dc, bool extend)
        {
            if (m_Row < 0 || m_Col < 0) { if (m_Rows.Count > m_Rows.Fixed && m_Cols.Count > m_Cols.Fixed) Select(m_Rows.Fixed, m_Cols.Fixed); return; }
            int r = Step(m_Rows, extend ? m_RowSel : m_Row, dr);
            int c = Step(m_Cols, extend ? m_ColSel : m_Col, dc);
            if (extend) Select(m_Row, m_Col, r, c, true); else Select(r, c, r, c, true);
        }

        static int Step(RowColCollection items, int from, int delta)
        {
            int to = Math.Max(items.Fixed, Math.Min(items.Count - 1, from + delta));
            int dir = delta < 0 ? -1 : 1;
            for (int i = to; i >= items.Fixed && i < items.Count; i -= dir) if (items.Item(i).Visible) return i;
            for (int i = to; i >= items.Fixed && i < items.Count; i += dir) if (items.Item(i).Visible) return i;
            return from;
        }

        void Copy()
        {
            CellRange s = Selection;
            if (!s.IsValid) return;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int r = s.r1; r <= s.r2; r++)
            {
                if (!m_Rows[r].Visible) continue;
                bool first = true;
                for (int c = s.c1; c <= s.c2; c++)
                {
                    if (!m_Cols[c].Visible) continue;
                    if (!first) sb.Append('\t');
                    sb.Append(GetDataDisplay(r, c));
                    first = false;
                }
                sb.Append("\r\n");
            }
            if (sb.Length > 0) Clipboard.SetText(sb.ToString());
        }

        void Paste()
        {
            if (m_Row < m_Rows.Fixed || m_Col < m_Cols.Fixed || !Clipboard.ContainsText()) return;
            string[] lines = Clipboard.GetText().Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            int r = Math.Min(m_Row, m_RowSel);
            foreach (string line in lines)
            {
                while (r < m_Rows.Count && !m_Rows[r].Visible) r++;
                if (r >= m_Rows.Count) break;
                int c = Math.Min(m_Col, m_ColSel);
                foreach (string text in line.Split('\t'))
                {
                    while (c < m_Cols.Count && !m_Cols[c].Visible) c++;
                    if (c >= m_Cols.Count) break;
                    if (CanEdit(r, c))
                    {
                        RowColEventArgs be = new RowColEventArgs(r, c);
                        BeforeEdit?.Invoke(this, be);
                        if (!be.Cancel) SetData(r, c, FromDisplay(r, c, text));
                    }
                    c++;
                }
                r++;
            }
        }

        // AutoClipboard's Delete: every visible, editable cell of the selection goes through BeforeEdit as a paste does and, unless cancelled, is emptied.
        void Clear()
        {
            CellRange s = Selection;
            if (!s.IsValid) return;
            for (int r = s.r1; r <= s.r2; r++)
                for (int c = s.c1; c <= s.c2; c++)
                {
                    if (!m_Rows[r].Visible || !m_Cols[c].Visible || !CanEdit(r, c)) continue;
                    RowColEventArgs be = new RowColEventArgs(r, c);
                    BeforeEdit?.Invoke(this, be);
                    if (!be.Cancel) SetData(r, c, null);
                }
        }

        #endregion

        #region Editing

        bool CanEdit(int r, int c)
        {
            return AllowEditing && r >= m_Rows.Fixed && c >= m_Cols.Fixed && r < m_Rows.Count && c < m_Cols.Count
                && m_Rows[r].AllowEditing && m_Cols[c].AllowEditing;
        }

        // The stored value for a shown text: the DataMap key whose entry has that text, else the text.
        object FromDisplay(int r, int c, string text)
        {
            IDictionary map = GetStyleDisplay(r, c).DataMap;
            if (map != null)
                foreach (DictionaryEntry de in map)
                    if (Convert.ToString(de.Value) == text) return de.Key;
            return text;
        }

        void ToggleCheck(int r, int c)
        {
            if (!CanEdit(r, c)) return;
            RowColEventArgs be = new RowColEventArgs(r, c);
            BeforeEdit?.Invoke(this, be);
            if (be.Cancel) return;
            object v = GetData(r, c);
            SetData(r, c, !(v is bool && (bool)v));
            CellChecked?.Invoke(this, new RowColEventArgs(r, c));
            AfterEdit?.Invoke(this, new RowColEventArgs(r, c));
        }

        // BeforeEdit -> editor filled -> SetupEditor -> shown; a typed character goes through KeyPressEdit.
        void StartEdit(int r, int c, char? typed)
        {
            if (m_Editor != null || !CanEdit(r, c)) return;
            CellStyle st = GetStyleDisplay(r, c);
            if (st.DataType == typeof(bool))
            {
                if (typed == null || typed == ' ') ToggleCheck(r, c);
                return;
            }
            RowColEventArgs be = new RowColEventArgs(r, c);
            BeforeEdit?.Invoke(this, be);
            if (be.Cancel) return;
            Control ed = st.Editor ?? (st.DataMap != null ? (Control)m_MapCombo : m_TextBox);
            if (ed == m_MapCombo)
            {
                m_MapCombo.Items.Clear();
                foreach (DictionaryEntry de in st.DataMap) m_MapCombo.Items.Add(Convert.ToString(de.Value));
            }
            Hook(ed);
            if (ed.Parent != this) Controls.Add(ed);
            m_Editor = ed; m_EditRow = r; m_EditCol = c;
            string text = GetDataDisplay(r, c);
            TextBox tb = ed as TextBox;
            ComboBox cb = ed as ComboBox;
            if (tb != null)
            {
                tb.MaxLength = 32767;
                tb.PasswordChar = '\0';
                tb.Font = st.Font ?? Font;
                tb.BackColor = st.BackColor;
                tb.Text = text;
            }
            else if (cb != null)
            {
                int i = cb.FindStringExact(text);
                if (i >= 0 || cb.DropDownStyle == ComboBoxStyle.DropDownList) cb.SelectedIndex = i;
                else cb.Text = text;
            }
            else ed.Text = text;
            ShowCell(r, c);
            MoveEditor();
            SetupEditor?.Invoke(this, new RowColEventArgs(r, c));
            if (m_Editor != ed) return;
            ed.Visible = true;
            ed.BringToFront();
            ed.Focus();
            if (tb != null)
            {
                if (typed.HasValue)
                {
                    tb.Text = string.Empty;
                    KeyPressEditEventArgs ke = new KeyPressEditEventArgs(r, c, typed.Value);
                    KeyPressEdit?.Invoke(this, ke);
                    if (!ke.Handled) tb.Text = typed.Value.ToString();
                    tb.SelectionStart = tb.Text.Length;
                }
                else tb.SelectAll();
            }
        }

        void MoveEditor()
        {
            if (m_Editor == null || m_EditRow >= m_Rows.Count || m_EditCol >= m_Cols.Count) return;
            Rectangle rc = CellRect(m_EditRow, m_EditCol);
            if (m_Editor is TextBox) rc = new Rectangle(rc.X + 2, rc.Y + Math.Max(1, (rc.Height - m_Editor.Height) / 2), rc.Width - 4, rc.Height - 2);
            m_Editor.Bounds = rc;
        }

        void Hook(Control ed)
        {
            if (!m_Hooked.Add(ed)) return;
            ed.KeyPress += Editor_KeyPress;
            ed.KeyDown += Editor_KeyDown;
            ed.Leave += (s, e) => { if (s == m_Editor) FinishEdit(true); };
            ComboBox cb = ed as ComboBox;
            if (cb != null)
                cb.SelectionChangeCommitted += (s, e) =>
                {
                    if (s == m_Editor && !cb.DroppedDown) BeginInvoke(new MethodInvoker(() => { if (s == m_Editor) FinishEdit(true); }));
                };
            if (ed is TextBox) ((TextBox)ed).AcceptsTab = false;
        }

        void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender != m_Editor) return;
            if (e.KeyChar == '\r' || e.KeyChar == (char)27) { e.Handled = true; return; }
            KeyPressEditEventArgs ke = new KeyPressEditEventArgs(m_EditRow, m_EditCol, e.KeyChar);
            KeyPressEdit?.Invoke(this, ke);
            if (ke.Handled) e.Handled = true;
        }

        void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender != m_Editor) return;
            KeyEditEventArgs ke = new KeyEditEventArgs(m_EditRow, m_EditCol, e.KeyData);
            KeyDownEdit?.Invoke(this, ke);
            if (ke.Handled) { e.Handled = true; return; }
            bool combo = sender is ComboBox;
            switch (e.KeyCode)
            {
                case Keys.Enter: FinishEdit(true); Move(1, 0, false); break;
                case Keys.Escape: FinishEdit(false); break;
                case Keys.Up: if (combo) return; FinishEdit(true); Move(-1, 0, false); break;
                case Keys.Down: if (combo) return; FinishEdit(true); Move(1, 0, false); break;
                default: return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        // ValidateEdit sees the new text in Editor.Text while the cell still holds the old value;
        // then the value is stored (only when the text changed) and AfterEdit is raised.
        void FinishEdit(bool save)
        {
            if (m_Editor == null || m_Finishing) return;
            m_Finishing = true;
            try
            {
                int r = m_EditRow, c = m_EditCol;
                Control ed = m_Editor;
                if (save)
                {
                    ValidateEditEventArgs ve = new ValidateEditEventArgs(r, c);
                    ValidateEdit?.Invoke(this, ve);
                    if (ve.Cancel) { ed.Focus(); return; }
                }
                string text = ed.Text;
                bool hadFocus = ed.ContainsFocus;
                m_Editor = null;
                ed.Visible = false;
                if (hadFocus) Focus();
                if (save)
                {
                    if (r < m_Rows.Count && c < m_Cols.Count && text != GetDataDisplay(r, c)) SetData(r, c, FromDisplay(r, c, text));
                    AfterEdit?.Invoke(this, new RowColEventArgs(r, c));
                }
                Invalidate();
            }
            finally { m_Finishing = false; }
        }

        #endregion
    }
}
