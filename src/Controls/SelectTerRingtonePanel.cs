/*
 * Lets the user pick which terminal the ringtone screens edit: a kind combo filters a
 * terminal-number combo built from MainDataList.TerminalList, and Back, Next and the switch button
 * apply the choice. ClearComboBox fills both lists and selects the all-terminals kind, which
 * raises cmbTerKind_SelectedIndexChanged to rebuild the numbers, and each number change resets
 * which of Back and Next can be pressed. Back and Next step the index and hand off to
 * btnExe_Click. Once IsUpdate clears any pending edits, btnExe_Click stores the choice in
 * SSCommon.m_TerminalNumber, relabels the Parent form and reloads each RingtoneSetting child.
 * SSCommon.EditFlag is the shared edit state checked before each move and cleared after a switch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Displays;
using BraveBex.Forms;

namespace BraveBex.Controls
{
    public partial class SelectTerRingtonePanel : UserControl
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SelectTerRingtonePanel()
        {
            try
            {
                // コンポーネントの初期化
                InitializeComponent();
                // フォントとラベルのテキスト設定
                InitializeFontAndLabelText();

                // キーボード非表示設定
                cmbTerNumber.DropDownStyle = ComboBoxStyle.DropDownList;
                // With DropDownList neither combo holds free text, so the Text assignments in the
                // handlers can only land on an entry already in the list.
                cmbTerKind.DropDownStyle = ComboBoxStyle.DropDownList;

                // 次の端末ボタンのクリックイベント設定
                btnNext.Click += new EventHandler(btnNext_Click);
                // 前の端末ボタンのクリックイベント設定
                btnBack.Click += new EventHandler(btnBack_Click);
                // 切替ボタンのクリックイベント設定
                btnExe.Click += new EventHandler(btnExe_Click);
                // 端末番号が選択変更された時のイベント設定
                cmbTerNumber.SelectedIndexChanged += new EventHandler(cmbTerNumber_SelectedIndexChanged);
                // 機種変更された時のイベント設定
                cmbTerKind.SelectedIndexChanged += new EventHandler(cmbTerKind_SelectedIndexChanged);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region メソッド 非公開
        #region メソッド 初期化処理

        /// <summary>
        /// フォントとラベルのテキスト設定
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            // Replaces the designer's MS UI Gothic fonts with Arial and its fixed Japanese
            // captions with texts from SSConstLanguage.LanguageData; a failure here is shown
            // through SSCommon.MessageError instead of stopping construction.
            try
            {
                // フォント設定
                label1.Font = new Font("Arial", (float)12, FontStyle.Bold);
                label8.Font = new Font("Arial", (float)9);
                cmbTerKind.Font = new Font("Arial", (float)9);
                label6.Font = new Font("Arial", (float)9);
                cmbTerNumber.Font = new Font("Arial", (float)9);
                btnBack.Font = new Font("Arial", (float)9);
                btnExe.Font = new Font("Arial", (float)9);
                btnNext.Font = new Font("Arial", (float)9);

                // テキスト設定
                label1.Text = SSConstLanguage.LanguageData.DlgCommonLblSelTerText_1;
                label8.Text = SSConstLanguage.LanguageData.DlgCommonLblSelTerType;
                label6.Text = SSConstLanguage.LanguageData.DtlCommonLblTermNo;
                btnBack.Text = SSConstLanguage.LanguageData.DtlCommonBtnPrevTerm;
                btnExe.Text = SSConstLanguage.LanguageData.DtlCommonBtnChangeTerm;
                btnNext.Text = SSConstLanguage.LanguageData.DtlCommonBtnNextTerm;
            }
            catch (Exception e)
            {
                SSCommon.MessageError(e);
            }
        }
        #endregion

        #region メソッド イベントハンドラ

        /// <summary>
        /// 前の端末ボタンのイベント
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // The move goes ahead only when no edit is pending or IsUpdate reports that the
                // parent has finished saving; otherwise the selection stays where it is.
                bool bRet = false;

                if (SSCommon.EditFlag)
                {
                    // データが変更されているかチェック
                    bRet = this.IsUpdate();
                }
                else
                {
                    bRet = true;
                }

                if (bRet)
                {
                    // Setting SelectedIndex raises cmbTerNumber_SelectedIndexChanged, which resets
                    // the buttons, before btnExe_Click applies the switch; for example, with three
                    // numbers at index 1, Back selects index 0 and disables itself.
                    cmbTerNumber.SelectedIndex = cmbTerNumber.SelectedIndex - 1;
                    btnExe_Click(sender, e);
                }
            }
            catch (Exception exp)
            {
                SSCommon.MessageError(exp);
            }
        }

        /// <summary>
        /// 次の端末ボタンのイベント
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                bool bRet = false;

                if (SSCommon.EditFlag)
                {
                    // データが変更されているかチェック
                    bRet = this.IsUpdate();
                }
                else
                {
                    bRet = true;
                }

                if (bRet)
                {
                    // Next is disabled on the last item, so stepping past the end only happens if
                    // this handler is reached some other way.
                    cmbTerNumber.SelectedIndex = cmbTerNumber.SelectedIndex + 1;
                    btnExe_Click(sender, e);
                }
            }
            catch (Exception exp)
            {
                SSCommon.MessageError(exp);
            }
        }

        /// <summary>
        /// 切替ボタンのイベント
        /// </summary>
        private void btnExe_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty text means no number is selected, for example when the chosen kind has no
                // terminals, so the shared terminal and the child screens are left untouched.
                if (string.IsNullOrEmpty(cmbTerNumber.Text))
                {
                    return;
                }

                bool bRet = false;

                if (SSCommon.EditFlag)
                {
                    // データが変更されているかチェック
                    bRet = this.IsUpdate();
                }
                else
                {
                    bRet = true;
                }

                if (bRet)
                {
                    // 切替が押されたら親フォームの変数に切り替わった端末番号を保存する
                    SSCommon.m_TerminalNumber = cmbTerNumber.Text;

                    // ラベルの設定
                    Parent parent = (Parent)FindForm();
                    parent.SetDeviceTypeLabel(SSCommon.m_TerminalNumber);

                    // 子画面ごとに処理
                    foreach (Form f in parent.MdiChildren)
                    {
                        // 画面情報を取得
                        ChildDisplay activeChild = (ChildDisplay)f;
                        // The exact type comparison skips every other child screen, but the cast
                        // just above still requires every MDI child to be a ChildDisplay.
                        if (activeChild.GetType() == typeof(RingtoneSetting))
                        {
                            // リングトーン設定画面の場合
                            RingtoneSetting activeChildDisplay = (RingtoneSetting)activeChild;

                            // 選択端末の値を画面に再表示する
                            activeChildDisplay.ClearTerminalData(SSCommon.m_TerminalNumber);
                        }
                    }
                    // 編集フラグをクリア
                    SSCommon.EditFlag = false;
                }
            }
            catch (Exception exp)
            {
                SSCommon.MessageError(exp);
            }
        }

        /// <summary>
        /// 機種変更された時のイベント
        /// </summary>
        private void cmbTerKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // 端末番のクリア
                cmbTerNumber.Items.Clear();

                // 選択された機種を端末番号に追加する
                string strKind = cmbTerKind.Text;

                // Turns the displayed kind back into its key in ComboBoxItems.DeviceTypes, then
                // into the type name that, once formatted, is compared with each terminal's
                // BI_DEVICE_TYPE.
                string strComboDeviceType = SSCommon.GetDicsStringKey(ComboBoxItems.DeviceTypes, strKind);
                string strtype = SSCommon.GetTypeKeyName(strComboDeviceType);

                // 機種が全端末の場合は全ての端末番号を追加。
                string[] strKeys = MainDataList.TerminalList.Keys.ToArray<string>();    //ｺﾚｸｼｮﾝ配列
                // The bound comes from the same key collection as strKeys, so the index stays
                // within the array.
                for (int i = 0; i < MainDataList.TerminalList.Keys.Count; i++)
                {
                    TerminalDataList dataDic = MainDataList.TerminalList[strKeys[i]];
                    // The all-terminals entry bypasses the type filter, so every node number is
                    // added.
                    if (strKind.Equals(SSCommon.m_AllTerminal))
                    {
                        cmbTerNumber.Items.Add(dataDic.TerminalData["BI_NODE_NO"]);
                    }
                    else
                    {
                        if (dataDic.TerminalData["BI_DEVICE_TYPE"].Equals(SSCommon.FormatDeviceType(strtype)))
                        {
                            cmbTerNumber.Items.Add(dataDic.TerminalData["BI_NODE_NO"]);
                        }
                    }
                }

                // 端末番号を選択状態にする
                if (cmbTerNumber.Items.Count >= 1)
                {
                    // 端末番号を選択状態にする
                    cmbTerNumber.Text = SSCommon.m_TerminalNumber;
                    // If the stored terminal is not among the filtered numbers and the text stays
                    // empty, the first number is picked instead.
                    if (string.IsNullOrEmpty(cmbTerNumber.Text))
                    {
                        cmbTerNumber.SelectedIndex = 0;
                    }
                    cmbTerNumber.Enabled = true;
                    btnExe.Enabled = true;
                }
                else
                {
                    // 端末番号を未選択状態にする
                    cmbTerNumber.SelectedIndex = -1;
                    cmbTerNumber.Enabled = false;
                    btnBack.Enabled = false;
                    btnNext.Enabled = false;
                    btnExe.Enabled = false;
                }
            }
            catch (Exception exp)
            {
                SSCommon.MessageError(exp);
            }
        }

        /// <summary>
        /// 端末番号が選択変更された時のイベント
        /// </summary>
        private void cmbTerNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With zero or one number there is nothing to step to, so both Back and Next are
                // disabled.
                if (cmbTerNumber.Items.Count <= 1)
                {
                    // 前と次ボタンを押下不可に制御
                    btnBack.Enabled = false;
                    btnNext.Enabled = false;
                    return;
                }

                // Index 0 is tested before the last index, so with two numbers index 0 gives Back
                // off and Next on, and index 1 gives the reverse; with five numbers, index 2 falls
                // through and enables both.
                if (cmbTerNumber.SelectedIndex == 0)
                {
                    // 前の端末ボタンを押下不可に制御
                    btnBack.Enabled = false;
                    btnNext.Enabled = true;
                }
                else if (cmbTerNumber.SelectedIndex == (cmbTerNumber.Items.Count - 1))
                {
                    // 次の端末ボタンを押下不可に制御
                    btnBack.Enabled = true;
                    btnNext.Enabled = false;
                }
                else if (cmbTerNumber.SelectedIndex == -1)
                {
                    // 前の端末、次の端末ボタンを押下不可に制御
                    btnBack.Enabled = false;
                    btnNext.Enabled = false;
                }
                else
                {
                    // 前と次ボタンを押下可に制御
                    btnBack.Enabled = true;
                    btnNext.Enabled = true;
                }
            }
            catch (Exception exp)
            {
                SSCommon.MessageError(exp);
            }
        }

        #endregion
        #region メソッド 非公開
        /// <summary>
        /// 指定した端末を切り替える
        /// </summary>
        public void ClearComboBox(string tstrKey)
        {
            // An unknown key leaves both combos as they are.
            try
            {
                if (!MainDataList.TerminalList.ContainsKey(tstrKey))
                {
                    return;
                }

                // プルダウンのクリア
                cmbTerNumber.Items.Clear();
                cmbTerKind.Items.Clear();
                string[] strKeys = MainDataList.TerminalList.Keys.ToArray<string>();    //ｺﾚｸｼｮﾝ配列
                // This fills the number list with every terminal, but selecting the kind below
                // rebuilds it through cmbTerKind_SelectedIndexChanged.
                for (int i = 0; i < MainDataList.TerminalList.Keys.Count; i++)
                {
                    TerminalDataList dataDic = MainDataList.TerminalList[strKeys[i]];

                    // 端末番号のプルダウン設定
                    cmbTerNumber.Items.Add(dataDic.TerminalData["BI_NODE_NO"]);
                }

                // 機種のプルダウン設定
                cmbTerKind.Items.Add(SSCommon.m_AllTerminal);
                // Index 0 of DeviceTypes is skipped; with four types, the kind list holds the
                // all-terminals entry plus three types.
                string[] strTypes = ComboBoxItems.DeviceTypes.Keys.ToArray<string>();
                // 先頭の機種だけ表示しない
                for (int i = 1; i < strTypes.Length; i++)
                {
                    cmbTerKind.Items.Add(ComboBoxItems.DeviceTypes[strTypes[i]]);
                }

                // 端末が1台以上あるかをチェック
                if (cmbTerNumber.Items.Count > 0)
                {
                    // 前の端末ボタンを押下不可に制御
                    btnBack.Enabled = false;
                    btnNext.Enabled = true;
                }
                else
                {
                    // 前の端末、次の端末、切替ボタンを押下不可に制御
                    btnBack.Enabled = false;
                    btnNext.Enabled = false;
                    btnExe.Enabled = false;
                }

                // 機種を「全端末」を選択状態にする
                cmbTerKind.SelectedIndex = 0;

                // 端末番号を選択状態にする
                cmbTerNumber.Text = tstrKey;
            }
            catch (Exception exp)
            {
                throw exp;
            }

        }

        /// <summary>
        /// 端末パネルのクリア
        /// </summary>
        public void ClearTerminalPanel(string tstrKey)
        {
            try
            {
                if (!MainDataList.TerminalList.ContainsKey(tstrKey))
                {
                    return;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// データが変更されているかチェック
        /// </summary>
        private bool IsUpdate()
        {
            // Returns parent.IsFinishSave(); false tells the Back, Next and switch handlers to
            // keep the current terminal, and any exception passes to the caller's handler, which
            // reports it.
            bool bRet = false;

            try
            {
                // 変更が有ったか確認する
                Parent parent = (Parent)FindForm();
                bRet = parent.IsFinishSave();
            }
            catch (Exception exp)
            {
                throw exp;
            }

            return bRet;
        }
        #endregion
        #endregion
    }
}
