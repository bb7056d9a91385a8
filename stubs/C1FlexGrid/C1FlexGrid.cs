// Small stand-in for the C1.Win.C1FlexGrid grid library, written from the program's callers (src/) only.
// The grid control: an unbound cell store (fixed rows/columns are ordinary cells counted in the indices),
// styles, selection, sorting and the public properties and events the program uses.
// Painting, mouse, keyboard and editing are in C1FlexGrid.View.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGrid : Control, ISupportInitialize
    {
        readonly RowCollection m_Rows;
        readonly ColumnCollection m_Cols;
        readonly CellStyleCollection m_Styles = new CellStyleCollection();
        int m_Row = -1, m_Col = -1, m_RowSel = -1, m_ColSel = -1;
        int m_UpdateLock;
        bool m_InCellChanged;

        public C1FlexGrid()
        {
            m_Rows = new RowCollection(this);
            m_Cols = new ColumnCollection(this);
            m_Rows.Count = 50; m_Rows.Fixed = 1;
            m_Cols.Count = 10; m_Cols.Fixed = 1;
            InitView();
        }

        #region Properties

        public RowCollection Rows { get { return m_Rows; } }
        public ColumnCollection Cols { get { return m_Cols; } }
        public CellStyleCollection Styles { get { return m_Styles; } }

        public AllowMergingEnum AllowMerging { get; set; }
        public AllowMergingEnum AllowMergingFixed { get; set; } = AllowMergingEnum.None;
        public AllowDraggingEnum AllowDragging { get; set; }
        public DragModeEnum DragMode { get; set; }
        public SelectionModeEnum SelectionMode { get; set; }
        public ShowThemedHeadersEnum ShowThemedHeaders { get; set; }
        public DrawModeEnum DrawMode { get; set; }
        public ScrollFlags ScrollOptions { get; set; }
        public bool AutoClipboard { get; set; }
        public bool AllowEditing { get; set; } = true;

        // Designer data from resources; the program's screens set their own styles, so it is not read.
        public string StyleInfo { get; set; }

        // "cols,fixedCols,?,?,?,defaultWidth,Columns:i{Style:"BackColor:X;";}\t..." written by the designer.
        string m_ColumnInfo;
        public string ColumnInfo
        {
            get { return m_ColumnInfo; }
            // The setter reads only four things from the string: the column count, the fixed
            // column count, the default width (sixth head field) and each column's BackColor,
            // taken by name through Color.FromName. Everything else in the string is ignored,
            // whereas C1FlexGrid restores the other column settings it holds as well.
            set
            {
                m_ColumnInfo = value;
                if (string.IsNullOrEmpty(value)) return;
                int colon = value.IndexOf(":");
                string[] head = (colon < 0 ? value : value.Substring(0, colon)).Split(',');
                int n;
                if (head.Length > 0 && int.TryParse(head[0], out n)) Cols.Count = n;
                if (head.Length > 1 && int.TryParse(head[1], out n)) Cols.Fixed = n;
                if (head.Length > 5 && int.TryParse(head[5], out n)) Cols.DefaultSize = n;
                if (colon < 0) return;
                foreach (string item in value.Substring(colon + 1).Split('\t'))
                {
                    int brace = item.IndexOf('{');
                    int at = item.IndexOf("BackColor:");
                    if (brace < 0 || at < 0 || !int.TryParse(item.Substring(0, brace), out n) || n >= Cols.Count) continue;
                    string color = item.Substring(at + 10).Split(';', '"')[0];
                    Cols[n].StyleNew.BackColor = Color.FromName(color);
                }
            }
        }

        #endregion

        #region Cell data

        internal Cell CellOf(int row, int col, bool create)
        {
            if (col < 0 || col >= m_Cols.Count) throw new ArgumentOutOfRangeException("col");
            Row r = m_Rows[row];
            Cell cell;
            if (!r.m_Cells.TryGetValue(col, out cell) && create) r.m_Cells[col] = cell = new Cell();
            return cell;
        }

        internal int ColIndex(string colName)
        {
            Column c = m_Cols[colName];
            if (c == null) throw new ArgumentException("Column not found: " + colName);
            return c.Index;
        }

        public object GetData(int row, int col) { return CellOf(row, col, false)?.Data; }
        public object GetData(int row, string colName) { return GetData(row, ColIndex(colName)); }

        public object this[int row, int col] { get { return GetData(row, col); } set { SetData(row, col, value); } }
        public object this[int row, string colName] { get { return GetData(row, colName); } set { SetData(row, colName, value); } }

        // Stores the value converted to the cell's DataType; false (cell unchanged) when it cannot be converted.
        public bool SetData(int row, int col, object value)
        {
            Cell cell = CellOf(row, col, true);
            object v;
            if (!TryCoerce(value, GetStyleDisplay(row, col).DataType, out v)) return false;
            cell.Data = v;
            Repaint();
            if (!m_InCellChanged && CellChanged != null)
            {
                m_InCellChanged = true;
                try { CellChanged(this, new RowColEventArgs(row, col)); }
                finally { m_InCellChanged = false; }
            }
            return true;
        }

        public bool SetData(int row, string colName, object value) { return SetData(row, ColIndex(colName), value); }

        public bool SetData(CellRange rg, object value)
        {
            bool ok = true;
            for (int r = Math.Min(rg.r1, rg.r2); r <= Math.Max(rg.r1, rg.r2); r++)
                for (int c = Math.Min(rg.c1, rg.c2); c <= Math.Max(rg.c1, rg.c2); c++)
                    ok &= SetData(r, c, value);
            return ok;
        }

        static bool TryCoerce(object value, Type type, out object result)
        {
            result = value;
            if (value == null || value is DBNull) { result = null; return true; }
            if (type == null || type.IsInstanceOfType(value)) return true;
            string s = value as string;
            if (s != null && s.Trim().Length == 0 && type != typeof(string)) { result = null; return true; }
            try
            {
                if (type == typeof(string)) result = Convert.ToString(value, CultureInfo.InvariantCulture);
                else if (type == typeof(bool) && s != null)
                {
                    bool b; double d;
                    if (bool.TryParse(s.Trim(), out b)) result = b;
                    else if (double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) result = d != 0;
                    else return false;
                }
                else result = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception) { return false; }
        }

        // The text shown in the cell: DataMap entry for the value when the style has one, else the value.
        internal string GetDataDisplay(int row, int col)
        {
            object data = GetData(row, col);
            if (data == null) return string.Empty;
            IDictionary map = GetStyleDisplay(row, col).DataMap;
            if (map != null)
            {
                if (map.Contains(data)) return Convert.ToString(map[data]);
                foreach (DictionaryEntry de in map)
                    if (Convert.ToString(de.Key) == Convert.ToString(data)) return Convert.ToString(de.Value);
            }
            return Convert.ToString(data, CultureInfo.CurrentCulture);
        }

        public CellRange GetCellRange(int row, int col) { return new CellRange(this, row, col, row, col); }
        public CellRange GetCellRange(int r1, int c1, int r2, int c2) { return new CellRange(this, r1, c1, r2, c2); }

        public void SetCellImage(int row, int col, Image img)
        {
            Cell cell = CellOf(row, col, img != null);
            if (cell != null) cell.Image = img;
            Repaint();
        }

        public Image GetCellImage(int row, int col) { return CellOf(row, col, false)?.Image; }

        internal void SetCellStyle(int row, int col, CellStyle style)
        {
            Cell cell = CellOf(row, col, true);
            if (cell.Style != null) cell.Style.m_Owners--;
            cell.Style = style;
            if (style != null) style.m_Owners++;
            Repaint();
        }

        // Cells of a bool DataType are check boxes.
        public CheckEnum GetCellCheck(int row, int col)
        {
            if (GetStyleDisplay(row, col).DataType != typeof(bool)) return CheckEnum.None;
            object v = GetData(row, col);
            return v is bool && (bool)v ? CheckEnum.Checked : CheckEnum.Unchecked;
        }

        // Displayed style. Scrollable cells: cell, row, column, Normal. Fixed rows: cell, row (fixed, then
        // normal), column fixed style, Fixed, Normal; fixed columns likewise with row and column swapped.
        internal CellStyle GetStyleDisplay(int row, int col)
        {
            Row r = m_Rows[row];
            Column c = m_Cols[col];
            CellStyle cs = CellOf(row, col, false)?.Style;
            if (row < m_Rows.Fixed)
                return CellStyle.Resolve(cs, r.StyleFixedOrNull, r.StyleOrNull, c.StyleFixedOrNull, m_Styles.Fixed, m_Styles.Normal);
            if (col < m_Cols.Fixed)
                return CellStyle.Resolve(cs, c.StyleFixedOrNull, c.StyleOrNull, r.StyleFixedOrNull, m_Styles.Fixed, m_Styles.Normal);
            return CellStyle.Resolve(cs, r.StyleOrNull, c.StyleOrNull, m_Styles.Normal);
        }

        public void RemoveItem(int row) { m_Rows.RemoveRange(row, 1); }

        #endregion

        #region Selection

        public int Row { get { return m_Row; } set { Select(value, m_Col); } }
        public int Col { get { return m_Col; } set { Select(m_Row, value); } }
        public int RowSel { get { return m_RowSel; } }
        public int ColSel { get { return m_ColSel; } }
        public CellRange Selection { get { return new CellRange(this, Math.Min(m_Row, m_RowSel), Math.Min(m_Col, m_ColSel), Math.Max(m_Row, m_RowSel), Math.Max(m_Col, m_ColSel)); } }
        public CellRange CursorCell { get { return GetCellRange(m_Row, m_Col); } }

        public void Select(int row, int col) { Select(row, col, row, col, true); }
        public void Select(int row, int col, bool show) { Select(row, col, row, col, show); }
        public void Select(CellRange rg) { Select(rg.r1, rg.c1, rg.r2, rg.c2, true); }
        public void Select(CellRange rg, bool show) { Select(rg.r1, rg.c1, rg.r2, rg.c2, show); }
        public void Select(int row, int col, int rowSel, int colSel) { Select(row, col, rowSel, colSel, true); }

        public void Select(int row, int col, int rowSel, int colSel, bool show)
        {
            if (row != m_Row || col != m_Col) FinishEdit(true);
            bool changed = row != m_Row || col != m_Col || rowSel != m_RowSel || colSel != m_ColSel;
            m_Row = row; m_Col = col; m_RowSel = rowSel; m_ColSel = colSel;
            if (show && row >= 0 && col >= 0) ShowCell(row, col);
            Repaint();
            if (changed) SelChange?.Invoke(this, EventArgs.Empty);
        }

        // Keeps the cursor inside the grid; it starts on the first scrollable cell once there is one.
        internal void ClampSelection()
        {
            int rows = m_Rows.Count, cols = m_Cols.Count;
            if (m_Row >= rows || m_Col >= cols || m_RowSel >= rows || m_ColSel >= cols || m_Row < m_Rows.Fixed || m_Col < m_Cols.Fixed)
            {
                int r = m_Row < m_Rows.Fixed ? m_Rows.Fixed : Math.Min(m_Row, rows - 1);
                int c = m_Col < m_Cols.Fixed ? m_Cols.Fixed : Math.Min(m_Col, cols - 1);
                bool ok = r >= m_Rows.Fixed && r < rows && c >= m_Cols.Fixed && c < cols;
                m_Row = m_RowSel = ok ? r : -1;
                m_Col = m_ColSel = ok ? c : -1;
            }
        }

        #endregion

        #region Sorting

        internal int m_SortCol = -1;
        internal SortFlags m_SortFlags;

        public void Sort(SortFlags order, int col) { Sort(order, col, col); }

        // Sorts the scrollable rows (from Rows.Fixed) by the columns col1..col2; rows keep their cells.
        public void Sort(SortFlags order, int col1, int col2)
        {
            FinishEdit(true);
            int first = m_Rows.Fixed;
            if (first >= m_Rows.Count) return;
            List<RowCol> rows = m_Rows.m_Items.GetRange(first, m_Rows.Count - first);
            int sign = (order & SortFlags.Descending) != 0 ? -1 : 1;
            // A stable sort: ties keep their order.
            List<KeyValuePair<int, RowCol>> keyed = new List<KeyValuePair<int, RowCol>>();
            for (int i = 0; i < rows.Count; i++) keyed.Add(new KeyValuePair<int, RowCol>(i, rows[i]));
            keyed.Sort((a, b) =>
            {
                for (int c = Math.Min(col1, col2); c <= Math.Max(col1, col2); c++)
                {
                    int d = CompareValues(CellValue((Row)a.Value, c), CellValue((Row)b.Value, c));
                    if (d != 0) return d * sign;
                }
                return a.Key.CompareTo(b.Key);
            });
            for (int i = 0; i < keyed.Count; i++) m_Rows.m_Items[first + i] = keyed[i].Value;
            m_Rows.Reindex();
            ShowSortAt(order, col1);
        }

        static object CellValue(Row r, int col)
        {
            Cell cell;
            return r.m_Cells.TryGetValue(col, out cell) ? cell.Data : null;
        }

        static int CompareValues(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        // Only draws the sort glyph on the header of the column.
        public void ShowSortAt(SortFlags order, int col) { m_SortCol = col; m_SortFlags = order; Repaint(); }

        #endregion

        #region Update and init

        public void BeginUpdate() { m_UpdateLock++; }
        public void EndUpdate() { if (m_UpdateLock > 0 && --m_UpdateLock == 0) { LayoutChanged(); } }
        public void BeginInit() { m_UpdateLock++; }
        public void EndInit() { EndUpdate(); }

        internal void NamesChanged() { m_Cols.NamesChanged(); }
        internal void StructureChanged() { ClampSelection(); LayoutChanged(); }

        #endregion

        #region Events

        public event RowColEventHandler BeforeEdit;
        public event RowColEventHandler SetupEditor;
        public event RowColEventHandler AfterEdit;
        public event ValidateEditEventHandler ValidateEdit;
        public event KeyPressEditEventHandler KeyPressEdit;
        public event KeyEditEventHandler KeyDownEdit;
        public event RowColEventHandler CellChanged;
        public event RowColEventHandler CellChecked;
        public event EventHandler SelChange;
        public event RowColEventHandler AfterResizeColumn;
        public event SortColEventHandler BeforeSort;
        public event SortColEventHandler AfterSort;
        public event OwnerDrawCellEventHandler OwnerDrawCell;

        #endregion
    }
}
