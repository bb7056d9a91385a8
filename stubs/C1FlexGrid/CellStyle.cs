// Small stand-in for the C1.Win.C1FlexGrid grid library, written from the program's callers (src/) only.
// Cell styles: a style holds only the properties set on it; the grid resolves the displayed style
// cell -> row -> column -> built-in (Normal, or Fixed for fixed cells), property by property.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class CellStyle
    {
        Color? m_Back, m_Fore;
        Font m_Font;
        TextAlignEnum? m_TextAlign;
        ImageAlignEnum? m_ImageAlign, m_BackgroundImageLayout;
        Control m_Editor;
        IDictionary m_DataMap;
        Type m_DataType;

        // Number of cells that use this style (for styles made by CellRange.StyleNew).
        internal int m_Owners;

        internal CellStyle(string name) { Name = name; }

        internal string Name { get; }
        /// <summary>
        /// An unset color reads as Color.Empty in this stub, while in the library an unset style
        /// property reads the value of the style it inherits from.
        /// </summary>
        public Color BackColor { get { return m_Back ?? Color.Empty; } set { m_Back = value; } }
        public Color ForeColor { get { return m_Fore ?? Color.Empty; } set { m_Fore = value; } }
        public Font Font { get { return m_Font; } set { m_Font = value; } }
        public TextAlignEnum TextAlign { get { return m_TextAlign ?? TextAlignEnum.GeneralCenter; } set { m_TextAlign = value; } }
        public ImageAlignEnum ImageAlign { get { return m_ImageAlign ?? ImageAlignEnum.LeftCenter; } set { m_ImageAlign = value; } }
        public ImageAlignEnum BackgroundImageLayout { get { return m_BackgroundImageLayout ?? ImageAlignEnum.Tile; } set { m_BackgroundImageLayout = value; } }
        public Control Editor { get { return m_Editor; } set { m_Editor = value; } }
        public IDictionary DataMap { get { return m_DataMap; } set { m_DataMap = value; } }
        public Type DataType { get { return m_DataType; } set { m_DataType = value; } }

        // Builds the displayed style: each property comes from the first style in the chain that set it.
        internal static CellStyle Resolve(params CellStyle[] chain)
        {
            CellStyle d = new CellStyle(null);
            for (int i = chain.Length - 1; i >= 0; i--)
            {
                CellStyle s = chain[i];
                if (s == null) continue;
                if (s.m_Back.HasValue) d.m_Back = s.m_Back;
                if (s.m_Fore.HasValue) d.m_Fore = s.m_Fore;
                if (s.m_Font != null) d.m_Font = s.m_Font;
                if (s.m_TextAlign.HasValue) d.m_TextAlign = s.m_TextAlign;
                if (s.m_ImageAlign.HasValue) d.m_ImageAlign = s.m_ImageAlign;
                if (s.m_BackgroundImageLayout.HasValue) d.m_BackgroundImageLayout = s.m_BackgroundImageLayout;
                if (s.m_Editor != null) d.m_Editor = s.m_Editor;
                if (s.m_DataMap != null) d.m_DataMap = s.m_DataMap;
                if (s.m_DataType != null) d.m_DataType = s.m_DataType;
            }
            return d;
        }
    }

    public class CellStyleCollection
    {
        readonly List<CellStyle> m_List = new List<CellStyle>();

        internal CellStyleCollection()
        {
            CellStyle normal = Add("Normal");
            normal.BackColor = SystemColors.Window;
            normal.ForeColor = SystemColors.WindowText;
            normal.Font = Control.DefaultFont;
            normal.TextAlign = TextAlignEnum.GeneralCenter;
            normal.ImageAlign = ImageAlignEnum.LeftCenter;
            CellStyle fix = Add("Fixed");
            fix.BackColor = SystemColors.Control;
            fix.TextAlign = TextAlignEnum.CenterCenter;
            Add("Highlight").BackColor = SystemColors.Highlight;
            Add("Focus");
            Add("EmptyArea").BackColor = SystemColors.AppWorkspace;
        }

        public CellStyle this[int index] { get { return m_List[index]; } }
        public CellStyle this[CellStyleEnum e] { get { return m_List[(int)e]; } }
        public CellStyle this[string name] { get { return m_List.Find(s => s.Name == name); } }
        internal CellStyle Normal { get { return m_List[0]; } }
        internal CellStyle Fixed { get { return m_List[1]; } }
        internal CellStyle Highlight { get { return m_List[2]; } }
        public CellStyle Focus { get { return m_List[3]; } }
        public CellStyle EmptyArea { get { return m_List[4]; } }

        public CellStyle Add(string name)
        {
            CellStyle s = this[name];
            if (s == null) m_List.Add(s = new CellStyle(name));
            return s;
        }
    }
}
