// Small stand-in for the C1.Win.C1FlexGrid grid library, written from the program's callers (src/) only:
// it offers just the members the program uses. Enums, delegates, event arguments and hit-test info.
using System;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public enum AllowMergingEnum { None, Free, RestrictRows, RestrictCols, RestrictAll, FixedOnly, Spill, Nodes, Custom }
    public enum AllowDraggingEnum { None, Columns, Rows, Both }
    [Flags]
    public enum ScrollFlags { None = 0, DelayedScroll = 1, AlwaysVisible = 2, ShowScrollLimits = 4 }
    public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
    public enum ImageAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, Scale, Stretch, Tile, Hide, TextAlign }
    /// <summary>
    /// This stub has only three flags, while the library's SortFlags has more, such as IgnoreCase.
    /// </summary>
    [Flags]
    public enum SortFlags { None = 0, Ascending = 1, Descending = 2 }
    public enum CheckEnum { None, Checked, Unchecked, TSChecked, TSUnchecked, TSGrayed, Grayed }
    public enum DrawModeEnum { Normal, OwnerDraw }
    public enum ShowThemedHeadersEnum { None, Rows, Columns, Both }
    public enum DragModeEnum { Manual, Automatic }
    public enum CellStyleEnum { Normal, Fixed, Highlight, Focus, EmptyArea }
    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox }
    [Flags]
    public enum ClearFlags { Content = 1, Style = 2, UserData = 4, All = 7 }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);
    public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);
    public delegate void KeyEditEventHandler(object sender, KeyEditEventArgs e);
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
        public bool Cancel { get; set; }
    }

    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col) : base(row, col) { }
    }

    public class SortColEventArgs : EventArgs
    {
        public SortColEventArgs(int col, SortFlags order) { Col = col; Order = order; }
        public int Col { get; }
        internal SortFlags Order { get; set; }
        public bool Cancel { get; set; }
    }

    public class KeyPressEditEventArgs : KeyPressEventArgs
    {
        public KeyPressEditEventArgs(int row, int col, char ch) : base(ch) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
    }

    public class KeyEditEventArgs : KeyEventArgs
    {
        public KeyEditEventArgs(int row, int col, Keys keyData) : base(keyData) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
    }

    /// <summary>
    /// Carries no Graphics, Bounds or Style in this stub, unlike the library's arguments, which
    /// owner-draw handlers use to paint the cell.
    /// </summary>
    public class OwnerDrawCellEventArgs : EventArgs
    {
        public OwnerDrawCellEventArgs(int row, int col, string text) { Row = row; Col = col; Text = text; }
        public int Row { get; }
        public int Col { get; }
        public string Text { get; set; }
    }

    public class HitTestInfo
    {
        internal HitTestInfo(int row, int col) { Row = row; Column = col; }
        public int Row { get; }
        public int Column { get; }
    }
}

namespace C1.Win.C1FlexGrid.Util
{
    // The program imports this namespace but uses nothing from it.
    internal static class UtilNamespace { }
}
