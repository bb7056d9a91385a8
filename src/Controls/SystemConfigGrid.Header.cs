/*
 * Builds the grid's multi-row column headers and per-column settings from XML files in the
 * application's Config folder. CreateHeaderCaption turns each non-Style element into one column:
 * it writes the element's caption values down the fixed rows, names the column by KEYNAME, records
 * the captions in MainDataList.HeaderCaptions and groups column keys by their second caption in
 * m_MidList. CreateHeaderStyle and SetColsTextAlign then find columns by those names, so both must
 * run after the captions are built.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using BraveBex.ConfigFiles;
using BraveBex.Commons;
using C1.Win.C1FlexGrid;

namespace BraveBex.Controls
{
    public partial class SystemConfigGrid : C1FlexGrid
    {
        #region ヘッダテキスト生成

        /// <summary>
        /// Returns the number of columns created, which is 0 when the caption file is missing.
        /// raryHeaderName is scratch storage: it collects one element's caption values and is
        /// cleared after each column is built.
        /// </summary>
        public int CreateHeaderCaption(ref ArrayList raryHeaderName)
        {
            string strFilePath = SSCommon.m_ApplicationPath + @"\Config" + SSCommon.m_FileHeaderCaptionList;
            string strColKey = string.Empty;
            int index = 0;

            try
            {
                // Free merging, together with AllowMerging on every column and fixed row below,
                // lets neighbouring header cells with equal text join into one cell. For example,
                // two columns whose ROW1 is the same show a single spanning caption.
                this.AllowMergingFixed = AllowMergingEnum.Free;
                
                // Both lists are cleared so that a second call rebuilds the captions instead of
                // adding to the old ones.
                MainDataList.SelectMenu.Clear();
                MainDataList.HeaderCaptions.Clear();

                ListHeaderData header = new ListHeaderData();
                ArrayList arMaxLabel = new ArrayList();

                if (File.Exists(strFilePath))
                {
                    using (FileStream fs = new FileStream(strFilePath, FileMode.Open, FileAccess.Read))
                    using (XmlTextReader xr = new XmlTextReader(fs))
                    while (xr.Read())
                    {
                        // MoveToContent skips whitespace, comments and processing instructions, so
                        // the checks below see the next element or text node.
                        xr.MoveToContent();

                        // Every element that has attributes, except Style, defines one column, in
                        // document order. Its index is the current value of index.
                        if (xr.LocalName != "Style" && xr.NodeType == XmlNodeType.Element && xr.HasAttributes)
                        {
                            // Stays -1 when the element has no MAX attribute, so only a positive
                            // MAX marks the column.
                            int intMax = -1;

                            for (int i = 0; i < xr.AttributeCount; i++)
                            {
                                xr.MoveToAttribute(i);

                                switch (xr.Name)
                                {
                                    case "KEYNAME":
                                        // When an element has no KEYNAME, strColKey keeps the key
                                        // of the previous element.
                                        strColKey = xr.Value;
                                        break;

                                    case "ROW1":
                                    case "ROW2":
                                    case "ROW3":
                                    case "ROW4":
                                    case "ROW5":
                                        {
                                            // Captions are added in attribute order, not by ROW
                                            // number, so the attributes' order in the file decides
                                            // which fixed row each caption goes to.
                                            raryHeaderName.Add(xr.Value);
                                            break;
                                        }
                                    case "MAX":
                                        {
                                            intMax = SSCommon.TryParseInt32(xr.Value);
                                            break;
                                        }
                                }
                            }

                            for (int i = 0; i < raryHeaderName.Count; i++)
                            {
                                // Caption i goes to row i of this column, so the captions fill the
                                // fixed header rows from the top.
                                this[i, index] = raryHeaderName[i];
                            }

                            this.Cols[index].Name = strColKey;
                            

                            header = new ListHeaderData();
                            header.KeyName = strColKey;
                            // Each column element must supply five ROW values. With fewer,
                            // indexing the list throws, and the catch rethrows the error to the
                            // caller.
                            header.Code1 = Convert.ToString(raryHeaderName[0]);
                            header.Code2 = Convert.ToString(raryHeaderName[1]);
                            header.Code3 = Convert.ToString(raryHeaderName[2]);
                            header.Code4 = Convert.ToString(raryHeaderName[3]);
                            header.Code5 = Convert.ToString(raryHeaderName[4]);

                            // Dictionary-style Add, so a KEYNAME that appears twice in the file
                            // fails here.
                            MainDataList.HeaderCaptions.Add(strColKey, header);

                            // m_MidList maps each second-row caption to the keys of the columns
                            // beneath it. For example, columns A and B that both have ROW2 "X"
                            // produce X → [A, B].
                            if (m_MidList.ContainsKey(header.Code2))
                            {
                                m_MidList[header.Code2].Add(strColKey);
                            }
                            else
                            {
                                ArrayList ar1 = new ArrayList();
                                ar1.Add(strColKey);
                                m_MidList.Add(header.Code2, ar1);
                            }

                            if (intMax > 0)
                            {
                                arMaxLabel.Add(strColKey);
                            }

                            index++;
                            // Cleared only after a column is built, so the next element starts
                            // with an empty caption list.
                            raryHeaderName.Clear();
                        }
                    }
                }

                // Sets the grid's column count to exactly the number of column elements read,
                // dropping any extra columns.
                this.Cols.Count = index;
                for (int i = 0; i < this.Cols.Count; i++)
                {
                    this.Cols[i].AllowMerging = true;
                }

                for (int i = 0; i < this.Rows.Fixed; i++)
                {
                    this.Rows[i].AllowMerging = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return index;
        }

        #endregion

        #region リストスタイル生成

        public void CreateHeaderStyle()
        {
            string strFilePath = string.Empty;
            string strColKey = string.Empty;
            FileStream fs = null;
            XmlTextReader xr = null;
            bool isFirst = false;
            
            try
            {
                // An empty HeaderStyles marks the first call. That call takes widths from the file
                // and stores each Style. Later calls reuse the stored widths and store nothing
                // new.
                if (MainDataList.HeaderStyles.Count == 0)
                {
                    isFirst = true;
                    MainDataList.HeaderStyles.Clear();
                }
                else
                {
                    isFirst = false;
                }

                strFilePath = SSCommon.m_ApplicationPath + @"\Config\ListHeaderStyle.XML";
                if (File.Exists(strFilePath))
                {
                    fs = new FileStream(strFilePath, FileMode.Open, FileAccess.Read);
                    xr = new XmlTextReader(fs);

                    while (xr.Read())
                    {
                        xr.MoveToContent();

                        // Only Style elements are read here, so the caption elements in the same
                        // structure are ignored.
                        if (xr.LocalName == "Style" && xr.NodeType == XmlNodeType.Element && xr.HasAttributes)
                        {
                            ListHeaderStyle Style = new ListHeaderStyle();

                            for (int i = 0; i < xr.AttributeCount; i++)
                            {
                                xr.MoveToAttribute(i);

                                // KEYNAME must come before the other attributes of a Style
                                // element, because every case below looks up the column through
                                // strColKey.
                                if (xr.Name == "KEYNAME")
                                {
                                    strColKey = xr.Value;
                                }
                                else if (! string.IsNullOrEmpty(xr.Value))
                                {
                                    switch (xr.Name)
                                    {
                                        case "WIDTH":
                                            {
                                                if (isFirst)
                                                {
                                                    Style.Width = SSCommon.TryParseInt32(xr.Value);
                                                }
                                                else
                                                {
                                                    // Keeps the width recorded on the first call instead
                                                    // of the width in the file, so a changed file width
                                                    // has no effect until HeaderStyles is emptied.
                                                    Style.Width = MainDataList.HeaderStyles[strColKey].Width;
                                                    
                                                }
                                                this.Cols[strColKey].Width = Style.Width;
                                                
                                                break;
                                            }
                                        case "BACKCOLOR":
                                            {
                                                Style.BackColor = SSCommon.TryParseColor(xr.Value);
                                                this.Cols[strColKey].StyleNew.BackColor = Style.BackColor;
                                                break;
                                            }
                                        case "VISIBLE":
                                            {
                                                Style.Visible = SSCommon.TryParseBoolean(xr.Value);
                                                this.Cols[strColKey].Visible = Style.Visible;
                                                break;
                                            }
                                        case "EDIT":
                                            {
                                                Style.Edit = SSCommon.TryParseBoolean(xr.Value);
                                                this.Cols[strColKey].AllowEditing = Style.Edit;
                                                // Editable columns only record the editable colour
                                                // in Style, and the grid keeps any BACKCOLOR already
                                                // applied. Read-only columns get the uneditable
                                                // colour on the grid itself, so attribute order
                                                // decides which colour wins: BACKCOLOR followed by
                                                // EDIT="false" shows the uneditable colour, while
                                                // EDIT="false" followed by BACKCOLOR shows the
                                                // BACKCOLOR value.
                                                if (Style.Edit)
                                                {
                                                    Style.BackColor = SSCommon.m_ColorEditable;
                                                }
                                                else
                                                {
                                                    this.Cols[strColKey].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                                    Style.BackColor = SSCommon.m_ColorUnEditable;
                                                }
                                                break;
                                            }
                                        case "INDISPENSABLE":
                                            {
                                                Style.Indispensable = SSCommon.TryParseBoolean(xr.Value);
                                                break;
                                            }
                                        case "CONTROL":
                                            {
                                                switch (xr.Value)
                                                {
                                                    case "COMBOBOX":
                                                        {
                                                            SetColComboBox(strColKey);
                                                            Style.SetControl = "COMBOBOX";
                                                            break;
                                                        }
                                                    case "CHECKBOX":
                                                        {
                                                            // A Boolean data type makes the grid draw check
                                                            // boxes in this column.
                                                            this.Cols[strColKey].DataType = typeof(System.Boolean);
                                                            Style.SetControl = "CHECKBOX";
                                                            break;
                                                        }
                                                    case "BUTTON":
                                                        {
                                                            // BUTTON changes nothing on the grid here; it is
                                                            // only recorded in the style.
                                                            Style.SetControl = "BUTTON";
                                                            break;
                                                        }
                                                }
                                                break;
                                            }
                                    }
                                }
                            }
                            // On later calls the Style built above is thrown away. Only its direct
                            // effects on the grid remain.
                            if (isFirst) MainDataList.HeaderStyles.Add(strColKey, Style);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs even when parsing throws, so the file handle is released on both paths.
                if (fs != null) fs.Dispose();
                if (xr != null) xr.Close();
            }
        }

        #endregion

        #region 列の文字配置変更

        /// <summary>
        /// Sets alignment only for columns whose name has an entry in MainDataList.InputStyle.
        /// Other columns keep their current alignment.
        /// </summary>
        public void SetColsTextAlign()
        {
            try
            {

                for (int col = 0; col < this.Cols.Count; col++)
                {
                    string strKeyName = this.Cols[col].Name;

                    if (MainDataList.InputStyle.ContainsKey(strKeyName))
                    {
                        InputStyleList list = MainDataList.InputStyle[strKeyName];

                        switch (list.DataType)
                        {
                            case "Numeric":
                                this.Cols[strKeyName].TextAlign = TextAlignEnum.RightCenter;
                                // Numeric columns that display mapped text through a DataMap are
                                // left-aligned like text. Only a DataMap already set when this
                                // runs is taken into account.
                                if (this.Cols[strKeyName].DataMap != null)
                                {
                                    this.Cols[strKeyName].TextAlign = TextAlignEnum.LeftCenter;
                                }
                                break;
                            default:
                                this.Cols[strKeyName].TextAlign = TextAlignEnum.LeftCenter;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
