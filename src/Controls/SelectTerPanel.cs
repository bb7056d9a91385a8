/*
 * Drives a panel that shows the terminal being edited, lets the user switch to another terminal
 * filtered by device type, and copies one group of settings from that terminal to other terminals.
 * ClearTerminalPanel fills the device-type and copy-item lists and then shows the current
 * terminal. Picking a type in cmbTerKind refills cmbTerNumber, and the switch, previous and next
 * buttons all end in btnExe_Click. SSCommon.m_TerminalNumber holds the terminal in edit,
 * SSCommon.EditFlag marks unsaved changes, and the MainDataList collections hold the data. Both
 * switching and copying first pass through IsFinishSave, so unsaved edits are saved or discarded
 * before anything else changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.ConfigFiles;
using BraveBex.Commons;
using static BraveBex.Commons.SSConstLanguage;
using System.Linq;
using BraveBex.Forms;
using BraveBex.Displays;

namespace BraveBex.Controls
{
    /// <summary>
    /// 端末情報選択パネルクラス
    /// </summary>
    public partial class SelectTerPanel : UserControl
    {

        /// <summary>パネル高さ</summary>
        private const int m_Height = 170;


        #region プロパティ
        /// <summary>
        /// Maps each copyable tree menu node's key name to its display text. ClearTerminalPanel
        /// rebuilds it, and its values become the entries of cmbCopyItem.
        /// </summary>
        private Dictionary<string, string> CopyItems = new Dictionary<string, string>();

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SelectTerPanel()
        {
            // Any failure during construction is rethrown to the code creating the panel rather
            // than shown as a message.
            try
            {
                InitializeComponent();

                // Replaces the designer fonts with Arial and the designer texts with LanguageData
                // strings, so it must run after InitializeComponent has created the controls.
                InitializeFontAndLabelText();

                this.Dock = DockStyle.Fill;
                // Every click and selection handler is attached here; the designer code attaches
                // none.
                this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
                this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
                this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
                this.btnExe.Click += new System.EventHandler(this.btnExe_Click);
                this.cmbTerKind.SelectedIndexChanged += new System.EventHandler(this.cmbTerKind_SelectedIndexChanged);
                this.cmbTerNumber.SelectedIndexChanged += new System.EventHandler(this.cmbTerNumber_SelectedIndexChanged);

                // The designer leaves cmbTerNumber editable, so it becomes a list here, and the
                // user can pick only listed terminal numbers.
                this.cmbTerNumber.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cmbTerKind.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cmbCopyItem.DropDownStyle = ComboBoxStyle.DropDownList;

                // Sets the height to m_Height, 170, in place of the designer's 174.
                this.Height = m_Height;
                // Copy starts in all-terminals mode. rbGroup is the only other choice, so
                // btnCopy_Click treats any state where rbAll is unchecked as the per-device-type
                // copy.
                this.rbAll.Checked = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region 変数のフォントの設定
        /// <summary>
        /// 変数のフォントの設定
        /// </summary>
        private void InitializeFontAndLabelText()
        {

            // Errors are shown as a message and not rethrown, so construction continues with
            // whatever fonts and texts were applied before the failure.
            try
            {
                #region フォント
                // ラベル Font
                this.label2.Font = new System.Drawing.Font("Arial", 9);
                // 端末番号確認
                this.txtSelectTerNumber.Font = new System.Drawing.Font("Arial", 9);

                // ラベル Font
                this.label3.Font = new System.Drawing.Font("Arial", 9);
                // 端末名称確認
                this.txtSelectTerName.Font = new System.Drawing.Font("Arial", 9);

                // ラベル Font
                this.label5.Font = new System.Drawing.Font("Arial", 9);
                // 設置場所確認
                this.txtSelectTerLocation.Font = new System.Drawing.Font("Arial", 9);

                // ラベル Font
                this.label4.Font = new System.Drawing.Font("Arial", 9);
                // 機種確認
                this.txtSelectTerKind.Font = new System.Drawing.Font("Arial", 9);

                // ラベル Font
                this.label1.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                // ラベル:「機種」
                this.label8.Font = new System.Drawing.Font("Arial", 9);
                // 機種選択
                this.cmbTerKind.Font = new System.Drawing.Font("Arial", 9);

                // ラベル Font
                this.label6.Font = new System.Drawing.Font("Arial", 9);
                // 端末選択
                this.cmbTerNumber.Font = new System.Drawing.Font("Arial", 9);

                // 「前の端末」ボタン
                this.btnBack.Font = new System.Drawing.Font("Arial", 9);
                // 「切替」ボタン
                this.btnExe.Font = new System.Drawing.Font("Arial", 9);
                // 「次の端末」ボタン
                this.btnNext.Font = new System.Drawing.Font("Arial", 9);

                // ラベル Font
                label7.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);

                // ラジオボタン「全端末を設定」
                this.rbAll.Font = new System.Drawing.Font("Arial", 9);
                // ラジオボタン「同機種全体に設定」
                this.rbGroup.Font = new System.Drawing.Font("Arial", 9);

                // ラベル「コピー項目選択」
                this.label9.Font = new System.Drawing.Font("Arial", 9);
                // 「コピー項目選択」
                this.cmbCopyItem.Font = new System.Drawing.Font("Arial", 9);

                // ラベル Font
                this.label10.Font = new System.Drawing.Font("Arial", 9);

                // 「コピー」ボタン
                this.btnCopy.Font = new System.Drawing.Font("Arial", 9);

                #endregion

                #region ラベルのテキスト
                // 端末紹介設定　ラベルテキスト
                label2.Text = LanguageData.DtlCommonLblPnlTermNo;
                // label2 and label6 both name a terminal number but get different strings, as do
                // label4 and label8 for the device type. The first label of each pair is in the
                // read-only display group and the second is in the switch group.
                label3.Text = LanguageData.DtlCommonLblPnlTermName;
                label5.Text = LanguageData.DtlCommonLblLocation;
                label4.Text = LanguageData.DtlCommonLblPnlModel;
                label1.Text = LanguageData.DtlCommonLblText_1;
                label8.Text = LanguageData.DtlCommonLblModel;
                label6.Text = LanguageData.DtlCommonLblTermNo;
                btnBack.Text = LanguageData.DtlCommonBtnPrevTerm;
                btnExe.Text = LanguageData.DtlCommonBtnChangeTerm;
                btnNext.Text = LanguageData.DtlCommonBtnNextTerm;
                label7.Text = LanguageData.DtlCommonLblText_2;
                rbAll.Text = LanguageData.DtlCommonRdoText_1;
                rbGroup.Text = LanguageData.DtlCommonRdoText_2;
                label9.Text = LanguageData.DtlCommonLblCopyItem;
                label10.Text = LanguageData.DtlCommonLblText_3;
                btnCopy.Text = LanguageData.DtlCommonBtnCopy;
                #endregion
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }

        }
        #endregion

        #region 前の端末ボタンイベント
        /// <summary>
        /// 前の端末ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Assigning SelectedIndex raises cmbTerNumber_SelectedIndexChanged at once, which
            // updates the back and next buttons before btnExe_Click runs. For example, with 5
            // terminals and index 1 selected, this selects index 0, disables back and keeps next
            // enabled.
            try
            {
                this.cmbTerNumber.SelectedIndex = this.cmbTerNumber.SelectedIndex - 1;
                // Uses the same save prompt as the switch button. On Cancel, btnExe_Click restores
                // cmbTerNumber to the terminal still in edit.
                btnExe_Click(sender, e);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region 次の端末ボタンイベント
        /// <summary>
        /// 次の端末ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // For example, from index 3 of 5 this selects index 4, the last entry, which
                // disables next before the switch runs.
                this.cmbTerNumber.SelectedIndex = cmbTerNumber.SelectedIndex + 1;
                btnExe_Click(sender, e);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region ｺﾋﾟｰボタンイベント
        /// <summary>
        /// ｺﾋﾟｰボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copies the fields of the chosen copy item from the terminal in edit to other
            // terminals, then writes the settings file of each terminal it visits.
            try
            {
                #region 変数の値・作成

                // The source is the terminal in edit, SSCommon.m_TerminalNumber, not whatever
                // cmbTerNumber currently shows.
                string targetNode = SSCommon.m_TerminalNumber;
                string[] nodes = new string[] { };
                // ItemFlag is the display text of the chosen copy item. A header field takes part
                // only when its Code2 equals this text.
                string ItemFlag = SSCommon.TryParseString(cmbCopyItem.SelectedItem);
                // Remembered so that the same copy item is selected again at the end.
                int aIndex = cmbCopyItem.SelectedIndex;

                TerminalDataList terminalData = MainDataList.TerminalList[targetNode];

                // FindForm must return a Parent form; otherwise the cast throws and the outer
                // catch reports the error.
                Parent parent = (Parent)this.FindForm();
                #endregion


                #region ｺﾋﾟｰ項目は存在しない
                // With fewer than two terminals there is no other terminal to copy to, so a
                // warning is shown and nothing is written.
                if (MainDataList.TerminalList.Count < 2)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarTermCopyExist);
                    return;
                }
                #endregion

                #region ｺﾋﾟｰ処理
                // 端末情報等が編集されているならば、処理の継続を確認
                if (!IsFinishSave(parent))
                {
                    return;
                }

                // dType is the source terminal's device type. In all-terminals mode it decides
                // which fields are filtered out by their ItemFlag.
                string dType = terminalData.TerminalData[SSConst.KEY_BI_005];
                #region 全端末
                // All-terminals mode: every terminal except the source receives the fields,
                // whatever its own device type.
                if (this.rbAll.Checked)
                {

                    nodes = MainDataList.TerminalList.Keys.ToArray();
                    for (int i = 0; i < nodes.Length; i++)
                    {
                        if (!targetNode.Equals(nodes[i]))
                        {
                            TerminalDataList cTargetData = MainDataList.TerminalList[nodes[i]];

                            // Header keys are the candidate field keys. A field is copied only
                            // when its header belongs to the chosen copy item, it has an input
                            // style, and that style allows copying.
                            string[] keys = MainDataList.HeaderCaptions.Keys.ToArray();
                            for (int j = 0; j < keys.Length; j++)
                            {
                                ListHeaderData header = MainDataList.HeaderCaptions[keys[j]];
                                if (header.Code2.Equals(ItemFlag) && MainDataList.InputStyle.ContainsKey(keys[j]) &&
                                        MainDataList.InputStyle[keys[j]].CanCopy)
                                {
                                    //IX MV
                                    if (dType.Equals(SSCommon.FormatDeviceType(SSConst.VALUE_MACHINE_TYPE_MV)))
                                    {
                                        // For an MV source, fields with ItemFlag "0" are skipped,
                                        // except KEY_DS_017, which is handled in the switch below.
                                        if (MainDataList.InputStyle[keys[j]].ItemFlag.Equals("0") && !keys[j].Equals(SSConst.KEY_DS_017))
                                            continue;
                                    }
                                    //IX-BA
                                    else if (dType.Equals(SSCommon.FormatDeviceType(SSConst.VALUE_MACHINE_TYPE_BA)))
                                    {
                                        // For a BA source, only fields with ItemFlag "1" are
                                        // copied.
                                        if (!MainDataList.InputStyle[keys[j]].ItemFlag.Equals("1"))
                                            continue;
                                    }
                                    //IX-DA
                                    else if (dType.Equals(SSCommon.FormatDeviceType(SSConst.VALUE_MACHINE_TYPE_DA)))
                                    {
                                        // For a DA source, fields with ItemFlag "1" are skipped,
                                        // the opposite of the BA filter. A source of any other
                                        // type has no ItemFlag filter.
                                        if (MainDataList.InputStyle[keys[j]].ItemFlag.Equals("1"))
                                            continue;
                                    }


                                    // A field the target does not already hold is not added; only
                                    // existing keys are overwritten.
                                    if (cTargetData.TerminalData.ContainsKey(keys[j]))
                                    {

                                        switch (keys[j])
                                        {
                                            // The user-sound field is copied between the two
                                            // terminals by SSCommon.UserSoundCopy, not by value.
                                            // The continue skips to the next key without assigning
                                            // anything.
                                            case SSConst.KEY_SI_SOUND:
                                                SSCommon.UserSoundCopy(targetNode, nodes[i]);
                                                continue;
                                            // Some fields have a companion _VER2 key. The copy
                                            // assigns both values from the source to the target.
                                            case SSConst.KEY_BI_013:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                cTargetData.TerminalData[SSConst.KEY_BI_013_VER2] = terminalData.TerminalData[SSConst.KEY_BI_013_VER2];
                                                break;

                                            case SSConst.KEY_CA_006:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                cTargetData.TerminalData[SSConst.KEY_CA_006_VER2] = terminalData.TerminalData[SSConst.KEY_CA_006_VER2];
                                                break;

                                            case SSConst.KEY_CA_007:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                cTargetData.TerminalData[SSConst.KEY_CA_007_VER2] = terminalData.TerminalData[SSConst.KEY_CA_007_VER2];
                                                break;

                                            case SSConst.KEY_CA_003:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                cTargetData.TerminalData[SSConst.KEY_CA_003_VER2] = terminalData.TerminalData[SSConst.KEY_CA_003_VER2];
                                                break;

                                            case SSConst.KEY_FU_076:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                cTargetData.TerminalData[SSConst.KEY_FU_076_VER2] = terminalData.TerminalData[SSConst.KEY_FU_076_VER2];
                                                break;

                                            case SSConst.KEY_FU_081:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                cTargetData.TerminalData[SSConst.KEY_FU_081_VER2] = terminalData.TerminalData[SSConst.KEY_FU_081_VER2];
                                                break;

                                            // When the target is an MV type and the source value
                                            // equals STR_MAX_CALL_DISABLE, the target keeps its
                                            // own value. Any other value, and any target of
                                            // another type, is copied over. The continue works
                                            // like break here, because the switch is the last
                                            // statement in the loop body.
                                            case SSConst.KEY_DS_017:
                                                if (cTargetData.TerminalData[SSConst.KEY_BI_005].Equals(SSCommon.FormatDeviceType(SSConst.VALUE_MACHINE_TYPE_MV)))
                                                {
                                                    if (terminalData.TerminalData[keys[j]].Equals(SSConst.STR_MAX_CALL_DISABLE))
                                                        continue;
                                                    else
                                                        cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];

                                                }
                                                else
                                                    cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                continue;
                                            default:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                break;
                                        }
                                    }
                                }
                            }
                            // Each non-source terminal's file is written once, after all its
                            // fields, even if no field matched. An exception here leaves the outer
                            // loop and goes to the outer catch, so later terminals are not
                            // written.
                            SSCommon.WriteSettingFile(nodes[i], cTargetData);

                        }
                    }
                }
                #endregion
                #region 機種毎
                else
                {
                    // Per-device-type mode: only terminals whose KEY_BI_005 value equals the
                    // source's value receive fields. No ItemFlag filter applies, and both the
                    // source and the target must hold each key.
                    nodes = MainDataList.TerminalList.Keys.ToArray();
                    for (int i = 0; i < nodes.Length; i++)
                    {
                        if (!targetNode.Equals(nodes[i]))
                        {
                            TerminalDataList cTargetData = MainDataList.TerminalList[nodes[i]];

                            // In C#, == on two strings compares their contents, so this is a value
                            // comparison of the two device types.
                            if (cTargetData.TerminalData[SSConst.KEY_BI_005] == terminalData.TerminalData[SSConst.KEY_BI_005])
                            {
                                string[] keys = MainDataList.HeaderCaptions.Keys.ToArray();
                                for (int j = 0; j < keys.Length; j++)
                                {
                                    ListHeaderData header = MainDataList.HeaderCaptions[keys[j]];
                                    if (header.Code2.Equals(ItemFlag) && MainDataList.InputStyle.ContainsKey(keys[j]) &&
                                            MainDataList.InputStyle[keys[j]].CanCopy && terminalData.TerminalData.ContainsKey(keys[j])
                                            && cTargetData.TerminalData.ContainsKey(keys[j]))
                                    {
                                        switch (keys[j])
                                        {
                                            case SSConst.KEY_SI_SOUND:
                                                SSCommon.UserSoundCopy(targetNode, nodes[i]);
                                                continue;
                                            case SSConst.KEY_BI_013:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                cTargetData.TerminalData[SSConst.KEY_BI_013_VER2] = terminalData.TerminalData[SSConst.KEY_BI_013_VER2];
                                                break;

                                            case SSConst.KEY_CA_006:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                cTargetData.TerminalData[SSConst.KEY_CA_006_VER2] = terminalData.TerminalData[SSConst.KEY_CA_006_VER2];
                                                break;

                                            case SSConst.KEY_CA_007:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                cTargetData.TerminalData[SSConst.KEY_CA_007_VER2] = terminalData.TerminalData[SSConst.KEY_CA_007_VER2];
                                                break;

                                            case SSConst.KEY_CA_003:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                cTargetData.TerminalData[SSConst.KEY_CA_003_VER2] = terminalData.TerminalData[SSConst.KEY_CA_003_VER2];
                                                break;

                                            case SSConst.KEY_FU_076:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                cTargetData.TerminalData[SSConst.KEY_FU_076_VER2] = terminalData.TerminalData[SSConst.KEY_FU_076_VER2];
                                                break;

                                            case SSConst.KEY_FU_081:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                cTargetData.TerminalData[SSConst.KEY_FU_081_VER2] = terminalData.TerminalData[SSConst.KEY_FU_081_VER2];
                                                break;
                                            // KEY_DS_017 has no special case in this mode, so it
                                            // is copied by value like any other field.
                                            default:
                                                cTargetData.TerminalData[keys[j]] = terminalData.TerminalData[keys[j]];
                                                break;
                                        }
                                    }
                                }
                                // In this mode a failure writing one terminal's file is caught and
                                // dropped, so the loop goes on to the remaining terminals.
                                try
                                {
                                    SSCommon.WriteSettingFile(nodes[i], cTargetData);
                                }
                                catch (Exception ex)
                                {
                                    ex.ToString();
                                }

                            }
                        }
                    }
                }

                #endregion
                // The copy loops never change cmbCopyItem, so assigning the saved index leaves the
                // same copy item selected.
                cmbCopyItem.SelectedIndex = aIndex;

                #endregion
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region 「切替」ボタンイベント
        /// <summary>
        /// 「切替」ボタンイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnExe_Click(object sender, EventArgs e)
        {
            #region 名称等の表示設定
            // Switches the terminal in edit to the number shown in cmbTerNumber. The steps run in
            // order: save prompt, then update m_TerminalNumber, refresh this panel and the
            // parent's label, clear each open child form for the new terminal, store the panel
            // state, and reset EditFlag.
            try
            {
                // An empty number means no terminal is selected, for example when the chosen
                // device type has no terminals, so nothing changes.
                if (string.IsNullOrEmpty(cmbTerNumber.Text))
                    return;

                Parent pForm = (Parent)this.FindForm();

                // 編集されているならば、確認メッセージ
                if (!IsFinishSave(pForm))
                {
                    // On Cancel, or when the save fails, the combo box goes back to the terminal
                    // still in edit, so the display matches m_TerminalNumber.
                    cmbTerNumber.Text = SSCommon.m_TerminalNumber;
                    return;
                }

                // 端末番号を保持
                SSCommon.m_TerminalNumber = cmbTerNumber.Text;

                // ClearTerminalData and SetDeviceTypeLabel both read m_TerminalNumber, so they
                // must come after the assignment above.
                ClearTerminalData();
                pForm.SetDeviceTypeLabel(SSCommon.m_TerminalNumber);

                // Every MDI child is cast to ChildDisplay, and a child of another type makes the
                // cast throw. Only the exact types listed are cleared, because GetType() ==
                // typeof(...) does not match subclasses.
                foreach (Form ff in pForm.MdiChildren)
                {
                    ChildDisplay dispForm = (ChildDisplay)ff;

                    if (dispForm.GetType() == typeof(BaseDataRegistration))
                    {
                        BaseDataRegistration b = (BaseDataRegistration)dispForm;
                        b.ClearTerminalData();
                    }
                    else if (dispForm.GetType() == typeof(NetworkSetting))
                    {
                        NetworkSetting b = (NetworkSetting)dispForm;
                        b.ClearTerminalData();
                    }
                    else if (dispForm.GetType() == typeof(BodyEquipmentSetting))
                    {
                        BodyEquipmentSetting b = (BodyEquipmentSetting)dispForm;
                        b.ClearTerminalData();
                    }
                    else if (dispForm.GetType() == typeof(Displays.CallSetting))
                    {
                        Displays.CallSetting b = (Displays.CallSetting)dispForm;
                        b.ClearTerminalData();
                    }
                    else if (dispForm.GetType() == typeof(FunctionSetting))
                    {
                        FunctionSetting b = (FunctionSetting)dispForm;
                        b.ClearTerminalData();
                    }
                    else if (dispForm.GetType() == typeof(MaintenanceSetting))
                    {
                        MaintenanceSetting b = (MaintenanceSetting)dispForm;
                        b.ClearTerminalData();
                    }
                    else if (dispForm.GetType() == typeof(SystemDataRegistration))
                    {
                        SystemDataRegistration b = (SystemDataRegistration)dispForm;
                        b.ClearTerminalData();
                    }
                    else if (dispForm.GetType() == typeof(TerminalUtilSetting))
                    {
                        TerminalUtilSetting b = (TerminalUtilSetting)dispForm;
                        b.ClearTerminalData();
                    }
                    else if (dispForm.GetType() == typeof(TransferScheduleSetting))
                    {
                        TransferScheduleSetting b = (TransferScheduleSetting)dispForm;
                        b.ClearTerminalData();
                    }
                }
                // Records the current selections in MainDataList.SelectPanelData after the switch
                // has completed.
                SaveShowData();

                // The new terminal starts with no unsaved changes. IsFinishSave will not prompt
                // again until other code sets EditFlag.
                SSCommon.EditFlag = false;

            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            #endregion
        }

        #endregion

        #region 端末指定
        /// <summary>
        /// 端末指定
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void cmbTerKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region 端末情報選択の端末指定を切り替えた場合
            // Rebuilds the terminal-number list for the chosen device type.
            try
            {
                cmbTerNumber.Items.Clear();

                string cmTerKind = cmbTerKind.Text;

                // Finds the DeviceTypes key whose display text is the selected text and converts
                // it to a type key name. After FormatDeviceType, that name is compared with each
                // terminal's KEY_BI_005.
                string tType = BraveBex.Commons.SSCommon.GetDicsStringKey(BraveBex.ConfigFiles.ComboBoxItems.DeviceTypes, cmTerKind);
                string tTypeKey = BraveBex.Commons.SSCommon.GetTypeKeyName(tType);

                string[] keys = MainDataList.TerminalList.Keys.ToArray();
                for (int i = 0; i < MainDataList.TerminalList.Keys.Count; i++)
                {
                    TerminalDataList tDatas = MainDataList.TerminalList[keys[i]];

                    //「すべて」の場合全端末表示
                    if (cmTerKind.Equals(SSCommon.m_AllTerminal))
                    {
                        cmbTerNumber.Items.Add(tDatas.TerminalData[SSConst.KEY_BI_001]);
                    }
                    else if (tDatas.TerminalData[SSConst.KEY_BI_005].Equals(SSCommon.FormatDeviceType(tTypeKey)))
                    {
                        cmbTerNumber.Items.Add(tDatas.TerminalData[SSConst.KEY_BI_001]);
                    }
                }
                // The terminal in edit is reselected by its text; where the resulting Text is
                // empty, the first entry is selected instead. Either selection raises
                // cmbTerNumber_SelectedIndexChanged to set the back and next buttons, but the
                // terminal in edit does not change until a switch runs.
                if (cmbTerNumber.Items.Count >= 1)
                {
                    cmbTerNumber.Text = SSCommon.m_TerminalNumber;
                    if (String.IsNullOrEmpty(cmbTerNumber.Text))
                    {
                        this.cmbTerNumber.SelectedIndex = 0;
                    }
                    cmbTerNumber.Enabled = true;
                    btnExe.Enabled = true;
                }
                else
                {
                    // With no terminal of this type, the list and all three navigation buttons are
                    // disabled, and the empty Text makes btnExe_Click return early.
                    this.cmbTerNumber.SelectedIndex = -1;
                    this.cmbTerNumber.Enabled = false;
                    btnBack.Enabled = false;
                    btnNext.Enabled = false;
                    this.btnExe.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            #endregion
        }
        #endregion

        #region 端末番号
        /// <summary>
        /// 端末指定
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void cmbTerNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region 端末情報選択の端末番号を切り替えた場合
            // Only enables or disables the back and next buttons to match the selected position;
            // selecting a number does not switch terminals by itself.
            try
            {
                // 項目数が１つは存在しない
                if (cmbTerNumber.Items.Count <= 1)
                {
                    this.btnBack.Enabled = false;
                    this.btnNext.Enabled = false;
                    return;
                }
                else
                {
                    // 先頭の場合
                    if (cmbTerNumber.SelectedIndex == 0)
                    {
                        btnBack.Enabled = false;
                        btnNext.Enabled = true;
                    }
                    else if (cmbTerNumber.SelectedIndex == cmbTerNumber.Items.Count - 1)
                    {
                        btnBack.Enabled = true;
                        btnNext.Enabled = false;
                    }
                    else if (cmbTerNumber.SelectedIndex == -1)
                    {
                        btnBack.Enabled = false;
                        btnNext.Enabled = false;
                    }
                    else
                    {
                        btnBack.Enabled = true;
                        btnNext.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            #endregion
        }
        #endregion

        #region データ初期化
        /// <summary>
        /// データ初期化
        /// </summary>
        private void ClearTerminalData()
        {
            #region 端末データ表示
            // Fills the read-only display boxes from the terminal in edit. If that terminal or its
            // device type cannot be looked up, the exception goes to the caller.
            try
            {
                TerminalDataList config = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                // The stored device type is mapped through MainDataList.DeviceTypes to its
                // KeyName, which is compared with the machine-type constants below.
                string deviceType = MainDataList.DeviceTypes[config.TerminalData[SSConst.KEY_BI_005]].KeyName;
                txtSelectTerNumber.Text = config.TerminalData[SSConst.KEY_BI_001];
                txtSelectTerName.Text = config.TerminalData[SSConst.KEY_BI_002];
                txtSelectTerLocation.Text = config.TerminalData[SSConst.KEY_BI_004];
                #region 機種
                // A device type outside the three listed values leaves txtSelectTerKind with its
                // previous text.
                switch (deviceType)
                {
                    case SSConst.VALUE_MACHINE_TYPE_MV:
                        txtSelectTerKind.Text = LanguageData.CmnTypeIxMvName;
                        break;
                    case SSConst.VALUE_MACHINE_TYPE_DA:
                        txtSelectTerKind.Text = LanguageData.CmnTypeIxDaName;
                        break;
                    case SSConst.VALUE_MACHINE_TYPE_BA:
                        txtSelectTerKind.Text = LanguageData.CmnTypeIxBaName;
                        break;
                }
                #endregion

                // 端末番号が１つの時「次の端末」「前の端末」ボタンを押せなくする。
                switch (MainDataList.TerminalList.Count)
                {
                    case 1:
                        this.btnBack.Enabled = false;
                        this.btnNext.Enabled = false;
                        break;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            #endregion
        }
        #endregion

        #region 画面切替時の処理
        /// <summary>
        /// 画面切替時の処理
        /// </summary>
        public void ClearTerminalPanel(string tstrKey)
        {
            // Rebuilds the panel when the displayed screen changes: first the device-type list,
            // then the copy items for the current menu node, then the terminal display. tstrKey
            // only decides whether to run; the display itself uses m_TerminalNumber.
            try
            {
                //存在しない場合終了
                if (!MainDataList.TerminalList.ContainsKey(tstrKey))
                    return;

                this.cmbTerNumber.Items.Clear();
                cmbTerKind.Items.Clear();
                cmbCopyItem.Items.Clear();

                // The all-terminals entry takes index 0. The loop starts at 1, so the first
                // DeviceTypes entry is not added.
                cmbTerKind.Items.Add(SSCommon.m_AllTerminal);
                string[] asKey = ComboBoxItems.DeviceTypes.Keys.ToArray();
                for (int i = 1; i < asKey.Length; i++)
                {
                    cmbTerKind.Items.Add(ComboBoxItems.DeviceTypes[asKey[i]]);
                }
                // Selecting index 0 raises cmbTerKind_SelectedIndexChanged, which fills
                // cmbTerNumber with every terminal.
                cmbTerKind.SelectedIndex = 0;
                this.CopyItems = new Dictionary<string, string>();

                string[] menus = MainDataList.TreeMenuNodes.Keys.ToArray(); ;
                for (int i = 0; i < menus.Length; i++)
                {
                    TreeMenuData menu = MainDataList.TreeMenuNodes[menus[i]];
                    // tnode is the current screen's menu node, at SSCommon.m_NodeKey. A menu node
                    // qualifies when its LEVEL0 equals tnode's LEVEL0 or tnode's own key name, and
                    // it allows copying.
                    TreeMenuData tnode = MainDataList.TreeMenuNodes[SSCommon.m_NodeKey];
                    if (!string.IsNullOrEmpty(menu.LEVEL0))
                    {
                        if (menu.LEVEL0 == tnode.LEVEL0 || menu.LEVEL0 == tnode.KeyName)
                        {
                            if (menu.CanCopy)
                            {
                                CopyItems.Add(menu.KeyName, menu.NodeText);
                            }
                        }
                    }
                }

                // The combo box shows node text, which btnCopy_Click compares with each header's
                // Code2.
                this.cmbCopyItem.Items.AddRange(CopyItems.Values.ToArray());

                // With no copyable items the whole copy group is disabled, so btnCopy cannot run
                // without a selected item.
                if (this.cmbCopyItem.Items.Count > 0)
                {
                    grpCopy.Enabled = true;
                    this.cmbCopyItem.SelectedIndex = 0;
                }
                else
                {
                    grpCopy.Enabled = false;
                }

                // Runs last, so the display reflects m_TerminalNumber after the lists are rebuilt.
                this.ClearTerminalData();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 画面設定を保持
        /// <summary>
        /// 画面の表示物を保持
        /// </summary>
        private void SaveShowData()
        {
            try
            {
                // Stores the visible selections in MainDataList.SelectPanelData. Both radio flags
                // are stored; since they share grpCopy, only one is checked at a time.
                MainDataList.SelectPanelData.DeviceType = cmbTerKind.Text;
                MainDataList.SelectPanelData.TerminalNumber = cmbTerNumber.Text;

                MainDataList.SelectPanelData.AllCopy = this.rbAll.Checked;
                MainDataList.SelectPanelData.DeviceTypeCopy = this.rbGroup.Checked;
                MainDataList.SelectPanelData.SelectCopyIndex = cmbCopyItem.SelectedIndex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region データ保存
        /// <summary>
        /// データ保存
        /// </summary>
        /// <param name="pForm">変更があるか保持している親フォーム</param>
        /// <returns>true:保存を行った、false:変更を破棄</returns>
        public bool IsFinishSave(Parent pForm)
        {
            // Returns true when the caller may go on: when there are no unsaved edits, when the
            // user answers Yes and pForm.IsSaveExec succeeds, or when the user answers No and the
            // edits are not saved. Cancel, and any other dialog result, return false. EditFlag is
            // not cleared here.
            bool ret = false;
            try
            {
                if (SSCommon.EditFlag)
                {
                    string sMes = MessageCommon.MsgEdit;
                    MessageBoxButtons sMBtn = MessageBoxButtons.YesNoCancel;
                    DialogResult sRet = SSCommon.MessageQuestion(sMes, true, sMBtn);

                    if (sRet == DialogResult.Yes)
                    {
                        ret = pForm.IsSaveExec();
                    }
                    else if (sRet == DialogResult.No)
                    {
                        ret = true;
                    }
                    else if (sRet == DialogResult.Cancel)
                    {
                        ret = false;
                    }
                }
                else ret = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }
        #endregion

        #region ユーザー音のコピー
        /// <summary>
        /// ユーザー音のコピーを行う
        /// </summary>
        /// <param name="cData">書き込み対象</param>
        /// <param name="data">参照元</param>
        private void CopyUserSound(TerminalDataList cData, TerminalDataList data)
        {
            try
            {
                // Replaces the target's user-sound table with the source's entries, numbered again
                // from 0 in the order they are read, and copies each sound file.
                cData.UserSounds = new Dictionary<int, ArrayList>();

                #region ユーザー音ファイル名をコピー
                // Reads data.UserSounds by the indexes 0 to Count-1, so the source keys must be
                // exactly those numbers.
                for (int i = 0; i < data.UserSounds.Keys.Count; i++)
                {
                    ArrayList tList = data.UserSounds[i];
                    // The same ArrayList objects are placed in the target table, so the source and
                    // target share each entry.
                    cData.UserSounds.Add(cData.UserSounds.Keys.Count, tList);

                    string cDir = data.TerminalData[SSConst.TERMINAL_SOUND];

                    cDir += "\\" + data.TerminalData[SSConst.KEY_BI_001];
                    // The source path joins the TERMINAL_SOUND folder, the source terminal number
                    // and the third element of the entry with backslashes. For example, folder
                    // "snd", terminal "101" and element "a.wav" give "snd\101\a.wav".
                    cDir += "\\" + tList[2];
                    SSCommon.CopySoundFile(cData, cDir);
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
