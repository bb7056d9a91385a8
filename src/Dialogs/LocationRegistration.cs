/*
 * Edits the system-wide list of location names and gives every terminal that same list. The
 * constructor builds a grid with one editable name per row and a hidden column holding each row's
 * name as it was loaded. On register, the filled rows are checked and packed in row order. Loaded
 * names that are no longer in the list are passed to SSCommon.ChangeLocation. The list is then
 * written to the CommonData location file and copied into every terminal's AddressBookLocation
 * before that terminal's setting file is written. A busy dialog stays up while this runs on the UI
 * thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BraveBex.ConfigFiles;
using BraveBex.Commons;
using BraveBex.Forms;

namespace BraveBex.Dialogs
{
    /// <summary>
    /// 設置場所登録ダイアログ
    /// Edits the system's location list (CommonData\LocationList.txt, one name a line) and gives
    /// every terminal the same list (SI_NODE_LOCATION).
    /// </summary>
    public partial class LocationRegistration : DialogDisplay
    {
        #region 定数
        /// <summary>設置場所List行数（ﾍｯﾀﾞ以外）</summary>
        private const int ROWS_COUNT = 100;
        /// <summary>設置場所List列(No)</summary>
        private const int COL_NUMBER = 0;
        /// <summary>設置場所List列(設置場所)</summary>
        private const int COL_LOCATION = 1;
        /// <summary>設置場所List列(読込時の設置場所、非表示)</summary>
        private const int COL_BEFORE = 2;
        #endregion

        #region プロパティ
        /// <summary>
        /// Stays Cancel unless every step of btnRegister_Click finishes without an exception.
        /// </summary>
        private DialogResult m_FormResult = DialogResult.Cancel;
        /// <summary>
        /// OK when the list was registered.
        /// </summary>
        public DialogResult FormResult
        {
            get { return m_FormResult; }
        }
        #endregion

        #region 初期処理
        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public LocationRegistration()
        {
            // Any failure here is reported, and the form opens with whatever setup had been done
            // before the failing step.
            try
            {
                InitializeComponent();
                // The grid is filled before its fonts are set in InitializeFontAndLabelText.
                InitializeGrid();
                InitializeFontAndLabelText();

                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleRegistLocation;
                this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
                this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

                SSCommon.SetControlText(this.Controls, this.Name);
                this.Icon = new Icon(SSCommon.m_ApplicationPath + SSConst.LOCATION_REGIST_ICON);
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }

        /// <summary>
        /// 設置場所List初期設定処理
        /// </summary>
        private void InitializeGrid()
        {
            // Keys are ignored; only the values are used, in the dictionary's enumeration order.
            Dictionary<int, string> dicLocation = SSCommon.GetSystemLocations();

            this.gdLocation.Rows.Fixed = 1;
            // The grid always has at least ROWS_COUNT blank-or-filled rows, and it grows so that
            // no stored name is cut off. With 30 names that is 1 + 100 = 101 rows; with 120 names
            // it is 1 + 120 = 121.
            this.gdLocation.Rows.Count = 1 + Math.Max(ROWS_COUNT, dicLocation.Count);
            this.gdLocation.Cols.Fixed = 0;
            this.gdLocation.Cols.Count = 3;
            this.gdLocation.Cols[COL_NUMBER].Width = 60;
            this.gdLocation.Cols[COL_LOCATION].Width = 380;
            this.gdLocation.Cols[COL_NUMBER].AllowEditing = false;
            // COL_BEFORE holds each row's name as loaded, so btnRegister_Click can tell a rename
            // or removal from an unchanged row.
            this.gdLocation.Cols[COL_BEFORE].Visible = false;
            this.gdLocation.SetData(0, COL_NUMBER, SSConstLanguage.LanguageData.LocLblGrid_1);
            this.gdLocation.SetData(0, COL_LOCATION, SSConstLanguage.LanguageData.LocLblGrid_2);

            int intRow = 1;
            foreach (string strLocation in dicLocation.Values)
            {
                this.gdLocation.SetData(intRow, COL_LOCATION, strLocation);
                this.gdLocation.SetData(intRow, COL_BEFORE, strLocation);
                intRow++;
            }
            // Every data row is numbered from 1, including empty ones, so the No column matches
            // the row index.
            for (int i = 1; i < this.gdLocation.Rows.Count; i++)
            {
                this.gdLocation.SetData(i, COL_NUMBER, i);
            }
        }

        /// <summary>
        /// 言語別の文字を設定
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                this.lblTitle.Font = new Font("Arial", 14.25f, FontStyle.Bold);
                this.lblText.Font = new Font("Arial", 9f);
                this.lblLocList.Font = new Font("Arial", 11.25f, FontStyle.Bold);
                this.gdLocation.Font = new Font("Arial", 9f);
                this.btnRegister.Font = new Font("Arial", 9f);
                this.btnCancel.Font = new Font("Arial", 9f);

                this.lblTitle.Text = SSConstLanguage.LanguageData.LocLblDisplayTitle;
                this.lblText.Text = SSConstLanguage.LanguageData.LocLblText_1;
                this.lblLocList.Text = SSConstLanguage.LanguageData.DlgCommonLblLocList;
                this.btnRegister.Text = SSConstLanguage.LanguageData.DlgCommonBtnRegister;
                this.btnCancel.Text = SSConstLanguage.LanguageData.DlgCommonBtnCancel;
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }
        #endregion 初期処理

        #region イベント処理
        /// <summary>
        /// 「登録」ボタン
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                // 入力確認（空行は詰める）
                ErrChkCommon errChk = new ErrChkCommon();
                ArrayList aryLocation = new ArrayList();
                // Starts after the header row. Blank rows are skipped, so names are packed: rows
                // 1, 4 and 7 filled give a three-line list.
                for (int i = this.gdLocation.Rows.Fixed; i < this.gdLocation.Rows.Count; i++)
                {
                    string strLocation = SSCommon.TryParseString(this.gdLocation.GetData(i, COL_LOCATION));
                    if (string.IsNullOrEmpty(strLocation))
                    {
                        continue;
                    }
                    // The first invalid row is selected and the method returns before any file is
                    // touched.
                    if (!errChk.IsInputItem(SSConst.KEY_SI_NODE, strLocation))
                    {
                        this.gdLocation.Select(i, COL_LOCATION);
                        SSCommon.MessageWarning(MessageCommon.MsgWarLocationInput);
                        return;
                    }
                    // Duplicates are found with string Equals, so the comparison is
                    // case-sensitive.
                    if (aryLocation.Contains(strLocation))
                    {
                        this.gdLocation.Select(i, COL_LOCATION);
                        SSCommon.MessageWarning(MessageCommon.MsgWarLocationOverlap);
                        return;
                    }
                    aryLocation.Add(strLocation);
                }

                // The busy form is shown modeless and repainted at once, because the work below
                // blocks the UI thread.
                Form fBusy = SSCommon.CreateShowDialog(MessageCommon.MsgExecLocation, this.Text);
                fBusy.Show(this);
                fBusy.Refresh();
                try
                {
                    // A renamed or removed location is changed in every terminal (BI_LOCATION and
                    // address book); a name only moved to another row is left alone.
                    for (int i = this.gdLocation.Rows.Fixed; i < this.gdLocation.Rows.Count; i++)
                    {
                        string strBefore = SSCommon.TryParseString(this.gdLocation.GetData(i, COL_BEFORE));
                        string strAfter = SSCommon.TryParseString(this.gdLocation.GetData(i, COL_LOCATION));
                        // A row counts only when its loaded name has vanished from the new list
                        // entirely. "A" renamed to "B" gives ChangeLocation("A","B"). A row that
                        // was cleared passes its empty value as the new name. If "A" was only
                        // moved to another row, it is still in the list and is skipped.
                        if (!string.IsNullOrEmpty(strBefore) && !aryLocation.Contains(strBefore))
                        {
                            SSCommon.ChangeLocation(strBefore, strAfter);
                        }
                    }

                    // The whole file is overwritten with one name per line, in packed row order.
                    // An all-blank grid writes an empty file.
                    File.WriteAllLines(SSCommon.m_LoadSystemDirectry + @"\CommonData" + SSConst.SYSTEM_LOCATION_PATH,
                        (string[])aryLocation.ToArray(typeof(string)), SSCommon.m_FileFormatEncoding);

                    // Each terminal gets a new dictionary keyed 0..n-1 in list order, which
                    // replaces its old entries rather than merging with them.
                    foreach (string strNodeNo in MainDataList.TerminalList.Keys)
                    {
                        TerminalDataList tTerData = MainDataList.TerminalList[strNodeNo];
                        tTerData.AddressBookLocation = new Dictionary<int, string>();
                        for (int i = 0; i < aryLocation.Count; i++)
                        {
                            tTerData.AddressBookLocation.Add(i, (string)aryLocation[i]);
                        }
                        SSCommon.WriteSettingFile(strNodeNo);
                    }
                }
                finally
                {
                    // The busy dialog refuses to close until this flag is set.
                    SSCommon.m_EndFormFlag = true;
                    // Runs even when a write throws. The exception then reaches the outer catch
                    // and the dialog stays open with FormResult still Cancel.
                    fBusy.Close();
                }

                m_FormResult = DialogResult.OK;
                SSCommon.MessageConpleate(MessageCommon.MsgCompLocation);
                this.Close();
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }

        /// <summary>
        /// 「ｷｬﾝｾﾙ」ボタン
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing here leaves FormResult at Cancel.
            this.Close();
        }
        #endregion イベント処理
    }
}
