/*
 * Turns the C1FlexGrid into an editable configuration sheet in which each data row holds one
 * device's settings, read and written by column name. The constructor sizes and styles the grid,
 * paints the header rows and the first column with the uneditable colour, attaches a copy/paste
 * context menu and subscribes the edit, key, resize, click and draw handlers. That colour is
 * shared state: BeforeEdit refuses any edit on a cell whose displayed back colour matches it, and
 * otherwise asks IsDeviceEnabled. Left clicks on the *_BTN columns open a terminal or group picker
 * and write the choice back, marking the row edited, while clicks on the IPv4 source address
 * headers toggle a sort. Resized widths are copied into MainDataList.HeaderStyles, and password
 * columns are masked when drawn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraveBex.Commons;
using BraveBex.Dialogs;
using BraveBex.ConfigFiles;

namespace BraveBex.Controls
{
    public partial class SystemConfigGrid : C1FlexGrid
    {
        private bool m_InputKey = false;
        private ErrChkCommon m_ErrChk = new ErrChkCommon();
        /// <summary>
        /// Maps a string key to an ArrayList. The dictionary is created with the grid and handed
        /// out through MidList.
        /// </summary>
        private Dictionary<string, System.Collections.ArrayList> m_MidList =
                new Dictionary<string, System.Collections.ArrayList>();

        /// <summary>
        /// Direction of the last IPv4 header sort. Because it starts at Descending, the first
        /// header click sorts ascending, and each later click flips the direction.
        /// </summary>
        private SortFlags m_SortFlag = SortFlags.Descending;

        /// <summary>
        /// Returns the dictionary instance itself rather than a copy, so callers read and change
        /// the grid's lists directly. There is no setter, so the dictionary cannot be swapped
        /// through this property.
        /// </summary>
        public Dictionary<string, System.Collections.ArrayList> MidList
        {
            get { return m_MidList; }
        }

        public int SelectRowsCount
        {
            get
            {
                int lReturn = 0;

                lReturn = base.Row;
                // The loop only moves lReturn past RowSel. With Row 7 and RowSel 9 it steps
                // through 7, 8 and 9 and returns 10, which is RowSel + 1. When RowSel is below
                // Row, as after dragging a selection upward (Row 9, RowSel 7), the loop never runs
                // and Row itself, 9, is returned.
                for (; lReturn <= base.RowSel; lReturn++)
                {
                }

                return lReturn;
            }
        }

        public SystemConfigGrid()
        {
            try
            {
                // Five fixed rows form the header block, so data starts at row 5. With Cols.Fixed
                // at 0 the first column scrolls with the data instead of staying pinned.
                base.Rows.Fixed = 5;
                base.Rows.Count = 500;
                base.Cols.Count = 505;
                base.Cols.Fixed = 0;

                base.Styles.Focus.BackColor = SSCommon.m_GridSelect;
                // Column 0 and, in the loop below, every fixed row get SSCommon.m_ColorUnEditable.
                // BeforeEdit compares a cell's displayed back colour with this same value, so
                // these cells refuse edits because of their colour. Changing either colour here
                // changes what can be edited.
                base.Cols[0].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                // Only header row 2 is left-aligned. The other fixed rows keep the default
                // alignment.
                base.Rows[2].TextAlign = TextAlignEnum.LeftCenter;
                for (int i = 0; i <= base.Rows.Fixed - 1; i++)
                {
                    base.Rows[i].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }

                base.AllowMerging = AllowMergingEnum.Custom;

                // The paste item of this menu calls SystemConfigGrid_AfterEdit directly, so pasted
                // cells get the same after-edit processing as typed ones.
                this.InitializeContextMenu();

                base.ValidateEdit += new ValidateEditEventHandler(SystemConfigGrid_ValidateEdit);
                // SystemConfigGrid_AfterEdit runs both on this event and after a paste from the
                // context menu.
                base.AfterEdit += new RowColEventHandler(this.SystemConfigGrid_AfterEdit);
                base.KeyDown += new KeyEventHandler(SystemConfigGrid_KeyDown);
                base.KeyPressEdit += new KeyPressEditEventHandler(SystemConfigGrid_KeyPressEdit);
                base.KeyPress += new KeyPressEventHandler(SystemConfigGrid_KeyPress);
                base.KeyDownEdit += new KeyEditEventHandler(SystemConfigGrid_KeyDownEdit);
                base.SetupEditor += new RowColEventHandler(SystemConfigGrid_SetupEditor);
                base.BeforeEdit += new RowColEventHandler(SystemConfigGrid_BeforeEdit);
                base.AfterResizeColumn += new RowColEventHandler(SystemConfigGrid_AfterResizeColumn);
                base.MouseClick += new MouseEventHandler(this.SystemConfigGrid_MouseClick);
                base.OwnerDrawCell += new OwnerDrawCellEventHandler(SystemConfigGrid_OwnerDrawCell);

                // OwnerDraw mode makes the grid raise OwnerDrawCell for each cell. Without it, the
                // password masking in SystemConfigGrid_OwnerDrawCell would never run and the
                // values would be drawn as stored.
                base.DrawMode = DrawModeEnum.OwnerDraw;

                base.AllowDragging = AllowDraggingEnum.None;
                base.SelectionMode = SelectionModeEnum.Default;
                base.ShowThemedHeaders = ShowThemedHeadersEnum.Columns;


                // 空白部分へのスタイル適用
                base.Styles.EmptyArea.BackColor = SSCommon.m_GridBackColor;

                // コピーアンドペーストを有効化
                base.AutoClipboard = true;
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        private void SystemConfigGrid_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                #region --- 「クリックされたノード番号」判定
                // The node number and device type come from the current row (base.Row), not from
                // the row under the mouse. The checks below therefore gate every click, header
                // clicks included. For example, clicking an IPv4 header sorts only while the
                // current row has a node number listed in TerminalList and a device type listed in
                // DeviceTypes.
                var nodeNo = SSCommon.TryParseString(GetData(base.Row, "BI_NODE_NO"));
                var deviceNo = SSCommon.TryParseString(GetData(base.Row, "BI_DEVICE_TYPE"));

                string strGapFlag = string.Empty;
                #endregion

                #region --- ノード情報・端末抽出
                // ノード情報有効可否判定
                if (string.IsNullOrEmpty(nodeNo))
                    return;
                // A node number missing from TerminalList, or a device type missing from
                // DeviceTypes, ends the handler without a message. The DeviceTypes check also
                // keeps the ItemFlag lookup below from throwing on a missing key.
                if (!MainDataList.TerminalList.ContainsKey(nodeNo))
                    return;
                if (!MainDataList.DeviceTypes.ContainsKey(deviceNo))
                    return;

                //------------------------------
                //隙間番号ﾀｲﾌﾟ：ItemFlag
                //------------------------------
                strGapFlag = MainDataList.DeviceTypes[deviceNo].ItemFlag;
                #endregion

                #region --- イベント調整
                // イベント可否分岐
                HitTestInfo hit = base.HitTest(e.X, e.Y);

                // A value of -1 means the click landed outside the cells, for example in the empty
                // area below the last row or beside the last column.
                if (hit.Column == -1 || hit.Row == -1) return;

                // Clicks on the 5 header rows return here, except on the IPv4 source address
                // columns, whose header clicks reach the sort branch below.
                if (hit.Row < base.Rows.Fixed && !base.Cols[hit.Column].Name.StartsWith("NE_IPV4_SRC_ADDR_")) return;
                #endregion

                #region --- ボタンチェック
                // Only the left button is handled. Other buttons match no case and leave the
                // switch without doing anything.
                switch (e.Button)
                {
                    case MouseButtons.Left:

                        // 左クリックの場合は、イベントを呼び出す。

                        switch (base.Cols[hit.Column].Name)
                        {

                            // Every *_BTN case follows one pattern. If the device type's ItemFlag
                            // is exactly "1", it opens a picker seeded with the current value of
                            // the paired column. It then writes the picker's value back whatever
                            // the dialog result, and sets EDIT_ROW and the shared
                            // SSCommon.EditFlag. Any other ItemFlag makes the click do nothing.
                            // For example, with ItemFlag "1", TerminalSelect opens on the value in
                            // TS_ABSENCE_TRANSFER_DST_NODE_NO, and its SelectDevice then replaces
                            // that value.
                            case "TS_ABSENCE_TRANSFER_DST_NODE_NO_BTN":
                                string absenceTransferFlag = SSCommon.TryParseString(GetData(base.Row, "TS_ABSENCE_TRANSFER"));
                                CellRange cell = base.GetCellRange(base.Row, Cols["TS_ABSENCE_TRANSFER_DST_NODE_NO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (TerminalSelect selecter = new TerminalSelect())
                                    {
                                        selecter.SelectDevice = SSCommon.TryParseString(GetData(base.Row, "TS_ABSENCE_TRANSFER_DST_NODE_NO"));
                                        selecter.ShowDialog();
                                        // The write goes to base.Row, the same row the node checks
                                        // used. EDIT_ROW is set even when the chosen value equals
                                        // the old one, so opening and closing the picker marks the
                                        // row changed.
                                        SetData(base.Row, "TS_ABSENCE_TRANSFER_DST_NODE_NO", selecter.SelectDevice);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            // Group destinations use GroupSelect and its SelectGroup property in
                            // place of TerminalSelect and SelectDevice. The flow is otherwise the
                            // same as the node case above.
                            case "TS_ABSENCE_TRANSFER_DST_GROUP_NO_BTN":
                                string absenceTransferFlag2 = SSCommon.TryParseString(GetData(base.Row, "TS_ABSENCE_TRANSFER"));
                                cell = base.GetCellRange(base.Row, Cols["TS_ABSENCE_TRANSFER_DST_GROUP_NO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (GroupSelect selecter = new GroupSelect())
                                    {
                                        selecter.SelectGroup = SSCommon.TryParseString(GetData(base.Row, "TS_ABSENCE_TRANSFER_DST_GROUP_NO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "TS_ABSENCE_TRANSFER_DST_GROUP_NO", selecter.SelectGroup);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            // The delay-transfer destinations repeat the same pair: a node picker
                            // here and a group picker in the next case.
                            case "TS_DELAY_TRANSFER_DST_NODE_NO_BTN":
                                string delayTransferFlag = SSCommon.TryParseString(GetData(base.Row, "TS_DELAY_TRANSFER"));
                                cell = base.GetCellRange(base.Row, Cols["TS_DELAY_TRANSFER_DST_NODE_NO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (TerminalSelect selecter = new TerminalSelect())
                                    {
                                        selecter.SelectDevice = SSCommon.TryParseString(GetData(base.Row, "TS_DELAY_TRANSFER_DST_NODE_NO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "TS_DELAY_TRANSFER_DST_NODE_NO", selecter.SelectDevice);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            case "TS_DELAY_TRANSFER_DST_GROUP_NO_BTN":
                                string delayTransferFlag2 = SSCommon.TryParseString(GetData(base.Row, "TS_DELAY_TRANSFER"));
                                cell = base.GetCellRange(base.Row, Cols["TS_DELAY_TRANSFER_DST_GROUP_NO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (GroupSelect selecter = new GroupSelect())
                                    {
                                        selecter.SelectGroup = SSCommon.TryParseString(GetData(base.Row, "TS_DELAY_TRANSFER_DST_GROUP_NO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "TS_DELAY_TRANSFER_DST_GROUP_NO", selecter.SelectGroup);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            // The schedule-transfer destinations follow the same pattern, with
                            // node numbers chosen through TerminalSelect and group numbers through
                            // GroupSelect.
                            case "TS_SCHEDULE_TRANSFER_DST_NODE_NO_BTN":
                                string callReportTransferFlag = SSCommon.TryParseString(GetData(base.Row, "TS_CALL_REPORT_TRANSFER"));
                                cell = base.GetCellRange(base.Row, Cols["TS_SCHEDULE_TRANSFER_DST_NODE_NO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (TerminalSelect selecter = new TerminalSelect())
                                    {
                                        selecter.SelectDevice = SSCommon.TryParseString(GetData(base.Row, "TS_SCHEDULE_TRANSFER_DST_NODE_NO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "TS_SCHEDULE_TRANSFER_DST_NODE_NO", selecter.SelectDevice);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            case "TS_SCHEDULE_TRANSFER_DST_GROUP_NO_BTN":
                                string callReportTransferFlag2 = SSCommon.TryParseString(GetData(base.Row, "TS_CALL_REPORT_TRANSFER"));
                                cell = base.GetCellRange(base.Row, Cols["TS_SCHEDULE_TRANSFER_DST_GROUP_NO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (GroupSelect selecter = new GroupSelect())
                                    {
                                        selecter.SelectGroup = SSCommon.TryParseString(GetData(base.Row, "TS_SCHEDULE_TRANSFER_DST_GROUP_NO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "TS_SCHEDULE_TRANSFER_DST_GROUP_NO", selecter.SelectGroup);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            // Each of the six speed-dial buttons has a group (GNO) column and a
                            // terminal (TNO) column. Each case name is its value column's name
                            // plus _BTN, and GNO columns open GroupSelect while TNO columns open
                            // TerminalSelect.
                            case "DS_SPEEDDIAL_BTN_1_GNO_BTN":
                                cell = base.GetCellRange(base.Row, Cols["DS_SPEEDDIAL_BTN_1_GNO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (GroupSelect selecter = new GroupSelect())
                                    {
                                        selecter.SelectGroup = SSCommon.TryParseString(GetData(base.Row, "DS_SPEEDDIAL_BTN_1_GNO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "DS_SPEEDDIAL_BTN_1_GNO", selecter.SelectGroup);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            case "DS_SPEEDDIAL_BTN_1_TNO_BTN":
                                cell = base.GetCellRange(base.Row, Cols["DS_SPEEDDIAL_BTN_1_TNO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (TerminalSelect selecter = new TerminalSelect())
                                    {
                                        selecter.SelectDevice = SSCommon.TryParseString(GetData(base.Row, "DS_SPEEDDIAL_BTN_1_TNO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "DS_SPEEDDIAL_BTN_1_TNO", selecter.SelectDevice);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            case "DS_SPEEDDIAL_BTN_2_GNO_BTN":
                                cell = base.GetCellRange(base.Row, Cols["DS_SPEEDDIAL_BTN_2_GNO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (GroupSelect selecter = new GroupSelect())
                                    {
                                        selecter.SelectGroup = SSCommon.TryParseString(GetData(base.Row, "DS_SPEEDDIAL_BTN_2_GNO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "DS_SPEEDDIAL_BTN_2_GNO", selecter.SelectGroup);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            case "DS_SPEEDDIAL_BTN_2_TNO_BTN":
                                cell = base.GetCellRange(base.Row, Cols["DS_SPEEDDIAL_BTN_2_TNO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (TerminalSelect selecter = new TerminalSelect())
                                    {
                                        selecter.SelectDevice = SSCommon.TryParseString(GetData(base.Row, "DS_SPEEDDIAL_BTN_2_TNO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "DS_SPEEDDIAL_BTN_2_TNO", selecter.SelectDevice);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            case "DS_SPEEDDIAL_BTN_3_GNO_BTN":
                                cell = base.GetCellRange(base.Row, Cols["DS_SPEEDDIAL_BTN_3_GNO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (GroupSelect selecter = new GroupSelect())
                                    {
                                        selecter.SelectGroup = SSCommon.TryParseString(GetData(base.Row, "DS_SPEEDDIAL_BTN_3_GNO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "DS_SPEEDDIAL_BTN_3_GNO", selecter.SelectGroup);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            case "DS_SPEEDDIAL_BTN_3_TNO_BTN":
                                cell = base.GetCellRange(base.Row, Cols["DS_SPEEDDIAL_BTN_3_TNO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (TerminalSelect selecter = new TerminalSelect())
                                    {
                                        selecter.SelectDevice = SSCommon.TryParseString(GetData(base.Row, "DS_SPEEDDIAL_BTN_3_TNO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "DS_SPEEDDIAL_BTN_3_TNO", selecter.SelectDevice);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            case "DS_SPEEDDIAL_BTN_4_GNO_BTN":
                                cell = base.GetCellRange(base.Row, Cols["DS_SPEEDDIAL_BTN_4_GNO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (GroupSelect selecter = new GroupSelect())
                                    {
                                        selecter.SelectGroup = SSCommon.TryParseString(GetData(base.Row, "DS_SPEEDDIAL_BTN_4_GNO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "DS_SPEEDDIAL_BTN_4_GNO", selecter.SelectGroup);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            case "DS_SPEEDDIAL_BTN_4_TNO_BTN":
                                cell = base.GetCellRange(base.Row, Cols["DS_SPEEDDIAL_BTN_4_TNO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (TerminalSelect selecter = new TerminalSelect())
                                    {
                                        selecter.SelectDevice = SSCommon.TryParseString(GetData(base.Row, "DS_SPEEDDIAL_BTN_4_TNO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "DS_SPEEDDIAL_BTN_4_TNO", selecter.SelectDevice);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            case "DS_SPEEDDIAL_BTN_5_GNO_BTN":
                                cell = base.GetCellRange(base.Row, Cols["DS_SPEEDDIAL_BTN_5_GNO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (GroupSelect selecter = new GroupSelect())
                                    {
                                        selecter.SelectGroup = SSCommon.TryParseString(GetData(base.Row, "DS_SPEEDDIAL_BTN_5_GNO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "DS_SPEEDDIAL_BTN_5_GNO", selecter.SelectGroup);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            case "DS_SPEEDDIAL_BTN_5_TNO_BTN":
                                cell = base.GetCellRange(base.Row, Cols["DS_SPEEDDIAL_BTN_5_TNO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (TerminalSelect selecter = new TerminalSelect())
                                    {
                                        selecter.SelectDevice = SSCommon.TryParseString(GetData(base.Row, "DS_SPEEDDIAL_BTN_5_TNO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "DS_SPEEDDIAL_BTN_5_TNO", selecter.SelectDevice);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            case "DS_SPEEDDIAL_BTN_6_GNO_BTN":
                                cell = base.GetCellRange(base.Row, Cols["DS_SPEEDDIAL_BTN_6_GNO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (GroupSelect selecter = new GroupSelect())
                                    {
                                        selecter.SelectGroup = SSCommon.TryParseString(GetData(base.Row, "DS_SPEEDDIAL_BTN_6_GNO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "DS_SPEEDDIAL_BTN_6_GNO", selecter.SelectGroup);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            case "DS_SPEEDDIAL_BTN_6_TNO_BTN":
                                cell = base.GetCellRange(base.Row, Cols["DS_SPEEDDIAL_BTN_6_TNO"].Index);
                                if (strGapFlag.Equals("1"))
                                {
                                    using (TerminalSelect selecter = new TerminalSelect())
                                    {
                                        selecter.SelectDevice = SSCommon.TryParseString(GetData(base.Row, "DS_SPEEDDIAL_BTN_6_TNO"));
                                        selecter.ShowDialog();
                                        SetData(base.Row, "DS_SPEEDDIAL_BTN_6_TNO", selecter.SelectDevice);
                                        SetData(base.Row, "EDIT_ROW", true);
                                        SSCommon.EditFlag = true;
                                    }
                                }
                                break;

                            // The four IPv4 address columns share one sort. Their header clicks
                            // reach this point because of the header guard above, and clicks on
                            // their data cells leave at the next check.
                            case "NE_IPV4_SRC_ADDR_1":
                            case "NE_IPV4_SRC_ADDR_2":
                            case "NE_IPV4_SRC_ADDR_3":
                            case "NE_IPV4_SRC_ADDR_4":
                                if (hit.Row >= base.Rows.Fixed) break;
                                // The sort range runs from the index of NE_IPV4_SRC_ADDR_1 to that
                                // of NE_IPV4_SRC_ADDR_4, so all four columns, and any column
                                // placed between them, take part in the comparison.
                                int startCol = base.Cols["NE_IPV4_SRC_ADDR_1"].Index;
                                int endCol = base.Cols["NE_IPV4_SRC_ADDR_4"].Index;

                                // Each header click sorts in the opposite direction and stores it.
                                // Starting from Descending, the first click sorts ascending and
                                // stores Ascending, and the second sorts descending. Any other
                                // SortFlags value matches neither case, so nothing would be
                                // sorted.
                                switch (m_SortFlag)
                                {
                                    case SortFlags.Ascending:
                                        base.Sort(SortFlags.Descending, startCol, endCol);
                                        m_SortFlag = SortFlags.Descending;
                                        break;
                                    case SortFlags.Descending:
                                        base.Sort(SortFlags.Ascending, startCol, endCol);
                                        m_SortFlag = SortFlags.Ascending;
                                        break;
                                }
                                break;

                            default:
                                break;
                        }

                        break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed column lookup, is shown as a message instead of
                // leaving the click event.
                SSCommon.MessageError(ex);
            }
        }

        private void InitializeContextMenu()
        {
            ContextMenuStrip menu;

            try
            {
                menu = new ContextMenuStrip();
                // Copy must stay first and Paste second, because the click handlers below are
                // attached by index 0 and 1.
                menu.Items.Add(SSCommon.m_ContextCopy, SSCommon.m_ImgCopy);
                menu.Items.Add(SSCommon.m_ContextPaste, SSCommon.m_ImgPaste);

                menu.Items[0].Click += (e, p) => { CellRangeCopy(); };
                menu.Items[1].Click +=
                    (e, p) =>
                    {
                        // A paste error is shown as a message, as on the Ctrl+V path, instead of
                        // leaving the click handler.
                        try
                        {
                            CellRangePaste();
                            // After the paste, the AfterEdit handler runs once with the current
                            // Row and Col. Only that cell's position is passed, whatever range the
                            // paste covered.
                            SystemConfigGrid_AfterEdit(this, new RowColEventArgs(Row, Col));
                        }
                        catch (Exception pex)
                        {
                            SSCommon.MessageError(pex);
                        }
                    };

                // Assigning the menu to the control makes it open on a right-click anywhere in the
                // grid. Keyboard copy and paste come from AutoClipboard, set in the constructor.
                this.ContextMenuStrip = menu;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void SystemConfigGrid_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            try
            {

                // The new width is copied into MainDataList.HeaderStyles under the column's name,
                // so the shared header style keeps the width the user dragged to. Columns without
                // an entry are resized on screen only.
                string colname = base.Cols[e.Col].Name;
                if (MainDataList.HeaderStyles.ContainsKey(colname))
                {
                    MainDataList.HeaderStyles[colname].Width = Cols[colname].Width;
                }

            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        private void SystemConfigGrid_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                //列名称を取得
                string colname = base.Cols[base.Col].Name;

                //列毎に編集可否を判定
                switch (colname)
                {
                    // The device type can be edited only while the row's ROW_STATUS equals
                    // SSConst.RowStatus.Add. Any other status cancels the edit, so an existing row
                    // keeps its type. If the grid has no ROW_STATUS column, the check is skipped
                    // and the edit is allowed.
                    case "BI_DEVICE_TYPE":
                        if(base.Cols.Contains("ROW_STATUS"))
                            if(!GetData(base.Row, "ROW_STATUS").Equals(SSConst.RowStatus.Add))
                                e.Cancel = true;
                        break;

                    default:
                        // Editability is first read from the displayed back colour. A cell shown
                        // in SSCommon.m_ColorUnEditable, as column 0 and the header rows are from
                        // the constructor, refuses the edit. Both colname and this cell use
                        // base.Row and base.Col, the cursor cell, rather than e.Row and e.Col.
                        CellRange cell = base.GetCellRange(base.Row, Cols[colname].Index);
                        //Colorで判定
                        if(cell.StyleDisplay.BackColor == SSCommon.m_ColorUnEditable )
                            e.Cancel = true;
                        else
                        {
                            //デバイス毎機能
                            var DeviceNo = SSCommon.TryParseString(GetData(base.Row, "BI_DEVICE_TYPE"));
                            //デバイス毎機能のCancel可否判断
                            e.Cancel = IsDeviceEnabled(colname, DeviceNo);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The message also carries the control's Name. e.Cancel keeps whatever was set
                // before the exception, so if the failure came before any assignment, the edit
                // goes ahead.
                SSCommon.MessageError(ex, this.Name);
            }
        }

        private void SystemConfigGrid_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Header rows are drawn unchanged, so a password column's caption is never masked.
            if (e.Row < base.Rows.Fixed) return;


            string colName = base.Cols[e.Col].Name;
            switch (colName)
            {
                case "BI_ADMIN_PASS":
                case "BI_USER_PASS":
                case "FU_AUTH_PASSWORD":
                    // Only the drawn text is replaced, and the cell data keeps the real value. The
                    // mask keeps the length, so a five-character value such as "abc12" is shown as
                    // "*****".
                    e.Text = new string('*', e.Text.Length);
                    break;
            }

        }
    }
}
