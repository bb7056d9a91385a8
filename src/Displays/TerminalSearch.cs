/*
 * Shows the terminals found on the network in a grid and lets the user run the search again. On
 * load, or when the search button is pressed, a worker thread (TermSearch) clears the grid,
 * replaces the shared MainDataList.TerminalSearchRecieve dictionary, broadcasts a UDP search
 * message and waits for replies while a modal progress dialog blocks the UI thread. A second
 * background thread (ShowTerminalList) reads that dictionary in key order and passes each entry
 * through Invoke to UpdateSearchTerList, which adds one grid row. When the worker finishes, it
 * aborts the reader and invokes EndForm to close the dialog. In IPv4 mode a hidden numeric column
 * lets a header click on the IP column sort the rows by address.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using BraveBex.Forms;
using BraveBex.Controls;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Transmissions;

namespace BraveBex.Displays
{
    public partial class TerminalSearch : ChildDisplay
    {
        /// <summary>
        /// 端末情报一览をバインドしている行数（固定・選択含む行数）です。
        /// </summary>
        private const Int32 ROWS_TER_COUNT = 1;

        /// <summary>
        /// 端末情报一览をバインドしている対象（配列）の固定行数です。
        /// </summary>
        private const Int32 ROWS_TER_FIEXD = 2;

        /// <summary>
        /// 端末情报一览をバインドしている列数（固定・選択含む列数）です。
        /// </summary>
        private const Int32 COLS_TER_COUNT = 8;

        /// <summary>
        /// 端末情报一览をバインドしている対象（配列）の固定列数です。
        /// </summary>
        private const Int32 COLS_TER_FIEXD = 0;

        /// <summary>
        /// 端末情报一览をバインドしている対象（配列）の固定列数です。
        /// （Frozen列はスクロールしても表示し続ける列数を示します）
        /// </summary>
        private const Int32 COLS_TER_FROZEN = 0;

        /// <summary>
        /// Grid column indexes. COL_TER_SORT holds a numeric key derived from the IPv4 address and
        /// is hidden, so header clicks on COL_TER_IPADD sort by that key instead of by the address
        /// text.
        /// </summary>
        private const Int32 COL_TER_NUM = 0;
        private const Int32 COL_TER_NAME = 1;
        private const Int32 COL_TER_LOCATION = 2;
        private const Int32 COL_TER_KIND = 3;
        private const Int32 COL_TER_IPADD = 4;
        private const Int32 COL_TER_MAC = 5;
        private const Int32 COL_TER_FARM = 6;
        private const Int32 COL_TER_SORT = 7;

        /// <summary>
        /// Worker that runs TermSearch. EndForm marks it as background and drops the reference.
        /// </summary>
        private Thread m_Thread;
        /// <summary>
        /// Reader that runs ShowTerminalList. TermSearch starts it and aborts it in its finally
        /// block.
        /// </summary>
        private Thread m_ShowListThread;
        /// <summary>
        /// Modal progress dialog shown while a search runs. EndForm closes it, which lets
        /// ShowDialog return in the caller.
        /// </summary>
        public Form m_Form;

        private ArrayList AssListMac = new ArrayList();
        /// <summary>
        /// Direction of the last IP sort. It starts as Descending, so the first header click sorts
        /// ascending.
        /// </summary>
        private C1.Win.C1FlexGrid.SortFlags m_SortFlag = C1.Win.C1FlexGrid.SortFlags.Descending;

        public TerminalSearch()
        {
            try
            {
                // InitializeGrid must run after InitializeComponent because it resizes and moves
                // the designer's controls.
                InitializeComponent();

                Text = SSCommon.m_TitleTerSearch;

                // フォント・コントロールテキスト初期化
                InitializeFontAndLabelText();

                //对表格控件进行初始化。
                this.InitializeGrid();

                // イベントハンドラ登録
                this.btnSearch.Click += new EventHandler(btnSearch_Click);
                // The handler is named for a click but is hooked to MouseUp, so sorting happens
                // when the mouse button is released.
                this.gdSearchTerminal.MouseUp += new MouseEventHandler(m_GdAutoAddress_MouseClick);
                // Load starts a first search at once, using the same sequence as the search
                // button.
                this.Load += new EventHandler(TerminalSearch_Load);

                SSCommon.SetControlText(this.Controls, this.Name);

                // 表之文字位置を設定する
                this.gdSearchTerminal.SetColsTextAlign();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 表格控件を初期化
        /// </summary>
        private void InitializeGrid()
        {
            try
            {
                int tintWidth = 0;

                //设置表格控件行数信息。
                this.gdSearchTerminal.Rows.Count = ROWS_TER_COUNT;
                this.gdSearchTerminal.Rows.Fixed = ROWS_TER_FIEXD;

                //设置表格控件列数信息。
                this.gdSearchTerminal.Cols.Count = COLS_TER_COUNT;
                this.gdSearchTerminal.Cols.Fixed = COLS_TER_FIEXD;
                this.gdSearchTerminal.Cols.Frozen = COLS_TER_FROZEN;

                // Row 0 carries the captions. COL_TER_SORT gets no caption because it is hidden at
                // the end of this method.
                this.gdSearchTerminal.SetData(0, COL_TER_NUM, SSCommon.m_ColCaption02);
                this.gdSearchTerminal.SetData(0, COL_TER_NAME, SSCommon.m_ColCaption03);
                this.gdSearchTerminal.SetData(0, COL_TER_LOCATION, SSCommon.m_ColCaption04);
                this.gdSearchTerminal.SetData(0, COL_TER_KIND, SSCommon.m_ColCaption05);
                this.gdSearchTerminal.SetData(0, COL_TER_IPADD, SSCommon.m_ColCaption16);
                this.gdSearchTerminal.SetData(0, COL_TER_MAC, SSCommon.m_ColCaption25);
                this.gdSearchTerminal.SetData(0, COL_TER_FARM, SSCommon.m_ColCaption26);

                this.gdSearchTerminal.Cols[COL_TER_NUM].Width = SSCommon.WIDTH_NODE_NO;
                this.gdSearchTerminal.Cols[COL_TER_NAME].Width = 150;
                this.gdSearchTerminal.Cols[COL_TER_LOCATION].Width = SSCommon.WIDTH_LOCATION;
                this.gdSearchTerminal.Cols[COL_TER_KIND].Width = SSCommon.WIDTH_KIND;
                this.gdSearchTerminal.Cols[COL_TER_IPADD].Width = 102;
                this.gdSearchTerminal.Cols[COL_TER_MAC].Width = 118;
                this.gdSearchTerminal.Cols[COL_TER_FARM].Width = 124;

                //列名
                this.gdSearchTerminal.Cols[COL_TER_NUM].Name = "BI_NODE_NO";
                this.gdSearchTerminal.Cols[COL_TER_NAME].Name = "BI_DEVICE_NAME";
                this.gdSearchTerminal.Cols[COL_TER_LOCATION].Name = "BI_LOCATION";
                this.gdSearchTerminal.Cols[COL_TER_KIND].Name = "BI_DEVICE_TYPE";
                //列的数据类型
                this.gdSearchTerminal.Cols[COL_TER_IPADD].DataType = typeof(String);
                this.gdSearchTerminal.Cols[COL_TER_MAC].DataType = typeof(String);
                this.gdSearchTerminal.Cols[COL_TER_FARM].DataType = typeof(String);
                // Int64 makes the zero-padded IPv4 key written by UpdateSearchTerList sort as a
                // number rather than as text.
                this.gdSearchTerminal.Cols[COL_TER_SORT].DataType = typeof(Int64);

                // Sums the width of every column, including COL_TER_SORT, and right-aligns only
                // the node number column. The total then sizes the list label, the grid and the
                // title.
                for (int idx = 0; idx < this.gdSearchTerminal.Cols.Count; idx++)
                {
                    tintWidth += this.gdSearchTerminal.Cols[idx].Width;

                    if (idx == COL_TER_NUM)
                    {
                        this.gdSearchTerminal.Cols[idx].StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                    }
                    else
                    {
                        this.gdSearchTerminal.Cols[idx].StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                    }

                    this.gdSearchTerminal.Cols[idx].AllowEditing = false;
                }
                //调整标签位置
                this.lblTerList.Size = new Size(tintWidth + 2, this.lblTerList.Size.Height);
                //调整指定列的显示
                this.gdSearchTerminal.SetGridSize(tintWidth);

                //调整标题显示
                this.rctTitle.Width = tintWidth + 23;
                this.lblTitle.Width = tintWidth + 21;
                // Places the button relative to the title's right edge. With the designer button
                // width of 89, a total width of 700 gives a title width of 723 and a left edge of
                // 723 + 21 - 89 - 83 = 572.
                this.btnSearch.Location = new Point(this.rctTitle.Width + 21 - this.btnSearch.Size.Width - 83, this.btnSearch.Location.Y);

                //设置する表格控件不可编辑
                this.gdSearchTerminal.AllowEditing = false;

                // IP Address列をソートフラグのために隐藏
                this.gdSearchTerminal.Cols[COL_TER_SORT].Visible = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// フォント・コントロールテキスト初期化
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                // フォント設定
                this.lblTitle.Font = new Font("Arial", 14.25F, FontStyle.Bold);
                this.lblNetwork.Font = new Font("Arial", 9F);
                this.lblTerList.Font = new Font("Arial", 11.25F, FontStyle.Bold);
                this.gdSearchTerminal.Styles[0].Font = new Font("Arial", 9F);
                this.btnSearch.Font = new Font("Arial", 9F);

                // テキスト設定
                this.lblTitle.Text = SSConstLanguage.LanguageData.SearchLblDisplayTitle;
                this.lblNetwork.Text = SSConstLanguage.LanguageData.SearchLblText_1;
                this.lblTerList.Text = SSConstLanguage.LanguageData.DlgCommonLblTermList;

                this.btnSearch.Text = SSConstLanguage.LanguageData.SearchBtnStart;
            }
            catch (Exception ex)
            {
                // Failures are only reported, so the form still opens with whatever fonts and
                // texts were set before the failure.
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// [検索開始] ボタンのイベント
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The worker starts before ShowDialog. Its Invoke calls wait until the dialog's
                // message loop runs on this thread, so the grid clear and the final close both
                // happen while the dialog is shown.
                this.m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransTerminalSearch);
                this.m_Thread = new Thread(new ThreadStart(TermSearch));
                this.m_Thread.Start();
                this.m_Form.ShowDialog();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// TerminalSearch窗体LOAD事件
        /// </summary>
        private void TerminalSearch_Load(object sender, EventArgs e)
        {
            // Same sequence as btnSearch_Click, but with no try block, so an exception here
            // propagates out of the Load event.
            this.m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransTerminalSearch);
            this.m_Thread = new Thread(new ThreadStart(TermSearch));
            this.m_Thread.Start();
            this.m_Form.ShowDialog();
        }

        //处理表格控件单元格单击事件
        private void m_GdAutoAddress_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                //Hit位置
                C1.Win.C1FlexGrid.HitTestInfo hit = this.gdSearchTerminal.HitTest(e.X, e.Y);

                // Ignores clicks outside any cell and clicks below the fixed header rows, so only
                // a header click can sort.
                if (hit.Column == -1 || hit.Row == -1) { return; }
                if (hit.Row >= this.gdSearchTerminal.Rows.Fixed) { return; }

                // The sort key is only written in IPv4 mode, so IPv6 lists are never re-sorted.
                if (ConfigFiles.MainDataList.SystemData.Transmission.Equals("IPv6")) { return; }

                switch (e.Button)
                {
                    case MouseButtons.Left:
                        int logHitColumn = hit.Column;

                        if (logHitColumn == COL_TER_IPADD)
                        {
                            // Flips the direction on each click. Rows are sorted by the hidden
                            // key, and the arrow is drawn on the visible IP column.
                            switch (this.m_SortFlag)
                            {
                                case C1.Win.C1FlexGrid.SortFlags.Ascending:
                                    this.gdSearchTerminal.Sort(C1.Win.C1FlexGrid.SortFlags.Descending, COL_TER_SORT);
                                    this.gdSearchTerminal.ShowSortAt(C1.Win.C1FlexGrid.SortFlags.Descending, COL_TER_IPADD);
                                    this.m_SortFlag = C1.Win.C1FlexGrid.SortFlags.Descending;
                                    break;
                                case C1.Win.C1FlexGrid.SortFlags.Descending:
                                    this.gdSearchTerminal.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, COL_TER_SORT);
                                    this.gdSearchTerminal.ShowSortAt(C1.Win.C1FlexGrid.SortFlags.Ascending, COL_TER_IPADD);
                                    this.m_SortFlag = C1.Win.C1FlexGrid.SortFlags.Ascending;
                                    break;
                                default:
                                    break;
                            }
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 端末情报一览をカラムに入れる関数
        /// </summary>
        private void ShowTerminalList()
        {
            // Any exception ends the loop silently, including the abort raised by TermSearch.
            try
            {
                // Walks keys 0 to 999 in order. A missing key makes the loop retry the same index
                // every millisecond until that key appears, and a key is skipped only once the
                // dictionary already holds 1000 entries. With fewer than 1000 replies, the loop
                // stops only when TermSearch aborts this thread.
                for (int idxCnt = 0; idxCnt < 1000; idxCnt++)
                {
                    System.Threading.Thread.Sleep(1);

                    if (ConfigFiles.MainDataList.TerminalSearchRecieve.ContainsKey(idxCnt))
                    {
                        // Entries must be string[] arrays, because Invoke hands them to the
                        // string[] parameter of the UPSearChTerList delegate.
                        Object logObjList = ConfigFiles.MainDataList.TerminalSearchRecieve[idxCnt];

                        // 端末情报をGridビューに投入します。
                        this.Invoke(new UPSearChTerList(this.UpdateSearchTerList), new object[] { logObjList });
                    }
                    else
                    {
                        if (ConfigFiles.MainDataList.TerminalSearchRecieve.Count < 1000)
                        {
                            idxCnt--;
                            continue;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }

        }

        //端末の検索を行う
        private void TermSearch()
        {
            try
            {
                NetworkCommon objNWC = new NetworkCommon();
                byte[] theSearchMsg;
                int ipMode;

                // The clear runs on the UI thread through Invoke and waits there until
                // ShowDialog's loop starts pumping messages.
                this.Invoke(new CLSearchTerList(this.ClearSearchTerList));

                // A new dictionary discards replies from an earlier search. ShowTerminalList reads
                // this same shared instance by key.
                ConfigFiles.MainDataList.TerminalSearchRecieve = new Dictionary<int, Object>();

                //close udpClient before creating another.
                if (NetworkCommon.m_UDPClient != null)
                {
                    // The static client from a previous search is closed before a new broadcast is
                    // sent.
                    NetworkCommon.m_UDPClient.Close();
                }

                theSearchMsg = objNWC.CreateTermSearchMsg();

                // On a failed broadcast the method returns early, and the finally block still
                // closes the progress dialog.
                if (!objNWC.IsSendUDPBroadcastSearch(theSearchMsg))
                {
                    SSCommon.MessageError(MessageCommon.MsgErrTransResultTerminalSearch);
                    return;
                }

                // Reset before receiving. The wait loop below runs until this shared counter
                // reaches 1000, and nothing in this class increases it. ipMode receives the
                // configured UDP port number. The wait time setting is read in seconds, so "3"
                // becomes 3000 ms. A non-numeric value throws FormatException, which the general
                // catch logs.
                SSCommon.m_TerminalCount = 0;

                // 接收广播应答 IPv4/Ipv6のUDPﾎﾟｰﾄ番号
                ipMode = SSCommon.TryParseInt32(ConfigFiles.MainDataList.SupportData.UDPPortNumber);
                // Wait for Broadcast message.
                objNWC.ReceiveUDPBroadcastSearch(ipMode, int.Parse(ConfigFiles.MainDataList.SupportData.BroadCastWaitTime) * 1000);

                // 端末情报内容画出Thread
                this.m_ShowListThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.ShowTerminalList));
                // Marked as background so it cannot keep the process alive; it is also aborted in
                // the finally block.
                this.m_ShowListThread.IsBackground = true;
                this.m_ShowListThread.Start();

                // Busy-waits with 1 ms sleeps. The extra 200 ms pause before the socket is closed
                // lets the reader keep posting rows a little longer.
                while (SSCommon.m_TerminalCount < 1000) // 1000はMAX値
                {
                    System.Threading.Thread.Sleep(1);
                }
                System.Threading.Thread.Sleep(200);

                objNWC.CloseUDPBroadcastSearch();
            }
            catch (NullReferenceException)
            {

            }
            catch (Exception expErr)
            {
                System.Console.WriteLine(expErr);
            }
            finally
            {
                // Runs on every exit path. It stops the reader, then marshals EndForm to the UI
                // thread to close the dialog and release ShowDialog in the caller.
                if (this.m_ShowListThread != null)
                {
                    this.m_ShowListThread.Abort();
                    this.m_ShowListThread = null;
                }

                if (this.m_Form != null)
                {
                    SSCommon.m_EndFormFlag = true;
                    this.Invoke(new EndFormDelegate(this.EndForm));
                }
            }

        }

        /// <summary>
        /// Signature used by the Invoke call in ShowTerminalList.
        /// </summary>
        private delegate void UPSearChTerList(string[] tstrMsg);
        /// <summary>
        /// GridビューにListの更新
        /// </summary>
        private void UpdateSearchTerList(string[] tstrMsg)
        {
            string[] tstrSplitDot = new string[] { "." };  // split dot

            try
            {
                string tstrDeviceName = "";
                string tstrIpAddress = "";
                string tstrDeviceType = "";
                string tstrMacAddress = "";
                string tstrNodeNo = "";
                string tstrLocation = "";
                string tstrFloor = "";

                // Reply fields are read at fixed positions: 1 MAC, 3 IP, 5 type, 7 name, 9 node
                // number, 10 location and 11 floor. Each read checks the length first, so a
                // 6-element reply fills only MAC, IP and type and leaves the rest empty. NUL
                // characters are stripped from every field.
                if (tstrMsg.Length > 1)
                {
                    tstrMacAddress = tstrMsg[1].Replace("\0", "");
                }
                if (tstrMsg.Length > 3)
                {
                    tstrIpAddress = tstrMsg[3].Replace("\0", "");
                }
                if (tstrMsg.Length > 5)
                {
                    tstrDeviceType = tstrMsg[5].Replace("\0", "");
                }
                if (tstrMsg.Length > 7)
                {
                    tstrDeviceName = tstrMsg[7].Replace("\0", "");
                }
                if (tstrMsg.Length > 9)
                {
                    tstrNodeNo = tstrMsg[9].Replace("\0", "");
                }

                if (tstrMsg.Length > 10)
                {
                    tstrLocation = tstrMsg[10].Replace("\0", "");
                }

                if (tstrMsg.Length > 11)
                {
                    tstrFloor = tstrMsg[11].Replace("\0", "");
                }

                this.gdSearchTerminal.Rows.Add();
                int tintIdx = this.gdSearchTerminal.Rows.Count - 1;
                this.gdSearchTerminal.SetData(tintIdx, COL_TER_NUM, tstrNodeNo);
                this.gdSearchTerminal.SetData(tintIdx, COL_TER_NAME, tstrDeviceName);
                this.gdSearchTerminal.SetData(tintIdx, COL_TER_LOCATION, tstrLocation);

                // Only the three known type codes get a localized name. Any other type leaves the
                // kind cell empty.
                switch (tstrDeviceType)
                {
                    case "IX-MV":
                        this.gdSearchTerminal.SetData(tintIdx, COL_TER_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                        break;
                    case "IX-DA":
                        this.gdSearchTerminal.SetData(tintIdx, COL_TER_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                        break;
                    case "IX-BA":
                        this.gdSearchTerminal.SetData(tintIdx, COL_TER_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                        break;
                    default:
                        break;
                }

                this.gdSearchTerminal.SetData(tintIdx, COL_TER_IPADD, tstrIpAddress);

                // 用于排序的数据
                if (ConfigFiles.MainDataList.SystemData.Transmission.Equals("IPv4"))
                {
                    string[] items = tstrIpAddress.Split(tstrSplitDot, StringSplitOptions.None);
                    this.gdSearchTerminal.SetData(tintIdx, COL_TER_SORT, items[0].PadLeft(3, '0') + items[1].PadLeft(3, '0') + items[2].PadLeft(3, '0') + items[3].PadLeft(3, '0'));
                }

                this.gdSearchTerminal.SetData(tintIdx, COL_TER_MAC, tstrMacAddress);
                this.gdSearchTerminal.SetData(tintIdx, COL_TER_FARM, tstrFloor);

                //当前选择行
                this.gdSearchTerminal.Select(tintIdx, 0);  //选择第1列
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
            }
        }

        /////////////////
        // Delegate

        private delegate void CLSearchTerList();
        private void ClearSearchTerList()
        {
            // Removes rows from the last one down to row 1, so indexes stay valid while deleting,
            // and only row 0 with the captions is left.
            if (this.gdSearchTerminal.Rows.Count >= 2)
            {
                for (int idxCnt = this.gdSearchTerminal.Rows.Count - 1; idxCnt >= 1; idxCnt--)
                {
                    this.gdSearchTerminal.RemoveItem(idxCnt);
                }
            }
        }

        /// <summary>
        /// EndFormというDelegate
        /// </summary>
        private delegate void EndFormDelegate();
        private void EndForm()
        {
            try
            {
                // Runs on the UI thread while m_Thread is still inside its finally block. Marking
                // it as background keeps it from holding the process open, and the reference is
                // dropped.
                if (this.m_Thread != null)
                {
                    this.m_Thread.IsBackground = true;
                    this.m_Thread = null;
                }
                // Closing the dialog lets ShowDialog return in btnSearch_Click or
                // TerminalSearch_Load.
                this.m_Form.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
