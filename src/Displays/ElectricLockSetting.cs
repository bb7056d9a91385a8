/*
 * Provides the electric-lock settings screen, which edits unlock relationships and contact-output
 * settings for the terminals held in MainDataList.TerminalList. On load, ClearTerminalData picks
 * the operating terminal and fills its labels and combo lists. The list buttons open
 * TerminalSelect dialogs that fill the operated-terminal area and the connected-terminal area. The
 * grid lists the terminals that may unlock the operated terminal. The label texts lblOperateNum,
 * lblOperatedNum and lblConnectNum act as the dictionary keys that every handler reads back.
 * IsSaveElectKey validates the inputs, changes TerminalData and UnlockSet entries in memory, and
 * writes every touched terminal with SSCommon.WriteSettingFile. Change handlers set
 * SSCommon.EditFlag, and a successful save clears it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.Controls;
using BraveBex.Dialogs;
using BraveBex.Forms;
using BraveBex.ConfigFiles;
using System.Linq;
using C1.Win.C1FlexGrid;

namespace BraveBex.Displays
{
    /// <summary>
    /// 電気錠設定操作
    /// </summary>
    public class ElectricLockSetting : ChildDisplay
    {
        #region フィールド

        /// <summary> GRIDカラム数 </summary>
        private const int COLS_COUNT = 4;
        /// <summary> GRID固定行数 </summary>
        private const int COLS_FIXED = 0;
        /// <summary> GRID行数 </summary>
        private const int ROWS_COUNT = 0;
        /// <summary> GRID固定列数 </summary>
        private const int ROWS_FIXED = 0;

        /// <summary> カラム位置 選択</summary>
        private const int COL_SELECT = 0;
        /// <summary> カラム位置 端末番号</summary>
        private const int COL_NUMBER = 1;
        /// <summary> カラム位置 名称</summary>
        private const int COL_NAME = 2;
        /// <summary> カラム位置 場所</summary>
        private const int COL_LOCATION = 3;

        /// <summary>ﾃﾞｰﾀｸﾞﾘｯﾄﾞ</summary>
        private BaseGrid m_Grid = new BaseGrid();

        /// <summary>ｸﾞﾘｯﾄﾞの各列の幅</summary>
        private int[] m_ColWidth = new int[] { 80, 80, 140, 90 };

        /// <summary>追加端末ﾘｽﾄ</summary>
        private ArrayList m_AddTerminalList = new ArrayList();

        /// <summary>解錠端末ﾘｽﾄ</summary> 
        private ArrayList m_UnlockList = new ArrayList();

        #endregion フィールド

        /// <summary>
        /// 電気錠認証統合設定画面クラスのコンストラクタ
        /// </summary>
        public ElectricLockSetting()
        {
            // InitializeComponent must run first, because the font and grid setup and the event
            // wiring below all use the controls it creates.
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化
                InitializeComponent();

                // ﾌｫﾝﾄ変更と各ｺﾝﾄﾛｰﾙの文字列を変更する
                InitializeFontAndLabelText();

                // ｸﾞﾘｯﾄﾞの初期化
                InitializeGrid();

                // ｽｸﾛｰﾙ可能にする
                this.AutoScroll = true;

                // ｺﾝﾎﾞﾎﾞｯｸｽのﾌﾟﾛﾊﾟﾃｨを設定する
                cmbSound.DropDownStyle = ComboBoxStyle.DropDownList;
    
                // OnとOffのとき格納する値を設定
                rbOn.Value = "1";
                // These are the stored values for the two radio buttons. ClearTerminalData checks
                // rbOn when FU_UNLOCK_SOUND equals "1", which matches rbOn.Value.
                rbOff.Value = "2";

                // ちびラジ解錠操作音の格納処理
                rbOn.KeyName = "FU_UNLOCK_SOUND";
                // Both radio buttons share one key name, so the pair maps to a single
                // FU_UNLOCK_SOUND setting.
                rbOff.KeyName = "FU_UNLOCK_SOUND";

                // 出力した時間
                cmbOutptSelect.KeyName = "FU_CONTACT_OUTPUT_1_TIME_SEL";

                // 出力した時間
                cmbOutputInterval.KeyName = "FU_CONTACT_OUTPUT_1_TIME";

                // 電気錠設定の使用用途
                cmbOutputUse.KeyName = "FU_CONTACT_OUTPUT_1_USE";

                // 使用用途 / 設置場所ﾌﾟﾛﾊﾟﾃｨを設定
                cmbOutputUse.DropDownStyle = ComboBoxStyle.DropDownList;

                // 出力時間選択
                cmbOutptSelect.DropDownStyle = ComboBoxStyle.DropDownList;

                // 出力時間
                cmbOutputInterval.DropDownStyle = ComboBoxStyle.DropDownList;

                // ｲﾍﾞﾝﾄ設定
                btnSelect1.Click += new EventHandler(btnSelect1_Click);
                // btnSelect1 picks the operated terminal and btnSelect2 picks the connected
                // terminal. btnAdd and btnDelete edit the grid, and btnOperateExec runs the bulk
                // unlock setup.
                btnSelect2.Click += new EventHandler(btnSelect2_Click);
                btnAdd.Click += new EventHandler(btnAdd_Click);
                btnDelete.Click += new EventHandler(btnDelete_Click);
                btnOperateExec.Click += new EventHandler(btnOperateExec_Click);
                // The Validated handler checks the seconds text box against stored data and may
                // raise EditFlag.
                txtOutputInterval.Validated += new EventHandler(txtConnectInterval_Validated);
                // Both number labels share one handler, so a change to either the operating or the
                // operated terminal re-evaluates which inputs are enabled.
                lblOperatedNum.TextChanged += new EventHandler(lblNum_TextChanged);
                lblOperateNum.TextChanged += new EventHandler(lblNum_TextChanged);

                // Changing the output-time mode switches which interval input and which unit label
                // are shown.
                cmbOutptSelect.SelectedIndexChanged += new EventHandler(cmbOutptSelect_SelectedIndexChanged);
                m_Grid.KeyDown += new KeyEventHandler(Grid_KeyDown);
                this.m_Grid.BeforeEdit += new RowColEventHandler(m_Grid_BeforeEdit); // ｸﾞﾘｯﾄﾞが編集できないように変更

                // Load, rather than the constructor, fills the screen from terminal data, so the
                // controls exist and are wired before they are populated.
                this.Load += new EventHandler(ElectricLockSetting_Load);
                // Both text-change handlers compare the typed value with the stored terminal data
                // to decide whether to flag an edit.
                this.txtUnlockKey.TextChanged += new EventHandler(txtUnlockKey_TextChanged);
                this.txtOutputInterval.TextChanged += new EventHandler(txtOutputInterval_TextChanged);

                // The window title comes from a shared string in SSCommon, not from the designer
                // text.
                this.Text = SSCommon.m_TitleElectLock;

                // ｸﾞﾘｯﾄﾞをパネルに追加
                plGrid.Controls.Add(m_Grid);

                // 各ｺﾝﾄﾛｰﾙに未保持の文字を設定する
                SSCommon.SetControlText(this.Controls, this.Name);
            }
            catch (Exception e)
            {
                // Any failure during construction is passed on to the code that creates the
                // screen.
                throw e;
            }
        }

        /// <summary>
        /// ｸﾞﾘｯﾄﾞの初期化
        /// </summary>
        private void InitializeGrid()
        {
            try
            {
                // The grid fills plGrid. Its headers are the separate labels placed above the
                // panel, not grid rows.
                this.m_Grid.Dock = DockStyle.Fill;
                this.m_Grid.ScrollOptions = ScrollFlags.DelayedScroll;
                // The grid starts with no rows. Rows are added only by btnAdd and removed by
                // btnDelete or reset to zero when the terminal changes.
                this.m_Grid.Rows.Count = ROWS_COUNT;
                this.m_Grid.Cols.Count = COLS_COUNT;
                this.m_Grid.Rows.Fixed = ROWS_FIXED;
                // With no fixed rows or columns, row index 0 is the first data row, which is why
                // the delete loop and the save lookup start at 0.
                this.m_Grid.Cols.Fixed = COLS_FIXED;
                // Each column width comes from m_ColWidth at the same index as the column
                // constant, so both arrays must stay in the same order.
                this.m_Grid.Cols[COL_SELECT].Width = m_ColWidth[COL_SELECT];
                this.m_Grid.Cols[COL_NUMBER].Width = m_ColWidth[COL_NUMBER];
                this.m_Grid.Cols[COL_NAME].Width = m_ColWidth[COL_NAME];
                this.m_Grid.Cols[COL_LOCATION].Width = m_ColWidth[COL_LOCATION];
                // A Boolean data type makes the select column a check box. btnDelete reads it
                // through TryParseBoolean.
                this.m_Grid.Cols[COL_SELECT].DataType = typeof(Boolean);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// ﾌｫﾝﾄ変更と各ｺﾝﾄﾛｰﾙの文字列を変更する
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            // Errors here are shown in a message box and not rethrown, so the constructor goes on
            // to set up the grid and events even if a font or text cannot be set.
            try
            {
                // タイトル表示ﾗﾍﾞル
                lblTitle.Font = new Font("Arial", 18, FontStyle.Bold);

                // 解錠操作する端末の設定ｸﾞﾙｰﾌﾟﾊﾞｯｸｽ
                grpOperate.Font = new Font("Arial", 9);
                this.label3.Font = new Font("Arial", 9);
                this.label18.Font = new Font("Arial", 9);
                this.label4.Font = new Font("Arial", 9);
                this.label5.Font = new Font("Arial", 9);
                this.lblOperateNum.Font = new Font("Arial", 9);
                this.lblOperateName.Font = new Font("Arial", 9);
                this.lblOperateLocation.Font = new Font("Arial", 9);
                this.label8.Font = new Font("Arial", 9);
                this.btnOperateExec.Font = new Font("Arial", 9);

                // 解錠操作される端末の設定ｸﾞﾙｰﾌﾟﾊﾞｯｸｽ
                grpIsOperated.Font = new Font("Arial", 9);
                this.label15.Font = new Font("Arial", 9);
                this.label14.Font = new Font("Arial", 9);
                this.label13.Font = new Font("Arial", 9);
                this.label12.Font = new Font("Arial", 9);
                this.lblOperatedNum.Font = new Font("Arial", 9);
                this.lblOperatedName.Font = new Font("Arial", 9);
                this.lblOperatedLocation.Font = new Font("Arial", 9);
                this.btnSelect1.Font = new Font("Arial", 9);
                this.label17.Font = new Font("Arial", 9);
                this.label16.Font = new Font("Arial", 9);
                this.cmbSound.Font = new Font("Arial", 9);
                this.label20.Font = new Font("Arial", 9);
                this.label21.Font = new Font("Arial", 9);
                this.txtUnlockKey.Font = new Font("Arial", 9);
                this.label22.Font = new Font("Arial", 9);
                this.label27.Font = new Font("Arial", 9);
                this.label24.Font = new Font("Arial", 9);
                this.label23.Font = new Font("Arial", 9);
                this.label25.Font = new Font("Arial", 9);
                this.label26.Font = new Font("Arial", 9);
                // Style 0 of the grid gets the same font as the surrounding labels.
                this.m_Grid.Styles[0].Font = new Font("Arial", 9);
                this.btnAdd.Font = new Font("Arial", 9);
                this.btnDelete.Font = new Font("Arial", 9);
                this.label28.Font = new Font("Arial", 9);
                this.btnSelect2.Font = new Font("Arial", 9);
                this.label31.Font = new Font("Arial", 9);
                this.label30.Font = new Font("Arial", 9);
                this.label29.Font = new Font("Arial", 9);
                this.label34.Font = new Font("Arial", 9);
                this.label35.Font = new Font("Arial", 9);
                this.lblConnectNum.Font = new Font("Arial", 9);
                this.lblConnectName.Font = new Font("Arial", 9);
                this.lblConnectLocation.Font = new Font("Arial", 9);
                this.cmbOutptSelect.Font = new Font("Arial", 9);
                this.cmbOutputInterval.Font = new Font("Arial", 9);
                this.lblMsec.Font = new Font("Arial", 9);
                this.txtOutputInterval.Font = new Font("Arial", 9);
                this.lblSec.Font = new Font("Arial", 9);
                this.cmbOutputUse.Font = new Font("Arial", 9);

                // 各ｺﾝﾄﾛｰﾙの文字列
                lblTitle.Text = SSConstLanguage.LanguageData.ElectKeyLblDisplayTitle;
                // Every caption set by the designer is replaced with text from the current
                // language data. Labels that share a caption, such as the terminal-number headers,
                // read the same entry.
                grpOperate.Text = SSConstLanguage.LanguageData.ElectKeyLblText_1;
                this.label3.Text = SSConstLanguage.LanguageData.ElectKeyLblText_2;
                this.label18.Text = SSConstLanguage.LanguageData.DlgCommonLblTermNo;
                this.label4.Text = SSConstLanguage.LanguageData.DlgCommonLblTermName;
                this.label5.Text = SSConstLanguage.LanguageData.DlgCommonLblLocation;
                this.label8.Text = SSConstLanguage.LanguageData.ElectKeyLblText_3;
                this.btnOperateExec.Text = SSConstLanguage.LanguageData.ElectKeyBtnExec;
                grpIsOperated.Text = SSConstLanguage.LanguageData.ElectKeyLblText_4;
                this.label15.Text = SSConstLanguage.LanguageData.ElectKeyLblText_5;
                this.label14.Text = SSConstLanguage.LanguageData.DlgCommonLblTermNo;
                this.label13.Text = SSConstLanguage.LanguageData.DlgCommonLblTermName;
                this.label12.Text = SSConstLanguage.LanguageData.DlgCommonLblLocation;
                this.btnSelect1.Text = SSConstLanguage.LanguageData.ElectKeyBtnList;
                this.label17.Text = SSConstLanguage.LanguageData.ElectKeyLblText_6;
                this.label16.Text = SSConstLanguage.LanguageData.ElectKeyLblUnlockSound;
                this.label20.Text = SSConstLanguage.LanguageData.ElectKeyLblText_7;
                this.label21.Text = SSConstLanguage.LanguageData.ElectKeyLblAuthenKey;
                this.label22.Text = SSConstLanguage.LanguageData.ElectKeyLblText_8;
                this.label27.Text = SSConstLanguage.LanguageData.ElectKeyLblText_9;
                this.label24.Text = SSConstLanguage.LanguageData.ElectKeyLblSelect;
                this.label23.Text = SSConstLanguage.LanguageData.DlgCommonLblTermNo;
                this.label25.Text = SSConstLanguage.LanguageData.DlgCommonLblTermName;
                this.label26.Text = SSConstLanguage.LanguageData.DlgCommonLblLocation;
                this.btnAdd.Text = SSConstLanguage.LanguageData.ElectKeyBtnAdd;
                this.btnDelete.Text = SSConstLanguage.LanguageData.ElectKeyBtnDelete;
                this.label28.Text = SSConstLanguage.LanguageData.ElectKeyLblText_10;
                this.btnSelect2.Text = SSConstLanguage.LanguageData.ElectKeyBtnList2;
                this.label31.Text = SSConstLanguage.LanguageData.DlgCommonLblTermNo;
                this.label30.Text = SSConstLanguage.LanguageData.DlgCommonLblTermName;
                this.label29.Text = SSConstLanguage.LanguageData.DlgCommonLblLocation;
                this.label34.Text = SSConstLanguage.LanguageData.ElectKeyLblOutputTime;
                this.label35.Text = SSConstLanguage.LanguageData.ElectKeyLblUse;
                this.lblMsec.Text = SSConstLanguage.LanguageData.ElectKeyLblMsec;
                this.lblSec.Text = SSConstLanguage.LanguageData.DtlCommonLblSec;
            }
            catch (Exception e)
            {
                SSCommon.MessageError(e);
            }
        }

        /// <summary>
        /// 画面ﾛｰﾄﾞ時の処理
        /// </summary>
        private void ElectricLockSetting_Load(object sender, System.EventArgs e)
        {
            // 端末データをクリアする
            try
            {
                // The shared current terminal number is the starting key. Exceptions are
                // swallowed, so a failure here leaves the screen partly filled with no message.
                ClearTerminalData(SSCommon.m_TerminalNumber);
            }
            catch (Exception)
            {
            }
        }

 
        /// <summary>
        /// ｸﾞﾘｯﾄﾞが編集できないように変更
        /// </summary>
        private void m_Grid_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // Only the select check-box column may be edited. Every other column cancels
                // editing, so the number, name and location cells stay as btnAdd wrote them.
                int colIndex = e.Col;

                //選択のｶﾗﾑのみ編集できるようにする
                if (colIndex != COL_SELECT)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }


        /// <summary>
        /// 出力時間変更時の処理
        /// </summary>
        private void cmbOutptSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The selected value is turned into a string, such as "0", "1" or "2", and
                // ChangeOutputEnabled picks the visible inputs from it.
                string strSel = SSCommon.TryParseString(cmbOutptSelect.SelectedValue);
                ChangeOutputEnabled(strSel);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 解錠操作 一括設定 処理
        /// </summary>
        private void btnOperateExec_Click(object sender, System.EventArgs e)
        {
            // ﾒｯｾｰｼﾞﾎﾞｯｸｽで一括設定します。よいですか？
            try
            {
                // Nothing is changed unless the user confirms with OK.
                DialogResult result = SSCommon.MessageConfirm(MessageCommon.MsgConfElectKeyAllSet);
                if (result == DialogResult.OK)
                {
                // この端末解錠に全端末を一括設定する


                    TerminalDataList data = MainDataList.TerminalList[this.lblOperateNum.Text];
                    // SetUnlockKey rebuilds the UnlockSet of the operating terminal so that it
                    // lists every other terminal. The result is then written at once, separately
                    // from IsSaveElectKey.
                    SetUnlockKey(data);

                    // The file is written for the node number read from the terminal's own data,
                    // not from the label text.
                    SSCommon.WriteSettingFile(data.TerminalData["BI_NODE_NO"]);

                    // ﾒｯｾｰｼﾞﾎﾞｯｸｽで一括設定が完了しました。
                    SSCommon.MessageConpleate(MessageCommon.MsgCompElectKeyAllSet);
                }
                
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 端末選択ボタンクリック時の処理
        /// </summary>
        private void btnSelect1_Click(object sender, System.EventArgs e)
        {
            // The dialog variable starts as null so the finally block can tell whether
            // construction succeeded before it disposes.
            TerminalSelect dlg = null;
            try
            {
                // 選択した端末機の情報を追加で選択できないように変更
                m_AddTerminalList.Clear();

                // The add list is cleared before the dialog opens, so a cancelled selection also
                // leaves m_AddTerminalList empty for the next btnSelect2 dialog.
                dlg = new TerminalSelect(true);
                // The current operated terminal is passed in as the dialog's starting selection.
                dlg.SelectDevice = lblOperatedNum.Text;
                dlg.ShowDialog();
                // An empty SelectDevice after the dialog closes means nothing was chosen, so the
                // screen keeps its current values.
                if (!string.IsNullOrEmpty(dlg.SelectDevice))
                {
                    TerminalDataList data = MainDataList.TerminalList[dlg.SelectDevice];
                    // The label is set before the unlock key and the sound list. Its TextChanged
                    // handler clears txtUnlockKey and cmbSound, so loading those first would wipe
                    // them.
                    lblOperatedNum.Text = data.TerminalData["BI_NODE_NO"];
                    lblOperatedName.Text = data.TerminalData["BI_DEVICE_NAME"];
                    lblOperatedLocation.Text = data.TerminalData["BI_LOCATION"];
                    txtUnlockKey.Text = data.TerminalData["FU_UNLOCK_KEY"];

                    // 解錠操作音
                    String deviceType = data.TerminalData["BI_DEVICE_TYPE"];
                    // The device type's ItemFlag chooses which base UnlockSound table fills the
                    // sound list.
                    String dataFlag = MainDataList.DeviceTypes[deviceType].ItemFlag;
                    // Comboﾘｽﾄ内容格納
                    cmbSound.Items.Clear();
                    // ｻｳﾝﾄﾞﾘｽﾄ作成
                    ArrayList terminalSoundKeys = new ArrayList();
                    // ｺﾝﾎﾞﾎﾞｯｸｽ用の基本ﾘｽﾄをArrayList型に変換して追加する
                    terminalSoundKeys.AddRange(ComboBoxItems.UnlockSound[dataFlag].Values.ToArray<string>());
                    // ﾕｰｻﾞｰｻｳﾝﾄﾞﾘｽﾄをArrayListに変換
                    ArrayList sounds = SSCommon.CreateSoundsList(data.TerminalData["BI_NODE_NO"], terminalSoundKeys);
                    cmbSound.Items.AddRange(sounds.ToArray());
                    // 対象端末 ｻｳﾝﾄﾞ初期位置設定   
                    cmbSound.SelectedItem = data.TerminalData["FU_UNLOCK_SOUND"];

                    // 追加した端末ｺｰﾄﾞを保持 この端末ｺｰﾄﾞを認証鍵グリッドに表示されないように格納しているﾊﾟﾗﾒｰﾀを用意
                    m_AddTerminalList.Add(dlg.SelectDevice);

                    // ｸﾞﾘｯﾄﾞの表示&保持しているﾘｽﾄをｸﾘｱする
                    m_Grid.Rows.Count = 0;
                    m_UnlockList = new ArrayList();
                }

            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            finally
            {
                // Both the success path and the error path release the dialog.
                if (dlg != null)
                {
                    dlg.Dispose();
                    dlg.Close();
                }
            }
        }


        /// <summary>
        /// 通話先選択ﾎﾞﾀﾝｸﾘｯｸ時の処理
        /// </summary>
        private void btnSelect2_Click(object sender, System.EventArgs e)
        {
            // The dialog receives m_AddTerminalList, which holds at most the operated terminal
            // chosen in btnSelect1.
            TerminalSelect dlg = null;

            try
            {
                dlg = new TerminalSelect(this.m_AddTerminalList);
                dlg.SelectDevice = this.lblConnectNum.Text;
                dlg.ShowDialog();
                if (!string.IsNullOrEmpty(dlg.SelectDevice))
                {
                    // 選択された端末機のﾃﾞｰﾀを取得
                    TerminalDataList data = MainDataList.TerminalList[dlg.SelectDevice];
                    // 連動する端末/接続する端末機（強制接続信号出力）の設定
                    this.lblConnectNum.Text = data.TerminalData["BI_NODE_NO"];
                    this.lblConnectName.Text = data.TerminalData["BI_DEVICE_NAME"];
                    this.lblConnectLocation.Text = data.TerminalData["BI_LOCATION"];
                    // The output-mode combo stays disabled until a connected terminal exists,
                    // because output time only applies to that terminal.
                    this.cmbOutptSelect.Enabled = true;
                    string deviceType = data.TerminalData["BI_DEVICE_TYPE"];

                    // 使用用途
                    // 使用用途/設置場所ｺﾝﾎﾞﾎﾞｯｸｽを初期化する
                    this.cmbOutputUse.ClearItems();
                    this.cmbOutputUse.SetItems(SSCommon.CreateUseComboList(deviceType));

                    // 出力時間
                    string timeSel = data.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"];
                    // The stored TIME_SEL value may be a mode code or a time in milliseconds. A
                    // nonzero number in 200..2000 maps to list mode "1", and one in 3000..300000
                    // maps to seconds mode "2". For example, 5000 becomes "2" and 500 becomes "1".
                    // Values outside both ranges, such as 2500, keep the raw text and reach the
                    // default case.
                    int deciTimeSel = SSCommon.TryParseInt32(data.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"]);
                    if (deciTimeSel != 0)
                    {
                        if(deciTimeSel >= 200 && deciTimeSel <= 2000)
                        {
                            timeSel = "1";
                        }
                        else if(deciTimeSel >= 3000 && deciTimeSel <= 300000)
                        {
                            timeSel = "2";
                        }
                    }

                    // 出力時間を画面に表示する
                    switch (timeSel)
                    {
                        case "1":
                            {
                                // In list mode the raw millisecond value is shown as combo text,
                                // for example "500".
                                cmbOutputInterval.Text = data.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"];
                                // Index 1 is assumed to be the list-mode entry. Setting it raises
                                // SelectedIndexChanged, which shows the combo and the msec label.
                                cmbOutptSelect.SelectedIndex = SSCommon.TryParseInt32("1");
                            }
                            break;
                        case "2":
                            {
                                // Milliseconds are shown as whole seconds, for example 5000 gives
                                // 5 and 3500 gives 3 because of integer division. IsSaveElectKey
                                // multiplies by 1000 on save.
                                int nValue = SSCommon.TryParseInt32(data.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"]) / 1000;
                                txtOutputInterval.Text = nValue.ToString();
                                cmbOutptSelect.SelectedIndex = SSCommon.TryParseInt32("2");
                            }
                            break;
                        // Mode "0" is reached only when the stored text is "0" itself. A number
                        // that parses to 0 keeps its raw string.
                        case "0":
                            {
                                txtOutputInterval.Text = string.Empty;
                                cmbOutputInterval.SelectedIndex = -1;
                                cmbOutptSelect.SelectedIndex = SSCommon.TryParseInt32("0");
                            }
                            break;
                        // For unknown values both interval inputs are cleared, but the mode combo
                        // keeps its current selection.
                        default:
                            txtOutputInterval.Text = string.Empty;
                            cmbOutputInterval.SelectedIndex = -1;
                            break;
                    }


                    // 使用用途 を画面に表示する
                    cmbOutputUse.SelectedValue = data.TerminalData["FU_CONTACT_OUTPUT_1_USE"];
                }

            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            finally
            {
                if (dlg != null)
                {
                    dlg.Dispose();
                    dlg.Close();
                }
            }
        }

        /// <summary>
        /// 解錠操作される端末の設定の解錠音を選択するﾀﾞｲｱﾛｸﾞの表示処理
        /// </summary>
        private void btnSelectSound_Click(object sender, System.EventArgs e)
        {
            UserSoundSelect dlg = null;
            try
            {
                // ﾕｰｻﾞｰｻｳﾝﾄﾞﾘｽﾄﾀﾞｲｱﾛｸﾞのｲﾝｽﾀﾝｽを生成
                dlg = new UserSoundSelect();

                // ﾀﾞｲｱﾛｸﾞの表示
                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            finally
            { 
                if (dlg != null)
                {
                    // ﾀﾞｲｱﾛｸﾞをｸﾛｰｽﾞする
                    dlg.Dispose();
                    dlg.Close();
                }
            }
        }


        /// <summary>
        /// 削除ﾎﾞﾀﾝｸﾘｯｸ時の処理
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // count records how many rows were removed, so the warning appears only when no box
            // was checked.
            try
            {
                int count = 0;
                // 行数分繰り返し
                for (int row = m_Grid.Rows.Count - 1; row > -1; row--)
                {
                    if (SSCommon.TryParseBoolean(m_Grid.GetData(row, COL_SELECT)))
                    {
                        string strKey = SSCommon.TryParseString(m_Grid.GetData(row, COL_NUMBER));
                        // Both lists are searched by the grid's node-number text. This matches
                        // m_UnlockList entries only while dictionary keys equal BI_NODE_NO, which
                        // the other handlers also rely on.
                        m_AddTerminalList.Remove((object)strKey);
                        m_UnlockList.Remove((object)strKey);
                        m_Grid.RemoveItem(row);
                        count++;
                        // EditFlag is set for each removed row, so any deletion marks the screen
                        // as changed.
                        SSCommon.EditFlag = true;
                    }
                }

                // ﾒｯｾｰｼﾞﾎﾞｯｸｽで端末機が選択されていません。
                if (count == 0)
                {
                    // This warning shows only when the loop removed no rows.
                    SSCommon.MessageWarning(MessageCommon.MsgWarElectKeyNotSelect);
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 追加ﾎﾞﾀﾝｸﾘｯｸ時の処理
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            TerminalSelect dlg = null;
            try
            {
                // The parameterless dialog form is used, with no exclusion list and no starting
                // selection.
                dlg = new TerminalSelect();
                dlg.ShowDialog();
                if (!string.IsNullOrEmpty(dlg.SelectDevice))
                {
                    // A terminal already in m_UnlockList is ignored with no message, so the grid
                    // never lists the same terminal twice.
                    if (!m_UnlockList.Contains(dlg.SelectDevice))
                    {
                        // The new row is always appended, so its index is Count - 1. Its select
                        // cell is left unset and reads as unchecked.
                        m_Grid.Rows.Add();
                        int index = m_Grid.Rows.Count - 1;
                        TerminalDataList data = MainDataList.TerminalList[dlg.SelectDevice];
                        m_Grid.SetData(index, COL_NUMBER, data.TerminalData["BI_NODE_NO"]);
                        m_Grid.SetData(index, COL_NAME, data.TerminalData["BI_DEVICE_NAME"]);
                        m_Grid.SetData(index, COL_LOCATION, data.TerminalData["BI_LOCATION"]);
                        m_UnlockList.Add(dlg.SelectDevice);
                        SSCommon.EditFlag = true;
                    }
                }

            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            finally
            {
                if (dlg != null)
                {
                    dlg.Dispose();
                    dlg.Close();
                }
            }
        }


        /// <summary>
        ///出力時間の入力チェック
        /// </summary>
        private void txtConnectInterval_Validated(object sender, System.EventArgs e)
        {
            try
            {
                // Nothing is compared unless the connected-terminal label holds a known dictionary
                // key.
                String strKey = lblConnectNum.Text;
                if (MainDataList.TerminalList.ContainsKey(strKey))
                {
                    TerminalDataList terminalData = MainDataList.TerminalList[strKey];
                    String sel = terminalData.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"];
                    String getTime = string.Empty;
                    // The stored mode picks which stored time to compare: "1" uses
                    // FU_CONTACT_OUTPUT_1_TIME, "2" uses the COMBO value, and any other mode
                    // leaves getTime empty so no edit is flagged.
                    switch (sel)
                    {
                        case "1":
                            getTime = terminalData.TerminalData["FU_CONTACT_OUTPUT_1_TIME"];
                            break;
                        case "2":
                            getTime = terminalData.TerminalData["FU_CONTACT_OUTPUT_1_TIME_COMBO"];
                            break;
                        default:
                            break;
                    }
                    // EditFlag is raised only when a stored value exists and differs from the text
                    // box. Clearing the flag is left to the save.
                    if (!string.IsNullOrEmpty(getTime) && !getTime.Equals(txtOutputInterval.Text))
                    {
                        SSCommon.EditFlag = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the click handlers, this handler passes exceptions on instead of showing
                // a message.
                throw ex;
            }
        }

        /// <summary>
        ///認証情報に変更がないかチェック
        /// </summary>
        private void lblNum_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
              // Both number labels must be set before anything is enabled, so clearing either one
              // in DataClear leaves the inputs as they were.
              string strVal = this.lblOperateNum.Text;
              string strValDevice = this.lblOperatedNum.Text;
        
              if (!string.IsNullOrEmpty(strVal) && !string.IsNullOrEmpty(strValDevice))
                {
                   // When the operated terminal differs from the operating one, its unlock key and
                   // sound become editable and the grid buttons are disabled.
                   if (!strVal.Equals(strValDevice))
                   {
                    // 画面初期化
                    this.txtUnlockKey.Text = string.Empty;
                    this.cmbSound.SelectedValue = (object)0;
                    this.txtUnlockKey.Enabled = true;
                    this.cmbSound.Enabled = true;
                    this.btnAdd.Enabled = false;
                    this.btnDelete.Enabled = false;
                    }

              else
                    {
                    this.txtUnlockKey.Text = string.Empty;
                    this.cmbSound.SelectedValue = (object)-1;
                    this.txtUnlockKey.Enabled = false;
                    this.cmbSound.Enabled = false;
                    this.btnAdd.Enabled = true;
                    this.btnDelete.Enabled = true;
                    }

                    // In both cases the connected-terminal list button becomes available once both
                    // terminals are known.
                    this.btnSelect2.Enabled = true;
               }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// ｸﾞﾘｯﾄﾞのｷｰ操作を制御する
        /// Delete / Ctrl+V / Ctrl+C の操作をできないようにする
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Delete and the copy and paste shortcuts are swallowed so the grid contents
                // change only through the add and delete buttons.
                if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                    e.Handled = true;
                else if (e.KeyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V))
                    e.Handled = true;
                else if (e.KeyData == (System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.LButton))
                    e.Handled = true;
                else if (e.KeyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C))
                    e.Handled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 保存処理
        /// </summary>
        /// <returns></returns>
        public bool IsSaveElectKey()
        {
            // The method returns false with focus on the failing control when input is invalid. It
            // returns true only after every terminal in saveList has been written.
            bool retFlag = false;
            ErrChkCommon errChk = new ErrChkCommon();

            try
            {
                string keyNum = string.Empty;
                string isNum = string.Empty;
                string outputTime = string.Empty;
                // Output time is checked only when a connected terminal is set. Otherwise
                // outputTime stays empty and the connected-terminal block further down is skipped.
                if (!string.IsNullOrEmpty(lblConnectNum.Text))
                {
                    string cmbEl = SSCommon.TryParseString(cmbOutptSelect.SelectedValue);
                    switch (cmbEl)
                    {
                        // Mode "0" stores the text "0" as the output time.
                        case "0":
                            outputTime = cmbEl;
                            break;
                        case "1":
                            // List mode checks the combo text with the FU_CONTACT_OUTPUT_1_TIME
                            // input rule and stores it unchanged.
                            if (errChk.IsInputItem("FU_CONTACT_OUTPUT_1_TIME", cmbOutputInterval.Text))
                            {
                                outputTime = cmbOutputInterval.Text;
                            }
                            else
                            {
                                SSCommon.MessageWarning(MessageCommon.MsgWarElectKeyErrInputOutRange);
                                cmbOutputInterval.Focus();
                                return retFlag;
                            }
                            break;
                        case "2":
                            // Seconds mode converts to milliseconds and requires 3000..300000. For
                            // example, 5 gives 5000 and is accepted, while 2 gives 2000 and 301
                            // gives 301000 and are both rejected.
                            int nTime = SSCommon.TryParseInt32(txtOutputInterval.Text);
                            nTime *= 1000;
                            if(nTime < 3000 || nTime > 300000)
                            {
                                SSCommon.MessageWarning(MessageCommon.MsgWarElectKeyErrInputOutRange);
                                txtOutputInterval.Focus();
                                return retFlag;
                            }

                            outputTime = nTime.ToString();
                            break;
                        // With no mode selected, outputTime stays empty and is written as empty to
                        // the connected terminal.
                        default:
                            break;
                    }
                }

                // The unlock key is validated only when an operated terminal is chosen. It is
                // checked even when that terminal is the operating one and the key box is
                // disabled.
                if (!string.IsNullOrEmpty(lblOperatedNum.Text) && !errChk.IsInputItem("FU_UNLOCK_KEY", txtUnlockKey.Text))
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarElectKeyInputErr);
                    txtUnlockKey.Focus();
                    return retFlag;
                }

                // saveList gathers the node keys whose data must be written, and the Contains
                // checks below keep it free of duplicates. data holds the terminal currently being
                // changed.
                ArrayList saveList = new ArrayList();
                TerminalDataList data = null;
                if (!string.IsNullOrEmpty(lblOperateNum.Text))
                {
                    saveList.Add(lblOperateNum.Text);
                    data = MainDataList.TerminalList[lblOperateNum.Text];
                }
                // 変化した解錠操作される端末の情報
                keyNum = lblOperateNum.Text;
                isNum = lblOperatedNum.Text;
                if (!string.IsNullOrEmpty(lblOperatedNum.Text))
                {
                    // This branch runs when a separate terminal is being set up to be unlocked, so
                    // its sound, its key and the matching UnlockSet entries elsewhere are updated.
                    if (!keyNum.Equals(isNum))
                    {
                        saveList.Add(lblOperatedNum.Text);
                        data = MainDataList.TerminalList[lblOperatedNum.Text];
                        // 操作音用index取得
                        string key = string.Empty;
                        string deviceType = data.TerminalData["BI_DEVICE_TYPE"];
                        string unlockSoundDataFlag = MainDataList.DeviceTypes[deviceType].ItemFlag;
                        // The displayed sound text is turned back into a sound key using the
                        // terminal's user sounds and the base table chosen by the device type's
                        // ItemFlag. An empty result leaves both sound fields unchanged.
                        key = SSCommon.GetSoundIndexFromValue(cmbSound.Text, data.UserSounds, ComboBoxItems.UnlockSound[unlockSoundDataFlag]);
                        if (!string.IsNullOrEmpty(key))
                        {
                            data.TerminalData["FU_UNLOCK_SOUND_VER2"] = key;
                            // For key "12" or an empty text, the combo text itself is stored. For
                            // any other key, the stored name comes from m_SoundNameJPN.
                            if (key.Equals("12") || string.IsNullOrEmpty(cmbSound.Text))
                            {
                                data.TerminalData["FU_UNLOCK_SOUND"] = cmbSound.Text;
                            }
                            else
                            {
                                data.TerminalData["FU_UNLOCK_SOUND"] = SSCommon.m_SoundNameJPN[key];
                            }
                        }
                        
                        // 認証キー
                        data.TerminalData["FU_UNLOCK_KEY"] = this.txtUnlockKey.Text;
                        
                        // 解錠操作する端末が持っている認証情報を更新する
                        String sendDevice = string.Empty;
                        String okInput = string.Empty;
                        // Every terminal whose device type ItemFlag is "1" is scanned. Each
                        // UnlockSet entry holds the node number at index 0, the enable flag at 1
                        // and the unlock key at 2.
                        foreach (String key2 in MainDataList.TerminalList.Keys.ToArray<string>())
                        {
                            // 端末番号
                            TerminalDataList tmpRecvData = MainDataList.TerminalList[key2];

                            int[] unlockKeyArray = MainDataList.TerminalList[key2].UnlockSet.Keys.ToArray<int>();
                            DeviceTypeData tmpDevice = MainDataList.DeviceTypes[tmpRecvData.TerminalData["BI_DEVICE_TYPE"]];
                            if (tmpDevice.ItemFlag.Equals("1"))
                            {
                                for(int i = 0; i < unlockKeyArray.Length; i++)
                                {
                                    // 認証情報の端末番号
                                    sendDevice = SSCommon.GetArrayItem(tmpRecvData.UnlockSet[unlockKeyArray[i]], 0);
                                    // 認証情報の解錠有効判定
                                    okInput = SSCommon.GetArrayItem(tmpRecvData.UnlockSet[unlockKeyArray[i]], 1);

                                    // Entries that point to the operated terminal with flag "2"
                                    // get the new key, and their owner is added to saveList.
                                    if (sendDevice.Equals(isNum) && okInput.Equals("2"))                                    
                                    {
                                        // 保存リストに格納されていなかったら格納し、認証キーを更新する
                                        if (!saveList.Contains(tmpRecvData.TerminalData["BI_NODE_NO"]))
                                            saveList.Add(tmpRecvData.TerminalData["BI_NODE_NO"]);

                                        tmpRecvData.UnlockSet[unlockKeyArray[i]][2] = txtUnlockKey.Text;
                                    }
                                    else if (key2.Equals(keyNum) && sendDevice.Equals(isNum))
                                    {
                                        // 解錠操作される端末が解錠操作する端末をもっているので削除する
                                        tmpRecvData.UnlockSet[unlockKeyArray[i]][1] = "2";
                                        tmpRecvData.UnlockSet[unlockKeyArray[i]][2] = txtUnlockKey.Text;
                                    }
                                }
                            }
                        }
                    }
                }

                keyNum = lblOperateNum.Text;
                isNum = lblOperatedNum.Text;
                // When operating and operated are the same terminal, the grid decides which of its
                // UnlockSet entries are enabled.
                if(!string.IsNullOrEmpty(isNum) && keyNum.Equals(isNum))
                {
                    if (!saveList.Contains(isNum))
                    { 
                        saveList.Add(isNum);
                    }
                    // 解錠操作される端末の認証情報を設定する
                    data = MainDataList.TerminalList[isNum];
                    int[] unlockKeyArray = MainDataList.TerminalList[isNum].UnlockSet.Keys.ToArray<int>();
                    for (int i = 0; i < unlockKeyArray.Length; i++)
                    {
                        // device is always 0, so each UnlockSet entry restarts the search from the
                        // first grid row. A match sets the flag to "1". Entries with no matching
                        // row keep their current flag rather than being reset.
                        int device = 0;
                        string sendDevice = SSCommon.GetArrayItem(data.UnlockSet[unlockKeyArray[i]], 0);

                        for (int j = device; j < m_Grid.Rows.Count; j++)
                        {
                            // 端末番号
                            string isFindDevice = SSCommon.TryParseString(m_Grid.GetData(j, COL_NUMBER));
                            if (sendDevice.Equals(isFindDevice))
                            {
                                data.UnlockSet[unlockKeyArray[i]][1] = "1";
                                break;
                            }
                        }
                    }
                }
                // 連動する端末を登録する
                if (!string.IsNullOrEmpty(lblConnectNum.Text))
                {
                    if (!saveList.Contains(lblConnectNum.Text))
                    {
                        saveList.Add(lblConnectNum.Text);
                    }

                    // The same output time and usage are written under both the FU_ and the CU_
                    // keys, so both key families stay in step.
                    data = MainDataList.TerminalList[lblConnectNum.Text];
                    // 出力時間
                    data.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"] = outputTime;
                    data.TerminalData["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"] = outputTime;
                    // 使用用途
                    if (string.IsNullOrEmpty(cmbOutputUse.Text))
                    {
                        data.TerminalData["FU_CONTACT_OUTPUT_1_USE"] = string.Empty;
                        data.TerminalData["CU_CONTACT_OUTPUT_1_USAGE"] = string.Empty;
                    }
                    else
                    {
                        string strVal = SSCommon.TryParseString(cmbOutputUse.SelectedValue);
                        data.TerminalData["FU_CONTACT_OUTPUT_1_USE"] = strVal;
                        data.TerminalData["CU_CONTACT_OUTPUT_1_USAGE"] = strVal;
                    }
                }

                // 各端末情報に変更があった場合は書き込む
                for (int i = 0; i < saveList.Count; i++)
                {
                    string strKey = saveList[i].ToString();
                    TerminalDataList saveData = MainDataList.TerminalList[strKey];
                    SSCommon.WriteSettingFile(strKey, saveData);
                }

                // EditFlag is cleared only after all writes succeed. An exception from a write
                // propagates and leaves the flag set.
                SSCommon.EditFlag = false;
                retFlag = true;
            }
            catch (Exception e)
            {
                throw e;
            }
            return retFlag;
        }

        /// <summary>
        /// 端末データをクリアする処理
        /// </summary>
        public void ClearTerminalData(string strKey)
        {
            try
            {
                // Automatic control updates are switched off while the controls are filled from
                // data, and turned back on after the terminal has been loaded.
                SSCommon.ControlUpdateValue = false;
                // If the requested key is unknown, the first terminal in key order whose device
                // type ItemFlag is "1" is used instead.
                if (!MainDataList.TerminalList.ContainsKey(strKey))
                {
                    // ｼﾞｭｰｸ接続に対応した端末

                    string[] wTerminalList = MainDataList.TerminalList.Keys.ToArray<string>();
                    for (int i = 0; i < wTerminalList.Length; i++)
                    {
                        // 端末がｼﾞｭｰｸ接続端末の場合
                        string wdeviceType = MainDataList.TerminalList[wTerminalList[i]].TerminalData["BI_DEVICE_TYPE"];
                        string wconnFlag = MainDataList.DeviceTypes[wdeviceType].ItemFlag;


                        if (wconnFlag.Equals("1"))
                        {
                            strKey = wTerminalList[i];
                            break;
                        }
                    }
                }
                // If no usable terminal exists, the screen is cleared and all three groups are
                // disabled.
                if (!MainDataList.TerminalList.ContainsKey(strKey))
                {
                    DataClear();
                    DisplayEnableFalse();
                    return;
                }
                else
                {
                    // DataClear runs before filling, so lists, labels and grid from a previous
                    // terminal never carry over.
                    DataClear();
                    TerminalDataList data = MainDataList.TerminalList[strKey];

                    string deviceType = data.TerminalData["BI_DEVICE_TYPE"];
                    string connFlag = MainDataList.DeviceTypes[deviceType].ItemFlag;
                    // Only a device type with ItemFlag "1" can act as the operating terminal.
                    // Other types keep the cleared screen with the bulk setup, the
                    // operated-terminal list button and the sound group disabled.
                    if (connFlag.Equals("1"))
                    {
                        // 一押し連動設定
                        this.lblOperateNum.Text = data.TerminalData["BI_NODE_NO"];
                        this.lblOperateName.Text = data.TerminalData["BI_DEVICE_NAME"];
                        this.lblOperateLocation.Text = data.TerminalData["BI_LOCATION"];
                        // Any stored value other than "1" checks rbOff.
                        if (data.TerminalData["FU_UNLOCK_SOUND"].Equals("1"))
                        {
                            rbOn.Checked = true;
                        }
                        else
                        {
                            rbOff.Checked = true;
                        }

                        // 電気錠設定
                        cmbOutputUse.SetItems(SSCommon.CreateUseComboList(deviceType));
                        cmbOutptSelect.SetItems(ComboBoxItems.OutputTimeSelect);
                        cmbOutputInterval.Items.Clear();
                        cmbOutputInterval.Items.AddRange(ComboBoxItems.OutputTime.ToArray());
                        // The mode combo is set to no selection and disabled until btnSelect2
                        // picks a connected terminal. The usage combo is disabled after this
                        // selection because the SelectedIndexChanged handler ends by enabling it.
                        this.cmbOutptSelect.SelectedIndex = -1;
                        this.cmbOutptSelect.Enabled = false;
                        this.cmbOutputUse.Enabled = false;
                    }
                    else
                    {
                        this.btnOperateExec.Enabled = false;
                        this.btnSelect1.Enabled = false;
                        this.grpSound.Enabled = false;
                    }
                }
                SSCommon.ControlUpdateValue = true;
            }
            catch (Exception ex)
            {   
                throw ex;
            }
        }

        /// <summary>
        /// 画面初期表示設定
        /// </summary>
        private void DataClear()
        {
            try
            {
                // rbOn is the default until ClearTerminalData reads the stored sound flag.
                this.rbOn.Checked = true;

                // Emptying the number labels leaves lblNum_TextChanged with nothing to act on,
                // because it needs both labels filled.
                this.lblOperateNum.Text = string.Empty;
                this.lblOperateName.Text = string.Empty;
                this.lblOperateLocation.Text = string.Empty;
                this.lblOperatedNum.Text = string.Empty;
                this.lblOperatedName.Text = string.Empty;
                this.lblOperatedLocation.Text = string.Empty;
                this.txtUnlockKey.Clear();
              
                // The grid rows and m_UnlockList are reset together so the duplicate check in
                // btnAdd matches what is shown.
                this.m_Grid.Rows.Count = 0;
                
                this.cmbOutputUse.ClearItems();
                this.cmbOutptSelect.ClearItems();
                this.cmbSound.ClearItems();

                // The key, the sound and the grid buttons stay disabled until lblNum_TextChanged
                // sees both terminal labels set.
                this.txtUnlockKey.Enabled = false;
                this.cmbSound.Enabled = false;

                this.m_AddTerminalList = new ArrayList();
                this.m_UnlockList = new ArrayList();

                this.btnAdd.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSelect2.Enabled = false;
                
                // Both unit labels share one position, and ChangeOutputEnabled shows at most one
                // of them.
                this.lblSec.Visible = false;
                this.lblMsec.Visible = false;

                this.lblConnectNum.Text = string.Empty;
                this.lblConnectName.Text = string.Empty;
                this.lblConnectLocation.Text = string.Empty;
                // All connected-terminal inputs start disabled. btnSelect2 and the mode-change
                // handler enable them.
                this.cmbOutptSelect.Enabled = false;
                this.cmbOutputInterval.Enabled = false;
                this.cmbOutputUse.Enabled = false;
                this.txtOutputInterval.Enabled = false;
                this.txtOutputInterval.Clear();
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// 出力時間コンボボックス変更時の処理
        /// </summary>
        /// <param name="strSel"></param>
        private void ChangeOutputEnabled(string strSel)
        {
            try
            {
                // Mode "0" hides both interval inputs, mode "2" shows the seconds text box with
                // "sec", and mode "1" shows the millisecond list with "msec".
                switch (strSel)
                {
                    case "0":   // なし固定
                    {
                            cmbOutptSelect.Enabled = true;
                            cmbOutputInterval.Visible = false;
                            txtOutputInterval.Visible = false;
                            lblSec.Visible = false;
                            lblMsec.Visible = false;
                        }
                        break;

                    case "2":   // テキスト入力
                        {
                            cmbOutputInterval.Visible = false;
                            txtOutputInterval.Visible = true;
                            txtOutputInterval.Enabled = true;
                            lblSec.Visible = true;
                            lblMsec.Visible = false;
                        }
                        break;

                    case "1":       // リスト
                        {
                            txtOutputInterval.Visible = false;
                            cmbOutputInterval.Visible = true;
                            cmbOutputInterval.Enabled = true;
                            lblSec.Visible = false;
                            lblMsec.Visible = true;
                        }
                        break;
                    // For no selection or an unknown value, both inputs are disabled but their
                    // visibility is left as it was.
                    default:
                        {
                            cmbOutptSelect.Enabled = true;
                            cmbOutputInterval.Enabled = false;
                            txtOutputInterval.Enabled = false;
                            lblSec.Visible = false;
                            lblMsec.Visible = false;
                        }
                        break;
                }
                // The usage combo is enabled after every mode change, including no selection.
                cmbOutputUse.Enabled = true;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        ///一押し連動端末一括設定処理
        /// </summary>
        /// <param name="data"></param>
        private void SetUnlockKey(TerminalDataList data)
        {
            try
            {
                // The set is rebuilt from scratch. Each other terminal gets the next integer key
                // from 0, in dictionary key order, with its node number, flag "2" and its own
                // FU_UNLOCK_KEY. For example, with terminals A, B and C and data = B, the result
                // is {0:[A,"2",keyA], 1:[C,"2",keyC]}.
                data.UnlockSet.Clear();
                string[] keys = MainDataList.TerminalList.Keys.ToArray<string>();
                int count = 0;
                for (int i = 0; i < keys.Length; i++)
                {
                    string strNum = keys[i];
                    // The terminal itself is skipped by comparing each dictionary key with its own
                    // BI_NODE_NO.
                    if (!strNum.Equals(data.TerminalData["BI_NODE_NO"]))
                    {
                        TerminalDataList saveData = MainDataList.TerminalList[strNum];
                        ArrayList terminalData = new ArrayList();
                        terminalData.Add(saveData.TerminalData["BI_NODE_NO"]);
                        terminalData.Add("2");
                        terminalData.Add(saveData.TerminalData["FU_UNLOCK_KEY"]);
                        data.UnlockSet.Add(count, terminalData);
                        count++;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    

       /// <summary>
        /// コントロールをすべて使用できないようにする
        /// </summary>
        private void DisplayEnableFalse()
        {
            try
            {

                // Disabling the three group boxes also disables every control inside them.
                this.grpIsOperated.Enabled = false;
                this.grpOperate.Enabled = false;
                this.grpSound.Enabled = false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///認証鍵ﾃｷｽﾄﾎﾞｯｸｽを変更した場合編集時保存しておく
        /// </summary>
        private void txtUnlockKey_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Only an operated terminal has a stored key to compare with. Clearing the box
                // from lblNum_TextChanged also runs this check.
                if (!string.IsNullOrEmpty(lblOperatedNum.Text))
                {
                    TerminalDataList data = MainDataList.TerminalList[lblOperatedNum.Text];
                    string beforeKey = data.TerminalData["FU_UNLOCK_KEY"];
                    // Any difference from the stored FU_UNLOCK_KEY raises EditFlag. Typing the old
                    // key back does not clear it.
                    if (!beforeKey.Equals(txtUnlockKey.Text))
                    {
                        SSCommon.EditFlag = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void txtOutputInterval_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The seconds text is compared with the stored COMBO value of the connected
                // terminal. Filling the box in btnSelect2 also runs this check.
                if (!string.IsNullOrEmpty(lblConnectNum.Text))
                {
                    TerminalDataList data = MainDataList.TerminalList[lblConnectNum.Text];
                    // 出力時間取得
                    if (!data.TerminalData["FU_CONTACT_OUTPUT_1_TIME_COMBO"].Equals(txtOutputInterval.Text))
                    {
                        SSCommon.EditFlag = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void lblConnectName_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 使用中のﾘｿｰｽをすべてｸﾘｰﾝｱｯﾌﾟする
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when called from Dispose() and when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ｺﾝﾎﾟｰﾈﾝﾄの初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.grpIsOperated = new System.Windows.Forms.GroupBox();
            this.lblMsec = new System.Windows.Forms.Label();
            this.lblSec = new System.Windows.Forms.Label();
            this.cmbOutputInterval = new BraveBex.Controls.BaseComboBox();
            this.cmbOutptSelect = new BraveBex.Controls.BaseComboBox();
            this.cmbOutputUse = new BraveBex.Controls.BaseComboBox();
            this.cmbSound = new BraveBex.Controls.BaseComboBox();
            this.btnSelect2 = new System.Windows.Forms.Button();
            this.txtOutputInterval = new BraveBex.Controls.BaseTextBox();
            this.lblConnectLocation = new System.Windows.Forms.Label();
            this.lblConnectName = new System.Windows.Forms.Label();
            this.lblConnectNum = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.plGrid = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtUnlockKey = new BraveBex.Controls.BaseTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnSelect1 = new System.Windows.Forms.Button();
            this.lblOperatedLocation = new System.Windows.Forms.Label();
            this.lblOperatedName = new System.Windows.Forms.Label();
            this.lblOperatedNum = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.grpOperate = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.grpSound = new System.Windows.Forms.GroupBox();
            this.rbOff = new BraveBex.Controls.BaseRadioButton();
            this.rbOn = new BraveBex.Controls.BaseRadioButton();
            this.btnOperateExec = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.lblOperateLocation = new System.Windows.Forms.Label();
            this.lblOperateName = new System.Windows.Forms.Label();
            this.lblOperateNum = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpIsOperated.SuspendLayout();
            this.grpOperate.SuspendLayout();
            this.grpSound.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpIsOperated
            // 
            this.grpIsOperated.Controls.Add(this.lblMsec);
            this.grpIsOperated.Controls.Add(this.lblSec);
            this.grpIsOperated.Controls.Add(this.cmbOutputInterval);
            this.grpIsOperated.Controls.Add(this.cmbOutptSelect);
            this.grpIsOperated.Controls.Add(this.cmbOutputUse);
            this.grpIsOperated.Controls.Add(this.cmbSound);
            this.grpIsOperated.Controls.Add(this.btnSelect2);
            this.grpIsOperated.Controls.Add(this.txtOutputInterval);
            this.grpIsOperated.Controls.Add(this.lblConnectLocation);
            this.grpIsOperated.Controls.Add(this.lblConnectName);
            this.grpIsOperated.Controls.Add(this.lblConnectNum);
            this.grpIsOperated.Controls.Add(this.label35);
            this.grpIsOperated.Controls.Add(this.label34);
            this.grpIsOperated.Controls.Add(this.label29);
            this.grpIsOperated.Controls.Add(this.label30);
            this.grpIsOperated.Controls.Add(this.label31);
            this.grpIsOperated.Controls.Add(this.label28);
            this.grpIsOperated.Controls.Add(this.label27);
            this.grpIsOperated.Controls.Add(this.btnDelete);
            this.grpIsOperated.Controls.Add(this.btnAdd);
            this.grpIsOperated.Controls.Add(this.label26);
            this.grpIsOperated.Controls.Add(this.label25);
            this.grpIsOperated.Controls.Add(this.label24);
            this.grpIsOperated.Controls.Add(this.label23);
            this.grpIsOperated.Controls.Add(this.plGrid);
            this.grpIsOperated.Controls.Add(this.label22);
            this.grpIsOperated.Controls.Add(this.label21);
            this.grpIsOperated.Controls.Add(this.label20);
            this.grpIsOperated.Controls.Add(this.txtUnlockKey);
            this.grpIsOperated.Controls.Add(this.label16);
            this.grpIsOperated.Controls.Add(this.label17);
            this.grpIsOperated.Controls.Add(this.btnSelect1);
            this.grpIsOperated.Controls.Add(this.lblOperatedLocation);
            this.grpIsOperated.Controls.Add(this.lblOperatedName);
            this.grpIsOperated.Controls.Add(this.lblOperatedNum);
            this.grpIsOperated.Controls.Add(this.label12);
            this.grpIsOperated.Controls.Add(this.label13);
            this.grpIsOperated.Controls.Add(this.label14);
            this.grpIsOperated.Controls.Add(this.label15);
            this.grpIsOperated.Location = new System.Drawing.Point(392, 49);
            this.grpIsOperated.Name = "grpIsOperated";
            this.grpIsOperated.Size = new System.Drawing.Size(890, 462);
            this.grpIsOperated.TabIndex = 13;
            this.grpIsOperated.TabStop = false;
            this.grpIsOperated.Text = "解錠操作される端末の設定";
            // 
            // lblMsec
            // 
            this.lblMsec.AutoSize = true;
            this.lblMsec.Location = new System.Drawing.Point(492, 429);
            this.lblMsec.Name = "lblMsec";
            this.lblMsec.Size = new System.Drawing.Size(32, 12);
            this.lblMsec.TabIndex = 509;
            this.lblMsec.Text = "msec";
            // 
            // lblSec
            // 
            this.lblSec.AutoSize = true;
            this.lblSec.Location = new System.Drawing.Point(492, 429);
            this.lblSec.Name = "lblSec";
            this.lblSec.Size = new System.Drawing.Size(23, 12);
            this.lblSec.TabIndex = 475;
            this.lblSec.Text = "sec";
            // 
            // cmbOutputInterval
            // 
            this.cmbOutputInterval.FormattingEnabled = true;
            this.cmbOutputInterval.KeyName = "";
            this.cmbOutputInterval.Location = new System.Drawing.Point(431, 425);
            this.cmbOutputInterval.Name = "cmbOutputInterval";
            this.cmbOutputInterval.Size = new System.Drawing.Size(55, 20);
            this.cmbOutputInterval.TabIndex = 11;
            this.cmbOutputInterval.Text = "2000";
            // 
            // cmbOutptSelect
            // 
            this.cmbOutptSelect.FormattingEnabled = true;
            this.cmbOutptSelect.KeyName = "";
            this.cmbOutptSelect.Location = new System.Drawing.Point(316, 425);
            this.cmbOutptSelect.Name = "cmbOutptSelect";
            this.cmbOutptSelect.Size = new System.Drawing.Size(115, 20);
            this.cmbOutptSelect.TabIndex = 10;
            // 
            // cmbOutputUse
            // 
            this.cmbOutputUse.FormattingEnabled = true;
            this.cmbOutputUse.KeyName = "";
            this.cmbOutputUse.Location = new System.Drawing.Point(534, 425);
            this.cmbOutputUse.Name = "cmbOutputUse";
            this.cmbOutputUse.Size = new System.Drawing.Size(345, 20);
            this.cmbOutputUse.TabIndex = 12;
            // 
            // cmbSound
            // 
            this.cmbSound.FormattingEnabled = true;
            this.cmbSound.KeyName = "";
            this.cmbSound.Location = new System.Drawing.Point(8, 125);
            this.cmbSound.Name = "cmbSound";
            this.cmbSound.Size = new System.Drawing.Size(292, 20);
            this.cmbSound.TabIndex = 1;
            // 
            // btnSelect2
            // 
            this.btnSelect2.Location = new System.Drawing.Point(429, 371);
            this.btnSelect2.Name = "btnSelect2";
            this.btnSelect2.Size = new System.Drawing.Size(125, 32);
            this.btnSelect2.TabIndex = 7;
            this.btnSelect2.Text = "ﾘｽﾄ";
            this.btnSelect2.UseVisualStyleBackColor = true;
            // 
            // txtOutputInterval
            // 
            this.txtOutputInterval.KeyName = "";
            this.txtOutputInterval.Location = new System.Drawing.Point(431, 425);
            this.txtOutputInterval.Name = "txtOutputInterval";
            this.txtOutputInterval.Size = new System.Drawing.Size(50, 19);
            this.txtOutputInterval.TabIndex = 11;
            // 
            // lblConnectLocation
            // 
            this.lblConnectLocation.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblConnectLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblConnectLocation.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblConnectLocation.Location = new System.Drawing.Point(226, 425);
            this.lblConnectLocation.Name = "lblConnectLocation";
            this.lblConnectLocation.Size = new System.Drawing.Size(90, 23);
            this.lblConnectLocation.TabIndex = 508;
            this.lblConnectLocation.Text = "端末番号";
            this.lblConnectLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblConnectName
            // 
            this.lblConnectName.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblConnectName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblConnectName.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblConnectName.Location = new System.Drawing.Point(86, 425);
            this.lblConnectName.Name = "lblConnectName";
            this.lblConnectName.Size = new System.Drawing.Size(140, 23);
            this.lblConnectName.TabIndex = 507;
            this.lblConnectName.Text = "端末番号";
            this.lblConnectName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblConnectName.Click += new System.EventHandler(this.lblConnectName_Click);
            // 
            // lblConnectNum
            // 
            this.lblConnectNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblConnectNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblConnectNum.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblConnectNum.Location = new System.Drawing.Point(6, 425);
            this.lblConnectNum.Name = "lblConnectNum";
            this.lblConnectNum.Size = new System.Drawing.Size(80, 23);
            this.lblConnectNum.TabIndex = 505;
            this.lblConnectNum.Text = "端末番号";
            this.lblConnectNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label35.Location = new System.Drawing.Point(534, 406);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(345, 19);
            this.label35.TabIndex = 503;
            this.label35.Text = "使用用途";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label34.Location = new System.Drawing.Point(316, 406);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(218, 19);
            this.label34.TabIndex = 502;
            this.label34.Text = "出力時間[msec/sec]";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label29.Location = new System.Drawing.Point(226, 406);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(90, 19);
            this.label29.TabIndex = 499;
            this.label29.Text = "設置場所";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label30.Location = new System.Drawing.Point(86, 406);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(140, 19);
            this.label30.TabIndex = 498;
            this.label30.Text = "端末名称";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label31.Location = new System.Drawing.Point(6, 406);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(80, 19);
            this.label31.TabIndex = 497;
            this.label31.Text = "端末番号";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.AliceBlue;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Location = new System.Drawing.Point(6, 375);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(417, 20);
            this.label28.TabIndex = 496;
            this.label28.Text = "電気錠の接続されている端末を設定";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(7, 260);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(136, 12);
            this.label27.TabIndex = 495;
            this.label27.Text = "解錠する端末機を選択する";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(429, 328);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 32);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(429, 290);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 32);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label26.Location = new System.Drawing.Point(309, 275);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(90, 19);
            this.label26.TabIndex = 492;
            this.label26.Text = "設置場所";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label25.Location = new System.Drawing.Point(169, 275);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(140, 19);
            this.label25.TabIndex = 491;
            this.label25.Text = "端末名称";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label24.Location = new System.Drawing.Point(9, 275);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 19);
            this.label24.TabIndex = 490;
            this.label24.Text = "選択";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label23.Location = new System.Drawing.Point(89, 275);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 19);
            this.label23.TabIndex = 489;
            this.label23.Text = "端末番号";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // plGrid
            // 
            this.plGrid.Location = new System.Drawing.Point(9, 293);
            this.plGrid.Name = "plGrid";
            this.plGrid.Size = new System.Drawing.Size(416, 67);
            this.plGrid.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.AliceBlue;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Location = new System.Drawing.Point(9, 236);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(681, 20);
            this.label22.TabIndex = 487;
            this.label22.Text = "自端末を解錠する場合の通話先を選択する";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label21.Location = new System.Drawing.Point(9, 187);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(213, 19);
            this.label21.TabIndex = 486;
            this.label21.Text = "認証ｷｰ";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 173);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(87, 12);
            this.label20.TabIndex = 485;
            this.label20.Text = "被解錠時の設定";
            // 
            // txtUnlockKey
            // 
            this.txtUnlockKey.KeyName = "";
            this.txtUnlockKey.Location = new System.Drawing.Point(9, 206);
            this.txtUnlockKey.Name = "txtUnlockKey";
            this.txtUnlockKey.PasswordChar = '*';
            this.txtUnlockKey.Size = new System.Drawing.Size(213, 19);
            this.txtUnlockKey.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label16.Location = new System.Drawing.Point(8, 107);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(292, 19);
            this.label16.TabIndex = 480;
            this.label16.Text = "解錠操作音";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 92);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(117, 12);
            this.label17.TabIndex = 479;
            this.label17.Text = "解錠操作音を選択する";
            // 
            // btnSelect1
            // 
            this.btnSelect1.Location = new System.Drawing.Point(361, 43);
            this.btnSelect1.Name = "btnSelect1";
            this.btnSelect1.Size = new System.Drawing.Size(125, 32);
            this.btnSelect1.TabIndex = 0;
            this.btnSelect1.Text = "ﾘｽﾄ";
            this.btnSelect1.UseVisualStyleBackColor = true;
            // 
            // lblOperatedLocation
            // 
            this.lblOperatedLocation.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblOperatedLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOperatedLocation.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblOperatedLocation.Location = new System.Drawing.Point(263, 62);
            this.lblOperatedLocation.Name = "lblOperatedLocation";
            this.lblOperatedLocation.Size = new System.Drawing.Size(92, 19);
            this.lblOperatedLocation.TabIndex = 477;
            this.lblOperatedLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOperatedName
            // 
            this.lblOperatedName.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblOperatedName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOperatedName.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblOperatedName.Location = new System.Drawing.Point(100, 62);
            this.lblOperatedName.Name = "lblOperatedName";
            this.lblOperatedName.Size = new System.Drawing.Size(163, 19);
            this.lblOperatedName.TabIndex = 476;
            this.lblOperatedName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOperatedNum
            // 
            this.lblOperatedNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblOperatedNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOperatedNum.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblOperatedNum.Location = new System.Drawing.Point(8, 62);
            this.lblOperatedNum.Name = "lblOperatedNum";
            this.lblOperatedNum.Size = new System.Drawing.Size(92, 19);
            this.lblOperatedNum.TabIndex = 475;
            this.lblOperatedNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label12.Location = new System.Drawing.Point(263, 43);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 19);
            this.label12.TabIndex = 474;
            this.label12.Text = "設置場所";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label13.Location = new System.Drawing.Point(100, 43);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(163, 19);
            this.label13.TabIndex = 473;
            this.label13.Text = "端末名称";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label14.Location = new System.Drawing.Point(8, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(92, 19);
            this.label14.TabIndex = 472;
            this.label14.Text = "端末番号";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 28);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(157, 12);
            this.label15.TabIndex = 471;
            this.label15.Text = "解錠操作される端末を選択する";
            // 
            // grpOperate
            // 
            this.grpOperate.Controls.Add(this.label6);
            this.grpOperate.Controls.Add(this.grpSound);
            this.grpOperate.Controls.Add(this.btnOperateExec);
            this.grpOperate.Controls.Add(this.label8);
            this.grpOperate.Controls.Add(this.lblOperateLocation);
            this.grpOperate.Controls.Add(this.lblOperateName);
            this.grpOperate.Controls.Add(this.lblOperateNum);
            this.grpOperate.Controls.Add(this.label5);
            this.grpOperate.Controls.Add(this.label4);
            this.grpOperate.Controls.Add(this.label18);
            this.grpOperate.Controls.Add(this.label3);
            this.grpOperate.Location = new System.Drawing.Point(4, 49);
            this.grpOperate.Name = "grpOperate";
            this.grpOperate.Size = new System.Drawing.Size(382, 170);
            this.grpOperate.TabIndex = 12;
            this.grpOperate.TabStop = false;
            this.grpOperate.Text = "解錠操作する端末の設定";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 12);
            this.label6.TabIndex = 477;
            this.label6.Text = "操作音を選択する";
            this.label6.Visible = false;
            // 
            // grpSound
            // 
            this.grpSound.Controls.Add(this.rbOff);
            this.grpSound.Controls.Add(this.rbOn);
            this.grpSound.Location = new System.Drawing.Point(17, 107);
            this.grpSound.Name = "grpSound";
            this.grpSound.Size = new System.Drawing.Size(146, 47);
            this.grpSound.TabIndex = 0;
            this.grpSound.TabStop = false;
            this.grpSound.Text = "操作音";
            this.grpSound.Visible = false;
            // 
            // rbOff
            // 
            this.rbOff.AutoSize = true;
            this.rbOff.KeyName = "";
            this.rbOff.Location = new System.Drawing.Point(64, 18);
            this.rbOff.Name = "rbOff";
            this.rbOff.Size = new System.Drawing.Size(42, 16);
            this.rbOff.TabIndex = 1;
            this.rbOff.TabStop = true;
            this.rbOff.Text = "なし";
            this.rbOff.UseVisualStyleBackColor = true;
            this.rbOff.Value = null;
            // 
            // rbOn
            // 
            this.rbOn.AutoSize = true;
            this.rbOn.KeyName = "";
            this.rbOn.Location = new System.Drawing.Point(6, 18);
            this.rbOn.Name = "rbOn";
            this.rbOn.Size = new System.Drawing.Size(41, 16);
            this.rbOn.TabIndex = 0;
            this.rbOn.TabStop = true;
            this.rbOn.Text = "あり";
            this.rbOn.UseVisualStyleBackColor = true;
            this.rbOn.Value = null;
            // 
            // btnOperateExec
            // 
            this.btnOperateExec.AutoSize = true;
            this.btnOperateExec.Location = new System.Drawing.Point(17, 104);
            this.btnOperateExec.Name = "btnOperateExec";
            this.btnOperateExec.Size = new System.Drawing.Size(75, 23);
            this.btnOperateExec.TabIndex = 1;
            this.btnOperateExec.Text = "実行";
            this.btnOperateExec.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(256, 12);
            this.label8.TabIndex = 474;
            this.label8.Text = "この端末では全端末を解錠できるように一括設定する";
            // 
            // lblOperateLocation
            // 
            this.lblOperateLocation.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblOperateLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOperateLocation.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblOperateLocation.Location = new System.Drawing.Point(272, 62);
            this.lblOperateLocation.Name = "lblOperateLocation";
            this.lblOperateLocation.Size = new System.Drawing.Size(92, 19);
            this.lblOperateLocation.TabIndex = 470;
            this.lblOperateLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOperateName
            // 
            this.lblOperateName.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblOperateName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOperateName.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblOperateName.Location = new System.Drawing.Point(109, 62);
            this.lblOperateName.Name = "lblOperateName";
            this.lblOperateName.Size = new System.Drawing.Size(163, 19);
            this.lblOperateName.TabIndex = 469;
            this.lblOperateName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOperateNum
            // 
            this.lblOperateNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblOperateNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOperateNum.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblOperateNum.Location = new System.Drawing.Point(17, 62);
            this.lblOperateNum.Name = "lblOperateNum";
            this.lblOperateNum.Size = new System.Drawing.Size(92, 19);
            this.lblOperateNum.TabIndex = 468;
            this.lblOperateNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label5.Location = new System.Drawing.Point(272, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 19);
            this.label5.TabIndex = 467;
            this.label5.Text = "設置場所";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label4.Location = new System.Drawing.Point(109, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 19);
            this.label4.TabIndex = 466;
            this.label4.Text = "端末名称";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label18.Location = new System.Drawing.Point(17, 43);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(92, 19);
            this.label18.TabIndex = 465;
            this.label18.Text = "端末番号";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "解錠操作する端末を選択する";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Blue;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1282, 41);
            this.lblTitle.TabIndex = 221;
            this.lblTitle.Text = "■解錠するｲﾝﾀｰﾎﾝ端末を基本に設定する";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ElectricLockSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1124, 535);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.grpIsOperated);
            this.Controls.Add(this.grpOperate);
            this.Name = "ElectricLockSetting";
            this.Text = "ElectricLockSetting";
            this.grpIsOperated.ResumeLayout(false);
            this.grpIsOperated.PerformLayout();
            this.grpOperate.ResumeLayout(false);
            this.grpOperate.PerformLayout();
            this.grpSound.ResumeLayout(false);
            this.grpSound.PerformLayout();
            this.ResumeLayout(false);
        }

        #region ｺﾝﾎﾟｰﾈﾝﾄﾃﾞｻﾞｲﾅで生成されたｺﾝﾎﾟｰﾈﾝﾄの定義

        private Label lblTitle;
        private System.ComponentModel.IContainer components;
        private Label lblOperatedLocation;
        private Label lblOperatedName;
        /// <summary>
        /// Its text is the dictionary key of the operated terminal. Save, the key check and
        /// lblNum_TextChanged all read it.
        /// </summary>
        private Label lblOperatedNum;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Button btnSelect1;
        private Label label21;
        private Label label20;
        /// <summary>
        /// The designer sets PasswordChar to '*', so the unlock key is masked while it is typed.
        /// </summary>
        private BaseTextBox txtUnlockKey;
        private Label label16;
        private Label label17;
        /// <summary>
        /// The items are rebuilt for each operated terminal in btnSelect1, from the base sound
        /// table plus the user sounds.
        /// </summary>
        private BaseComboBox cmbSound;
        private Label label22;
        private Label label27;
        /// <summary>
        /// The designer creates this group hidden, and the code only changes its Enabled state.
        /// </summary>
        private GroupBox grpSound;
        private BaseRadioButton rbOff;
        private BaseRadioButton rbOn;
        private GroupBox grpIsOperated;
        private GroupBox grpOperate;
        private Button btnOperateExec;
        private Label label8;
        private Button btnSelect2;
        private Label lblOperateLocation;
        private Label lblOperateName;
        /// <summary>
        /// Its text is the dictionary key of the operating terminal and is set only by
        /// ClearTerminalData.
        /// </summary>
        private Label lblOperateNum;
        private Label label5;
        private Label label4;
        private Label label18;
        private Label label3;
        private Label label6;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Button btnDelete;
        private Button btnAdd;
        private Panel plGrid;
        private Label label28;
        private Label lblConnectLocation;
        private Label lblConnectName;
        /// <summary>
        /// An empty text here means no connected terminal, which skips output-time validation and
        /// the connected-terminal save.
        /// </summary>
        private Label lblConnectNum;
        private Label label35;
        private Label label34;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label lblSec;
        private Label lblMsec;
        /// <summary>
        /// The list and the text box share one location, so ChangeOutputEnabled must keep only one
        /// of them visible.
        /// </summary>
        private BaseComboBox cmbOutputInterval;
        private BaseComboBox cmbOutptSelect;
        private BaseComboBox cmbOutputUse;
        /// <summary>
        /// Seconds entered here are multiplied by 1000 on save and must come to 3000..300000
        /// milliseconds.
        /// </summary>
        private BaseTextBox txtOutputInterval;

        #endregion
    }
}
