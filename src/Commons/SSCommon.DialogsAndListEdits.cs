/*
 * Builds the modal progress and cancel dialogs and fills each terminal's contact tables (address
 * book, call tones, door call tones, unlock conditions, call group) from the global terminal list.
 * The two dialogs share static flags: m_EndFormFlag must be set to true before any programmatic
 * close, and isProcessCancel records a cancel request from the button or from a blocked close. The
 * Edit methods rebuild a table from every other terminal, and the Update methods append rows for
 * selected node numbers. Most methods first check the device's ItemFlag in
 * MainDataList.DeviceTypes and return early for one flag value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.Forms;

using BraveBex.ConfigFiles;
using System.Drawing;
using System.Linq;

namespace BraveBex.Commons
{
    // 共通処理クラス
    public static partial class SSCommon
    {
        // 作業中のフォーム生成
        public static Form CreateShowDialog(string strMsg, string strTitle)
        {
            // Builds a borderless-control message form with one red label and no cancel button;
            // the caller shows it and later closes it after setting m_EndFormFlag to true.
            Form fResult = null;
            try
            {
                    fResult = new DialogDisplay();
                    fResult.ControlBox = false;
                    fResult.BackColor = System.Drawing.Color.White;
                    fResult.Text = strTitle;
                    // Size is the outer size including any border, so the label below fills
                    // somewhat less than 260x100.
                    fResult.Size = new System.Drawing.Size(260, 100);

                    Label lblResult = new System.Windows.Forms.Label();
                    lblResult.Text = strMsg;
                    lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    lblResult.Font = new System.Drawing.Font("Arial", 14, System.Drawing.FontStyle.Bold);
                    lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    lblResult.ForeColor = System.Drawing.Color.Red;

                    // Fill docking lets the label cover the whole client area, so MiddleCenter
                    // alignment centres the message in the form.
                    lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
                    lblResult.AutoSize = false;
                    lblResult.Name = "lbl1";
                    fResult.Controls.Add(lblResult);
                // Blocks every close attempt that is not preceded by setting m_EndFormFlag,
                // including closes triggered by the user.
                fResult.FormClosing += new System.Windows.Forms.FormClosingEventHandler(fResult_FormClosing);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return fResult;
        }

        private static void fResult_FormClosing(object sender, FormClosingEventArgs e)
        {
            // m_EndFormFlag is one static flag shared by both dialog types, so setting it lets
            // exactly one pending close through, whichever dialog receives it.
            if (m_EndFormFlag == false)
            {
                e.Cancel = true;
            }
            else
            {
                // Resetting the flag after allowing the close means each later close needs the
                // flag set again; without this the next dialog created could be closed by the
                // user.
                m_EndFormFlag = false;
            }
        }

        // キャンセルダイアログ生成
        public static Form CreateCancelDialog(string strMsg, string strTitle)
        {
            // Builds a progress form with a red message, a Cancel button at the bottom and a black
            // hint label just above it; cancellation is reported only through the static
            // isProcessCancel flag.
            Form fResult = null;
            try
            {
                fResult = new DialogDisplay();
                fResult.ControlBox = false;
                fResult.BackColor = System.Drawing.Color.White;
                fResult.Text = strTitle;
                // The controls below are positioned from ClientSize, which is this size minus any
                // border and caption, so changing it moves all three controls.
                fResult.Size = new System.Drawing.Size(300, 170);

                Label lblResult = new System.Windows.Forms.Label();
                lblResult.Text = strMsg;
                lblResult.AutoSize = false;
                // The label is as wide as the outer form, so whenever the client area is narrower
                // than 300 the centred Left below comes out zero or negative and the text centres
                // across the visible area.
                lblResult.Size = new System.Drawing.Size(300, 50);
                lblResult.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                lblResult.Font = new System.Drawing.Font("Arial", 14, System.Drawing.FontStyle.Bold);
                lblResult.ForeColor = System.Drawing.Color.Red;
                lblResult.Name = "lbl1";
                fResult.Controls.Add(lblResult);

                Button btn1 = new Button();
                btn1.Text = SSConstLanguage.LanguageData.DlgCommonBtnCancel;
                btn1.AutoSize = false;
                btn1.Name = "btn1";
                btn1.BackColor = System.Drawing.Color.Gray;
                btn1.UseVisualStyleBackColor = true;
                fResult.Controls.Add(btn1);

                Label lblComment = new System.Windows.Forms.Label();

                lblComment.Text = MessageCommon.MsgExecSystemRestoreCle;
                lblComment.Font = new System.Drawing.Font("Arial", 10);
                lblComment.ForeColor = System.Drawing.Color.Black;
                lblComment.AutoSize = true;
                lblComment.Name = "lb2";
                fResult.Controls.Add(lblComment);
                
                //位置調整
                lblResult.Left = (fResult.ClientSize.Width - lblResult.Width) / 2;
                // Vertically centres the message in the client area; with a 50-pixel label the
                // message sits mid-form, above the hint and button stacked at the bottom.
                lblResult.Top = (fResult.ClientSize.Height - lblResult.Height) / 2;

                btn1.Left = (fResult.ClientSize.Width - btn1.Width) / 2;
                // The button's bottom edge touches the client area's bottom edge.
                btn1.Top = fResult.ClientSize.Height - btn1.Height;

                lblComment.Left = (fResult.ClientSize.Width - lblComment.Width) / 2;
                // Places the hint label one pixel above the button, so moving or resizing the
                // button also moves the hint.
                lblComment.Top = btn1.Top - lblComment.Height-1;

                // Reset on every creation so a cancel left over from the previous dialog does not
                // report as a cancel for this one.
                isProcessCancel = false; // 処理をキャンセルしたかのフラグ
                // Both handlers are static and shared by every cancel dialog created here, so they
                // affect only the static flags and the sender.
                btn1.Click += new EventHandler(btn1_Click);
                fResult.FormClosing += new System.Windows.Forms.FormClosingEventHandler(fResult_WorkFormClosing);
                
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return fResult;
        }

        // キャンセルボタン押下
        private static void btn1_Click(object sender, EventArgs e)
        {
            // Disabling the button makes a second click impossible; the flag stays true until the
            // next CreateCancelDialog call resets it.
            isProcessCancel = true; // 処理をキャンセルしたかのフラグ
            ((Button)sender).Enabled = false; // キャンセルボタンを押下不可に変更
        }

        // 処理中ダイアログ終了時の処理
        private static void fResult_WorkFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A close without m_EndFormFlag set is treated as a cancel request: the form stays
                // open, the flag is set and the button is greyed out just as if it had been
                // clicked.
                if (m_EndFormFlag == false)
                {
                        // Only on the first request does the loop disable the control named btn1;
                        // if the button was already clicked it is already disabled.
                        if (isProcessCancel == false)
                        {
                            foreach (Control ctl in ((Form)sender).Controls)
                            {
                                if (ctl.Name.Equals("btn1"))
                                {
                                    ctl.Enabled = false;
                                }
                            }
                        }
                        // Set even when it was already true, so repeated close attempts keep
                        // reporting cancellation without further side effects.
                        isProcessCancel = true;
                        // Keeps the form open; only a close preceded by m_EndFormFlag = true
                        // actually ends the dialog.
                        e.Cancel = true;
                }
                else
                {
                    // Consumes the one-shot permission so the next close of any dialog is blocked
                    // again.
                    m_EndFormFlag = false;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        // 段単体復元時のFromXX設定フラグ付加
        public static void SetFromSupportSoftAllFlag( string tstrNum )
        {
            try
            {
                // 機器単位に設定されえFromXX付加フラグ
                TerminalDataList terData = MainDataList.TerminalList[tstrNum];
                // Writes the value "1" under eight per-category keys of the terminal looked up by
                // tstrNum; the keys are assigned whether or not they already exist.
                terData.TerminalData["BI_SET_FROM_SUPPORTSOFT"] = "1";
                terData.TerminalData["CA_SET_FROM_SUPPORTSOFT"] = "1";
                terData.TerminalData["CU_SET_FROM_SUPPORTSOFT"] = "1";
                terData.TerminalData["DS_SET_FROM_SUPPORTSOFT"] = "1";
                terData.TerminalData["FU_SET_FROM_SUPPORTSOFT"] = "1";
                terData.TerminalData["NE_SET_FROM_SUPPORTSOFT"] = "1";
                terData.TerminalData["SI_SET_FROM_SUPPORTSOFT"] = "1";
                terData.TerminalData["TS_SET_FROM_SUPPORTSOFT"] = "1";
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        // アドレス帳を編集する処理
        public static void AddressBookEdit(TerminalDataList terData)
        {
            // For a device whose type flag is "0" only a placeholder row is ensured, leaving every
            // other table untouched; otherwise all five contact tables are cleared and rebuilt
            // from every other terminal.
            String strDevType = String.Empty;
            try
            {
                // アドレス帳のComb用Idxを取得
                strDevType = terData.TerminalData["BI_DEVICE_TYPE"];
                // 高速復元ツール以外かどうかの判定
                if (MainDataList.DeviceTypes[strDevType].ItemFlag == "0")
                {
                    // 高速復元ツールの場合は空の可能性もあるので空データで作成しておく
                    // この場合は値を抜いた空データを作成
                    ArrayList aryAdb = new ArrayList();
                    // The seven null elements match the seven fields of a normal row: node no,
                    // name, pronunciation name, location, type code, IPv4 and IPv6.
                    aryAdb.AddRange(new string[7]);
                    // An existing row 0 is kept, and no other rows are removed on this path, so
                    // calling it repeatedly is harmless.
                    if (!terData.AddressBook.ContainsKey(0))
                    {
                        terData.AddressBook.Add(0, aryAdb);
                    }
                    return;
                }
                // 再作成
                terData.AddressBook.Clear();
                terData.CallTone.Clear();
                terData.ContactCallSound.Clear();
                terData.CallTone_Ver2.Clear();
                terData.ContactCallSound_Ver2.Clear();
                // The key snapshot fixes the iteration order; each terminal's position in it
                // becomes its address book key.
                String[] strTmp = MainDataList.TerminalList.Keys.ToArray();
                for (int i = 0; i < strTmp.Length; i++)
                {
                    TerminalDataList tmpData = MainDataList.TerminalList[strTmp[i]];

                    // Own entry is found by comparing the own node number with the list key, not
                    // with the entry's BI_NODE_NO; this excludes self only when terminals are
                    // keyed by node number.
                    if (terData.TerminalData["BI_NODE_NO"].Equals(strTmp[i]))
                    {
                        // 自身は除外
                    }
                    else
                    {
                        // Row layout is node no, device name, pronunciation name, location, type
                        // code, IPv4 address, IPv6 address.
                        ArrayList bytTmp = new ArrayList();
                        bytTmp.Add(tmpData.TerminalData["BI_NODE_NO"]);
                        bytTmp.Add(tmpData.TerminalData["BI_DEVICE_NAME"]);
                        bytTmp.Add(tmpData.TerminalData["BI_DEVICE_PRONUNCIATION_NAME"]);
                        bytTmp.Add(tmpData.TerminalData["BI_LOCATION"]);
                        String strDevType2 = tmpData.TerminalData["BI_DEVICE_TYPE"];
                        String strDevTypeComvData = MainDataList.DeviceTypes[strDevType2].ItemFlag;
                        // 0：音声応答非対応機器 1：音声応答対応機器
                        if (strDevTypeComvData.Equals("1"))
                        {
                            // Type code "2" marks a target whose device type flag is "1" (voice
                            // response capable); every other flag value gives "1".
                            bytTmp.Add("2");
                        }
                        else
                        {
                            bytTmp.Add("1");
                        }
                        bytTmp.Add(tmpData.TerminalData["NE_IPV4_SRC_ADDR"]);
                        bytTmp.Add(tmpData.TerminalData["NE_IPV6_SRC_ADDR"]);
                        // Keyed by position i, so skipping self leaves a gap: with keys A, B
                        // (self), C the address book gets keys 0 and 2.
                        terData.AddressBook.Add(i, bytTmp);

                        // 呼出音編集
                        ArrayList bytSndTmp = new ArrayList();
                        // The first table stores the sound display name looked up in
                        // m_SoundNameJPN, the Ver2 table stores the raw sound code; both rows
                        // start with the target's node number.
                        ArrayList bytSndTmp2 = new ArrayList();
                        bytSndTmp.Add(tmpData.TerminalData["BI_NODE_NO"]);
                        bytSndTmp2.Add(tmpData.TerminalData["BI_NODE_NO"]);
                        bytSndTmp.Add(m_SoundNameJPN["1"]);
                        bytSndTmp2.Add("1");
                        // Tone tables are keyed by their current count, so unlike the address book
                        // they stay contiguous; in the A, B (self), C example they get keys 0 and
                        // 1.
                        terData.CallTone.Add(terData.CallTone.Keys.Count, bytSndTmp);
                        terData.CallTone_Ver2.Add(terData.CallTone_Ver2.Keys.Count, bytSndTmp2);

                        // ドア呼出音編集
                        bytSndTmp = new ArrayList();
                        bytSndTmp2 = new ArrayList();

                        bytSndTmp.Add(tmpData.TerminalData["BI_NODE_NO"]);
                        bytSndTmp2.Add(tmpData.TerminalData["BI_NODE_NO"]);
                        bytSndTmp.Add(m_SoundNameJPN["2"]);
                        bytSndTmp2.Add("2");

                        // Door call rows use sound code "2" where call tone rows use "1";
                        // otherwise the two pairs of tables are built identically.
                        terData.ContactCallSound.Add(terData.ContactCallSound.Keys.Count, bytSndTmp);
                        terData.ContactCallSound_Ver2.Add(terData.ContactCallSound_Ver2.Keys.Count, bytSndTmp2);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        // アドレス帳を更新する処理
        public static void AddressBookUpdate(TerminalDataList terData, ArrayList aryAdd)
        {
            // Appends one row per selected node number to all five tables without clearing them
            // and without checking whether a node is already present, so selecting a node twice
            // adds two rows.
            String strDevType = String.Empty;
            try
            {
                // アドレス帳のComb用Idxを取得
                strDevType = terData.TerminalData["BI_DEVICE_TYPE"];
                // 高速復元ツールかどうかの判定
                if (MainDataList.DeviceTypes[strDevType].ItemFlag == "0")
                {
                    // 高速復元ツールの場合は空の可能性もあるので空データで作成しておく
                    // この場合は値を抜いた空データを作成
                    ArrayList aryAdb = new ArrayList();
                    // Same placeholder rule as AddressBookEdit: a device with flag "0" gets at
                    // most a seven-null row 0 and nothing is appended.
                    aryAdb.AddRange(new string[7]);
                    if (!terData.AddressBook.ContainsKey(0))
                    {
                        terData.AddressBook.Add(0, aryAdb);
                    }
                    return;
                }

                // アドレス帳復元用データを取り出す
                String[] strTmp = MainDataList.TerminalList.Keys.ToArray();
                for (int i = 0; i < aryAdd.Count; i++)
                {
                    ArrayList bytTmp = new ArrayList();
                    // Each element of aryAdd is turned into a string and used as a key into the
                    // global terminal list.
                    TerminalDataList tmpData = MainDataList.TerminalList[aryAdd[i].ToString()];

                    int intKeys;
                    int tmpKeys;
                    // Next key search: start at the key count and bump past each key at or above
                    // the candidate, which yields one more than the largest key (0 when empty).
                    int[] intTmp = terData.AddressBook.Keys.ToArray();
                    intKeys = intTmp.Length;
                    tmpKeys = intTmp.Length;
                    // Example: keys 0, 1, 3 give count 3; key 3 lifts the candidate to 4, so the
                    // new row goes to 4 and the gap at 2 stays empty.
                    for (int j = 0; j < intTmp.Length; j++)
                    {
                        if (tmpKeys <= intTmp[j])
                        {
                            tmpKeys = intTmp[j] + 1;
                        }
                    }
                    // The result is recomputed for every selected node because the previous
                    // iteration just added a key.
                    intKeys = tmpKeys; // 空白部分の最小値をkeysに入れる

                    bytTmp.Add(tmpData.TerminalData["BI_NODE_NO"]);
                    bytTmp.Add(tmpData.TerminalData["BI_DEVICE_NAME"]);
                    bytTmp.Add(tmpData.TerminalData["BI_DEVICE_PRONUNCIATION_NAME"]);
                    bytTmp.Add(tmpData.TerminalData["BI_LOCATION"]);
                    String strDevType2 = tmpData.TerminalData["BI_DEVICE_TYPE"];
                    String strDevTypeComvData = MainDataList.DeviceTypes[strDevType2].ItemFlag;
                    // 0：音声応答非対応機器 1：音声応答対応機器
                    if (strDevTypeComvData.Equals("1"))
                    {
                        bytTmp.Add("2");
                    }
                    else
                    {
                        bytTmp.Add("1");
                    }
                    bytTmp.Add(tmpData.TerminalData["NE_IPV4_SRC_ADDR"]);
                    bytTmp.Add(tmpData.TerminalData["NE_IPV6_SRC_ADDR"]);
                    // Row fields and type code follow the same layout as AddressBookEdit, so rows
                    // from both methods can share one table.
                    terData.AddressBook.Add(intKeys, bytTmp);

                    // 呼出音編集
                    ArrayList bytSndTmp = new ArrayList();
                    ArrayList bytSndTmp2 = new ArrayList();
                    bytSndTmp.Add(tmpData.TerminalData["BI_NODE_NO"]);
                    bytSndTmp2.Add(tmpData.TerminalData["BI_NODE_NO"]);
                    bytSndTmp.Add(m_SoundNameJPN["1"]);
                    bytSndTmp2.Add("1");

                    // Each tone table gets its own next key from its own keys, so the address book
                    // key and the tone keys of one node can differ when the tables have different
                    // gaps.
                    int intKeys2;
                    int tmpKeys2;
                    int[] intTmp2 = terData.CallTone.Keys.ToArray();
                    intKeys2 = intTmp2.Length;
                    tmpKeys2 = intTmp2.Length;
                    for (int j = 0; j < intTmp2.Length; j++)
                    {
                        if (tmpKeys2 <= intTmp2[j])
                        {
                            tmpKeys2 = intTmp2[j] + 1;
                        }
                    }
                    intKeys2 = tmpKeys2;
                    // After AddressBookEdit the tone tables are contiguous, so here the computed
                    // key equals the table's count.
                    terData.CallTone.Add(intKeys2, bytSndTmp);

                    intTmp2 = terData.CallTone_Ver2.Keys.ToArray();
                    intKeys2 = intTmp2.Length;
                    tmpKeys2 = intTmp2.Length;
                    for (int j = 0; j < intTmp2.Length; j++)
                    {
                        if (tmpKeys2 <= intTmp2[j])
                        {
                            tmpKeys2 = intTmp2[j] + 1;
                        }
                    }
                    intKeys2 = tmpKeys2;
                    // Same max-plus-one search on the Ver2 table, which is kept independent of the
                    // first tone table.
                    terData.CallTone_Ver2.Add(intKeys2, bytSndTmp2);

                    // ドア呼出音編集
                    bytSndTmp = new ArrayList();
                    bytSndTmp2 = new ArrayList();

                    bytSndTmp.Add(tmpData.TerminalData["BI_NODE_NO"]);
                    bytSndTmp2.Add(tmpData.TerminalData["BI_NODE_NO"]);
                    bytSndTmp.Add(m_SoundNameJPN["2"]);
                    bytSndTmp2.Add("2");


                    intTmp2 = terData.ContactCallSound.Keys.ToArray();
                    intKeys2 = intTmp2.Length;
                    tmpKeys2 = intTmp2.Length;
                    for (int j = 0; j < intTmp2.Length; j++)
                    {
                        if (tmpKeys2 <= intTmp2[j])
                        {
                            tmpKeys2 = intTmp2[j] + 1;
                        }
                    }
                    intKeys2 = tmpKeys2;
                    // Door call tables repeat the call tone pattern with sound code "2" and their
                    // own key searches.
                    terData.ContactCallSound.Add(intKeys2, bytSndTmp);

                    intTmp2 = terData.ContactCallSound_Ver2.Keys.ToArray();
                    intKeys2 = intTmp2.Length;
                    tmpKeys2 = intTmp2.Length;
                    for (int j = 0; j < intTmp2.Length; j++)
                    {
                        if (tmpKeys2 <= intTmp2[j])
                        {
                            tmpKeys2 = intTmp2[j] + 1;
                        }
                    }
                    intKeys2 = tmpKeys2;
                    terData.ContactCallSound_Ver2.Add(intKeys2, bytSndTmp2);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // ロック解除条件設定の作成処理
        public static void UnlockSetEdit(TerminalDataList terData)
        {
            try
            {
                
                // Rebuilds the unlock condition table with one row per other terminal; devices
                // whose type flag is "0" return before the table is cleared, keeping whatever it
                // held.
                String strNodeNo = terData.TerminalData["BI_NODE_NO"];
                String strDevType = terData.TerminalData["BI_DEVICE_TYPE"];
                String strCtrlData = MainDataList.DeviceTypes[strDevType].ItemFlag;
                // 高速復元ツールはロック解除条件無しで作成する
                if (strCtrlData.Equals("0"))
                {
                    return;
                }
                int intKey = 0;

                // Cleared only after the flag check, so the early return above leaves existing
                // rows intact.
                terData.UnlockSet.Clear();
                String[] strTmp = MainDataList.TerminalList.Keys.ToArray();
                for (int i = 0; i < strTmp.Length; i++)
                {
                    TerminalDataList tmpData = MainDataList.TerminalList[strTmp[i]];
                    // Unlike AddressBookEdit, self is excluded by comparing node numbers of both
                    // entries, not the list key.
                    if (strNodeNo.Equals(tmpData.TerminalData["BI_NODE_NO"]))
                    {
                        // 自身は除外
                    }
                    else
                    {
                        // Each row is node no, the value "2" and an empty string.
                        ArrayList lst = new ArrayList();
                        lst.Add(tmpData.TerminalData["BI_NODE_NO"]);
                        lst.Add("2");
                        lst.Add("");
                        // intKey grows only for added rows, so keys run 0..n-1 with no gap where
                        // self was skipped.
                        terData.UnlockSet.Add(intKey++, lst);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // ロック解除条件設定の更新処理
        public static void UnlockSetUpdate(TerminalDataList terData, ArrayList aryAdd)
        {
            try
            {
                String strDevType = terData.TerminalData["BI_DEVICE_TYPE"];
                String strCtrlData = MainDataList.DeviceTypes[strDevType].ItemFlag;
                // 高速復元ツールはロック解除条件無しで作成する
                if (strCtrlData.Equals("0"))
                {
                    return;
                }

                String[] strTmp = MainDataList.TerminalList.Keys.ToArray();
                // Appends an unlock row for each selected node number without clearing or checking
                // duplicates.
                for (int i = 0; i < aryAdd.Count; i++)
                {
                    ArrayList lst = new ArrayList();
                    TerminalDataList tmpData = MainDataList.TerminalList[aryAdd[i].ToString()];
                    int intKeys;
                    int tmpKeys;
                    // Same max-plus-one key search as AddressBookUpdate: keys 0, 2 give count 2,
                    // key 2 lifts it to 3.
                    int[] intTmp = terData.UnlockSet.Keys.ToArray();
                    intKeys = intTmp.Length;
                    tmpKeys = intTmp.Length;
                    for (int j = 0; j < intTmp.Length; j++)
                    {
                        if (tmpKeys <= intTmp[j])
                        {
                            tmpKeys = intTmp[j] + 1;
                        }
                    }
                    intKeys = tmpKeys;

                    lst.Add(tmpData.TerminalData["BI_NODE_NO"]);
                    lst.Add("2");
                    lst.Add("");
                    // The row matches the layout produced by UnlockSetEdit: node no, "2", empty
                    // string.
                    terData.UnlockSet.Add(intKeys, lst);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        // 呼出グループを編集する処理
        public static void CallGroupEdit(TerminalDataList terData)
        {
            // Replaces the call group with a new list of up to 20 other terminals, skipping those
            // whose type flag is "0".
            String strDevType = String.Empty;
            ArrayList aryAdd = new ArrayList();
            try
            {
                // 上限20登録するリストを作成する
                terData.ContactCallDoor = new Dictionary<int, ArrayList>();

                // The table is replaced before this check, so a device with flag "1" returns with
                // an empty call group, the opposite flag test from the other Edit methods.
                strDevType = terData.TerminalData["BI_DEVICE_TYPE"];
                if (MainDataList.DeviceTypes[strDevType].ItemFlag == "1")
                {
                    return;
                }

                String strNodeNo = terData.TerminalData["BI_NODE_NO"];

                // リスト作成処理
                String[] strKeys = MainDataList.TerminalList.Keys.ToArray();
                // idx grows only for added rows, so group keys run 0..n-1.
                int idx = 0;
                for (int i = 0; i < strKeys.Length; i++)
                {
                    TerminalDataList tmpData = MainDataList.TerminalList[strKeys[i]];
                    strDevType = tmpData.TerminalData["BI_DEVICE_TYPE"];
                    // Targets with flag "0" are skipped before the self check and are never
                    // counted toward the limit.
                    if (MainDataList.DeviceTypes[strDevType].ItemFlag == "0")
                    {
                        // 高速復元ツールは登録しない 
                        continue;
                    }

                    // Self is excluded by comparing node numbers of both entries.
                    if (strNodeNo.Equals(tmpData.TerminalData["BI_NODE_NO"]))
                    {
                        // 復元設定ファイルと同じ値であれば自身のデータの可能性が大きいためスルー
                    }
                    else
                    {
                        aryAdd = new ArrayList();
                        aryAdd.Add(tmpData.TerminalData["BI_NODE_NO"]);
                        aryAdd.Add(tmpData.TerminalData["NE_IPV4_SRC_ADDR"]);
                        aryAdd.Add(tmpData.TerminalData["NE_IPV6_SRC_ADDR"]);
                        aryAdd.Add("1");
                        // Once 20 rows exist the loop stops, so terminals later in the key order
                        // are never considered; with 25 eligible terminals only the first 20 are
                        // kept.
                        if (terData.ContactCallDoor.Count >= 20)
                        {
                            // 上限値超えの確認
                            break;
                        }
                        // Row layout is node no, IPv4 address, IPv6 address and the value "1".
                        terData.ContactCallDoor.Add(idx, aryAdd);
                        idx++;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        // 呼出グループに選択した装置を追加する処理
        public static void CallGroupEdit(TerminalDataList terData, ArrayList aryAdd)
        {
            String strDevType = String.Empty;
            String strNodeNo = String.Empty;
            try
            {
                // Appends selected terminals to the existing call group, applying the same flag,
                // self and 20-row rules as the rebuild overload.
                strDevType = terData.TerminalData["BI_DEVICE_TYPE"];
                strNodeNo = terData.TerminalData["BI_NODE_NO"];
                // Devices with flag "1" get no group rows; the table is left as it is rather than
                // replaced.
                if (MainDataList.DeviceTypes[strDevType].ItemFlag == "1")
                {
                    return;
                }

                //パネルの呼出しグループでユニット内装置選択ダイアログで選択した装置のデータを登録
                // リスト作成処理
                for (int j = 0; j < aryAdd.Count; j++)
                {
                    TerminalDataList tmpData = MainDataList.TerminalList[aryAdd[j].ToString()];
                    strDevType = tmpData.TerminalData["BI_DEVICE_TYPE"];
                    // Selected terminals whose flag is "0" are silently dropped and do not count
                    // toward the limit.
                    if (MainDataList.DeviceTypes[strDevType].ItemFlag == "0")
                    {
                        // 高速復元ツールは選択対象外
                        continue;
                    }

                    if (strNodeNo.Equals(tmpData.TerminalData["BI_NODE_NO"]))
                    {
                        // 復元設定ファイルと同じ値であれば自身のデータの可能性が大きいためスルー
                    }
                    else
                    {
                        // Row layout matches the rebuild overload: node no, IPv4, IPv6, "1".
                        ArrayList lstDupole = new ArrayList();
                        lstDupole.Add(tmpData.TerminalData["BI_NODE_NO"]);
                        lstDupole.Add(tmpData.TerminalData["NE_IPV4_SRC_ADDR"]);
                        lstDupole.Add(tmpData.TerminalData["NE_IPV6_SRC_ADDR"]);
                        lstDupole.Add("1");

                        // idx値調整開始
                        int intKeys;
                        int tmpKeys;
                        // Max-plus-one key search as in the other Update methods; keys 0..19 would
                        // give 20, but the limit check below stops first.
                        int[] idxAdb = terData.ContactCallDoor.Keys.ToArray();
                        intKeys = idxAdb.Length;
                        tmpKeys = idxAdb.Length;
                        for (int i = 0; i < idxAdb.Length; i++)
                        {
                            if (tmpKeys <= idxAdb[i])
                            {
                                tmpKeys = idxAdb[i] + 1;
                            }
                        }
                        intKeys = tmpKeys; // 空白部分の最小値をkeysに入れる

                        // idx値調整終了
                        if (terData.ContactCallDoor.Count >= 20)
                        {
                            // 上限値超えの確認
                            break;
                        }
                        // The limit check breaks out of the whole loop, so with 18 rows and five
                        // eligible selections only the first two are added.
                        terData.ContactCallDoor.Add(intKeys, lstDupole);


                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // 機器タイプをアドレス帳のComb用Idxに変換する
        public static string FormatDeviceType(string tstrName)
        {
            String strResult = String.Empty;

            try
            {
                // Linear search over all device types; the first entry whose KeyName equals
                // tstrName supplies the result.
                foreach( DeviceTypeData data in MainDataList.DeviceTypes.Values )
                {
                    if( data.KeyName.Equals(tstrName))
                    {
                        strResult = data.SettingData;
                        break;
                    }
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            // Returns an empty string when no device type matches, so callers receive no error for
            // an unknown name.
            return strResult;
        }
    
    }
}
