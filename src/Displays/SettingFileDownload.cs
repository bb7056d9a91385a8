/*
 * Lets the user tick terminals in a grid and then, on a worker thread, fetch each ticked
 * terminal's settings file from the device and rebuild the local data from it. The constructor
 * fills the grid from MainDataList.TerminalList, one row per terminal in key order, and wires the
 * buttons; the bulk buttons tick or clear rows by the kind chosen in the combo box. The download
 * click resets every status, starts Download on a new thread and then shows a progress dialog
 * modally; the thread sends all grid changes back through Invoke and closes the dialog through
 * EndForm when it finishes. For each ticked row, Download runs a fixed chain in which any failed
 * step skips the rest: file access check, request command with up to three tries, FTP fetch,
 * completion command with up to three tries, consistency check, then local file, file list, grid
 * and sound updates.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections.Generic;

using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Transmissions;

namespace BraveBex.Displays
{
    /// <summary>
    /// 設定ファイルダウンロード画面の定義クラス
    /// </summary>
    public partial class SettingFileDownload : Forms.ChildDisplay
    {
        #region  定数定義
        /// <summary>
        /// グリッド行数
        /// </summary>
        private const int ROWS_COUNT = 1;

        /// <summary>
        /// グリッド列数
        /// </summary>
        private const int COLS_COUNT = 6;

        /// <summary>
        /// グリッド固定行数
        /// </summary>
        private const int ROWS_FIEXD = 1;

        /// <summary>
        /// グリッド固定列数
        /// </summary>
        private const int COLS_FIEXD = 0;
        #endregion

        #region 項目定義
        /// <summary>
        /// 選択列
        /// </summary>
        private const int COL_SELECT = 0;
        /// <summary>
        /// ﾉｰﾄﾞNo.列
        /// </summary>
        private const int COL_NUMBER = 1;
        /// <summary>
        /// 機器名称列
        /// </summary>
        private const int COL_NAME = 2;
        /// <summary>
        /// 設置場所列
        /// </summary>
        private const int COL_LOCATION = 3;
        /// <summary>
        /// 機種列
        /// </summary>
        private const int COL_KIND = 4;
        /// <summary>
        /// 進捗状況列
        /// </summary>
        private const int COL_STATUS = 5;
        #endregion

        #region クラス変数定義
        /// <summary>
        /// ダウンロード処理のスレッド
        /// </summary>
        private Thread g_Thread;

        /// <summary>
        /// メイン画面のフォーム
        /// </summary>
        public Form g_Form;

        /// <summary>
        /// グリッド行位置保存メンバ
        /// </summary>
        private int g_RowCnt;

        /// <summary>
        /// グリッド行位置保存メンバ
        /// </summary>
        private int g_RowMax;

        /// <summary>
        /// シミュレータ端末検索用文字列
        /// </summary>
        public string g_StrMsg;
        #endregion

        #region デリゲートメソッド
        /// <summary>
        /// 進捗状況変更メソッドデリゲート
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="status">ステータス</param>
        private delegate void ChangeStatusDelegate(int row, string status);

        /// <summary>
        /// 画面終了メソッドデリゲート
        /// </summary>
        private delegate void EndFormDelegate();
        #endregion

        #region メソッド
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingFileDownload()
        {
            // The order matters: InitializeComponent must create the controls before the later
            // steps touch them, and SSCommon.SetControlText runs after the language labels are
            // set, so any text it sets replaces them. Any exception is rethrown, so a failure here
            // leaves the form unconstructed.
            try
            {
                InitializeComponent();

                //画面初期表示
                InitializeForm();

                //フォント、ラベルの表示
                InitializeFontAndLabelText();

                //グリッド初期化
                InitializeGrid();

                //コントロールのフォント、大きさ、テキストを設定情報より設定する。
                SSCommon.SetControlText(this.Controls, Name);

                //ボタンイベントの追加
                this.btnAllSelect.Click += new EventHandler(btnAllSelect_Click);
                // The bulk buttons and the cell-change handler are attached here, but the download
                // button is attached in InitializeForm. Each handler is attached once, so each
                // click runs once.
                this.btnAllRelease.Click += new EventHandler(btnAllRelease_Click);

                // イベント追加
                this.gdDownload.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(m_Grid_CellChanged);

                //機種選択加工
                this.cmbDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;
                // The bulk buttons compare the selected item's string with SSCommon.m_AllDevice
                // and with the kind text in COL_KIND. A kind can therefore only be selected in
                // bulk if its combo item equals the text InitializeGrid writes for that kind.
                this.cmbDeviceType.Items.AddRange(ComboBoxItems.DeviceTypes.Values.ToArray());
                // Setting SelectedIndex to 0 on an empty item list raises
                // ArgumentOutOfRangeException, which the catch rethrows out of the constructor.
                this.cmbDeviceType.SelectedIndex = 0;

                // Called after InitializeGrid has set all six columns and filled the rows.
                this.gdDownload.SetColsTextAlign();
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }
        #endregion

        #region 初期表示用 メソッド群
        /// <summary>
        /// 画面初期表示メソッド
        /// </summary>
        private void InitializeForm()
        {
            // Errors are rethrown to the constructor rather than shown here.
            try
            {
                //画面タイトル
                this.Text = SSCommon.m_TitleDownload;
                // The download handler is attached here, once per form, so each click starts one
                // download run.
                this.btnDownload.Click += new EventHandler(DownloadButton_Click);
            }
            catch (Exception Err)
            {
                throw Err;
            }

            return;
        }

        /// <summary>
        /// グリッド初期化
        /// </summary>
        private void InitializeGrid()
        {
            // Rebuilds the grid from scratch and overrides the designer's two rows and two fixed
            // rows with one header row and six columns. Row 0 receives the six captions, and data
            // rows start at index 1.
            try
            {
                //グリッドのプロパティ初期化
                this.gdDownload.Rows.Count = ROWS_COUNT;
                this.gdDownload.Cols.Count = COLS_COUNT;
                this.gdDownload.Rows.Fixed = ROWS_FIEXD;
                this.gdDownload.Cols.Fixed = COLS_FIEXD;
                this.gdDownload.SetData(0, COL_SELECT, SSCommon.m_ColCaption01);
                this.gdDownload.SetData(0, COL_NUMBER, SSCommon.m_ColCaption02);
                this.gdDownload.SetData(0, COL_NAME, SSCommon.m_ColCaption03);
                this.gdDownload.SetData(0, COL_LOCATION, SSCommon.m_ColCaption04);
                this.gdDownload.SetData(0, COL_KIND, SSCommon.m_ColCaption05);
                this.gdDownload.SetData(0, COL_STATUS, SSCommon.m_ColCaption06);
                // A Boolean column shows a checkbox. Download and the click handler read it with
                // SSCommon.TryParseBoolean.
                this.gdDownload.Cols[COL_SELECT].DataType = typeof(Boolean); //列タイプ
                this.gdDownload.Cols[COL_SELECT].Width = SSCommon.WIDTH_SELECT; //列幅
                this.gdDownload.Cols[COL_NUMBER].Width = 57; //列幅
                this.gdDownload.Cols[COL_NAME].Width = 150; //列幅
                this.gdDownload.Cols[COL_LOCATION].Width = 150; //列幅
                this.gdDownload.Cols[COL_KIND].Width = 200; //列幅
                this.gdDownload.Cols[COL_STATUS].Width = 103; //列幅

                // Sums all six column widths. The five fixed widths give 57+150+150+200+103 = 660,
                // plus SSCommon.WIDTH_SELECT. The terminal-list label is then widened to this sum
                // plus 3 so it lines up with the grid.
                int total_width = 0;

                for (int Col_idx = 0; Col_idx < this.gdDownload.Cols.Count; Col_idx++)
                {
                    total_width += this.gdDownload.Cols[Col_idx].Width;
                }

                // 端末リストサイズ更新
                this.lblTerList.Size = new Size(total_width + 3, this.lblTerList.Size.Height);

                // Every column except the checkbox column is made read-only and tinted, so the
                // tick is the only editable cell in a row.
                for (int Col_idx = 0; Col_idx < this.gdDownload.Cols.Count; Col_idx++)
                {
                    if (Col_idx != COL_SELECT)
                    {
                        this.gdDownload.Cols[Col_idx].AllowEditing = false;
                        this.gdDownload.Cols[Col_idx].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                }

                // Adds one row per terminal after the header. Row i (from 1) then matches the i-th
                // key in TerminalList's enumeration order, which is why i starts at 1 and rises
                // once per key.
                this.gdDownload.Rows.Add(MainDataList.TerminalList.Count); //追加する行数を設定する。
                TerminalDataList TerminalList;
                int i = 1;
                string DeviceType, AssociationKey;
                foreach (string Key in MainDataList.TerminalList.Keys)
                {
                    TerminalList = MainDataList.TerminalList[Key];
                    DeviceType = TerminalList.TerminalData["BI_DEVICE_TYPE"];
                    AssociationKey = TerminalList.TerminalData["BI_ASSOCIATION_KEY"];

                    // Terminals without an association key get a read-only row with the unselect
                    // colour, so their checkbox cannot be ticked. The bulk select also skips them.
                    if (String.IsNullOrEmpty(AssociationKey))
                    {
                        this.gdDownload.Rows[i].AllowEditing = false;
                        this.gdDownload.Rows[i].StyleNew.BackColor = SSCommon.m_ColorUnSelect;
                    }

                    this.gdDownload.SetData(i, COL_NUMBER, TerminalList.TerminalData["BI_NODE_NO"]);
                    this.gdDownload.SetData(i, COL_NAME, TerminalList.TerminalData["BI_DEVICE_NAME"]);
                    this.gdDownload.SetData(i, COL_LOCATION, TerminalList.TerminalData["BI_LOCATION"]);

                    //機種種類
                    switch (MainDataList.DeviceTypes[DeviceType].KeyName)
                    {
                        // 親機
                        case "IX-MV":
                            // Only these three key names get a kind text. Any other type leaves
                            // COL_KIND empty, so filtering by kind in the bulk buttons never
                            // matches that row.
                            this.gdDownload.SetData(i, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;

                        // 子機
                        case "IX-DA":
                            this.gdDownload.SetData(i, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;

                        // 屋外
                        case "IX-BA":
                            this.gdDownload.SetData(i, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }

                    //ステータス
                    this.gdDownload.SetData(i, COL_STATUS, StatusCommon.GridNotExec);


                    //表示列更新
                    i++;
                }

                // Each data column is named by the TerminalData key it was filled from. The kind
                // column is named after the type key even though it holds the translated kind
                // text, not the raw type.
                this.gdDownload.Cols[COL_NUMBER].Name = "BI_NODE_NO";
                this.gdDownload.Cols[COL_NAME].Name = "BI_DEVICE_NAME";
                this.gdDownload.Cols[COL_LOCATION].Name = "BI_LOCATION";
                this.gdDownload.Cols[COL_KIND].Name = "BI_DEVICE_TYPE";
            }
            catch (Exception Err)
            {
                throw Err;
            }

            return;

        }

        /// <summary>
        /// フォント、ラベルの初期化
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            // Unlike the other init steps, errors here are shown through SSCommon.MessageError and
            // not rethrown, so the constructor goes on with whatever fonts and texts were already
            // set.
            try
            {
                //フォント
                this.lblTitle.Font = new Font("Arial", 14.25f, FontStyle.Bold);
                this.lblSelect.Font = new Font("Arial", 9f);
                this.lblTerList.Font = new Font("Arial", 11.25f, FontStyle.Bold);
                // Sets the font of the grid's first style entry, which the data cells draw with.
                this.gdDownload.Styles[0].Font = new Font("Arial", 9f);
                this.lblSelectKind.Font = new Font("Arial", 9f);
                this.cmbDeviceType.Font = new Font("Arial", 9f);
                this.btnAllSelect.Font = new Font("Arial", 9f);
                this.btnAllRelease.Font = new Font("Arial", 9f);
                this.btnDownload.Font = new Font("Arial", 9f);

                //ラベル
                this.lblTitle.Text = SSConstLanguage.LanguageData.DownLoadLblDisplayTitle;
                this.lblSelect.Text = SSConstLanguage.LanguageData.DownLoadLblText_1;
                this.lblTerList.Text = SSConstLanguage.LanguageData.DlgCommonLblTermList;
                this.lblSelectKind.Text = SSConstLanguage.LanguageData.DownLoadLblText_2;
                this.btnAllSelect.Text = SSConstLanguage.LanguageData.DlgCommonBtnBulkSelect;
                this.btnAllRelease.Text = SSConstLanguage.LanguageData.DlgCommonBtnBulkRelease;
                this.btnDownload.Text = SSConstLanguage.LanguageData.DownLoadLblBtn_1;
            }
            catch (Exception Err)
            {
                SSCommon.MessageError(Err);
            }

            return;
        }
        #endregion

        #region グリッドイベントメソッド
        /// <summary>
        /// Runs for every cell change, including those the worker makes through Invoke, so it
        /// always runs on the UI thread. Only the status column is recoloured: the finished text
        /// gives ColorFin, the failure text gives ColorFailure, and any other text, such as
        /// not-executed or executing, gives ColorDefault.
        /// </summary>
        void m_Grid_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                C1.Win.C1FlexGrid.CellRange myRang;
                string StrDiv = string.Empty;
                int intCol = e.Col;

                if (intCol == COL_STATUS)
                {
                    StrDiv = SSCommon.TryParseString(this.gdDownload.GetData(e.Row, COL_STATUS));

                    if (StrDiv.Equals(StatusCommon.GridFin))
                    {
                        myRang = this.gdDownload.GetCellRange(e.Row, e.Col);
                        myRang.StyleNew.ForeColor = StatusCommon.ColorFin;
                    }
                    else if (StrDiv.Equals(StatusCommon.GridFailure))
                    {
                        myRang = this.gdDownload.GetCellRange(e.Row, e.Col);
                        myRang.StyleNew.ForeColor = StatusCommon.ColorFailure;
                    }
                    else
                    {
                        myRang = this.gdDownload.GetCellRange(e.Row, e.Col);
                        myRang.StyleNew.ForeColor = StatusCommon.ColorDefault;
                    }
                }
            }
            catch (Exception Err)
            {
                SSCommon.MessageError(Err);
            }
            return;
        }
        #endregion
        #region  イベント Method 
        /// <summary>
        /// ダウンロードボタンクリックイベント
        /// </summary>
        /// <param name="sender">センダ</param>
        /// <param name="e">イベント</param>
        private void DownloadButton_Click(object sender, EventArgs e)
        {
            // Scans the checkbox column and stops at the first ticked row. blnSend then shows
            // whether at least one row is ticked.
            try
            {
                Boolean blnSend = false;

                for (int i = 0; i < this.gdDownload.Rows.Count; i++)
                {
                    blnSend = SSCommon.TryParseBoolean(this.gdDownload.GetData(i, COL_SELECT));

                    if (blnSend == true)
                    {
                        break;
                    }
                }

                // With nothing ticked, a warning is shown and no thread is started.
                if (blnSend == false)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarDownloadNotSelect);
                    this.gdDownload.Focus();

                    return;
                }

                // A cancelled confirmation returns before any status is reset, so the previous
                // run's results stay visible.
                if ((blnSend == true) && (SSCommon.MessageConfirm(MessageCommon.MsgConfDownload) == DialogResult.Cancel))
                {
                    this.gdDownload.Focus();

                    return;
                }

                // Every data row is reset to not-executed, ticked or not, so only rows handled in
                // this run show finished or failure afterwards.
                for (int i = this.gdDownload.Rows.Fixed; i < this.gdDownload.Rows.Count; i++)
                {
                    this.gdDownload.SetData(i, COL_STATUS, StatusCommon.GridNotExec);
                }

                //フォーム作成呼び出し
                this.g_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransSettingFileDownload, MessageCommon.MsgTrans);

                //行数変数に代入
                this.g_RowMax = this.gdDownload.Rows.Count - gdDownload.Rows.Fixed;
                // g_RowMax is the number of data rows; for example, 5 grid rows with 1 fixed row
                // give 4. g_RowCnt starts at the first data row.
                this.g_RowCnt = this.gdDownload.Rows.Fixed;

                //スレッド開始
                this.g_Thread = new Thread(new ThreadStart(this.Download));
                // The thread starts before ShowDialog. ShowDialog blocks this handler but keeps
                // pumping messages, so the worker's Invoke calls still reach the grid. EndForm's
                // Close makes ShowDialog return.
                this.g_Thread.Start();

                //画面表示
                this.g_Form.ShowDialog();
            }
            catch (Exception Err)
            {
                SSCommon.MessageError(Err);
            }
        }

        /// <summary>
        /// 全選択ボタンイベント
        /// </summary>
        /// <param name="sender">センダ</param>
        /// <param name="e">イベント</param>
        private void btnAllSelect_Click(object sender, EventArgs e)
        {
            // When the combo shows the all-devices entry, every row whose terminal has an
            // association key is ticked. Otherwise a row is ticked only if its kind text also
            // equals the selected item. Rows that are already ticked stay ticked.
            try
            {
                string DeviceType = SSCommon.TryParseString(this.cmbDeviceType.SelectedItem);
                string DeviceTypeStr = string.Empty;

                if (DeviceType == SSCommon.m_AllDevice)
                {
                    //全て選択する
                    for (int i = this.gdDownload.Rows.Fixed; i < this.gdDownload.Rows.Count; i++)
                    {
                        // The lookup relies on TerminalList being keyed by the node number shown
                        // in column 1 (COL_NUMBER).
                        string NodeNo = this.gdDownload.GetData(i, 1).ToString();
                        TerminalDataList datas = MainDataList.TerminalList[NodeNo];
                        string AssociationKey = datas.TerminalData["BI_ASSOCIATION_KEY"];

                        if (!String.IsNullOrEmpty(AssociationKey))
                        {
                            this.gdDownload.SetData(i, COL_SELECT, true);
                        }
                    }
                }
                else
                {
                    // 表示している機器種別のみ選択する
                    for (int i = this.gdDownload.Rows.Fixed; i < this.gdDownload.Rows.Count; i++)
                    {
                        string NodeNo = this.gdDownload.GetData(i, 1).ToString();
                        TerminalDataList datas = MainDataList.TerminalList[NodeNo];
                        string AssociationKey = datas.TerminalData["BI_ASSOCIATION_KEY"];
                        DeviceTypeStr = SSCommon.TryParseString(this.gdDownload.GetData(i, COL_KIND));

                        // Example: with the child-unit kind text chosen, only rows showing that
                        // same text and having an association key are ticked; other rows keep
                        // their current state.
                        if (DeviceTypeStr.Equals(DeviceType) && !String.IsNullOrEmpty(AssociationKey))
                        {
                            this.gdDownload.SetData(i, COL_SELECT, true);
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                SSCommon.MessageError(Err);
            }

            return;
        }

        /// <summary>
        /// 全解除ボタンイベント
        /// </summary>
        /// <param name="sender">センダ</param>
        /// <param name="e">イベント</param>
        private void btnAllRelease_Click(object sender, EventArgs e)
        {
            // With the all-devices entry every data row is cleared. Otherwise only rows whose kind
            // text equals the selected item are cleared. The association key is not checked here,
            // because rows without a key cannot be ticked anyway.
            try
            {
                //解除する機器が選択されている場合に解除する
                string DeviceType = SSCommon.TryParseString(this.cmbDeviceType.SelectedItem);
                string DeviceTypeStr = string.Empty;

                if (DeviceType == SSCommon.m_AllDevice)
                {
                    //全て解除する
                    for (int i = this.gdDownload.Rows.Fixed; i < this.gdDownload.Rows.Count; i++)
                    {
                        this.gdDownload.SetData(i, COL_SELECT, false);
                    }
                }
                else
                {
                    // 選択した機器種別を解除する
                    for (int i = 0; i < this.gdDownload.Rows.Count; i++)
                    {
                        DeviceTypeStr = SSCommon.TryParseString(this.gdDownload.GetData(i, COL_KIND));

                        if (DeviceTypeStr.Equals(DeviceType))
                        {
                            this.gdDownload.SetData(i, COL_SELECT, false);
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                SSCommon.MessageError(Err);
            }

            return;
        }

        #endregion
        #region スレッド Method 

        /// <summary>
        /// Formを終了させます
        /// </summary>
        private void EndForm()
        {
            // Runs on the UI thread, called through Invoke from Download's finally block. It drops
            // the thread reference, closes the progress dialog so DownloadButton_Click's
            // ShowDialog returns, and then shows the completion message whatever the row outcomes
            // were.
            try
            {
                //スレッドを抹消する
                this.g_Thread.IsBackground = true;
                this.g_Thread = null;

                //フォームを閉じる
                this.g_Form.Close();

                SSCommon.MessageConpleate(MessageCommon.MsgCompDownload);
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        /// <summary>
        /// フォームのステータスを変更する
        /// </summary>
        /// <param name="status">変更内容</param>
        private void ChangeStatus(int row, string status)
        {
            // Must run on the UI thread, which is why Download calls it through Invoke. SetData
            // raises CellChanged, and m_Grid_CellChanged then colours the status text.
            try
            {
                //表示を変更
                this.gdDownload.SetData(row, COL_STATUS, status);
            }
            catch (Exception Err)
            {
                throw Err;
            }
            return;
        }

        /// <summary>
        /// スレッド内でダウンロードＦＴＰを行う
        /// </summary>
        private void Download()
        {
            // Runs on the worker thread, so every grid write goes through this.Invoke. Grid reads
            // such as GetData are made directly from this thread.
            string NodeNo = string.Empty;
            bool sendChk = false;
            bool SendMsgRes = false;
            NetworkCommon network = new NetworkCommon();
            // This stays true for the whole run and is cleared in finally, even when an exception
            // ends the loop.
            SSCommon.IsTcpSendExec = true;
            // Holds the stream returned by the access check. It is closed before the next row's
            // check, after the completion command succeeds, and in finally.
            FileStream FsFileCommunicator = null;
            SSCommon.WriteLog("SettingFileDownload::Download::Start");
            // Tracks the row being processed, so the catch can mark that row as failed.
            int myCurRow = 0;

            try
            {
                // Processes the data rows in order. An exception in one row ends the loop, so only
                // that row is marked failed and later rows keep the not-executed status.
                for (int i = this.gdDownload.Rows.Fixed; i < this.gdDownload.Rows.Count; i++)
                {
                    // Column 0 is the checkbox column (COL_SELECT). An unticked row is skipped
                    // with no status change.
                    sendChk = SSCommon.TryParseBoolean(this.gdDownload.GetData(i, 0));
                    NodeNo = SSCommon.TryParseString(this.gdDownload.GetData(i, COL_NUMBER));
                    myCurRow = i;

                    Byte[] SendMessage = new Byte[] { };

                    //----------ダウンロード処理開始--------------------------//
                    if (sendChk)
                    {
                        //Directry
                        TerminalDataList datas = MainDataList.TerminalList[SSCommon.TryParseString(NodeNo)];
                        // This default remote path, the file name of the local path, is replaced
                        // by the device's reply when the request command succeeds.
                        string DlDirectry = Path.GetFileName(datas.TerminalData["LoadDirectry"]);

                        //ADDRESS
                        string sendAddress = string.Empty;
                        // The transmission setting picks which address field is used. Any value
                        // other than IPv4 or IPv6 leaves sendAddress empty.
                        string sTransType = MainDataList.SystemData.Transmission;

                        if (sTransType.Equals("IPv4"))
                        {
                            sendAddress = datas.TerminalData["NE_IPV4_SRC_ADDR"];
                        }
                        else if (sTransType.Equals("IPv6"))
                        {
                            sendAddress = datas.TerminalData["NE_IPV6_SRC_ADDR"];
                        }

                        //処理実行中状態に変更
                        this.Invoke(new ChangeStatusDelegate(ChangeStatus), new object[] { i, StatusCommon.GridExec });

                        //設定ファイルアクセス権限の確認
                        if (FsFileCommunicator != null)
                        {
                            // Closes the previous row's stream before a new check opens another
                            // one.
                            FsFileCommunicator.Close();
                        }
                        // A null result makes sendChk false, so no command is sent and the row
                        // ends as a failure.
                        FsFileCommunicator = SSCommon.IsCanAccessSettingFile(datas.TerminalData["LoadDirectry"].ToString());

                        if (FsFileCommunicator == null)
                        {
                            sendChk = false;
                        }
                        else
                        {
                            sendChk = true;
                        }

                        //機器通信用ファイルダウンロードコマンド送信
                        SendMessage = network.CreateSettingDlMsg(NodeNo, "0B");
                        // recMsgs is filled by reference on each attempt. Its first element is the
                        // reply code the checks below compare.
                        string[] recMsgs = new string[] { };

                        if (sendChk)
                        {
                            // Each attempt first sets sendChk to false. A reply code of 02 or 01
                            // stops at once as an error. A 1b reply with a successful send is
                            // accepted. An empty reply or any other code tries again, up to three
                            // attempts; after three misses sendChk is still false.
                            SSCommon.WriteLog("SettingFileDownload::Download::GetSettingDownload::Start");
                            // 3回リトライ送信
                            for (int j = 0; j < 3; j++)
                            {
                                //指示応答を含む要求を送って、その返事をもらう
                                sendChk = false;
                                SendMsgRes = network.IsSendRecieveTcpMsg(sendAddress, SendMessage, TransConst.MessageType.SettingDownload, ref recMsgs);

                                if (recMsgs.Length > 0)
                                {
                                    //エラーの場合
                                    if (recMsgs[0].Equals("02") || recMsgs[0].Equals("01"))
                                    {
                                        SSCommon.WriteLog("SettingFileDownload::Download::GetSettingDownload::ERROR::[" + recMsgs[0] + "]");
                                        sendChk = false;
                                        break;
                                    }

                                    //受信したものが適切な返事か→ダウンロードのパラメータがちゃんとある
                                    else if (SendMsgRes && recMsgs[0].Equals("1b"))
                                    {
                                        // The second reply field is the remote path used for the
                                        // FTP fetch and the completion command.
                                        DlDirectry = recMsgs[1];

                                        // Cuts the path at its first NUL character, so a padded
                                        // reply such as "cfg\0\0" becomes "cfg".
                                        if (DlDirectry.IndexOf('\0') > 0)
                                        {
                                            DlDirectry = DlDirectry.Substring(0, DlDirectry.IndexOf('\0'));
                                        }

                                        sendChk = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    sendChk = false;
                                }
                            }

                            SSCommon.WriteLog("SettingFileDownload::Download::GetSettingDownload::End");
                        }
                        
                        if (sendChk)
                        {
                            // The FTP host is the same address the commands went to. The fetch
                            // result becomes sendChk and decides whether the completion command is
                            // sent.
                            FTPCommon ftp = new FTPCommon();
                            ftp.HostName = sendAddress;

                            SSCommon.WriteLog("SettingFileDownload::Download::File Download::Start");
                            sendChk = ftp.DownloadSettingFileFTP(DlDirectry, NodeNo, TransConst.MessageType.FtpGet);
                            SSCommon.WriteLog("SettingFileDownload::Download::File Download::End");
                        }

                        if (sendChk)
                        {
                            // Clears the earlier request and reply before building the completion
                            // command, which carries the remote path received from the device.
                            recMsgs = new string[] { };
                            SendMessage = new Byte[] { };

                            //機器通信用ファイルダウンロード完了コマンド送信
                            SendMessage = network.CreateSettingDlFixMsg(NodeNo, DlDirectry);
                            SSCommon.WriteLog("SettingFileDownload::Download::Send SettingDownloadFix::Start");
                            
                            // 3回リトライ送信
                            for (int k = 0; k < 3; k++)
                            {
                                //指示応答を含む要求を送って、その返事をもらう
                                sendChk = false;
                                // Same three-attempt rule as the request command, but a successful
                                // reply must carry the 1c code.
                                SendMsgRes = network.IsSendRecieveTcpMsg(sendAddress, SendMessage, TransConst.MessageType.SettingDownloadFix, ref recMsgs);

                                if (recMsgs.Length > 0)
                                {
                                    //エラーの場合
                                    if (recMsgs[0].Equals("02") || recMsgs[0].Equals("01"))
                                    {
                                        SSCommon.WriteLog("SettingFileDownload::Download::Send SettingDownloadFix::ERROR::[" + recMsgs[0] + "]");
                                        sendChk = false;
                                        break;

                                    }
                                    //受信したものが適切な返事か
                                    else if (SendMsgRes && recMsgs[0].Equals("1c"))
                                    {
                                        sendChk = true;
                                        break;
                                    }

                                }
                                else
                                {
                                    sendChk = false;
                                }
                            }

                            SSCommon.WriteLog("SettingFileDownload::Download::Send SettingDownloadFix::End");
                        }


                        if (sendChk)
                        {
                            // Closes the access stream before the consistency check reads the
                            // template file.
                            FsFileCommunicator.Close();

                            SSCommon.WriteLog("SettingFileDownload::Download::IsConsistency::Start");
                            // On success, IsConsistency replaces datas with the downloaded
                            // settings. The steps below then use the new data.
                            sendChk = IsConsistency(ref datas);
                            SSCommon.WriteLog("SettingFileDownload::Download::IsConsistency::End");
                        }

                        //表示ファイルの作成
                        if (sendChk)
                        {
                            SSCommon.WriteLog("SettingFileDownload::Download::CreateSettingFile::Start");
                            //進捗状況を正常終了に変更
                            this.Invoke(new ChangeStatusDelegate(ChangeStatus), new object[] { i, StatusCommon.GridFin });

                            // Builds the path of the template file in the temp folder.
                            // IsConsistency read the same path, and the cleanup below deletes it.
                            string SourceTemplateSettingFile = string.Empty;
                            SourceTemplateSettingFile = SSCommon.m_LoadSystemDirectry;
                            SourceTemplateSettingFile += "\\temp";
                            SourceTemplateSettingFile += "\\TemplateSettingFile.txt";

                            // Both the full local path and its bare file name are kept, so
                            // TerminalFileList entries stored either way can be matched below.
                            string targetFile = datas.TerminalData["LoadDirectry"];
                            string targetFileName = Path.GetFileName(datas.TerminalData["LoadDirectry"]);

                            // These steps run on the reloaded datas, with the template path as the
                            // source.
                            SSCommon.FileCreateNewMoveOld(NodeNo, ref datas, true, SourceTemplateSettingFile);
                            SSCommon.ReplaceSettingFileVerstion(ref datas, SSConst.UpdateInvoke.FileDownload);

                            ArrayList Terminals = new ArrayList();
                            for (int c = 0; c < MainDataList.TerminalFileList.Count; c++)
                            {
                                // An entry equal to the old full path or to its file name is
                                // replaced with the current LoadDirectry, which IsConsistency
                                // kept. Every entry, changed or not, is then added to Terminals as
                                // a bare file name.
                                if (MainDataList.TerminalFileList[c].Equals(targetFile) || MainDataList.TerminalFileList[c].Equals(targetFileName))
                                {
                                    MainDataList.TerminalFileList[c] = datas.TerminalData["LoadDirectry"];
                                }

                                Terminals.Add(Path.GetFileName(MainDataList.TerminalFileList[c].ToString()));
                            }

                            // ファイルリスト更新
                            string strPath = SSCommon.m_LoadSystemDirectry + "\\CommonData\\SettingFileList.txt";
                            // Rewrites the list file from Terminals, so it holds file names only,
                            // in TerminalFileList order.
                            SSCommon.WriteTerminalList(Terminals, strPath);

                            #region 音声復元処理

                            // 端末別音声ファイルフォルダ
                            string strTargetSoundDirectry = SSCommon.m_LoadSystemDirectry + "\\Sound\\" + datas.TerminalData["BI_NODE_NO"];
                            // TEMPフォルダ
                            string strTempSoundData = SSCommon.m_LoadSystemDirectry + "\\temp";

                            // 設定ファイルが正常に作成された場合
                            // リバートする為に端末フォルダの音声を削除しておく
                            foreach (string DeleteFiles in Directory.GetFiles(strTargetSoundDirectry))
                            {
                                // Empties the terminal's sound folder before files are moved in
                                // from temp. Directory.GetFiles throws DirectoryNotFoundException
                                // when the folder is missing; the outer catch then marks this row
                                // failed and ends the loop.
                                File.Delete(DeleteFiles);
                            }

                            string TargetSoundFileName;
                            string[] TargetSoundFullNames;
                            foreach (int SoundIndex in datas.UserSounds.Keys)
                            {
                                // Only entries with more than three items are handled, and item 2
                                // holds the file name. For example, a four-item entry whose item 2
                                // is "a.wav" moves temp\a.wav into the terminal's sound folder if
                                // it exists.
                                if (datas.UserSounds[SoundIndex].Count > 3)
                                {
                                    // TEMPからファイル名一致するものをMove
                                    TargetSoundFileName = datas.UserSounds[SoundIndex][2].ToString();
                                    // The file name is used as the search pattern in the temp
                                    // folder, and only the first match is moved.
                                    TargetSoundFullNames = Directory.GetFileSystemEntries(strTempSoundData, TargetSoundFileName);

                                    if (TargetSoundFullNames.Length > 0 && !string.IsNullOrEmpty(TargetSoundFullNames[0]) && File.Exists(TargetSoundFullNames[0]))
                                    {
                                        File.Move(TargetSoundFullNames[0], Path.Combine(strTargetSoundDirectry, TargetSoundFileName));
                                    }
                                }
                            }

                            #endregion

                            //グリッド内容更新
                            string MyDeviceType = datas.TerminalData["BI_DEVICE_TYPE"];

                            // Invoke waits for the delegate to finish, so the captured loop
                            // variable i still holds the current row when the grid row is
                            // rewritten from the reloaded data.
                            this.Invoke((MethodInvoker)delegate
                            {
                                this.gdDownload.SetData(i, COL_NUMBER, datas.TerminalData["BI_NODE_NO"]);
                                this.gdDownload.SetData(i, COL_NAME, datas.TerminalData["BI_DEVICE_NAME"]);
                                this.gdDownload.SetData(i, COL_LOCATION, datas.TerminalData["BI_LOCATION"]);

                                switch (MainDataList.DeviceTypes[MyDeviceType].KeyName)          // 機種
                                { 
                                    // 親機
                                    case "IX-MV":
                                        this.gdDownload.SetData(i, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                                        break;

                                    // 子機
                                    case "IX-DA":
                                        this.gdDownload.SetData(i, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                                        break;

                                    // 屋外
                                    case "IX-BA":
                                        this.gdDownload.SetData(i, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                                        break;
                                }
                            });

                            SSCommon.WriteLog("SettingFileDownload::Download::CreateSettingFile::End");
                        }
                        else	//ファイル作成に失敗
                        {
                            // Reached when any step sets sendChk to false: access check, request,
                            // FTP, completion or consistency check.
                            this.Invoke(new ChangeStatusDelegate(ChangeStatus), new object[] { i, StatusCommon.GridFailure });
                        }

                        // The template file is deleted after every ticked row, whether it
                        // succeeded or failed. File.Delete raises no error for an absent file as
                        // long as the temp folder exists.
                        SSCommon.WriteLog("SettingFileDownload::Download::DeleteTempFile::Start");
                        //一時ファイルの削除を行う
                        string DelTempSettingFile = string.Empty;
                        DelTempSettingFile = SSCommon.m_LoadSystemDirectry;
                        DelTempSettingFile += "\\temp";
                        DelTempSettingFile += "\\TemplateSettingFile.txt";
                        File.Delete(DelTempSettingFile);

                        SSCommon.WriteLog("SettingFileDownload::Download::DeleteTempFile::End");
                    }
                    //----------ダウンロード処理終了--------------------------//
                }
            }
            catch (Exception Err)
            {
                // Marks the row that was in progress as failed. The exception is only logged, and
                // the finally block still closes the dialog.
                this.Invoke(new ChangeStatusDelegate(ChangeStatus), new object[] { myCurRow, StatusCommon.GridFailure });
                SSCommon.WriteLog("SettingFileDownload::Download::Exception::" + Err);
            }
            finally
            {
                SSCommon.WriteLog("SettingFileDownload::Download::End");

                // EndForm is invoked only when the dialog exists and this code is off its thread.
                // m_EndFormFlag is set before the call.
                if (this.g_Form != null && this.g_Form.InvokeRequired)
                {
                    SSCommon.m_EndFormFlag = true;
                    this.Invoke(new EndFormDelegate(EndForm));
                }

                //開いているファイルを閉じる
                if (FsFileCommunicator != null)
                {
                    // Closes a stream left open by a row that failed after its access check.
                    FsFileCommunicator.Close();
                }

                // Cleared last, after the dialog close and the stream close.
                SSCommon.IsTcpSendExec = false;
            }
        }

        /// <summary>
        /// グリッドの文字の色を黒に変更する
        /// </summary>
        /// <param name="intRow">行</param>
        /// <param name="intCol">列</param>
        private void ChangeGirdForeColor(int tintRow, int tintCol)
        {
            // This overload sets black; the three-argument form sets any colour.
            ChangeGirdForeColor(tintRow, tintCol, Color.Black);

            return;
        }

        /// <summary>
        /// グリッドの文字の色を変更する
        /// </summary>
        /// <param name="intRow">行</param>
        /// <param name="intCol">列</param>
        /// <param name="clFore">文字色</param>
        private void ChangeGirdForeColor(int tintRow, int tintCol, Color clFore)
        {
            //グリッドのforeground色を変更
            try
            {
                // Sets the fore colour of a single cell through that cell's own style.
                this.gdDownload.GetCellRange(tintRow, tintCol).StyleNew.ForeColor = clFore;
            }
            catch (Exception Err)
            {
                throw Err;
            }
            return;
        }

        /// <summary>
        /// リバート動作
        /// </summary>
        /// <param name="datas">端末データ</param>
        /// <returns>True：リバート　False：リバート中断</returns>
        private bool IsConsistency(ref TerminalDataList datas)
        {
            // Reads the template file into a scratch list and runs ErrChkCommon.IsConsistency on
            // it. Only when both succeed is datas cleared and loaded from the same file. A failed
            // read or check returns false and leaves datas unchanged.
            try
            {
                bool OpenRes = false;

                string SourceTemplateSettingFile = string.Empty;

                SourceTemplateSettingFile = SSCommon.m_LoadSystemDirectry;
                SourceTemplateSettingFile += "\\temp";
                SourceTemplateSettingFile += "\\TemplateSettingFile.txt";

                //読み込んだDLファイルの整合性チェック
                TerminalDataList tmpDatas = new TerminalDataList();
                // The scratch list is cleared before reading, so only values from the file are
                // checked.
                SSCommon.ClearTerDataList(ref tmpDatas);
                
                OpenRes = SSCommon.IsSettingDataRead(SourceTemplateSettingFile, ref tmpDatas);
                string workDirectory = string.Empty;
                string workConsNumber = string.Empty;

                // 一時データ退避
                workDirectory = datas.TerminalData["LoadDirectry"];
                // LoadDirectry and CONS_NUMBER are saved before any reload. Once datas is cleared
                // and loaded from the downloaded file, they are written back, so the terminal
                // keeps its local path and this number.
                workConsNumber = datas.TerminalData["CONS_NUMBER"];

                // 整合性チェック処理
                if (OpenRes)
                {
                    // Runs only if the file was read successfully.
                    OpenRes = ErrChkCommon.IsConsistency(tmpDatas);
                }

                if(OpenRes)
                {
                    SSCommon.ClearTerminalDataList(ref datas);
                    // After a passing check, the method returns the result of this second read.
                    OpenRes = SSCommon.IsSettingDataRead(SourceTemplateSettingFile, ref datas);
                    datas.TerminalData["LoadDirectry"] = workDirectory;
                    datas.TerminalData["CONS_NUMBER"] = workConsNumber;
                }

                tmpDatas = null;

                return OpenRes;
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }
        #endregion
        #endregion
    }
}
