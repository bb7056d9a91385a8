/*
 * Lists every terminal in MainDataList.TerminalList in a grid with a checkbox column, lets the
 * user tick rows one by one or in bulk by device type, and uploads each ticked terminal's setting
 * file and sound files through FTPCommon, then sends a setting-update message through
 * NetworkCommon. The upload button handler checks the selection, asks for confirmation, resets the
 * status column, starts Upload on a worker thread and shows a modal progress dialog. The worker
 * sends every grid write back to the UI thread with Invoke, through ChangeStatus, and closes the
 * dialog through EndForm in its finally block. Grid rows are tied to terminals only by the node
 * number in the second column, which every handler uses as the key into TerminalList.
 * SSCommon.IsTcpSendExec is set to true when Upload starts and is cleared in its finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Transmissions;
using BraveBex.Forms;

namespace BraveBex.Displays
{
    /// <summary>
    /// 設定ﾌｧｲﾙのｱｯﾌﾟﾛｰﾄﾞ画面のクラスです。
    /// </summary>
    public partial class SettingFileUpload : ChildDisplay
    {
        /// <summary>
        /// Layout that InitializeGrid applies before adding terminal rows: one header row, six
        /// columns and no fixed columns. These values replace the designer's setting of two fixed
        /// rows, because InitializeGrid runs after InitializeComponent.
        /// </summary>
        private const int ROWS_COUNT = 1;
        private const int COLS_COUNT = 6;
        private const int ROWS_FIEXD = 1;
        private const int COLS_FIEXD = 0;

        // カラムインデックス
        private const int COL_SELECT = 0;
        /// <summary>
        /// The column indexes must stay in step with the captions and column names that
        /// InitializeGrid writes. COL_NUMBER holds the node number that the bulk handlers and
        /// Upload read back as the key into MainDataList.TerminalList.
        /// </summary>
        private const int COL_NUMBER = 1;
        private const int COL_NAME = 2;
        private const int COL_LOCATION = 3;
        private const int COL_KIND = 4;
        private const int COL_STATUS = 5;

        #region デリゲート
        /// <summary>
        /// ステータス変更用デリゲートクラス
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="status">ステータス</param>
        private delegate void ChangeStatusDelegate(int row, string status);

        /// <summary>
        /// フォームを閉じるメソッド用デリゲートクラス
        /// </summary>
        private delegate void EndFormDelegate();
        #endregion

        /// <summary>
        /// スレッドです。
        /// </summary>
        private Thread m_Thread = null;

        /// <summary>
        /// 処理中ダイアログを保持するフォーム
        /// </summary>
        public Form m_Form;

        /// <summary>
        /// 親画面に詰めるメッセージを保持する文字列
        /// </summary>
        public string m_StrMsg;

        /// <summary>
        /// 設定ﾌｧｲﾙのみの送信を管理するフラグ
        /// </summary>
        public bool m_OnlySetFile;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public SettingFileUpload()
        {
            // The order matters: InitializeComponent must create the controls before the font,
            // grid and text setup touch them.
            try
            {
                InitializeComponent();
                InitializeFontAndLabelText();
                InitializeGrid();
                Text = SSCommon.m_TitleUpload;

                btnAllSelect.Click += new EventHandler(btnAllSelect_Click);
                btnAllRelease.Click += new EventHandler(btnAllRelease_Click);
                btnUpload.Click += new EventHandler(btnUpload_Click);

                // CellChanged is attached only after InitializeGrid has written the initial "-"
                // statuses, so those first writes do not run the recoloring handler.
                gdUpload.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(m_Grid_CellChanged);

                cmbDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;
                // Bulk select and bulk release compare the chosen item with SSCommon.m_AllDevice
                // and with each row's kind text, so a row is matched only when its kind cell holds
                // exactly the same string. Setting SelectedIndex to 0 needs at least one item; if
                // there are none, the exception is reported by the catch below.
                cmbDeviceType.Items.AddRange(ComboBoxItems.DeviceTypes.Values.ToArray<string>());
                cmbDeviceType.SelectedIndex = 0;

                SSCommon.SetControlText(this.Controls, Name);
                gdUpload.SetColsTextAlign();
            }
            catch (Exception ex)
            {
                // InitializeGrid rethrows its exceptions, so a failure while filling the grid is
                // reported here and leaves the form only partly set up.
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region グリッドの設定

		/// <summary>
		/// グリッド初期化メソッドです。
		/// </summary>
		private void InitializeGrid()
		{
            try
            {
                // With Rows.Count equal to ROWS_FIEXD, only the header row is left, and any
                // earlier rows are dropped before the terminal rows are appended.
                this.gdUpload.Rows.Count = ROWS_COUNT;
                this.gdUpload.Cols.Count = COLS_COUNT;
                this.gdUpload.Rows.Fixed = ROWS_FIEXD;
                this.gdUpload.Cols.Fixed = COLS_FIEXD;

				gdUpload.SetData(0, 0, SSCommon.m_ColCaption01);
				gdUpload.SetData(0, 1, SSCommon.m_ColCaption02);
				gdUpload.SetData(0, 2, SSCommon.m_ColCaption03);
				gdUpload.SetData(0, 3, SSCommon.m_ColCaption04);
				gdUpload.SetData(0, 4, SSCommon.m_ColCaption05);
				gdUpload.SetData(0, 5, SSCommon.m_ColCaption06);   

                // A Boolean data type makes the select column show checkboxes. It is the only
                // column that stays editable after the loop further down.
                gdUpload.Cols[COL_SELECT].DataType = typeof(Boolean);
                gdUpload.Cols[COL_SELECT].Width = SSCommon.WIDTH_SELECT;
                gdUpload.Cols[COL_NUMBER].Width = 57;
                gdUpload.Cols[COL_NAME].Width = 150;
                gdUpload.Cols[COL_LOCATION].Width = 150;
                gdUpload.Cols[COL_KIND].Width = 200;
                gdUpload.Cols[COL_STATUS].Width = 103;

                // The list label is widened to the sum of all column widths plus 3. For example,
                // with a select width of w, the total is w + 57 + 150 + 150 + 200 + 103 = w + 660,
                // and the label becomes w + 663 wide.
                int intTotalWidth = 0;
                for (int i = 0; i < gdUpload.Cols.Count; i++)
                {
                    intTotalWidth += gdUpload.Cols[i].Width;
                }
                lblTerList.Size = new Size(intTotalWidth + 3, lblTerList.Size.Height);

                for (int i = 0; i < gdUpload.Cols.Count; i++)
                {
                    if (i != COL_SELECT)
                    {
                        gdUpload.Cols[i].AllowEditing = false;
                        gdUpload.Cols[i].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                }

                // One row is appended for each terminal, and the rows are filled in the order that
                // TerminalList enumerates its keys, starting at the first row below the header.
                gdUpload.Rows.Add((MainDataList.TerminalList.Count));
                int intRowTerminal = gdUpload.Rows.Fixed;
                foreach (string strKey in MainDataList.TerminalList.Keys)
                {
                    TerminalDataList td = MainDataList.TerminalList[strKey];
                    string strTemp = td.TerminalData["BI_ASSOCIATION_KEY"];

                    // A terminal with an empty association key gets a locked row with the
                    // unselectable color. Bulk select also skips such rows, so they can be ticked
                    // only by a bulk action that ignores the key.
                    if (string.IsNullOrEmpty(strTemp))
                    {
                        gdUpload.Rows[intRowTerminal].AllowEditing = false;
                        gdUpload.Rows[intRowTerminal].StyleNew.BackColor = SSCommon.m_ColorUnSelect;
                    }

                    string strTemp3 = td.TerminalData["BI_DEVICE_TYPE"];

                    gdUpload.SetData(intRowTerminal, COL_NUMBER, td.TerminalData["BI_NODE_NO"]);
                    gdUpload.SetData(intRowTerminal, COL_NAME, td.TerminalData["BI_DEVICE_NAME"]);
                    gdUpload.SetData(intRowTerminal, COL_LOCATION, td.TerminalData["BI_LOCATION"]);
                    // Only three device key names give a localized kind text. For any other type
                    // the kind cell is left unset, so that row is never matched by a type-specific
                    // bulk select.
                    switch (MainDataList.DeviceTypes[strTemp3].KeyName)
                    {
                        case "IX-MV":
                            gdUpload.SetData(intRowTerminal, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            gdUpload.SetData(intRowTerminal, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            gdUpload.SetData(intRowTerminal, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }
                    // Every row starts at "-". The upload button resets all rows to the same value
                    // before each run.
                    gdUpload.SetData(intRowTerminal, COL_STATUS, "-");
                    intRowTerminal++;
                }

                // Columns 1 to 4 are named after the TerminalData keys whose values they show.
                gdUpload.Cols[1].Name = "BI_NODE_NO";
                gdUpload.Cols[2].Name = "BI_DEVICE_NAME";
                gdUpload.Cols[3].Name = "BI_LOCATION";
                gdUpload.Cols[4].Name = "BI_DEVICE_TYPE";
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region コンポーネントの初期化
        /// <summary>
        /// 表示する文のフォント、文章の初期化メソッドです。
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                // Replaces the designer fonts with Arial at the same sizes. The texts are then
                // taken from the current language data, which replaces the designer's literal
                // captions.
                lblTitle.Font = new Font("Arial", 14.25F, FontStyle.Bold);
                lblSelect.Font = new Font("Arial", 9F);
                lblTerList.Font = new Font("Arial", 11.25F, FontStyle.Bold);
                gdUpload.Styles[0].Font = new Font("Arial", 9F);
                lblSelectKind.Font = new Font("Arial", 9F);
                cmbDeviceType.Font = new Font("Arial", 9F);
                btnAllSelect.Font = new Font("Arial", 9F);
                btnAllRelease.Font = new Font("Arial", 9F);
                btnUpload.Font = new Font("Arial", 9F);

                lblTitle.Text = SSConstLanguage.LanguageData.UpLoadLblDisplayTitle;
                lblSelect.Text = SSConstLanguage.LanguageData.UpLoadLblText_1;
                lblTerList.Text = SSConstLanguage.LanguageData.DlgCommonLblTermList;
                lblSelectKind.Text = SSConstLanguage.LanguageData.DownLoadLblText_2;
                btnAllSelect.Text = SSConstLanguage.LanguageData.DlgCommonBtnBulkSelect;
                btnAllRelease.Text = SSConstLanguage.LanguageData.DlgCommonBtnBulkRelease;
                btnUpload.Text = SSConstLanguage.LanguageData.UpLoadBtnStart;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region グリッド変更のイベントハンドラメソッド
        /// <summary>
        /// グリッド変更のイベントハンドラメソッドです。
        /// </summary>
        private void m_Grid_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                C1.Win.C1FlexGrid.CellRange range;
                string value = string.Empty;
                int col = e.Col;

                // Only the status column reacts. Writing GridFin or GridFailure colors the cell
                // with the matching color, and any other status, including "-" and GridExec, gets
                // the default color. ChangeStatus writes with SetData, which raises this event, so
                // each status the worker reports is recolored as soon as it is written.
                switch(col)
                {
                    case COL_STATUS:
                        value = SSCommon.TryParseString(gdUpload.GetData(e.Row, COL_STATUS));

                        if (value.Equals(StatusCommon.GridFin))
                        {
                            range = gdUpload.GetCellRange(e.Row, e.Col);
                            range.StyleNew.ForeColor = StatusCommon.ColorFin;
                        }
                        else if (value.Equals(StatusCommon.GridFailure))
                        {
                            range = gdUpload.GetCellRange(e.Row, e.Col);
                            range.StyleNew.ForeColor = StatusCommon.ColorFailure;
                        }
                        else
                        {
                            range = gdUpload.GetCellRange(e.Row, e.Col);
                            range.StyleNew.ForeColor = StatusCommon.ColorDefault;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region ボタンクリックイベント
        /// <summary>
        /// ｱｯﾌﾟﾛｰﾄﾞボタンクリックイベントメソッドです。
        /// </summary>
        void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // 選択の行があるかチェック                
                bool blnIsSelect = false;
                // The scan stops at the first row whose select cell parses as true. If no row
                // does, a warning is shown, the grid gets focus and nothing is uploaded.
                for(int i = 0; i < gdUpload.Rows.Count; i++)
                {
                    blnIsSelect = SSCommon.TryParseBoolean(gdUpload.GetData(i, COL_SELECT));
                    if(blnIsSelect)
                    {
                        break;
                    }
                }

                if (blnIsSelect == false)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarUploadNotSelect);
                    gdUpload.Focus();
                    return;
                }

                // Cancelling the confirmation returns before any status is reset or any thread is
                // started.
                if (blnIsSelect == true && SSCommon.MessageConfirm(MessageCommon.MsgConfUpload) == DialogResult.Cancel)
                {
                    //処理を終了
                    gdUpload.Focus();
                    return;
                }
                
                //ステータスを「-」に初期化
                for(int row = gdUpload.Rows.Fixed; row < gdUpload.Rows.Count; row++)
                {
                    // Clearing every row to "-" means that after the run only the rows processed
                    // in this run show a final result.
                    gdUpload.SetData(row, COL_STATUS, "-");
                }

                //処理中ダイアログの表示
                m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransSettingFileUpload, MessageCommon.MsgTrans);
				// m_Form is assigned before the thread starts because Upload's finally block reads
				// it to decide whether to close the dialog. ShowDialog blocks this handler but
				// runs a modal message loop, so the worker's Invoke calls are still handled until
				// EndForm closes the dialog.
				m_Thread = new Thread(new ThreadStart(Upload));
				m_Thread.Start();
                m_Form.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any failure while starting the run is both logged and shown to the user.
                SSCommon.WriteLog("btnUpload_Click::Exception::" + ex);
                SSCommon.MessageError(ex);
            }
        }
        /// <summary>
        /// 一括選択ボタンクリックイベントメソッドです。
        /// </summary>
        void btnAllSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // When the chosen item equals SSCommon.m_AllDevice, every selectable row is
                // ticked. Otherwise only rows whose kind text equals the chosen item are ticked.
                string strSelection = SSCommon.TryParseString(cmbDeviceType.SelectedItem);
                string strTemp = string.Empty;

                if (strSelection == SSCommon.m_AllDevice)
                {
                    // 全て選択
                    for (int i = gdUpload.Rows.Fixed; i < gdUpload.Rows.Count; i++)
                    {
                        // The node number read back from the grid is the TerminalList key. A row
                        // whose association key is empty is left unchanged, which matches the rows
                        // that InitializeGrid locked.
                        string strKey = gdUpload.GetData(i, COL_NUMBER).ToString();
                        TerminalDataList td = MainDataList.TerminalList[strKey];
                        string strTemp3 = td.TerminalData["BI_ASSOCIATION_KEY"];

                        if(!string.IsNullOrEmpty(strTemp3))
                        {
                            gdUpload.SetData(i, COL_SELECT, true);
                        }
                    }
                }
                else
                {
                    // 全機種以外 
                    for (int i = gdUpload.Rows.Fixed; i < gdUpload.Rows.Count; i++)
                    {
                        string strKey = gdUpload.GetData(i, COL_NUMBER).ToString();
                        TerminalDataList td = MainDataList.TerminalList[strKey];
                        string strTemp3 = td.TerminalData["BI_ASSOCIATION_KEY"];

                        // A row is ticked only when both tests pass: its kind text equals the
                        // chosen item, and its terminal has a non-empty association key.
                        strTemp = SSCommon.TryParseString(gdUpload.GetData(i, COL_KIND));

                        if (strTemp.Equals(strSelection) && !string.IsNullOrEmpty(strTemp3))
                        {
                            gdUpload.SetData(i, COL_SELECT, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        /// <summary>
        /// 一括解除ボタンクリックイベントメソッドです。。
        /// </summary>
        void btnAllRelease_Click(object sender, EventArgs e)
        {
            try
            {
                // Releasing all clears the tick on every row below the header, whatever its
                // association key. A type-specific release clears the rows whose kind text matches
                // the chosen item.
                string strSelection = SSCommon.TryParseString(cmbDeviceType.SelectedItem);
                string strTemp = string.Empty;

                if (strSelection == SSCommon.m_AllDevice)
                {
                    // 全て解除
                    for (int i = gdUpload.Rows.Fixed; i < gdUpload.Rows.Count; i++)
                    {
                        gdUpload.SetData(i, COL_SELECT, false);
                    }
                }
                else
                {
                    // 指定された機種のみ
                    for (int i = 0; i < gdUpload.Rows.Count; i++)
                    {
                        strTemp = SSCommon.TryParseString(gdUpload.GetData(i, COL_KIND));
                        if (strTemp.Equals(strSelection))
                        {
                            gdUpload.SetData(i, COL_SELECT, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region 拡張メソッド群
        /// <summary>
        /// フォームを閉じるメソッドです。
        /// </summary>
        private void EndForm()
        {
            // Runs on the UI thread through Invoke from Upload's finally block. Closing m_Form
            // lets ShowDialog in btnUpload_Click return. The completion message is then shown
            // whatever the results of the individual rows were.
            try
            {
                //スレッドを終了
                m_Thread.IsBackground = true;
                m_Thread = null;
                m_Form.Close();
                SSCommon.MessageConpleate(MessageCommon.MsgCompUpload);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        #region グリッドの色の変更
        /// <summary>
        /// 列のステータスを変更するメソッド
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="status">ステータス</param>
        private void ChangeStatus(int row, string status)
        {
            try
            {
                // This must run on the UI thread, and Upload calls it only through Invoke. The
                // write raises CellChanged, which sets the status text color.
                gdUpload.SetData(row, COL_STATUS, status);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ｱｯﾌﾟﾛｰﾄﾞする処理
        /// <summary>
        /// ｱｯﾌﾟﾛｰﾄﾞ処理のメソッド
        /// </summary>
        private void Upload()
        {
            // 選択した行の自番号
            string strNumber = string.Empty;
            // 行の選択状態
            bool blnIsSelect = false;
            // movedisrl用インスタンス
            FTPCommon ftpControl = new FTPCommon();

            // Tcp電文送信中フラグ：送信中にする
            SSCommon.IsTcpSendExec = true;
            // 設定ファイルアクセス用FileStream
            FileStream st = null;

            // The worker reads each row's tick and node number from the grid. Each ticked row then
            // passes through four stages: setting-file upload, sound-file upload, setting-update
            // exchange, and local cleanup with a file move. Each stage runs only if blnResult is
            // still true.
            SSCommon.WriteLog("SettingFileUpload::Upload::Start");

            int intNowRow = 0;
            //処理開始
            try
            {
                for (int i = gdUpload.Rows.Fixed; i < gdUpload.Rows.Count; i++)
                {
                    blnIsSelect = SSCommon.TryParseBoolean(gdUpload.GetData(i, COL_SELECT));
                    strNumber = SSCommon.TryParseString(gdUpload.GetData(i, COL_NUMBER));
                    // intNowRow records the row being processed so that the catch block can mark
                    // that row failed. An exception ends the loop, and rows after it keep "-".
                    intNowRow = i;
                    bool blnResult = false;

                    // Unticked rows are skipped and keep the "-" status.
                    if (blnIsSelect)
                    {
                        // 以下の処理を対象行全件分行う
                        //　・ 処理ステータスを()作成中に変更する
                        //　・端末を特定
                        this.Invoke(new ChangeStatusDelegate(ChangeStatus), i, StatusCommon.GridExec);

                        TerminalDataList td = MainDataList.TerminalList[SSCommon.TryParseString(strNumber)];
                        // LoadDirectry holds the full path of the setting file. It is split into a
                        // directory for the upload call and a file name that is also put into the
                        // setting-update message.
                        string strFileDirName = Path.GetDirectoryName(td.TerminalData["LoadDirectry"]);
                        string strFineName = Path.GetFileName(td.TerminalData["LoadDirectry"]);
                        string strIp = string.Empty;
                        string strSelectTrans = MainDataList.SystemData.Transmission;

                        // The target address depends on SystemData.Transmission. Any value other
                        // than "IPv4" or "IPv6" leaves strIp empty.
                        if (strSelectTrans.Equals("IPv4"))
                        {
                            strIp = td.TerminalData["NE_IPV4_SRC_ADDR"];
                        }
                        else if (strSelectTrans.Equals("IPv6"))
                        {
                            strIp = td.TerminalData["NE_IPV6_SRC_ADDR"];
                        }

                        // 同期アクセス防止（ドアステ一時ファイルのチェック）
                        if (st != null)
                        {
                            // Closes the stream left open by the previous row before this row's
                            // setting file is opened.
                            st.Close();
                        }
                        // A null result leaves blnResult false, so the row fails without any
                        // upload attempt.
                        st = SSCommon.IsCanAccessSettingFile(td.TerminalData["LoadDirectry"].ToString());
                        if (st != null)
                        {
                            // Ftp送信処理をコールする
                            ftpControl.HostName = strIp;
                            // Open On Read で開いてある設定ﾌｧｲﾙを閉じる
                            SSCommon.WriteLog("SettingFileUpload::Upload::SettingFile Upload Start");
                            // The stream is closed just before the upload and reopened just after
                            // it, so the file stays held through the later stages until the
                            // success path or the finally block closes it.
                            st.Close();
                            blnResult = ftpControl.UploadSettingFileFTP(strFileDirName, strFineName, strNumber);
                            SSCommon.WriteLog("SettingFileUpload::Upload::SettingFile Upload End");

                            // 設定ファイルのFileOpen
                            st = SSCommon.IsCanAccessSettingFile(td.TerminalData["LoadDirectry"].ToString());
                            if (st == null)
                            {
                                // 設定ファイルのオープン失敗時は、他プロセス起動と判断し強制でFTP送信失敗させる
                                blnResult = false;
                            }
                        }

                        if (blnResult)
                        {
                            // サウンドファイルを作成
                            string strSoundDirName = td.TerminalData["SoundDirectry"].ToString() ;
                            // Sound files are uploaded from a subfolder named after the node
                            // number under the terminal's SoundDirectry.
                            strSoundDirName = strSoundDirName + @"\" + strNumber;
                            // Both arrays are sized to the full UserSounds count, but only entries
                            // whose fourth element equals "0" are copied in, so trailing slots can
                            // stay null. For example, with three entries where only the second is
                            // not "0", the array is [first, third, null].
                            string[] strSoundFiles = new string[td.UserSounds.Count];
                            int[] intSoundKeys = new int[td.UserSounds.Count];
                            td.UserSounds.Keys.CopyTo(intSoundKeys, 0);

                            int intCount1 = 0;
                            foreach(int intKey in intSoundKeys)
                            {
                                ArrayList arraySound = td.UserSounds[intKey];

                                if(string.IsNullOrEmpty(arraySound[0].ToString()))
                                {
                                    // An entry with an empty first element sets m_OnlySetFile,
                                    // which skips the user-sound deletion after a successful
                                    // update. Upload sets this flag but never clears it.
                                    m_OnlySetFile = true;
                                }else if(arraySound[3].Equals("0"))
                                {
                                    // 未削除のもは送る
                                    strSoundFiles[intCount1] = arraySound[2].ToString();
                                    intCount1++;
                                }
                            }

                            // Sound files are uploaded only when the first slot holds a name. If
                            // every entry was skipped, blnResult keeps the setting-file result and
                            // the row goes on to the setting update.
                            if(strSoundFiles.Length > 0 && !string.IsNullOrEmpty(strSoundFiles[0]))
                            {
                                // 設定ﾌｧｲﾙ送信に成功したらｻｳﾝﾄﾞﾌｧｲﾙの送信
                                SSCommon.WriteLog("SettingFileUpload::Upload::SoundFile Upload Start");
                                blnResult = ftpControl.UploadSoundFileFTP(strSoundDirName, strSoundFiles, strNumber);
                                SSCommon.WriteLog("SettingFileUpload::Upload::SoundFile Upload End");
                            }
                        }

                        if (blnResult)
                        {
                            // ftp送信に成功したらＳｅｔｔｉｎｇＵｐｄａｔｅｅを送る
                            SSCommon.WriteLog("SettingFileUpload::Upload::Send SettingUpdate Start");

                            NetworkCommon networkCommon = new NetworkCommon();
                            byte[] strSendData = networkCommon.CreateSettingUpdMsg(strNumber, strFineName, "0B");
                            // strStatus starts empty and is filled by reference on each attempt,
                            // so its length is checked before reading the first status.
                            string[] strStatus = new string[0];

                            // Resetting blnResult means the row's outcome now depends only on the
                            // replies to the update message.
                            blnResult = false;
                            // Setting Updateは最大3回送る
                            for (int j = 0; j < 3; j++)
                            {
                                // Up to three attempts are made. "01" or "02" fails at once, and a
                                // completed reply ends in success. Any other reply, or one with no
                                // status, leaves the result false, so the row succeeds only on a
                                // completed reply.
                                bool blnResult1 = networkCommon.IsSendRecieveTcpMsg(strIp, strSendData, TransConst.MessageType.SettingUpdate, ref strStatus);
                                if (strStatus.Length > 0)
                                {
                                    // バリエーションまたはパラメータエラーの時は、強制的に即終了する
                                    if (strStatus[0].Equals("02") || strStatus[0].Equals("01"))
                                    {
                                        SSCommon.WriteLog("SettingFileUpload::Upload::Send SettingUpdate ERROR::[" + strStatus[0] + "]");
                                        blnResult = false;
                                        break;
                                    }
                                    else
                                    {
                                        // A "1a" status ends the loop successfully only when the
                                        // send call itself also returned true.
                                        if (blnResult1)
                                        {
                                            // 完了が返ったら正常とみなして抜ける
                                            if (strStatus[0].Equals("1a"))
                                            {
                                                blnResult = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    blnResult = false;
                                }
                            }
                            SSCommon.WriteLog("SettingFileUpload::Upload::Send SettingUpdate End");

                            // The success path deletes the user sounds unless m_OnlySetFile is
                            // set, deletes the ID/PW data, moves the files, rewrites the stored
                            // list and only then marks the row finished.
                            if (blnResult)
                            {
                                // ユーザーサウンドを削除する
                                if (!m_OnlySetFile)
                                {
                                    SSCommon.WriteLog("SettingFileUpload::Upload::Delete UserSound Start");
                                    SSCommon.UserSoundFileDelete(strNumber);
                                    SSCommon.WriteLog("SettingFileUpload::Upload::Delete UserSound End");
                                }
                                // Releases the hold on the setting file before the ID/PW deletion
                                // and the file move.
                                st.Close();
                                SSCommon.WriteLog("SettingFileUpload::Upload::Delete ID/PW Start");
                                SSCommon.AdminIDPWDelete(strNumber);
                                SSCommon.WriteLog("SettingFileUpload::Upload::Delete ID/PW End");

                                SSCommon.WriteLog("SettingFileUpload::Upload::Move SettingFile Start");

                                // 設定ファイル移動(DLを行ったフルパスになっている)
                                string strTempDirName = td.TerminalData["LoadDirectry"];
                                // The old full path and old file name are taken before
                                // FileCreateNewMoveOld, which receives td by reference. The list
                                // loop below matches entries against these earlier values and
                                // writes td's LoadDirectry in their place.
                                string strTempFileName = Path.GetFileName(td.TerminalData["LoadDirectry"]);

                                // 自番号\\ダウンロード時に選んだ日時.pid、他2つのﾌｧｲﾙ作成及び移動
                                SSCommon.FileCreateNewMoveOld(strNumber, ref td);
                                // ﾒﾓﾘ内の書き換え
                                ArrayList arrayTemp = new ArrayList();
                                // Every list entry equal to the old full path or the old file name
                                // is replaced with td's LoadDirectry. Then the file name of every
                                // entry, changed or not, is collected. For example, the list [old
                                // path, other file] becomes the file names [new name, other file],
                                // which are then written to CommonData\SettingFileList.txt under
                                // the system directory.
                                for (int j = 0; j < MainDataList.TerminalFileList.Count; j++)
                                {
                                    if (MainDataList.TerminalFileList[j].Equals(strTempDirName) || MainDataList.TerminalFileList[j].Equals(strTempFileName))
                                    {
                                        MainDataList.TerminalFileList[j] = td.TerminalData["LoadDirectry"];
                                    }
                                    arrayTemp.Add(Path.GetFileName(MainDataList.TerminalFileList[j].ToString()));
                                }
                                // ﾃﾞｨｽｸ内への書き込み
                                string strMenFile = SSCommon.m_LoadSystemDirectry + @"\CommonData\SettingFileList.txt";

                                SSCommon.WriteTerminalList(arrayTemp, strMenFile);

                                SSCommon.WriteLog("SettingFileUpload::Upload::Move SettingFile End");

                                // The row is marked finished only after every stage, including the
                                // list rewrite, has completed without an exception.
                                this.Invoke(new ChangeStatusDelegate(ChangeStatus), i, StatusCommon.GridFin);
                            }
                            else
                            {
                                this.Invoke(new ChangeStatusDelegate(ChangeStatus), i, StatusCommon.GridFailure);
                            }
                        }
                        else
                        {
                            //どれか一つでも失敗した場合はステータスを失敗に
                            this.Invoke(new ChangeStatusDelegate(ChangeStatus), i, StatusCommon.GridFailure);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Only the row that was in progress is marked failed. Rows already finished keep
                // their results, and later rows are never processed.
                this.Invoke(new ChangeStatusDelegate(ChangeStatus), intNowRow, StatusCommon.GridFailure);
                SSCommon.WriteLog("Exception::SettingFileUPload::Upload::" + e);
            }
            finally
            {
                // The finally block runs whether the loop finished or threw. It closes the dialog,
                // releases the FTP object and the setting file stream, and then clears the
                // TCP-sending flag last.
                SSCommon.WriteLog("SettingFileUpload::Upload::End");

                //処理中ダイアログを閉じる
                if (m_Form != null && m_Form.InvokeRequired)
                {
                    // On the worker thread InvokeRequired is true, so EndForm is sent to the UI
                    // thread after SSCommon.m_EndFormFlag has been set.
                    SSCommon.m_EndFormFlag = true;
                    this.Invoke(new EndFormDelegate(EndForm));
                }

                if (ftpControl != null)
                {
                    // The FTP object is closed after the dialog has been told to close, because
                    // Invoke waits for EndForm to return first.
                    ftpControl.close();
                    ftpControl = null;
                }

                if (st != null)
                {
                    st.Close();
                }

                // Tcp電文送信中フラグ：送信終了
                SSCommon.IsTcpSendExec = false;
            }
        }
        #endregion

        /// <summary>
        /// 文の色を変更するメソッド
        /// </summary>
        /// <param name="tintRow">行</param>
        /// <param name="tintCol">列</param>
        private void ChangeGirdForeColor(int tintRow, int tintCol)
        {
            //黒、デフォルト
            ChangeGirdForeColor(tintRow, tintCol, Color.Black);
        }

        /// <summary>
        /// 文の色を変更するメソッド
        /// </summary>
        /// <param name="tintRow">行</param>
        /// <param name="tintCol">列</param>
        /// <param name="clFore">文字色</param>
        private void ChangeGirdForeColor(int tintRow, int tintCol, Color clFore)
        {
            try
            {
                // StyleNew gives this single cell its own style, so only its text color changes.
                // The two-argument overload passes Color.Black.
                gdUpload.GetCellRange(tintRow, tintCol).StyleNew.ForeColor = clFore;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
