/*
 * Shows every terminal in MainDataList.TerminalList as a row of a C1FlexGrid and lets the user
 * assign user sound files to each terminal. InitializeGrid builds four header rows and five frozen
 * terminal-information columns. For each sound number it then appends a group of five columns and
 * fills them from each terminal's UserSounds. Clicking a reference-button cell opens a file dialog
 * and writes the chosen .wav file into that number's columns. IsSaveSound checks each row for
 * duplicate files, rebuilds UserSounds from the grid, copies the sound files and writes each
 * terminal's setting file. Columns are found by names built from a key plus the zero-filled sound
 * number, which ties the load, click and save code to the same layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Collections;
using System.Linq;
using System.IO;
 
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Controls;
using BraveBex.Forms;

namespace BraveBex.Displays
{
    public class ListUserSound : ChildDisplay
    {
         #region 定数定義
        /// <summary>
        /// 列C
        /// </summary>
        private const int COL_CONST = 0;    // 連番
        
        /// <summary>
        /// 列C
        /// </summary>
        private const int COL_NUMBER = 1;   //　ノードNo.

        /// <summary>
        /// 列C
        /// </summary>
        private const int COL_NAME = 2;     //　機器名称

        /// <summary>
        /// 列C
        /// </summary>
        private const int COL_LOCATION = 3; //　設置場所

        /// <summary>
        /// 列C
        /// </summary>
        private const int COL_TYPE = 4;     //　機種名称

        /// <summary>
        /// 固定行の数
        /// </summary>
        private const int ROWS_FIEXD = 4;

        /// <summary>
        /// フリーズ行の数
        /// </summary>
        private const int ROWS_FROZEN = 0;

        /// <summary>
        /// 固定列の数
        /// </summary>
        private const int COLS_FIEXD = 0;

        /// <summary>
        /// フリーズ列の数
        /// </summary>
        private const int COLS_FROZEN = 5;

        /// <summary>
        /// 行数
        /// </summary>
        private const int ROWS_COUNT = 4;

        /// <summary>
        /// 列数
        /// </summary>
        private const int COLS_COUNT = 5;

        /// <summary>
        /// タイトル行0
        /// </summary>
        private const int ROW_TITLE_1 = 0;

        /// <summary>
        /// タイトル行1
        /// </summary>
        private const int ROW_TITLE_2 = 1;

        /// <summary>
        /// タイトル行2
        /// </summary>
        private const int ROW_TITLE_3 = 2;

        /// <summary>
        /// タイトル行3
        /// </summary>
        private const int ROW_TITLE_4 = 3;

        /// <summary>
        /// ファイル選択ボタンのキー
        /// </summary>
        private const string KEY_REF_BTN = "SI_USR_SOUND_SET_FNAME_BTN";

        /// <summary>
        /// 行の高さ
        /// </summary>
        private const int ROW_HEIGHT = 25;

        /// <summary>
        /// ボタン列の幅
        /// </summary>
        private const int COL_REF_WIDTH = 95;

        /// <summary>
        /// 削除フラグ列の幅
        /// </summary>
        private const int COL_DEL_WIDTH = 90;

        /// <summary>
        /// フルパス
        /// </summary>
        private const string KEY_FULL_PATH = "FullPath";

        /// <summary>
        /// ファイル列の幅
        /// </summary>
        private const int COL_FILE_WIDTH = 150;

        #endregion 定数定義

        #region 変数定義
        /// <summary>
        /// コンポーネント
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 一覧グリッド
        /// </summary>
        public BaseGrid gdGrid;
        #endregion 変数定義
        
        #region プロパティ
        #endregion プロパティ

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, where disposing is true,
            // and only if it was created; base.Dispose runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面部品の初期化
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListUserSound));
            this.gdGrid = new BaseGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gdGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // gdGrid
            // 
            this.gdGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdGrid.AutoClipboard = true;
            this.gdGrid.ColumnInfo = "5,0,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t1{Style:\"BackColor:AliceBlue;\";}\t2{Style:\"BackColor:AliceBlue;\";}\t3{Style:\"BackColor:AliceBlue;\";}\t4{Style:\"BackColor:AliceBlue;\";}\t";
            this.gdGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdGrid.Location = new System.Drawing.Point(0, 0);
            this.gdGrid.Name = "gdGrid";
            this.gdGrid.Rows.Count = 5;
            this.gdGrid.Rows.DefaultSize = 18;
            this.gdGrid.Rows.Fixed = 5;
            this.gdGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdGrid.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdGrid.Size = new System.Drawing.Size(1029, 670);
            this.gdGrid.StyleInfo = resources.GetString("gdGrid.StyleInfo");
            this.gdGrid.TabIndex = 4;
            // 
            // ListUserSound
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(1029, 670);
            this.Controls.Add(this.gdGrid);
            this.Name = "ListUserSound";
            this.Text = "SupportSoft";
            ((System.ComponentModel.ISupportInitialize)(this.gdGrid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The grid is filled by InitializeGrid before any handler is attached, so setup never runs
        /// through gdGrid_BeforeEdit or gdGrid_CellChecked. An exception from InitializeComponent
        /// or InitializeGrid is shown by SSCommon.MessageError and is not rethrown, so the form is
        /// still created even if the grid is only partly built.
        /// </summary>
        public ListUserSound()
        {
            try
            {
                InitializeComponent();
                
                // グリッドの初期化
                this.InitializeGrid();
                gdGrid.Styles[0].Font = new Font("Arial", 9);

                // イベントを登録
                gdGrid.MouseClick += new MouseEventHandler(gdGrid_MouseClick);
                // BeforeEdit makes cells drawn in the uneditable color read-only, and CellChecked
                // marks the checked selection as edited and raises SSCommon.EditFlag.
                gdGrid.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(gdGrid_BeforeEdit);
                gdGrid.CellChecked += new C1.Win.C1FlexGrid.RowColEventHandler(gdGrid_CellChecked);

                // ※タイトル
                this.Text = SSCommon.m_TitleList;

                // テキスト配置を左揃え
                gdGrid.SetColsTextAlign();

                // グリッドの選択変更イベント
                gdGrid.SelChange += new EventHandler(gdGrid_SelChange);

                // カラム幅変更時イベントの追加
                gdGrid.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(gdGrid_AfterResizeColumn);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// グリッドを初期化する
        /// </summary>
        private void InitializeGrid()
        {
            // Initialized to an empty array so the variable is assigned before the try block.
            string[] arrTerminalNumber = new string[]{};
            try
            {
                // スクロールバー
                gdGrid.ScrollBars = ScrollBars.Both;

                // スクロール操
                gdGrid.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;

                // 行と列結合
                gdGrid.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;

                // 行
                gdGrid.Rows.Count = ROWS_COUNT;
                // Rows.Count and Rows.Fixed are both 4, so the grid starts with only the four
                // header rows and overrides the designer's count of 5. Terminal rows are appended
                // below them later.
                gdGrid.Rows.Fixed = ROWS_FIEXD;
                gdGrid.Rows.Frozen = ROWS_FROZEN;

                // 列
                gdGrid.Cols.Count = COLS_COUNT;
                // There are no fixed columns but five frozen ones, so the serial, node number,
                // name, location and type columns stay in view while the user sound columns scroll
                // sideways.
                gdGrid.Cols.Fixed = COLS_FIEXD;
                gdGrid.Cols.Frozen = COLS_FROZEN;
                // These names let later code read cells by key, as in GetData(row,
                // SSConst.KEY_BI_001), instead of by column index.
                gdGrid.Cols[COL_CONST].Name = SSConst.CONS_NUMBER;
                gdGrid.Cols[COL_NUMBER].Name = SSConst.KEY_BI_001;
                gdGrid.Cols[COL_NAME].Name = SSConst.KEY_BI_002;
                gdGrid.Cols[COL_LOCATION].Name = SSConst.KEY_BI_004;
                gdGrid.Cols[COL_TYPE].Name = SSConst.KEY_BI_005;

                // 機種名称情報を追加
                ComboBox wkComboBox = new ComboBox();
                // Maps each device type key, parsed as an int, to a localized name, and only the
                // three listed KeyName values get an entry. int.Parse throws on a non-numeric key,
                // and Hashtable.Add throws when two keys parse to the same number (for example "1"
                // and "01"). Either exception leaves InitializeGrid.
                Hashtable htTypes = new Hashtable();
                wkComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                foreach (string deviceType in MainDataList.DeviceTypes.Keys)
                {
                    switch (MainDataList.DeviceTypes[deviceType].KeyName)
                    {
                        case "IX-MV":
                            htTypes.Add(int.Parse(deviceType), SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;

                        case "IX-DA":
                            htTypes.Add(int.Parse(deviceType), SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;

                        case "IX-BA":
                            htTypes.Add(int.Parse(deviceType), SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }
                }
                // With an int data type and this map, a type cell keeps its numeric code but shows
                // the mapped localized name.
                gdGrid.Cols[SSConst.KEY_BI_005].DataType = typeof(int);
                gdGrid.Cols[SSConst.KEY_BI_005].DataMap = htTypes;

                #region 見出し部
                // Trace of the header loop: on pass 0, row 0 gets the Code5 captions, but each
                // later pass sets row 0 back to m_ColCaption27. In the end columns 1–4 show
                // m_ColCaption27 in row 0 and Code5 in rows 1–3, and column 0 shows m_ColCaption09
                // in all four rows. Equal captions then merge vertically.
                for (int i = 0; i < gdGrid.Rows.Fixed; i++)
                {
                    // コード部
                    gdGrid.SetData(i, COL_CONST, SSCommon.m_ColCaption09);

                    // 画面表示用見出し
                    gdGrid.SetData(0, COL_NUMBER, SSCommon.m_ColCaption27);
                    gdGrid.SetData(0, COL_NAME, SSCommon.m_ColCaption27);
                    gdGrid.SetData(0, COL_LOCATION, SSCommon.m_ColCaption27);
                    gdGrid.SetData(0, COL_TYPE, SSCommon.m_ColCaption27);
                    gdGrid.SetData(i, COL_NUMBER, MainDataList.HeaderCaptions[SSConst.KEY_BI_001].Code5);
                    gdGrid.SetData(i, COL_NAME, MainDataList.HeaderCaptions[SSConst.KEY_BI_002].Code5);
                    gdGrid.SetData(i, COL_LOCATION, MainDataList.HeaderCaptions[SSConst.KEY_BI_004].Code5);
                    gdGrid.SetData(i, COL_TYPE, MainDataList.HeaderCaptions[SSConst.KEY_BI_005].Code5);
                }

                // 列幅
                gdGrid.Cols[COL_CONST].Width = MainDataList.HeaderStyles[SSConst.CONS_NUMBER].Width;
                gdGrid.Cols[COL_NUMBER].Width = MainDataList.HeaderStyles[SSConst.KEY_BI_001].Width;
                gdGrid.Cols[COL_NAME].Width = MainDataList.HeaderStyles[SSConst.KEY_BI_002].Width;
                gdGrid.Cols[COL_LOCATION].Width = MainDataList.HeaderStyles[SSConst.KEY_BI_004].Width;
                gdGrid.Cols[COL_TYPE].Width = MainDataList.HeaderStyles[SSConst.KEY_BI_005].Width;
                #endregion 見出し部
                
                #region 端末情報部
                // defRows starts at Rows.Count (4), the index of the first data row, and each new
                // row is written there before it advances. cnt is the 1-based serial written into
                // COL_CONST. Rows follow the key order of TerminalList.
                int defRows = gdGrid.Rows.Count;
                int cnt = 1;
                arrTerminalNumber = MainDataList.TerminalList.Keys.ToArray();
                for (int i = 0; i < arrTerminalNumber.Length; i++)
                {
                    TerminalDataList terminalDatas = MainDataList.TerminalList[arrTerminalNumber[i]];
                    
                    // 行追加
                    gdGrid.Rows.Add();

                    // 「連番」「ノードNo.」「機種名称」「機種情報」の初期化
                    gdGrid.SetData(defRows, COL_CONST, SSCommon.ZeroFillFormat(cnt, 3));
                    gdGrid.SetData(defRows, COL_NUMBER, terminalDatas.TerminalData[SSConst.KEY_BI_001]);
                    gdGrid.SetData(defRows, COL_NAME, terminalDatas.TerminalData[SSConst.KEY_BI_002]);
                    gdGrid.SetData(defRows, COL_LOCATION, terminalDatas.TerminalData[SSConst.KEY_BI_004]);
                    gdGrid.SetData(defRows, COL_TYPE, terminalDatas.TerminalData[SSConst.KEY_BI_005]);

                    // 行の高さ設定
                    gdGrid.Rows[defRows].Height = ROW_HEIGHT;
                    cnt++;
                    defRows++;
                } // for (int i = 0; i < TerminalList.Keys.Count; i++)

                // 行結合を許可する
                gdGrid.Rows[0].AllowMerging = true;
                gdGrid.Cols[COL_CONST].AllowMerging = true;
                gdGrid.Cols[COL_NUMBER].AllowMerging = true;
                gdGrid.Cols[COL_NAME].AllowMerging = true;
                gdGrid.Cols[COL_LOCATION].AllowMerging = true;
                gdGrid.Cols[COL_TYPE].AllowMerging = true;
                
                // 一旦すべてのセルを固定色(レイアウト準備)
                gdGrid.Cols[COL_CONST].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGrid.Cols[COL_NUMBER].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGrid.Cols[COL_NAME].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGrid.Cols[COL_LOCATION].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGrid.Cols[COL_TYPE].StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                // 情報表示先頭列に移動
                int tmpCol = gdGrid.Cols.Fixed + gdGrid.Cols.Frozen;
                int tmpRow = gdGrid.Rows.Fixed + gdGrid.Rows.Frozen;

                #endregion 端末情報部

                #region ユーザ音色情報部

                // ユーザー音色情報
                //　カラムの追加
                for (int i = 1; i < SSConst.USER_SOUND_CNT + 1; i++)
                {

                    // Header caption sources for this group's columns: KEY_SI_SOUND_2 for the
                    // name, KEY_SI_SOUND_3 for the internal file name and button, and
                    // KEY_SI_SOUND_4 for the delete flag and hidden path.
                    ListHeaderData wkTitle1Data = MainDataList.HeaderCaptions[SSConst.KEY_SI_SOUND_2];
                    ListHeaderData wkTitle2Data = MainDataList.HeaderCaptions[SSConst.KEY_SI_SOUND_3];
                    ListHeaderData wkTtle2Data = MainDataList.HeaderCaptions[SSConst.KEY_SI_SOUND_3];
                    ListHeaderData wkTltle3Data = MainDataList.HeaderCaptions[SSConst.KEY_SI_SOUND_4];
                    // userNo goes into header row 2 and is also added to every column name of the
                    // group. IsSaveSound later reads row 2 back to rebuild the delete-flag column
                    // name.
                    string userNo = SSCommon.ZeroFillFormat(i, 3);

                    // Name column. It is read-only and drawn in the uneditable color, and is
                    // filled from saved data or from the chosen file name without its extension.
                    gdGrid.Cols.Add();
                    gdGrid.SetData(ROW_TITLE_1, tmpCol, wkTitle1Data.Code1);
                    gdGrid.SetData(ROW_TITLE_2, tmpCol, wkTitle1Data.Code2);
                    gdGrid.SetData(ROW_TITLE_3, tmpCol, userNo);
                    gdGrid.SetData(ROW_TITLE_4, tmpCol, wkTitle1Data.Code5);
                    gdGrid.Cols[tmpCol].Name = SSConst.KEY_SI_SOUND_2 + userNo;
                    gdGrid.Cols[tmpCol].AllowMerging = true;
                    gdGrid.Cols[tmpCol].AllowEditing = false;
                    gdGrid.Cols[tmpCol].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    gdGrid.Cols[tmpCol].Width = COL_FILE_WIDTH;
                    tmpCol++;

                    // Internal file name column. It is read-only; a file choice sets it to the
                    // full path, but loading and saving both clear it.
                    gdGrid.Cols.Add();
                    gdGrid.SetData(ROW_TITLE_1, tmpCol, wkTitle2Data.Code1);
                    gdGrid.SetData(ROW_TITLE_2, tmpCol, wkTitle2Data.Code2);
                    gdGrid.SetData(ROW_TITLE_3, tmpCol, userNo);
                    gdGrid.SetData(ROW_TITLE_4, tmpCol, wkTitle2Data.Code5);
                    gdGrid.Cols[tmpCol].Name = SSConst.KEY_SI_SOUND_3 + userNo;
                    gdGrid.Cols[tmpCol].AllowMerging = true;
                    gdGrid.Cols[tmpCol].AllowEditing = false;
                    gdGrid.Cols[tmpCol].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    gdGrid.Cols[tmpCol].Width = COL_FILE_WIDTH;
                    tmpCol++;

                    // Reference button column. It gets no uneditable color, and the loop below
                    // puts the reference icon in each data row. gdGrid_MouseClick recognizes a
                    // click on it by the column name.
                    gdGrid.Cols.Add();
                    gdGrid.SetData(ROW_TITLE_1, tmpCol, wkTtle2Data.Code1);
                    gdGrid.SetData(ROW_TITLE_2, tmpCol, wkTtle2Data.Code2);
                    gdGrid.SetData(ROW_TITLE_3, tmpCol, userNo);
                    gdGrid.SetData(ROW_TITLE_4, tmpCol, wkTtle2Data.Code5);
                    gdGrid.Cols[tmpCol].Name = KEY_REF_BTN + userNo;
                    gdGrid.Cols[tmpCol].AllowMerging = true;
                    gdGrid.Cols[tmpCol].AllowEditing = false;
                    gdGrid.Cols[tmpCol].Width = COL_REF_WIDTH;
                    tmpCol++;

                    // Delete flag column. The Boolean data type shows it as a checkbox, and it is
                    // neither colored uneditable nor set AllowEditing = false. This lets the user
                    // toggle it, which raises CellChecked.
                    gdGrid.Cols.Add();
                    gdGrid.SetData(ROW_TITLE_1, tmpCol, wkTltle3Data.Code1);
                    gdGrid.SetData(ROW_TITLE_2, tmpCol, wkTltle3Data.Code2);
                    gdGrid.SetData(ROW_TITLE_3, tmpCol, userNo);
                    gdGrid.SetData(ROW_TITLE_4, tmpCol, wkTltle3Data.Code5);
                    gdGrid.Cols[tmpCol].Name = SSConst.KEY_SI_SOUND_4 + userNo;
                    gdGrid.Cols[tmpCol].AllowMerging = true;
                    gdGrid.Cols[tmpCol].DataType = typeof(Boolean);
                    gdGrid.Cols[tmpCol].Width = COL_DEL_WIDTH;
                    tmpCol++;

                    // フルパス保持用（非表示）
                    gdGrid.Cols.Add();
                    gdGrid.SetData(ROW_TITLE_1, tmpCol, wkTltle3Data.Code1);
                    gdGrid.SetData(ROW_TITLE_2, tmpCol, wkTltle3Data.Code2);
                    gdGrid.SetData(ROW_TITLE_3, tmpCol, userNo);
                    gdGrid.SetData(ROW_TITLE_4, tmpCol, wkTltle3Data.Code5);
                    gdGrid.Cols[tmpCol].Name = KEY_FULL_PATH + userNo;
                    gdGrid.Cols[tmpCol].AllowMerging = true;
                    gdGrid.Cols[tmpCol].AllowEditing = false;
                    gdGrid.Cols[tmpCol].Width = 0;
                    gdGrid.Cols[tmpCol].Visible = false;
                    tmpCol++;

                    // The reference column is looked up by name for each data row. The icon file
                    // is opened again for every row of every sound number, at a requested size of
                    // 48×21. ToBitmap creates a separate Bitmap, so disposing the Icon after
                    // conversion leaves ReferIcon usable. A missing icon file throws out of
                    // InitializeGrid.
                    int wkIndex = 0;
                    for (int j = tmpRow; j < gdGrid.Rows.Count; j++)
                    {
                        // リファレンス列情報取得
                        wkIndex = gdGrid.Cols[KEY_REF_BTN + userNo].Index;

                        // アイコンパス
                        Icon buttonIcon;
                        Image ReferIcon;

                        buttonIcon = new Icon(SSCommon.m_ApplicationPath + SSCommon.m_IconReferButton, 48, 21);
                        using (buttonIcon)
                        {
                            ReferIcon = buttonIcon.ToBitmap();
                        }

                        gdGrid.SetCellImage(j, wkIndex, ReferIcon);
                        gdGrid.Cols[wkIndex].ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;
                    }

                }   //for (int i = 0; i < SSConst.USER_SOUND_CNT; i++)
                
                // 列情報の初期化
                tmpCol = gdGrid.Cols.Fixed + gdGrid.Cols.Frozen;
                // The start row is recomputed as 4 for the fill loop.
                tmpRow = gdGrid.Rows.Fixed + gdGrid.Rows.Frozen;
                
                //行数分ループして値設定
                for (int i = tmpRow; i < gdGrid.Rows.Count; i++)
                {
                    //ノードNo.
                    string terminalNumber = SSCommon.TryParseString(gdGrid.GetData(i, COL_NUMBER));
                    TerminalDataList terminalDatas = MainDataList.TerminalList[terminalNumber];

                    // Each UserSounds record is read by USER_SOUND_NO positions, and records with
                    // an empty number are skipped. The stored number picks the columns by name,
                    // for example "003" selects KEY_SI_SOUND_2 + "003".
                    int[] arrIndex = terminalDatas.UserSounds.Keys.ToArray();
                    for (int j = 0; j < arrIndex.Length; j++)
                    {
                        string SiSokUserNo = SSCommon.GetArrayItem(terminalDatas.UserSounds[arrIndex[j]], USER_SOUND_NO.No);
                        string SiSokName = SSCommon.GetArrayItem(terminalDatas.UserSounds[arrIndex[j]], USER_SOUND_NO.Name);
                        string fullPath = SSCommon.GetArrayItem(terminalDatas.UserSounds[arrIndex[j]], USER_SOUND_NO.FullPath);
                        string delFlag = SSCommon.GetArrayItem(terminalDatas.UserSounds[arrIndex[j]], USER_SOUND_NO.DeleteFlag);

                        if (!(string.IsNullOrEmpty(SiSokUserNo)))
                        {
                            gdGrid.SetData(i, SSConst.KEY_SI_SOUND_2 + SiSokUserNo, SiSokName);

                            // 下写しが発生した時点で、強制的に内部ファイル名はクリアする
                            gdGrid.SetData(i, SSConst.KEY_SI_SOUND_3 + SiSokUserNo, string.Empty);
                            gdGrid.SetData(i, KEY_FULL_PATH + SiSokUserNo, fullPath);

                            // The checkbox is the inverse of the registered state: VALUE_REGIST
                            // shows unchecked, and any other flag value shows checked.
                            if (delFlag.Equals(SSConst.VALUE_REGIST))
                            {
                                gdGrid.SetData(i, SSConst.KEY_SI_SOUND_4 + SiSokUserNo, false);
                            }
                            else
                            {
                                gdGrid.SetData(i, SSConst.KEY_SI_SOUND_4 + SiSokUserNo, true);
                            }
                        }
                    } //for (int j = 0; j < arrIndex.Length; j++)
                } // for (int i = TmpRow; i < gdGrid.Rows.Count; i++)
                
                // グリッド全体行結合する
                gdGrid.Rows[0].AllowMerging = true;
                gdGrid.Rows[1].AllowMerging = true;
                gdGrid.Rows[2].AllowMerging = true;
                gdGrid.Rows[3].AllowMerging = true;
                gdGrid.Rows[2].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftBottom;

                // エディットフラグ制御用としてグリッド最後に飾りの列を追加しておく
                gdGrid.Cols.Add();
                gdGrid.Cols[gdGrid.Cols.Count - 1].Name = SSConst.EDIT_ROW;
                gdGrid.Cols[gdGrid.Cols.Count - 1].Visible = false;
                #endregion ユーザ音色情報部
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ADPCM音源の保存処理を行います。
        /// </summary>
        /// <returns>true:正常終了 false:前処理で中断</returns>
        public Boolean IsSaveSound()
        {
            Boolean returnCode = false;
            try
            {
                // Works in passes. First a validation pass that returns false before anything is
                // changed. Then a rebuild pass that writes into MainDataList.TerminalList. Then a
                // pass that writes the setting files, and finally a repaint of the delete-flag
                // cells. Exceptions are rethrown to the caller.
                ArrayList saveTerminalList = new ArrayList();
                // まずは編集対象分だけループを回して処理を分ける
                // 行数分ループ
                int startRow = gdGrid.Rows.Fixed + gdGrid.Rows.Frozen;
                // The duplicate check is per row, because NameList is recreated for each terminal.
                // One file on two terminals is allowed, but one file under two sound numbers of a
                // terminal is rejected. The folder is stripped only when the path exists, so
                // "C:\a\x.wav" and "D:\b\x.wav" clash if both exist. ArrayList.Contains compares
                // strings case-sensitively, so "X.wav" and "x.wav" do not clash.
                for (int i = startRow; i < gdGrid.Rows.Count; i++)
                {
                    // ユーザー音色名の重複チェック用
                    ArrayList NameList = new ArrayList();

                    // ユーザー音色情報ループ
                    for (int j = 1; j < SSConst.USER_SOUND_CNT + 1; j++)
                    {
                        string SIsokUserNo = SSCommon.ZeroFillFormat(j, 3);
                        string SIsokFullPath = KEY_FULL_PATH + SIsokUserNo;
                        string FileName = SSCommon.TryParseString(gdGrid.GetData(i, SIsokFullPath));
                        
                        // フォルダが含まれている場合は、ファイル名のみにする
                        if (File.Exists(FileName))
                        {
                            FileName = Path.GetFileName(FileName);
                        }

                        if (!(string.IsNullOrEmpty(FileName)))
                        {
                            //音色ファイルが重複しているか確認
                            if (NameList.Contains(FileName))
                            {
                                // 重複している場合は音色名のセルを選択して警告する
                                SIsokFullPath = SSConst.KEY_SI_SOUND_2 + SIsokUserNo;
                                // The cell selected is the name cell of the later-numbered
                                // duplicate, the one found second.
                                gdGrid.Select(i, gdGrid.Cols[SIsokFullPath].Index, true);
                                SSCommon.MessageWarning(MessageCommon.MsgWarUserSoundSelect);
                                return returnCode;
                            }
                            else
                            {
                                NameList.Add(FileName);
                            }
                        }
                    }
                } // for (int i = TmpRow; i < gdGrid.Rows.Count; i++)

                // まずは編集対象分だけループを回して処理を分ける
                // 行数分ループ
                for (int i = startRow; i < gdGrid.Rows.Count; i++)
                {
                    // ノードNo.
                    string TerminalNumber = SSCommon.TryParseString(gdGrid.GetData(i, COL_NUMBER));

                    // 端末情報
                    TerminalDataList terminalDatas = MainDataList.TerminalList[TerminalNumber];

                    // wkIndex counts the non-empty sounds of this row and is the key each one is
                    // stored under, so the keys run 0, 1, 2… even when sound numbers skip. For
                    // example, names in 002 and 005 give 0→"002" and 1→"005". The clear happens
                    // only at the first non-empty sound, so a row with no names keeps its old
                    // UserSounds yet is still written to file.
                    int wkIndex = 0;

                    // ユーザー音色情報ループ
                    for (int j = 1; j < SSConst.USER_SOUND_CNT + 1; j++)
                    {
                        // 臨時ファイル名リスト
                        ArrayList UserSound = new ArrayList();

                        string SIsokUserNo = SSCommon.ZeroFillFormat(j, 3);
                        string SIsokName = SSCommon.TryParseString(gdGrid.GetData(i, SSConst.KEY_SI_SOUND_2 + SIsokUserNo));
                        Boolean delFlag = SSCommon.TryParseBoolean(gdGrid.GetData(i, SSConst.KEY_SI_SOUND_4 + SIsokUserNo));

                        // ファイル名と削除フラグを末尾付加
                        if (!(string.IsNullOrEmpty(SIsokName)))
                        {
                            // 機器登録情報　No.0の場合には初期化する
                            if (wkIndex == 0)
                            {
                                terminalDatas.UserSounds.Clear();
                            }

                            // A checked box saves VALUE_DELETE and an unchecked one saves
                            // VALUE_REGIST. This mirrors the load mapping, so a load–save round
                            // trip keeps each flag.
                            string strDelFlag = string.Empty;
                            if (delFlag)
                            {
                                strDelFlag = SSConst.VALUE_DELETE;
                            }
                            else
                            {
                                strDelFlag = SSConst.VALUE_REGIST;
                            }

                            //　ユーザー音色番号と音色名を登録する
                            UserSound.Add(SIsokUserNo);
                            UserSound.Add(gdGrid.GetData(i, SSConst.KEY_SI_SOUND_2 + SIsokUserNo));

                            // ファイルが存在する場合はファイル名のみ保持する
                            string fileName = SSCommon.TryParseString(gdGrid.GetData(i, KEY_FULL_PATH + SIsokUserNo));

                            // When the path names an existing file, only its file name is stored.
                            // Otherwise the cell value is stored as it is, which covers a bare
                            // name loaded from settings or an empty cell.
                            if (string.IsNullOrEmpty(fileName) || !(File.Exists(fileName)))
                            {
                                fileName = SSCommon.TryParseString(gdGrid.GetData(i, KEY_FULL_PATH + SIsokUserNo));
                                UserSound.Add(fileName);
                            }
                            else
                            {
                                UserSound.Add(Path.GetFileName(fileName));
                            }
                            
                            UserSound.Add(strDelFlag);
                            terminalDatas.UserSounds.Add(wkIndex, UserSound);

                            // 内部ファイル名は保有していない
                            gdGrid.SetData(i, SSConst.KEY_SI_SOUND_3 + SIsokUserNo, string.Empty);

                            // 機器登場時の音色ファイルを既定のディレクトリにコピーしておく
                            string SIsokFullPath = KEY_FULL_PATH + SIsokUserNo;
                            // CopySoundFile gets the unstripped hidden-path value for every named
                            // sound, including ones whose delete box is checked.
                            string TmpFile = SSCommon.TryParseString(gdGrid.GetData(i, SIsokFullPath));
                            SSCommon.CopySoundFile(terminalDatas, TmpFile);

                            // インデックスをすすめる
                            wkIndex++;
                        }


                    } //for (int j = 1; j < SSConst.USER_SOUND_CNT + 1; j++)

                    // 設定ファイルの保存対象として登録
                    saveTerminalList.Add(TerminalNumber);
                } // for (int i = TmpRow; i < gdGrid.Rows.Count; i++)


                // Files are written only after all rows are rebuilt. An exception during the
                // rebuild leaves some terminals changed in memory with no file written.
                for (int i = 0; i < saveTerminalList.Count; i++)
                {
                    // ファイル情報を設定ファイルに保管
                    string saveTerminalNumber = SSCommon.TryParseString(saveTerminalList[i]);
                    TerminalDataList saveTerminalDatas = MainDataList.TerminalList[saveTerminalNumber];
                    SSCommon.WriteSettingFile(saveTerminalNumber, saveTerminalDatas);
                }

                //　処理が終わったら、削除フラグ列を編集可能色に戻す
                // 列数分ループ
                for (int i = 5; i < gdGrid.Cols.Count; i++)
                {
                    string work = SSCommon.TryParseString(gdGrid.GetData(2, i));
                    string wkSI_USR_SOUND_SET_DELFLG = SSConst.KEY_SI_SOUND_4 + work;

                    if (gdGrid.Cols.Contains(wkSI_USR_SOUND_SET_DELFLG))
                    {
                        int index = gdGrid.Cols[wkSI_USR_SOUND_SET_DELFLG].Index;
                        for (int j = 4; j < gdGrid.Rows.Count; j++)
                        {
                            C1.Win.C1FlexGrid.CellRange wkRange = gdGrid.GetCellRange(j, index);
                            wkRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        }
                    }
                }

                // Moves the selection to row 4, column 5: the first data row's first user sound
                // cell.
                gdGrid.Select(ROWS_FIEXD + ROWS_FROZEN, COLS_FIEXD + COLS_FROZEN, true);
                gdGrid.Refresh();
                // Set only after every pass has finished.
                returnCode = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnCode;
        }
        /// <summary>
        /// 編集可能セルの背景色変更
        /// ※変更時エディットフラグON
        /// </summary>
        /// <param name="sender">変更イベント送信者</param>
        /// <param name="e">変更イベントデータ</param>
        private void gdGrid_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // StyleDisplay is the style as finally drawn, so a cell drawn in m_ColorUnEditable
                // is blocked whether the color comes from its column or its own style. Giving an
                // editable cell that same color would also make it read-only.
                int editRow = e.Row;
                int editCol = e.Col;
                C1.Win.C1FlexGrid.CellRange rng = gdGrid.GetCellRange(editRow, editCol);
                C1.Win.C1FlexGrid.CellStyle style = rng.StyleDisplay;
                if (style.BackColor == SSCommon.m_ColorUnEditable)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 編集直後セルの背景色変更
        /// </summary>
        /// <param name="sender">変更イベント送信者</param>
        /// <param name="e">変更イベントデータ</param>
        private void gdGrid_CellChecked(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // 範囲を取得
                int startRow = gdGrid.Row;
                int startCol = gdGrid.Col;
                int lastRow = gdGrid.RowSel;
                int lastCol = gdGrid.ColSel;
                for (int i = startRow; i <= lastRow; i++)
                {
                    for (int j = startCol; j <= lastCol; j++)
                    {
                        gdGrid.GetCellRange(i, j).StyleNew.BackColor = SSCommon.m_ColorEdit;
                    }
                }

                SSCommon.EditFlag = true;
                gdGrid.Refresh();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        
        /// <summary>
        /// 参照ボタンクリック時の処理を行います。
        /// </summary>
        /// <param name="sender">制御送信者</param>
        /// <param name="e">制御イベント情報</param>
        private void gdGrid_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                //ターミナルNo.
                SSCommon.TryParseString(gdGrid.GetData(gdGrid.Row, SSConst.KEY_BI_001));

                // HitTest gives -1 for a row or column outside any cell, and such clicks are
                // ignored.
                C1.Win.C1FlexGrid.HitTestInfo hi = gdGrid.HitTest(e.X, e.Y);
                if (hi.Column == -1 || hi.Row == -1)
                {
                    return;
                }

                if (e.Button != MouseButtons.Left)
                {
                    return;
                }

                // 「参照ボタン」のクリック時のみ
                int wkNo = 1;
                bool wkRefFlg = false;
                for (int i = gdGrid.Cols.Frozen; i < gdGrid.Cols.Count; i++)
                {
                    if (gdGrid.Cols[hi.Column].Name.Equals(KEY_REF_BTN + SSCommon.ZeroFillFormat(wkNo, 3)))
                    {
                        if (hi.Row >= 4)
                        {
                            wkRefFlg = true;
                            break;
                        }
                    }
                    wkNo++;
                }

                if (!wkRefFlg)
                {
                    return;
                }

                // OpenFileダイアログを表示させる
                OpenFileDialog ofd1 = new OpenFileDialog();

                // 前回選択したファイルパスを取得
                string soundDefPath = MainDataList.SupportData.BefSoundDirectory;
                if (string.IsNullOrEmpty(soundDefPath))
                {
                    soundDefPath = SSCommon.m_ApplicationPath;
                }

                ofd1.Title = SSCommon.m_TitleSoundDialog;
                ofd1.InitialDirectory = soundDefPath;
                ofd1.Filter = SSConstLanguage.LanguageData.DlgFilterWavSelectDialog;

                //ダイアログが OK (「開く」) ボタンがクリックでユーザー音色ファイルを選択できる
                if (ofd1.ShowDialog() == DialogResult.OK)
                {
                    // エラーチェック用
                    if (Path.GetExtension(ofd1.FileName).ToLower() != ".wav")
                    {
                        SSCommon.MessageWarning(MessageCommon.MsgWarInvalidExtention);
                        return;
                    }
                    else
                    {
                        // 選択終了時には、該当セルに設定する。
                        // 名称・フルパスを設定する
                        string userNo = SSCommon.ZeroFillFormat(wkNo, 3);
                        string fileName = ofd1.FileName;
                        string SIsokUserName = SSConst.KEY_SI_SOUND_2 + userNo;
                        string SIsokFname = SSConst.KEY_SI_SOUND_3 + userNo;
                        string SIsokFullPath = KEY_FULL_PATH + userNo;
                        ErrChkCommon cmn = new ErrChkCommon();
                        
                        //　拡張子を除いたファイル名を音色名とする
                        fileName = Path.GetFileNameWithoutExtension(fileName);

                        gdGrid.SetData(gdGrid.Row, SIsokUserName, fileName);
                        gdGrid.SetData(gdGrid.Row, SIsokFname, ofd1.FileName);
                        gdGrid.SetData(gdGrid.Row, SIsokFullPath, ofd1.FileName);

                        // Remembered so the next dialog opens in the same folder.
                        MainDataList.SupportData.BefSoundDirectory = Path.GetDirectoryName(ofd1.FileName);
                        SSCommon.EditFlag = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// グリッドの選択変更イベントの処理を行います。
        /// </summary>
        /// <param name="sender">制御送信者</param>
        /// <param name="e">制御イベント情報</param>
        private void gdGrid_SelChange(object sender, EventArgs e)
        {
            try
            {
                // Runs only for data rows, at index 4 and above. It publishes the selected node
                // number to SSCommon.m_TerminalNumber and asks the parent form to update its
                // device-type label. A failed cast of ParentForm to Parent is caught and its
                // message shown.
                if (gdGrid.Row >= gdGrid.Rows.Fixed)
                {
                    // 選択端末情報
                    SSCommon.m_TerminalNumber = SSCommon.TryParseString(gdGrid.GetData(gdGrid.Row, SSConst.KEY_BI_001));
                    if (!string.IsNullOrEmpty(SSCommon.m_TerminalNumber))
                    {
                        Parent wkForm = (Parent)(object)this.ParentForm;
                        wkForm.SetDeviceTypeLabel(SSCommon.m_TerminalNumber);
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex.Message);
            }
        }

        /// <summary>
        /// グリッドの列幅が変更されたイベントの処理を行います。
        /// ヘッダー設定情報に反映を行います。
        /// </summary>
        /// <param name="sender">制御送信者</param>
        /// <param name="e">制御イベント情報</param>
        private void gdGrid_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Only a column whose name is a HeaderStyles key writes back its width. User sound
            // group widths come from constants at each build, so a resize of those columns is kept
            // only when HeaderStyles has such a key.
            string columnName = gdGrid.Cols[e.Col].Name;

            if (MainDataList.HeaderStyles.ContainsKey(columnName))
            {
                MainDataList.HeaderStyles[columnName].Width = gdGrid.Cols[columnName].Width;
            }
        }
    }
}
