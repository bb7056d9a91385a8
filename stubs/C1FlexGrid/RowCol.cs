// Small stand-in for the C1.Win.C1FlexGrid grid library, written from the program's callers (src/) only.
// Rows and columns. Fixed rows/columns are ordinary items at the start of each collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public abstract class RowCol
    {
        internal C1FlexGrid m_Grid;
        internal int m_Index;
        CellStyle m_Style, m_StyleFixed;
        bool m_Visible = true;
        string m_Name;

        public int Index { get { return m_Index; } }
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; m_Grid?.NamesChanged(); }
        }
        public bool Visible { get { return m_Visible; } set { m_Visible = value; m_Grid?.LayoutChanged(); } }
        public bool AllowEditing { get; set; } = true;
        public bool AllowMerging { get; set; }

        /// <summary>
        /// Reading Style creates an empty style when the item has none, just as StyleNew does,
        /// unlike the library, where Style gives null in that case.
        /// </summary>
        public CellStyle Style { get { return StyleNew; } set { m_Style = value; m_Grid?.Repaint(); } }
        public CellStyle StyleNew { get { m_Grid?.Repaint(); return m_Style ?? (m_Style = new CellStyle(null)); } }
        public CellStyle StyleFixedNew { get { m_Grid?.Repaint(); return m_StyleFixed ?? (m_StyleFixed = new CellStyle(null)); } }
        internal CellStyle StyleOrNull { get { return m_Style; } }
        internal CellStyle StyleFixedOrNull { get { return m_StyleFixed; } }
        public CellStyle StyleDisplay { get { return CellStyle.Resolve(m_Style, m_Grid?.Styles.Normal); } }

        public Control Editor { get { return m_Style?.Editor; } set { StyleNew.Editor = value; } }
        public IDictionary DataMap { get { return m_Style?.DataMap; } set { StyleNew.DataMap = value; } }
        public Type DataType { get { return m_Style?.DataType; } set { StyleNew.DataType = value; } }
        public TextAlignEnum TextAlign { get { return StyleDisplay.TextAlign; } set { StyleNew.TextAlign = value; } }
        public TextAlignEnum TextAlignFixed { get { return StyleFixedNew.TextAlign; } set { StyleFixedNew.TextAlign = value; } }
        public ImageAlignEnum ImageAlign { get { return StyleDisplay.ImageAlign; } set { StyleNew.ImageAlign = value; } }
    }

    public class Row : RowCol
    {
        int m_Height = -1;
        // Cells of this row by column index; a row carries its cells when rows are sorted or removed.
        internal readonly Dictionary<int, Cell> m_Cells = new Dictionary<int, Cell>();

        public int Height { get { return m_Height; } set { m_Height = value; m_Grid?.LayoutChanged(); } }
        public int HeightDisplay
        {
            get { return !Visible ? 0 : m_Height >= 0 ? m_Height : m_Grid != null ? m_Grid.Rows.DefaultSize : 17; }
        }
    }

    public class Column : RowCol
    {
        int m_Width = -1;
        public int Width
        {
            get { return m_Width >= 0 ? m_Width : m_Grid != null ? m_Grid.Cols.DefaultSize : 90; }
            set { m_Width = value; m_Grid?.LayoutChanged(); }
        }
        internal int WidthDisplay { get { return Visible ? Width : 0; } }
    }

    internal class Cell
    {
        public object Data;
        public CellStyle Style;
        public Image Image;
    }

    public abstract class RowColCollection
    {
        internal readonly C1FlexGrid m_Grid;
        internal readonly List<RowCol> m_Items = new List<RowCol>();
        int m_Fixed, m_Frozen, m_DefaultSize;

        internal RowColCollection(C1FlexGrid grid, int defaultSize) { m_Grid = grid; m_DefaultSize = defaultSize; }

        internal abstract RowCol NewItem();

        public int Count
        {
            get { return m_Items.Count; }
            set
            {
                if (value < 0) value = 0;
                while (m_Items.Count < value) m_Items.Add(Init(NewItem(), m_Items.Count));
                if (m_Items.Count > value) RemoveItems(value, m_Items.Count - value);
                m_Grid.StructureChanged();
            }
        }
        // As in the library, more fixed items than Count add items, and removing fixed items lowers Fixed.
        public int Fixed { get { return m_Fixed; } set { m_Fixed = Math.Max(0, value); if (Count < m_Fixed) Count = m_Fixed; m_Grid.StructureChanged(); } }
        public int Frozen { get { return m_Frozen; } set { m_Frozen = Math.Max(0, value); m_Grid.StructureChanged(); } }
        public int DefaultSize { get { return m_DefaultSize; } set { m_DefaultSize = value; m_Grid.LayoutChanged(); } }

        internal RowCol Init(RowCol item, int index) { item.m_Grid = m_Grid; item.m_Index = index; return item; }
        internal virtual void RemoveItems(int index, int count) { m_Items.RemoveRange(index, count); m_Fixed -= Math.Max(0, Math.Min(count, m_Fixed - index)); Reindex(); }
        internal void Reindex() { for (int i = 0; i < m_Items.Count; i++) m_Items[i].m_Index = i; }
        internal RowCol Item(int index) { return m_Items[index]; }
    }

    public class RowCollection : RowColCollection
    {
        internal RowCollection(C1FlexGrid grid) : base(grid, 17) { }
        internal override RowCol NewItem() { return new Row(); }

        public Row this[int index] { get { return (Row)m_Items[index]; } }
        public Row Add() { Count = Count + 1; return this[Count - 1]; }
        public void Add(int count) { Count = Count + count; }
        public void RemoveRange(int index, int count) { RemoveItems(index, count); m_Grid.StructureChanged(); }
    }

    public class ColumnCollection : RowColCollection
    {
        Dictionary<string, Column> m_Names;

        internal ColumnCollection(C1FlexGrid grid) : base(grid, 90) { }
        internal override RowCol NewItem() { return new Column(); }
        internal void NamesChanged() { m_Names = null; }

        public Column this[int index] { get { return (Column)m_Items[index]; } }
        public Column this[string name]
        {
            get
            {
                if (m_Names == null)
                {
                    m_Names = new Dictionary<string, Column>();
                    foreach (Column c in m_Items)
                        if (c.Name != null && !m_Names.ContainsKey(c.Name)) m_Names[c.Name] = c;
                }
                Column col;
                return name != null && m_Names.TryGetValue(name, out col) ? col : null;
            }
        }
        public bool Contains(string name) { return this[name] != null; }
        public Column Add() { Count = Count + 1; return this[Count - 1]; }
        public void Add(int count) { Count = Count + count; }

        internal override void RemoveItems(int index, int count)
        {
            // Only trailing columns are ever removed (Cols.Count made smaller): drop their cells.
            base.RemoveItems(index, count);
            foreach (Row r in m_Grid.Rows.m_Items)
                foreach (int c in new List<int>(r.m_Cells.Keys))
                    if (c >= index) r.m_Cells.Remove(c);
            m_Names = null;
        }
    }
}
