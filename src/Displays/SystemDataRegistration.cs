/*
 * Builds the system data registration screen by stacking four custom panels (location, address
 * book, call group, user sound) under a docked title, and wires their buttons and the user-sound
 * grid to handlers here. The constructor calls ClearTerminalData, which reads the current terminal
 * from MainDataList and fills a 100-row sound grid that then serves as the editing buffer. Grid
 * edits set the shared SSCommon.EditFlag, and each navigation button checks that flag so the
 * parent window can settle unsaved edits before the screen is left. IsInputData rejects duplicate
 * sound files. IsSaveTerminalData rebuilds the terminal's UserSounds from the grid and copies the
 * chosen wav files, without repeating the duplicate check.
 */
namespace BraveBex.Displays
{
    #region namespaces

    using C1.Win.C1FlexGrid;
    using BraveBex.Commons;
    using BraveBex.ConfigFiles;
    using BraveBex.Controls;
    using BraveBex.Dialogs;
    using BraveBex.Forms;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    #endregion
    /// <summary>
    /// ｼｽﾃﾑ情報登録画面
    /// </summary>
    public partial class SystemDataRegistration : ChildDisplay
    {
        #region 変数
        /// <summary>
        /// The panels are created by field initializers, so they already exist when the constructor
        /// positions them. Each one exposes the inner buttons or grid that this class hooks.
        /// </summary>
        UserSound m_UserSound = new UserSound();
        AddressBookLocation m_Location = new AddressBookLocation();
        AddressBookLink m_Address = new AddressBookLink();
        GroupCreateLink m_Group = new GroupCreateLink();
        #endregion
        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public SystemDataRegistration(string tstrMidNode)
        {
            try
            {
                InitializeComponent();
                this.InitializeFontAndLabelText();

                // Only the height of the sound panel changes, to 450. It keeps its own width.
                m_UserSound.Size = new Size(m_UserSound.Width, 450);
                m_Address.Visible = true;

                //勝手に作っているものの場所指定
                lblTitle.Dock = DockStyle.Top;
                // The panels are stacked top to bottom, starting just under the title: each Y is
                // the previous panel's Y plus its height. The title is docked first, so its docked
                // Height sets the first offset. SetControlFocus scrolls to these same Y values.
                m_Location.Location = new Point(4, lblTitle.Height);
                m_Address.Location = new Point(4, m_Location.Location.Y + m_Location.Height);
                m_Group.Location = new Point(4, m_Address.Location.Y + m_Address.Height);
                m_UserSound.Location = new Point(4, m_Group.Location.Y + m_Group.Height);

                // The tab order follows the visual stacking from top to bottom.
                m_Location.TabIndex = 0;
                m_Address.TabIndex = 1;
                m_Group.TabIndex = 2;
                m_UserSound.TabIndex = 3;
                this.Controls.Add(m_Location);
                this.Controls.Add(m_Address);
                this.Controls.Add(m_Group);
                this.Controls.Add(m_UserSound);
                
                //端末データ初期化
                this.ClearTerminalData();

                //イベント登録
                m_Location.btnLocation.Click += new EventHandler(btnLocation_Click);
                // All three navigation buttons share the same unsaved-edit guard. The grid
                // handlers below mark edits, block copy and paste, and pick sound files.
                m_Address.btnInter.Click += new EventHandler(btnInter_Click);
                m_Address.btnNetwork.Click += new EventHandler(btnNetwork_Click);
                m_UserSound.m_Grid.CellChanged += new RowColEventHandler(m_Grid_CellChanged);
                m_UserSound.m_Grid.KeyDown += new KeyEventHandler(m_Grid_KeyDown);
                m_Group.btnGroup.Click += new EventHandler(btnGroup_Click);
                m_UserSound.m_Grid.Click += new System.EventHandler(this.m_Grid_Click);

                // Texts are applied last, after every panel has been added, so the Controls
                // collection passed here includes the panels.
                this.Text = SSCommon.m_TitleSysSettingRegist;
                SSCommon.SetControlText(this.Controls, this.Name);
            }
            catch (Exception ex)
            {
                // A failure during construction is shown as an error message rather than thrown,
                // so the form is still created, possibly only partly built.
                SSCommon.MessageError(ex);
            }
        }
        /// <summary>
        /// 初期化
        /// </summary>
        void InitializeFontAndLabelText()
        {
            try
            {
                // Replaces the designer's font and fixed title with Arial and the text from the
                // current language data.
                this.lblTitle.Font = new Font("Arial", 18, FontStyle.Bold);
                this.lblTitle.Text = SSConstLanguage.LanguageData.SiLblDisplayTitle;


            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #region イベント
        /// <summary>
        /// 配置場所を押すと配置場所登録ダイアログ表示
        /// </summary>
        void btnLocation_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts as true, so that when no edit is pending the dialog opens without asking
                // the parent.
                bool isFinishSave = true;
                //親ウインドウの保存判定を取得
                Parent parent = (Parent)this.FindForm().ParentForm;
                // The parent is asked only when the shared edit flag is set. Its IsFinishSave
                // result decides whether the dialog may open.
                if (SSCommon.EditFlag)
                {

                    isFinishSave = parent.IsFinishSave();
                }

                if (isFinishSave)
                {
                    // The registration dialog is modal and is disposed when it closes. This screen
                    // stays shown underneath it.
                    using (LocationRegistration locationRegist = new LocationRegistration())
                    {
                        locationRegist.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 全端末を押すと全端末画面へ
        /// </summary>
        void btnInter_Click(object sender, EventArgs e)
        {
            try
            {
                bool isFinishSave = true;
                //親ウインドウの保存判定を取得
                Parent parent = (Parent)this.FindForm().ParentForm;
                if (SSCommon.EditFlag)
                {

                    isFinishSave = parent.IsFinishSave();
                }

                if (isFinishSave)
                {
                    // Marks the child-form switch as node-driven before asking the parent to
                    // replace this screen with the address creation screen.
                    parent.NodeSelectFormChange = true;
                    parent.SwitchShowChildForm(new AddressCreate(), SSConst.MainPanel.None);
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// ｶﾒﾗを押すとｶﾒﾗ画面へ
        /// </summary>
        void btnNetwork_Click(object sender, EventArgs e)
        {
            try
            {
                bool isFinishSave = true;
                //親ウインドウの保存判定を取得
                Parent parent = (Parent)this.FindForm().ParentForm;
                if (SSCommon.EditFlag)
                {

                    isFinishSave = parent.IsFinishSave();
                }

                if (isFinishSave)
                {
                    parent.NodeSelectFormChange = true;
                    // Same guard and switch as btnInter_Click, but it opens the camera address
                    // screen under the Camera main panel.
                    parent.SwitchShowChildForm(new NetworkCameraAddressCreate(), SSConst.MainPanel.Camera);
                }

            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 呼出ｸﾞﾙｰﾌﾟを押すと呼出ｸﾞﾙｰﾌﾟ画面へ
        /// </summary>
        void btnGroup_Click(object sender, EventArgs e)
        {
            try
            {

                bool isFinishSave = true;
                //親ウインドウの保存判定を取得
                Parent parent = (Parent)this.FindForm().ParentForm;
                if (SSCommon.EditFlag)
                {

                    isFinishSave = parent.IsFinishSave();
                }

                if (isFinishSave)
                {
                    parent.NodeSelectFormChange = true;
                    // Same guard and switch again, this time opening the call group screen under
                    // the CallGroup main panel.
                    parent.SwitchShowChildForm(new GroupCreate(), SSConst.MainPanel.CallGroup);
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        /// <summary>
        /// CheckBoxチェック発生時にﾌﾗｸﾞをｵﾝ
        /// </summary>
        private void m_Grid_CellChecked(object sender, RowColEventArgs e)
        {
            SSCommon.EditFlag = true;
        }
        /// <summary>
        /// CellValue情報が変更されるとﾌﾗｸﾞをｵﾝ
        /// </summary>
        private void m_Grid_CellChanged(object sender, RowColEventArgs e)
        {
            try
            {
                // Any cell value change marks the screen as edited. After that, the navigation
                // buttons ask the parent before leaving.
                SSCommon.EditFlag = true;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        /// <summary>
        /// KeyDownイベント
        /// </summary>
        private void m_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+V and the flag combination beside it (whose value equals Shift+Insert) are
                // marked handled, so nothing is pasted into the grid.
                if ((e.KeyData == (Keys.V | Keys.Control))
                    || (e.KeyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Shift)))
                {
                    e.Handled = true;
                }
                else if (e.KeyData == (Keys.C | Keys.Control))
                {
                    // Ctrl+C is swallowed as well, so copying out of the grid is blocked.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        #region ユーザー音設定時
        /// <summary>
        /// ユーザー音設定時のｸﾘｯｸ処理
        /// </summary>
        private void m_Grid_Click(object sender, EventArgs e)
        {
            try
            {
                //ｸﾘｯｸした位置を取得
                int row = m_UserSound.m_Grid.Row;
                int col = m_UserSound.m_Grid.Col;

                // Only column 3, the reference-button image column, acts on a click. Clicks on
                // column 4 or any other column are left to the grid.
                switch (col)
                {
                        //設定ﾎﾞﾀﾝｸﾘｯｸ
                    case 3:
                        OpenFileDialog openFileDialog = new OpenFileDialog();
                        openFileDialog.Filter = SSConstLanguage.LanguageData.DlgFilterWavSelectDialog;
                        openFileDialog.Title = SSCommon.m_TitleSoundDialog;
                        // The dialog opens in the last directory a sound was picked from. It falls
                        // back to the application folder when no directory is remembered yet.
                        if (string.IsNullOrEmpty(MainDataList.SupportData.BefSoundDirectory))
                        {
                            openFileDialog.InitialDirectory = SSCommon.m_ApplicationPath;
                        }
                        else
                        {
                            openFileDialog.InitialDirectory = MainDataList.SupportData.BefSoundDirectory;
                        }
                        if (openFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            //wavではない時の処理
                            if (Path.GetExtension(openFileDialog.FileName).ToLower() != ".wav")
                            {
                                // The extension test lowercases first, so "A.WAV" passes, while
                                // "a.mp3" gets a warning and leaves the row unchanged.
                                SSCommon.MessageWarning(MessageCommon.MsgWarInvalidExtention);
                            }
                            else
                            {
                                ErrChkCommon errchk = new ErrChkCommon();
                                string strFileName = string.Empty;
                                //選択したパスのファイル名を取得
                                strFileName = Path.GetFileNameWithoutExtension(openFileDialog.FileName);
                                //選択したパスを設定
                                m_UserSound.m_Grid.SetData(row, 2, openFileDialog.FileName);
                                // Example: picking C:\s\bell.wav puts the full path in columns 2
                                // and 5 and "bell" in column 1. IsInputData and IsSaveTerminalData
                                // read column 5; column 2 is only for display and is cleared on
                                // save.
                                m_UserSound.m_Grid.SetData(row, 1, strFileName);
                                //Grid最終row項目に保持
                                m_UserSound.m_Grid.SetData(row, 5, openFileDialog.FileName);

                                //音ﾌｧｲﾙパス保持
                                MainDataList.SupportData.BefSoundDirectory = Path.GetDirectoryName(openFileDialog.FileName);
                            }
                        }
                        break;
                    case 4://Checkﾎﾞｯｸｽ
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion
        #endregion
        #region 処理
        /// <summary>
        /// 保存
        /// </summary>
        public bool IsSaveTerminalData()
        {
            bool isTargetData = false;

            try
            {
                //端末情報を設定
                TerminalDataList tTerminalData = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

                #region 必要な値の取得

                //ユーザー音
                tTerminalData.UserSounds.Clear();
                // The entries are rebuilt from scratch, since the terminal's collection was just
                // cleared. Each row with a non-empty name in column 1 is added with its row index
                // as the key.
                for (int i = 0; i < m_UserSound.m_Grid.Rows.Count; i++)
                {
                    // Rows without a name are skipped. A row whose path is set but whose name is
                    // empty is dropped from the saved data.
                    string strSoundName = SSCommon.TryParseString(m_UserSound.m_Grid.GetData(i, 1));
                    if (!string.IsNullOrEmpty(strSoundName))
                    {
                        string strSoundPath = SSCommon.TryParseString(m_UserSound.m_Grid.GetData(i, 5));
                        ArrayList tArray = new ArrayList();
                        tArray.Add(m_UserSound.m_Grid.GetData(i, 0));
                        tArray.Add(m_UserSound.m_Grid.GetData(i, 1));
                        // A path that exists on disk was freshly picked, so it is stored as its
                        // bare file name. A value that is empty or not found on disk, such as a
                        // name loaded earlier, is stored unchanged.
                        if (string.IsNullOrEmpty(strSoundPath) || !File.Exists(strSoundPath))
                        {
                            tArray.Add(strSoundPath);
                        }
                        else
                        {
                            tArray.Add(Path.GetFileName(strSoundPath));
                        }

                        // The play check is saved as "1" or "0". ClearTerminalData reads it back
                        // and checks the box for any value other than "0".
                        bool isChecked = SSCommon.TryParseBoolean(m_UserSound.m_Grid.GetData(i, 4));
                        if (isChecked)
                        {
                            tArray.Add("1");
                        }
                        else
                        {
                            tArray.Add("0");
                        }
                        // Stored item order is number text, name, file name or path, then play
                        // flag. ClearTerminalData reads items 0 to 3 in this same order.
                        tTerminalData.UserSounds.Add(i, tArray);

                        // Only files that exist are passed to CopySoundFile. Afterwards column 2
                        // is blanked, while column 5 keeps its value.
                        if (File.Exists(strSoundPath))
                        {
                            SSCommon.CopySoundFile(tTerminalData, strSoundPath);
                        }
                        m_UserSound.m_Grid.SetData(i, 2, string.Empty);
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Errors propagate to the caller instead of being shown here.
                throw ex;
            }
            return isTargetData;
        }
        /// <summary>
        /// 入力確認
        /// </summary>
        /// <returns>エラーがあるとfalse</returns>
        public bool IsInputData()
        {
            // Stays false on the first duplicate found and becomes true only once every row has
            // been checked.
            bool isInputData = false;

            try
            {
                ArrayList tList = new ArrayList();
                for (int i = 0; i < m_UserSound.m_Grid.Rows.Count; i++)
                {
                    // Column 5 holds either a full path just picked or a bare name loaded from the
                    // terminal. Paths that exist are cut to their file name, so both forms compare
                    // alike.
                    string strPath = SSCommon.TryParseString(m_UserSound.m_Grid.GetData(i, 5));
                    if (File.Exists(strPath))
                    {
                        strPath = Path.GetFileName(strPath);
                    }
                    // Empty rows are ignored, so any number of blank rows never count as
                    // duplicates.
                    if (!string.IsNullOrEmpty(strPath))
                    {
                        // Example: one row holding C:\a\bell.wav and another holding a stored
                        // "bell.wav" both reduce to "bell.wav", so the later row is reported. The
                        // grid takes focus before the warning appears.
                        if (tList.Contains(strPath))
                        {
                            //処理リターン
                            m_UserSound.m_Grid.Focus();
                            SSCommon.MessageWarning(MessageCommon.MsgWarUserSoundSelect);
                            return isInputData;
                        }
                        else
                        {
                            tList.Add(strPath);
                        }
                    }
                }

                isInputData = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return isInputData;
        }
        /// <summary>
        /// 固定値比較する必要があるものは、固定値を比較、整合性処理
        /// </summary>
        /// <returns>対象端末の場合はtrueを返す</returns>
        public bool IsConsistency()
        {
            // No comparison happens here: this always returns true.
            bool isTargetData = false;

            try
            {
                //固定値比較する必要があるものは、固定値を比較、整合性処理。
                isTargetData = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return isTargetData;
        }

        /// <summary>
        /// 表示内容をクリア
        /// </summary>
        public void ClearTerminalData()
        {
            try
            {
                //端末情報を設定
                TerminalDataList tTerminalData = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                // The terminal's device type selects its ItemFlag. Only "1" enables the four
                // navigation buttons; any other value disables them.
                string strDeviceType = tTerminalData.TerminalData["BI_DEVICE_TYPE"];
                string strMenuFlag = MainDataList.DeviceTypes[strDeviceType].ItemFlag;
                bool blnMenuFlag = strMenuFlag.Equals("1");
                m_Location.btnLocation.Enabled = blnMenuFlag;
                m_Address.btnInter.Enabled = blnMenuFlag;
                m_Address.btnNetwork.Enabled = blnMenuFlag;
                m_Group.btnGroup.Enabled = blnMenuFlag;

                //自動で参照値リストをｽｷｬﾝする時、値が変わってしまうのでﾌﾗｸﾞで制御
                SSCommon.ControlUpdateValue = false;

                Image sound;
                // The reference-button icon is read at 48x21 and turned into a bitmap. The icon is
                // disposed, but the bitmap is kept and shared by every row's button cell.
                using (Icon tIcon = new Icon(SSCommon.m_ApplicationPath + SSCommon.m_IconReferButton, 48, 21))
                {
                    sound = tIcon.ToBitmap();
                }
                // Shrinks the grid back to only its fixed and frozen rows, so a reload never
                // appends after old rows.
                m_UserSound.m_Grid.Rows.Count = m_UserSound.m_Grid.Rows.Fixed + m_UserSound.m_Grid.Rows.Frozen;
                // The keys are copied into an array so the inner loop can index the entries by
                // position.
                var userSounds = tTerminalData.UserSounds.Keys.ToArray();

                // Exactly 100 sound rows are created, and each one is compared against every saved
                // entry.
                for (int i = 0; i < 100; i++)

                {
                    m_UserSound.m_Grid.Rows.Add();
                    //CellValue設定
                    m_UserSound.m_Grid.SetData(i, 0, SSCommon.ZeroFillFormat(m_UserSound.m_Grid.Rows.Count, 3));
                    m_UserSound.m_Grid.SetCellImage(i, 3, sound);
                    // Row height is the bitmap height plus 3; for example, a 21-pixel bitmap gives
                    // a 24-pixel row.
                    m_UserSound.m_Grid.Rows[i].Height = sound.Size.Height + 3;

                    for (int j = 0; j < userSounds.Length; j++)
                    {
                        int tNum = SSCommon.TryParseInt32(SSCommon.GetArrayItem(tTerminalData.UserSounds[userSounds[j]], 0));
                        string tNumStr = SSCommon.ZeroFillFormat(m_UserSound.m_Grid.Rows.Count, 3);
                        // A saved entry belongs to this row when its item 0, parsed as an integer,
                        // equals the current Rows.Count. For example, an entry saved with number 5
                        // fills the row added when the count reached 5.
                        if (m_UserSound.m_Grid.Rows.Count == tNum)
                        {
                            string tName = SSCommon.GetArrayItem(tTerminalData.UserSounds[userSounds[j]], 1);
                            string tPath = SSCommon.GetArrayItem(tTerminalData.UserSounds[userSounds[j]], 2);
                            string tPlayChk = SSCommon.GetArrayItem(tTerminalData.UserSounds[userSounds[j]], 3);
                            m_UserSound.m_Grid.SetData(i, 1, tName);
                            m_UserSound.m_Grid.SetData(i, 5, tPath);
                            // Column 5 gets the stored name or path and column 2 stays empty,
                            // which is the same state IsSaveTerminalData leaves behind.
                            m_UserSound.m_Grid.SetData(i, 2, string.Empty);
                            // Any play value other than "0", including an empty one, checks the
                            // box.
                            if (!tPlayChk.Equals("0"))
                            {
                                m_UserSound.m_Grid.SetData(i, 4, true);
                            }
                            else
                            {
                                m_UserSound.m_Grid.SetData(i, 4, false);
                            }
                        }
                        else
                        {
                            m_UserSound.m_Grid.SetData(i, 0, tNumStr);
                        }
                    }
                }
                //共通事項
                m_UserSound.m_Grid.Cols[3].ImageAlign = ImageAlignEnum.CenterCenter;
                // Column 3 shows its button image centred and stretched. Columns 0 to 2 are
                // left-aligned text, and columns 3 and 4 are centred.
                m_UserSound.m_Grid.Cols[3].StyleNew.BackgroundImageLayout = C1.Win.C1FlexGrid.ImageAlignEnum.Stretch;
                m_UserSound.m_Grid.Cols[0].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                m_UserSound.m_Grid.Cols[2].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                m_UserSound.m_Grid.Cols[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                m_UserSound.m_Grid.Cols[4].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                m_UserSound.m_Grid.Cols[3].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                // Switched back on only after all rows and styles are set, closing the window
                // opened before the icon was loaded.
                SSCommon.ControlUpdateValue = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 指定した項目へ移動
        /// </summary>
        /// <param name="strKey"></param>
        public void SetControlFocus(string strKey)
        {
            try
            {
                // Scrolling to the top first makes each panel's Location.Y its unscrolled offset,
                // because WinForms shifts child locations by the current scroll. The second
                // assignment then brings that panel to the top.
                this.AutoScrollPosition = new System.Drawing.Point(0, 0);

                switch (strKey)
                {
                    case "SI_NODE_LOCATION":
                        this.AutoScrollPosition = new System.Drawing.Point(0, m_Location.Location.Y);
                        break;
                    case "SI_ADDRESS_BOOK":
                        this.AutoScrollPosition = new System.Drawing.Point(0, m_Address.Location.Y);
                        break;
                    case "SI_CALL_GROUP_INFO":
                        this.AutoScrollPosition = new System.Drawing.Point(0, m_Group.Location.Y);
                        break;
                    case "SI_USR_SOUND_SET_NO":
                        this.AutoScrollPosition = new System.Drawing.Point(0, m_UserSound.Location.Y);
                        break;
                    // An unknown key leaves the view scrolled to the top.
                    default:
                        break;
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
