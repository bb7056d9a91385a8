/*
 * Loads the current terminal's call settings
 * (MainDataList.TerminalList[SSCommon.m_TerminalNumber]) into five panels stacked under the title,
 * lets the user edit them, and writes them back into the same TerminalData entry. The constructor
 * lays out the panels, fills the fixed combo lists and then calls ClearTerminalData, which
 * rebuilds the sound lists and both grids from the terminal data. Event handlers are attached
 * after that load: grid edits and the limit text box set SSCommon.EditFlag, and the grid handlers
 * block typing, editing and paste on cells painted SSCommon.m_ColorUnEditable. IsInputData checks
 * the time limit and the paging-target count, IsSaveTerminalData copies every panel back into
 * TerminalData, CallTone, CallTone_Ver2 and AllPaging, and SetControlFocus scrolls to the panel
 * for a given setting key.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using C1.Win.C1FlexGrid;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Controls;
using BraveBex.Forms;

namespace BraveBex.Displays
{
	/// <summary>
	/// 呼出通話設定画面クラス
	/// </summary>
	/// <remarks>P.137-154参照
	/// </remarks>
	public partial class CallSetting : ChildDisplay
	{
		#region クラス変数宣言

		/// <summary>
		/// Top panel, placed right under the title; this class only positions it, enables or
		/// disables it by device type, and uses it as a scroll target.
		/// </summary>
		private BraveBex.Controls.CallSetting m_Call = new BraveBex.Controls.CallSetting();              //呼出設定

		/// <summary>
		/// Holds cmbPriority, saved as CA_DP_CALL_PRIORITY, and btnDoorPhone, which switches the
		/// main window to the ListCallDoorPhone screen.
		/// </summary>
		private DoorCallSetting m_DoorCall = new DoorCallSetting();         //ドアホン呼出設定

		/// <summary>
		/// Holds the confirm tone, time limit (cmbDefTime plus txtLimit and lblSec), ring count,
		/// and the busy, error and hold tone combos.
		/// </summary>
		private CallConfSound m_CallConf = new CallConfSound();             //呼出確認音設定

		/// <summary>
		/// Holds the auto-answer radio pair, the ringing count combo and m_GridCall, whose column 4
		/// carries a tone per address-book destination.
		/// </summary>
		private CallArrivalSound m_CallAri = new CallArrivalSound();        //着信音設定

		/// <summary>
		/// Holds m_Grid, listing address-book terminals with a check value in column 4 that marks
		/// each one as a paging target.
		/// </summary>
		private AllAtOncePaging m_Paging = new AllAtOncePaging();    //一斉放送呼出設定

		#endregion

		#region クラスコンストラクタ

		/// <summary>
		/// 呼出通話設定画面クラスコンストラクタ
		/// </summary>
		/// <param name="tstrMidNode"></param>
		public CallSetting(string tstrMidNode)
		{
			try
			{
				// This call has to come first because lblTitle is created here and its Height sets
				// the first panel's Y position.
				InitializeComponent();
				//ラベル初期化
				InitializeFontAndLabelText();
				// Docking to the top moves the title from its designer position to the top edge,
				// so the panel offsets below can start at its height.
				lblTitle.Dock = DockStyle.Top;
				//パネル追加
				this.m_Call.Location = new System.Drawing.Point(4, this.lblTitle.Height);
				// Each panel starts at the previous panel's Y plus that panel's height. For
				// example, with a 41 px title and a 200 px m_Call, m_DoorCall lands at Y = 241.
				this.m_DoorCall.Location = new System.Drawing.Point(4, this.m_Call.Location.Y + this.m_Call.Height);
				this.m_CallConf.Location = new System.Drawing.Point(4, this.m_DoorCall.Location.Y + this.m_DoorCall.Height);
				this.m_CallAri.Location = new System.Drawing.Point(4, this.m_CallConf.Location.Y + this.m_CallConf.Height);
				this.m_Paging.Location = new System.Drawing.Point(4, this.m_CallAri.Location.Y + this.m_CallAri.Height);
				// Tab order follows the vertical order of the panels.
				this.m_Call.TabIndex = 0;
				this.m_DoorCall.TabIndex = 1;
				this.m_CallConf.TabIndex = 2;
				this.m_CallAri.TabIndex = 3;
				this.m_Paging.TabIndex = 4;
				this.Controls.Add(this.m_Call);
				this.Controls.Add(this.m_DoorCall);
				this.Controls.Add(this.m_CallConf);
				this.Controls.Add(this.m_CallAri);
				this.Controls.Add(this.m_Paging);
				//初期化設定
				InitializeDoorPhone();
				// The combo item lists filled by these calls must exist before ClearTerminalData
				// assigns Text from the stored values.
				InitializeConf();
				InitializeAri();
				//確認端末クリア
				ClearTerminalData();
				//イベント追加
				this.m_CallConf.cmbDefTime.SelectedIndexChanged += new System.EventHandler(cmbDefTime_SelectedIndexChanged);
				// Handlers are attached only after ClearTerminalData has loaded values, so the
				// first load neither runs them nor sets SSCommon.EditFlag.
				this.m_DoorCall.btnDoorPhone.Click += new System.EventHandler(btnDoorPhone_Click);
				this.m_CallConf.txtLimit.Validating += new System.ComponentModel.CancelEventHandler(txtLimit_Validating);
				// Both grids share one handler per event; each handler works out which grid is
				// meant by comparing ActiveControl's name with the panel names.
				this.m_CallAri.m_GridCall.CellChanged += new RowColEventHandler(m_Grid_CellChanged);
				this.m_Paging.m_Grid.CellChanged += new RowColEventHandler(m_Grid_CellChanged);
				this.m_CallAri.m_GridCall.KeyDown += new KeyEventHandler(m_Grid_KeyDown);
				this.m_Paging.m_Grid.KeyDown += new KeyEventHandler(m_Grid_KeyDown);
				// Gridのイベント
				this.m_CallAri.m_GridCall.BeforeEdit += new RowColEventHandler(m_Grid_BeforeEdit);
				this.m_Paging.m_Grid.BeforeEdit += new RowColEventHandler(m_Grid_BeforeEdit);
				this.m_CallAri.m_GridCall.KeyPress += new KeyPressEventHandler(m_Grid_KeyPress);
				this.m_Paging.m_Grid.KeyPress += new KeyPressEventHandler(m_Grid_KeyPress);
				this.Text = SSCommon.m_TitleCallPhone;
				//子画面コントロールテキスト設定
				SSCommon.SetControlText(this.Controls, this.Name);
			}
			catch (System.Exception exc)
			{
				// Any failure during construction is passed on to the code that created the
				// screen.
				throw exc;
			}
		}
		#endregion

		#region メソッド

		#region 画面初期化

		/// <summary>
		/// ドアホン呼出設定初期化
		/// </summary>
		private void InitializeDoorPhone()
		{
			try
			{
				this.m_DoorCall.cmbPriority.KeyName = "CA_DP_CALL_PRIORITY";

				ComboBox tobj = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
				tobj.Items.AddRange(ComboBoxItems.CallDoorPhone.Values.ToArray<string>());

				// DropDownList limits the choice to the CallDoorPhonePriority values, and
				// IsSaveTerminalData maps the chosen text back to its key with GetDicsStringKey.
				this.m_DoorCall.cmbPriority.DropDownStyle = ComboBoxStyle.DropDownList;
				this.m_DoorCall.cmbPriority.Items.AddRange(ComboBoxItems.CallDoorPhonePriority.Values.ToArray<string>());
			}
			catch (System.Exception exc)
			{
				throw exc;
			}
		}

		/// <summary>
		/// 呼出確認音設定初期化
		/// </summary>
		private void InitializeConf()
		{
			try
			{
				this.m_CallConf.cmbDefType.KeyName = "CA_RING_CONF_TONE";
				this.m_CallConf.txtLimit.KeyName = "CA_RING_TIME_TEXT";
				this.m_CallConf.cmbDefTime.KeyName = "CA_RING_TIME";
				this.m_CallConf.cmbDefCount.KeyName = "CA_RING_COUNT";
				this.m_CallConf.cmbCallSound.KeyName = "CA_CALL_BUSY_TONE";
				this.m_CallConf.cmbErrSound.KeyName = "CA_CALL_ERR_TONE";
				this.m_CallConf.cmbCallMode.KeyName = "CA_HOLD_TONE";
				TerminalDataList tobj = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

				// The position of each entry matters: SelectedIndex 1 is treated as the no-limit
				// choice by cmbDefTime_SelectedIndexChanged and IsSaveTerminalData, and
				// ClearTerminalData selects index 0 when a limit value is stored.
				this.m_CallConf.cmbDefTime.Items.AddRange(ComboBoxItems.CallRingTime.Values.ToArray<string>());
				this.m_CallConf.cmbDefCount.Items.AddRange(ComboBoxItems.CallRingCount.Values.ToArray<string>());
			}
			catch (System.Exception exc)
			{
				throw exc;
			}
		}

		/// <summary>
		/// 着信音設定初期化
		/// </summary>
		private void InitializeAri()
		{
			try
			{
				this.m_CallAri.rbOff.KeyName = "CA_AUTO_ANSWER";
				this.m_CallAri.rbOn.KeyName = "CA_AUTO_ANSWER";
				this.m_CallAri.cmbCount.KeyName = "CA_RINGING_COUNT";
				TerminalDataList tobj = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
				ComboBox tcmb;

				// cmbDefType, cmbCallSound, cmbErrSound and cmbCallMode are not filled here;
				// ClearTerminalData fills them because their lists pass through CreateSoundsList
				// for the current terminal.
				this.m_CallAri.cmbCount.Items.AddRange(ComboBoxItems.CallRingingTime.Values.ToArray<string>());

				//Grid初期化
				tcmb = new ComboBox();
				// This first column-4 editor holds only the CallTone values; ClearTerminalData
				// replaces it with one built through CreateSoundsList.
				tcmb.DropDownStyle = ComboBoxStyle.DropDownList;
				tcmb.Items.AddRange(ComboBoxItems.CallTone.Values.ToArray<string>());
				this.m_CallAri.m_GridCall.Cols[4].Editor = tcmb;
			}
			catch (System.Exception exc)
			{
				throw exc;
			}
		}
		/// <summary>
		/// 画面ラベルテキスト初期化
		/// </summary>
		private void InitializeFontAndLabelText()
		{
			try
			{
				// Replaces the designer font for the title.
				this.lblTitle.Font = new Font("Arial", 18, FontStyle.Bold);
				// Errors while setting the title are shown with MessageError instead of being
				// thrown, so the constructor continues.
				this.lblTitle.Text = SSConstLanguage.LanguageData.CaLblDisplayTitle;
			}
			catch (Exception exc)
			{
				SSCommon.MessageError(exc);
			}
		}
		#endregion

		#region イベント処理


		/// <summary>
		/// Never sets e.Cancel, and any exception is swallowed, so this handler never holds focus
		/// in the text box.
		/// </summary>
		private void txtLimit_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				//端末限度値テキストボックスの値が変更されているか
				TerminalDataList tobj = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
				// Plain string comparison, so typing "030" over a stored "30" still counts as an
				// edit. A stored "-1" (no limit) differs from any typed value.
				if (!tobj.TerminalData["CA_RING_TIME"].Equals(this.m_CallConf.txtLimit.Text))
				{
					SSCommon.EditFlag = true;
				}
			}
			catch (System.Exception)
			{

			}
		}
		/// <summary>
		/// Keeps the text box and its seconds label in step with the time-limit choice;
		/// ClearTerminalData sets the same visibility when it loads.
		/// </summary>
		private void cmbDefTime_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				//呼出確認音：呼出時限選択コンボボックスの「限度値なし」時、「限度値テキストボックス」と「秒表示ラベル」を非表示
				//「限度値なし」選択時
				if (this.m_CallConf.cmbDefTime.SelectedIndex == 1)
				{
					// Index 1 is the no-limit entry, so there is no value to type.
					this.m_CallConf.txtLimit.Visible = false;
					this.m_CallConf.lblSec.Visible = false;
				}
				//「時間を指定」選択時
				else
				{
					// Any other index, including -1 when nothing is selected, shows the limit
					// input.
					this.m_CallConf.txtLimit.Visible = true;
					this.m_CallConf.lblSec.Visible = true;
				}
			}
			catch (System.Exception exc)
			{
				SSCommon.MessageError(exc);
			}
		}
		/// <summary>
		/// 呼出設定からドアホン呼出設定ボタンクリック処理 
		/// </summary>
		private void btnDoorPhone_Click(object sender, EventArgs e)
		{
			try
			{
				// The MDI parent is cast to Parent. When IsFinishSave returns false the click does
				// nothing and this screen stays open.
				Parent tfrm = (Parent)this.MdiParent;
				if (!tfrm.IsFinishSave())
				{
					//キャンセル時
					return;
				}
				// The flag is set before the switch so the parent knows the screen change came
				// from here and not from the node tree.
				tfrm.NodeSelectFormChange = true;
				tfrm.SwitchShowChildForm(new ListCallDoorPhone(), SSConst.MainPanel.CallDoorPhone);
			}
			catch (System.Exception exc)
			{
				SSCommon.MessageError(exc);
			}
		}

		//Add 20141030 STARTS
		//Grid共通のイベント処理

		/// <summary>
		/// 変更した値があればフラグON
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		//Add 20141030 ENDS
		private void m_Grid_CellChanged(object sender, RowColEventArgs e)
		{
			// Any cell change in either grid, including a paging check toggle, marks the screen as
			// edited.
			SSCommon.EditFlag = true;
		}

		//Add 20141030 STARTS
		private void m_Grid_BeforeEdit(object sender, RowColEventArgs e)
		{
            // ActiveControl is the panel that holds the focused grid, not the grid itself, which
            // is why panel names are compared below. With no active control the edit is allowed.
            try
            {
                //ADD start 20141222 for バグ試験№725and726
                Control ctl = this.ActiveControl;
                if (ctl == null)
                {
                    return;
                }
                //ADD end 20141222 for バグ試験№725and726
                CellRange tcelNew = new CellRange();
                int intRow = 0;
                int intCol = 0;
                // If the active control is neither panel, intRow and intCol stay 0 and the color
                // check below is skipped.
                if (ctl.Name.Equals(this.m_CallAri.Name))
                {
                    intRow = this.m_CallAri.m_GridCall.Row;
                    intCol = this.m_CallAri.m_GridCall.Col;
                    tcelNew = this.m_CallAri.m_GridCall.GetCellRange(intRow, intCol);
                }
                else if (ctl.Name.Equals(this.m_Paging.Name))
                {
                    intRow = this.m_Paging.m_Grid.Row;
                    intCol = this.m_Paging.m_Grid.Col;
                    tcelNew = this.m_Paging.m_Grid.GetCellRange(intRow, intCol);
                }

                //ADD START 20131031 見出し行の色変更防止対応
                if (intRow > 0 && intCol > 0)
                {
                    // Row 0 and column 0 are excluded. Otherwise a cell whose displayed back color
                    // equals m_ColorUnEditable has its edit cancelled.
                    if (tcelNew.StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
                    {
                        e.Cancel = true;
                    }
                }
                //ADD E N D 20131031 見出し行の色変更防止対応
            }
            catch (Exception exc)
            {
                SSCommon.MessageError(exc);
            }
		}

		/// <summary>
		/// Uses the same panel lookup as m_Grid_BeforeEdit, but has no row or column guard before
		/// the color test.
		/// </summary>
		private void m_Grid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
                //ADD start 20141222 for バグ試験№725and726
                Control ctl = this.ActiveControl;
                if (ctl == null)
                {
                    return;
                }
                //ADD end 20141222 for バグ試験№725and726
                CellRange tcelNew = new CellRange();
				int intRow = 0;
				int intCol = 0;
				if(ctl.Name.Equals(this.m_CallAri.Name))
				{
					intRow = this.m_CallAri.m_GridCall.Row;
					intCol = this.m_CallAri.m_GridCall.Col;
					tcelNew = this.m_CallAri.m_GridCall.GetCellRange(intRow,intCol);
				}
				else if (ctl.Name.Equals(this.m_Paging.Name))
				{
					intRow = this.m_Paging.m_Grid.Row;
					intCol = this.m_Paging.m_Grid.Col;
					tcelNew = this.m_Paging.m_Grid.GetCellRange(intRow,intCol);
				}
				// Setting Handled drops the typed character, so a locked cell cannot start an edit
				// by typing.
				if (tcelNew.StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
				{
					e.Handled = true;
				}
			}
			catch (Exception exc)
			{
				SSCommon.MessageError(exc);
			}
		}
		/// <summary>
		/// KeyData is compared as an exact combination, so Ctrl+Shift+V, for example, is not
		/// matched by the paste test.
		/// </summary>
		private void m_Grid_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
                //ADD start 20141222 for バグ試験№725and726
                Control ctl = this.ActiveControl;
                if (ctl == null)
                {
                    return;
                }
                //ADD end 20141222 for バグ試験№725and726
                int intRow = 0;
				int intCol = 0;
				// In the tone grid, Delete and Ctrl+X are swallowed and the method returns early,
				// so these keys cannot clear a tone. The paging grid does not block them.
				if (ctl.Name.Equals(this.m_CallAri.Name))
				{
					intRow = this.m_CallAri.m_GridCall.Row;
					intCol = this.m_CallAri.m_GridCall.Col;
					CellRange tcelNew = this.m_CallAri.m_GridCall.GetCellRange(intRow,intCol);
					//Delete, Ctrl+X押下
					if ((e.KeyData == Keys.Delete) || (e.KeyData == (Keys.X | Keys.Control)))
					{
						//何もしない
						e.Handled = true;
						// The early return skips the paste test for these two keys, which are
						// already handled.
						return;
					}
				}
				else if (ctl.Name.Equals(this.m_Paging.Name))
				{
					intRow = this.m_Paging.m_Grid.Row;
					intCol = this.m_Paging.m_Grid.Col;
					CellRange tcelNew = this.m_Paging.m_Grid.GetCellRange(intRow,intCol);
				}
				//Ctrl+V, Shift+Insert押下
				if ((e.KeyData == (Keys.V | Keys.Control)) || (e.KeyData == (Keys.Insert | Keys.Shift)))
				{
					//何もしない
					e.Handled = true;
				}
			}
			catch (System.Exception exc)
			{
				SSCommon.MessageError(exc);
			}
		}
		#endregion

		#region 端末情報格納処理
		//***************************************************
		//    端末情報格納処理
		//***************************************************

		/// <summary>
		/// 端末情報格納処理
		/// </summary>
		/// <remarks>S601-403  RingController.vb</remarks>
		public bool IsSaveTerminalData()
		{
			// Returns true when every write completes. Any exception is rethrown, so callers never
			// receive false.
			bool tblnExec = false;
			try
			{
				// All writes go into the shared MainDataList entry for the current terminal.
				TerminalDataList tobj = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
				string tstrText = string.Empty;
				int intChk = -1;
				//呼出設定
				tstrText = this.m_DoorCall.cmbPriority.Text;
				
				// Stores the dictionary key for the displayed priority text, not the text itself.
				tobj.TerminalData["CA_DP_CALL_PRIORITY"] = SSCommon.GetDicsStringKey(ComboBoxItems.CallDoorPhonePriority, tstrText);

				//呼出確認音
				string tstrRingToneKey = SSCommon.GetSoundIndexFromValue(this.m_CallConf.cmbDefType.Text, tobj.UserSounds, ComboBoxItems.CallRingTone);
				// An empty index from GetSoundIndexFromValue leaves both CA_RING_CONF_TONE and
				// CA_RING_CONF_TONE_VER2 unchanged.
				if (!string.IsNullOrEmpty(tstrRingToneKey))
				{
					// The _VER2 key keeps the sound index. The older key gets the raw combo text
					// when the index is "12" or the text is empty, and otherwise the
					// m_SoundNameJPN name for that index. ClearTerminalData reads the pair back
					// the same way.
					tobj.TerminalData["CA_RING_CONF_TONE_VER2"] = tstrRingToneKey;
					if (tstrRingToneKey.Equals("12") || string.IsNullOrEmpty(this.m_CallConf.cmbDefType.Text))
				{//Ver2.0.0.0
						tobj.TerminalData["CA_RING_CONF_TONE"] = this.m_CallConf.cmbDefType.Text;
					}
				else
					{
						tobj.TerminalData["CA_RING_CONF_TONE"] = SSCommon.m_SoundNameJPN[tstrRingToneKey];
					}
				}
				

				//「限度値なし」選択時
				if (this.m_CallConf.cmbDefTime.SelectedIndex == 1)
				{
					// "-1" is the no-limit marker. ClearTerminalData selects the no-limit entry
					// when it reads it, and IsInputData skips the range check when the selected
					// entry's key is "-1".
					tobj.TerminalData["CA_RING_TIME"] = "-1";
				}
				//「時間を指定」選択時
				else
				{
					// The text is stored as typed; IsInputData is the place that checks its range.
					tobj.TerminalData["CA_RING_TIME"] = this.m_CallConf.txtLimit.Text;
				}
				tobj.TerminalData["CA_RING_COUNT"] = SSCommon.GetDicsStringKey(ComboBoxItems.CallRingCount, this.m_CallConf.cmbDefCount.Text);

				// Same pair of keys and the same "12" rule as the ring confirm tone, applied to
				// the busy tone.
				string tstrBusyToneKey = SSCommon.GetSoundIndexFromValue(this.m_CallConf.cmbCallSound.Text, tobj.UserSounds, ComboBoxItems.CallBusyTone);
				if (!string.IsNullOrEmpty(tstrBusyToneKey))
				{
					tobj.TerminalData["CA_CALL_BUSY_TONE_VER2"] = tstrBusyToneKey;
					if (tstrBusyToneKey.Equals("12") || string.IsNullOrEmpty(this.m_CallConf.cmbCallSound.Text))
					{//Ver2.0.0.0
						tobj.TerminalData["CA_CALL_BUSY_TONE"] = this.m_CallConf.cmbCallSound.Text;
					}
					else
					{
						tobj.TerminalData["CA_CALL_BUSY_TONE"] = SSCommon.m_SoundNameJPN[tstrBusyToneKey];
					}
				}
				// Same rule for the error tone; an empty index again leaves both keys unchanged.
				string tstrErrToneKey = SSCommon.GetSoundIndexFromValue(this.m_CallConf.cmbErrSound.Text, tobj.UserSounds, ComboBoxItems.CallErrTone);
				if (!string.IsNullOrEmpty(tstrErrToneKey))
				{
					tobj.TerminalData["CA_CALL_ERR_TONE_VER2"] = tstrErrToneKey;
					if (tstrErrToneKey.Equals("12") || string.IsNullOrEmpty(this.m_CallConf.cmbErrSound.Text))
					{//Ver2.0.0.0
						tobj.TerminalData["CA_CALL_ERR_TONE"] = this.m_CallConf.cmbErrSound.Text;
					}
					else
					{
						tobj.TerminalData["CA_CALL_ERR_TONE"] = SSCommon.m_SoundNameJPN[tstrErrToneKey];
					}
				}

				// The hold tone is stored as its display text with no key mapping, and
				// ClearTerminalData puts it straight back into the combo.
				tobj.TerminalData["CA_HOLD_TONE"] = this.m_CallConf.cmbCallMode.Text;


				//着信音
				if (this.m_CallAri.rbOn.Checked == true)
				{
					tobj.TerminalData["CA_AUTO_ANSWER"] = "1";
				}
				else
				{
					tobj.TerminalData["CA_AUTO_ANSWER"] = "0";
				}
				tobj.TerminalData["CA_RINGING_COUNT"] = SSCommon.GetDicsStringKey(ComboBoxItems.CallRingingTime, this.m_CallAri.cmbCount.Text);

				// Header and frozen rows are skipped, so only data rows are read.
				int intFixedRow = this.m_CallAri.m_GridCall.Rows.Fixed + this.m_CallAri.m_GridCall.Rows.Frozen;

				// Both tone dictionaries are rebuilt from scratch. Rows with a blank column 4, or
				// text that maps to no sound index, produce no entry in either dictionary.
				tobj.CallTone.Clear();
				tobj.CallTone_Ver2.Clear();
				// intChk counts only stored rows, so both dictionaries get the same dense keys.
				// For example, tones on the second and fourth data rows become keys 0 and 1.
				// ClearTerminalData relies on these matching keys when it looks up CallTone by a
				// CallTone_Ver2 key.
				intChk = 0;
				for (int dblCnt = intFixedRow; dblCnt < this.m_CallAri.m_GridCall.Rows.Count; dblCnt++)
				{
					tstrText = SSCommon.TryParseString(this.m_CallAri.m_GridCall.GetData(dblCnt, 4));
					if (!string.IsNullOrEmpty(tstrText))
					{
						string tstrToneKey = SSCommon.GetSoundIndexFromValue(tstrText, tobj.UserSounds, ComboBoxItems.CallTone);
						if (!string.IsNullOrEmpty(tstrToneKey))
						{
							ArrayList tlstCall = new ArrayList();
							// Column 1 of this grid holds the BI_NODE_NO written by
							// ClearTerminalData.
							tlstCall.Add(SSCommon.TryParseString(this.m_CallAri.m_GridCall.GetData(dblCnt, 1))); //DSTNo
							// The older list stores the display text: the raw text for index "12",
							// otherwise the m_SoundNameJPN name. CallTone_Ver2 below stores the
							// index itself.
							if (tstrToneKey.Equals("12"))
							{//Ver2.0.0.0
								tlstCall.Add(tstrText);
							}
							else
							{
								tlstCall.Add(SSCommon.m_SoundNameJPN[tstrToneKey]);
							}
							tobj.CallTone.Add(intChk, tlstCall);
							tlstCall = new ArrayList();
							tlstCall.Add(SSCommon.TryParseString(this.m_CallAri.m_GridCall.GetData(dblCnt, 1))); //DSTNo
							tlstCall.Add(tstrToneKey);
							tobj.CallTone_Ver2.Add(intChk, tlstCall);
							intChk++;
						}
					}
				}

				//一斉放送先設定
				tobj.AllPaging = new ArrayList();
				int intPageCnt = this.m_Paging.m_Grid.Rows.Fixed + this.m_Paging.m_Grid.Rows.Frozen;
				bool tblnChk = false;
				string tstrNo = string.Empty;
				for (int dblCnt = intPageCnt; dblCnt < this.m_Paging.m_Grid.Rows.Count; dblCnt++)
				{
					tstrText = SSCommon.TryParseString(this.m_Paging.m_Grid.GetData(dblCnt, 4));
					// Column 4 text is parsed as a boolean; only rows that parse as true are
					// saved.
					tblnChk = SSCommon.TryParseBoolean(tstrText);
					//チェックされていたらリストに追加
					if (tblnChk)
					{
						// In this grid column 1 holds the terminal key from the address book,
						// which ClearTerminalData matches against AllPaging when it reloads.
						tobj.AllPaging.Add(this.m_Paging.m_Grid.GetData(dblCnt, 1));
					}
				}
				tblnExec = true;
			}
			catch (System.Exception exc)
			{
				throw exc;
			}
			return tblnExec;
		}
		#endregion

		#region データの入力チェック
		/// <summary>
		/// 画面項目に対しての入力チェックを行います。
		/// </summary>
		/// <remarks>S601-404  SysCalRing2.cs  Public Function LibInputCheck() As Boolean参照</remarks>
		public bool IsInputData()
		{
			// On the first failed check this shows a warning, focuses the offending control and
			// returns false. It returns true when both checks pass, and exceptions are rethrown.
			bool tblnExec = false;
			try
			{
				ErrChkCommon tobjChk = new ErrChkCommon();
				//限度値入力チェック（範囲のみ）
				//呼出確認音：呼出時限選択コンボボックスの値が'限度値なし'以外（''を除く）かつ呼出確認音可能な場合
				TerminalDataList tobjData = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
				// The device type's ItemFlag decides whether the limit check applies; it runs only
				// when the flag is "0".
				string tstrType = tobjData.TerminalData["BI_DEVICE_TYPE"];
				string tstrFlag = MainDataList.DeviceTypes[tstrType].ItemFlag;

				string tstrMsg = string.Empty;
				Dictionary<string, string> tdicCalltime = ComboBoxItems.CallRingTime;
				// The selected time text is mapped back to its CallRingTime key, where "-1" is the
				// no-limit entry.
				string tstrDefTime = SSCommon.GetDicsStringKey(tdicCalltime, this.m_CallConf.cmbDefTime.Text);
				if (tstrFlag.Equals("0") && !tstrDefTime.Equals("-1"))
				{
					// IsNotErrInputData fills tstrMsg on failure, using the lblDefTime text as the
					// field caption.
					if (!tobjChk.IsNotErrInputData(this.m_CallConf.txtLimit, this.m_CallConf.lblDefTime.Text, ref tstrMsg))
					{
						SSCommon.MessageWarning(tstrMsg);
						this.m_CallConf.txtLimit.Focus();
						return tblnExec;
					}
				}

				//一斉放送先設定
				//件数チェック（50件以下マックス）
				int intPageCnt = 2;
				bool tblnChk = false;
				//一斉放送対象の設定件数を取得
				int intOKCount = 0;
				// Counts the rows from index 2 onward whose column 4 parses as true.
				for (int dblCnt = intPageCnt; dblCnt < this.m_Paging.m_Grid.Rows.Count; dblCnt++)
				{
					tblnChk = SSCommon.TryParseBoolean(this.m_Paging.m_Grid.GetData(dblCnt, 4));
					if (tblnChk)
					{
						intOKCount = intOKCount + 1;
					}
				}

				// More than 50 checked targets is rejected; exactly 50 passes.
				if (intOKCount > 50)
				{
					//名称を取得
					ListHeaderData tobjData2 = MainDataList.HeaderCaptions["CA_ALL_PAGING_DST"];
					// The message names the setting from the CA_ALL_PAGING_DST header captions
					// (Code2 and Code4) placed into the [ReplaceString] slot of MsgWarTermUpdate.
					tstrMsg = "[" + tobjData2.Code2 + "]";
					tstrMsg += "-[" + tobjData2.Code4 + "]";
					tstrMsg = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", tstrMsg);
					SSCommon.MessageWarning(tstrMsg);
					this.m_Paging.m_Grid.Focus();
					return tblnExec;
				}
				tblnExec = true;
			}
			catch (System.Exception exc)
			{
				throw exc;
			}
			return tblnExec;
		}
		#endregion

		#region 整合性チェック
		/// <summary>
		/// 複数端末で共有の項目についてのチェック
		/// </summary>
		/// <remarks>S601-405 C1EsmMainControl.cs  Function esmMainWarningCheckA1 参照</remarks>
		public bool IsConsistency()
		{
			// The result is set to true inside the try block, so this check reports success for
			// this screen.
			bool tblnExec = false;
			try
			{
				//返り値
				tblnExec = true;
			}
			catch (System.Exception exc)
			{
				throw exc;
			}
			return tblnExec;
		}
		#endregion

		#region 端末情報　→　画面項目処理
		//***************************************************
		//    端末情報　→　画面項目処理
		//***************************************************

		/// <summary>
		/// 確認端末リストをクリアして設定
		/// </summary>
		public void ClearTerminalData()
		{
			// Fills every panel from the current terminal. It is called from the constructor and
			// can be called again, so each list and grid is cleared before it is refilled.
			try
			{
				//表示中の端末情報
				TerminalDataList tobjData = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
				//文字列を値を格納する変数
				string tstrText = string.Empty;
				//指定されたタイプ情報
				string tstrDeviceType = MainDataList.DeviceTypes[tobjData.TerminalData["BI_DEVICE_TYPE"]].ItemFlag;

				Dictionary<string, string> tdics = new Dictionary<string, string>();
				int intMaxCount = 0;

				//列挙用
				int[] tints = new int[] { };

				// The flag is turned off while controls are filled and turned back on at the end
				// of a successful load.
				SSCommon.ControlUpdateValue = false;

				//----------------------------------
				//呼出設定:
				//打診優先モードデータを表示
				tdics = ComboBoxItems.CallDoorPhonePriority;
				// Shows the display value that belongs to the stored priority key.
				this.m_DoorCall.cmbPriority.Text = SSCommon.GetDicsValue(tdics, tobjData.TerminalData["CA_DP_CALL_PRIORITY"]);

				//ユーザー音
				this.m_DoorCall.btnDoorPhone.Enabled = tstrDeviceType.Equals("0");    //Ver2.0.0.0

				//----------------------------------
				//呼出確認音
				//呼び出し音：コンボボックス一覧をセット
				ArrayList tlstRTone = new ArrayList();
				// Each sound combo gets the built-in values passed through CreateSoundsList for
				// this terminal. Items.Clear runs first so that repeated loads do not add entries
				// twice.
				tlstRTone.AddRange(ComboBoxItems.CallRingTone.Values.ToArray<string>());
				tlstRTone = SSCommon.CreateSoundsList(SSCommon.m_TerminalNumber, tlstRTone);
				this.m_CallConf.cmbDefType.Items.Clear();
				this.m_CallConf.cmbDefType.Items.AddRange(tlstRTone.ToArray());

				//呼び出し中の話し中音をセット
				ArrayList tlstBTone = new ArrayList();
				tlstBTone.AddRange(ComboBoxItems.CallBusyTone.Values.ToArray<string>());
				tlstBTone = SSCommon.CreateSoundsList(SSCommon.m_TerminalNumber, tlstBTone);
				this.m_CallConf.cmbCallSound.Items.Clear();
				this.m_CallConf.cmbCallSound.Items.AddRange(tlstBTone.ToArray());

				//呼び出し中の践が無い所にエラー音をセット
				ArrayList tlstETone = new ArrayList();
				tlstETone.AddRange(ComboBoxItems.CallErrTone.Values.ToArray<string>());
				tlstETone = SSCommon.CreateSoundsList(SSCommon.m_TerminalNumber, tlstETone);
				this.m_CallConf.cmbErrSound.Items.Clear();
				this.m_CallConf.cmbErrSound.Items.AddRange(tlstETone.ToArray());

				//受話中の着呼にコンボボックス一覧をセット
				ArrayList tlstHTone = SSCommon.CreateSoundsList(SSCommon.m_TerminalNumber, ComboBoxItems.CallHoldTone);
				// The hold-tone list is built from ComboBoxItems.CallHoldTone directly rather than
				// from a values array.
				this.m_CallConf.cmbCallMode.Items.Clear();
				this.m_CallConf.cmbCallMode.Items.AddRange(tlstHTone.ToArray());

				//----------------------------------
				//呼出確認音：呼び出し音
				tstrText = tobjData.TerminalData["CA_RING_CONF_TONE_VER2"];

				// An empty _VER2 value leaves the combo text as it is.
				if (!string.IsNullOrEmpty(tstrText))
				{
					// Index "12" shows the text saved under the older key; any other index is
					// looked up in CallRingTone. This mirrors how IsSaveTerminalData writes the
					// pair.
					if(tstrText.Equals("12")) {//Ver2.0.0.0
						this.m_CallConf.cmbDefType.Text = tobjData.TerminalData["CA_RING_CONF_TONE"];    //Ver2.0.0.0
					}
					else
					{
						this.m_CallConf.cmbDefType.Text = ComboBoxItems.CallRingTone[tstrText];
					}
				}

				//呼び出し時限は'-1'の場合、'限度値なし'を選択
				if ("-1".Equals(tobjData.TerminalData["CA_RING_TIME"]))
				{
					// A stored "-1" selects the no-limit entry through its dictionary value and
					// hides the limit input.
					tdics = ComboBoxItems.CallRingTime;
					this.m_CallConf.cmbDefTime.Text = SSCommon.GetDicsValue(tdics, tobjData.TerminalData["CA_RING_TIME"]);
					this.m_CallConf.txtLimit.Visible = false;
					this.m_CallConf.lblSec.Visible = false;
				}
				//限度値指定の場合、'時間を指定'を選択
				else
				{
					// Any other stored value selects index 0 and puts the raw value in the text
					// box; for example "30" shows index 0 with txtLimit set to "30".
					this.m_CallConf.cmbDefTime.SelectedIndex = 0;
					this.m_CallConf.txtLimit.Visible = true;
					this.m_CallConf.lblSec.Visible = true;
					this.m_CallConf.txtLimit.Text = tobjData.TerminalData["CA_RING_TIME"];
				}

				//呼び出し回数
				tdics = ComboBoxItems.CallRingCount;
				// The _VER2 busy-tone index read next follows the same "12" rule as the ring
				// confirm tone.
				this.m_CallConf.cmbDefCount.Text = SSCommon.GetDicsValue(tdics, tobjData.TerminalData["CA_RING_COUNT"]);
				tstrText = tobjData.TerminalData["CA_CALL_BUSY_TONE_VER2"];

				//呼び出し中の話し中音
				if (!string.IsNullOrEmpty(tstrText))
				{
					if (tstrText.Equals("12"))
					{//Ver2.0.0.0
						this.m_CallConf.cmbCallSound.Text = tobjData.TerminalData["CA_CALL_BUSY_TONE"];
					}
					else
					{
						this.m_CallConf.cmbCallSound.Text = ComboBoxItems.CallBusyTone[tstrText];
					}
				}

				//呼び出し中の践が無い所にエラー音
				tstrText = tobjData.TerminalData["CA_CALL_ERR_TONE_VER2"];
				// Error tone, with the same empty and "12" handling.
				if (!string.IsNullOrEmpty(tstrText))
				{
					if (tstrText.Equals("12"))
					{//Ver2.0.0.0
						this.m_CallConf.cmbErrSound.Text = tobjData.TerminalData["CA_CALL_ERR_TONE"];
					}
					else
					{
						this.m_CallConf.cmbErrSound.Text = ComboBoxItems.CallErrTone[tstrText];
					}
				}
				//受話中の着呼
				this.m_CallConf.cmbCallMode.Text = tobjData.TerminalData["CA_HOLD_TONE"];

				//----------------------------------
				//着信音
				//[着信]設定項目
				if (tobjData.TerminalData["CA_AUTO_ANSWER"] == "1")
				{
					// Only an exact "1" checks On; any other value, including an empty one, checks
					// Off.
					this.m_CallAri.rbOn.Checked = true;
				}
				else
				{
					this.m_CallAri.rbOff.Checked = true;
				}
				//着信回数
				tdics = ComboBoxItems.CallRingingTime;
				this.m_CallAri.cmbCount.Text = SSCommon.GetDicsValue(tdics, tobjData.TerminalData["CA_RINGING_COUNT"]);

				//Gridの初期化
				intMaxCount = this.m_CallAri.m_GridCall.Rows.Fixed;
				// Header and frozen rows stay; setting Rows.Count to that number removes every
				// data row from an earlier load.
				intMaxCount = intMaxCount + this.m_CallAri.m_GridCall.Rows.Frozen;

				// Address-book entries are walked in the key order of the dictionary.
				tints = tobjData.AddressBook.Keys.ToArray<int>();
				this.m_CallAri.m_GridCall.Rows.Count = intMaxCount;

				// A new column-4 editor replaces the one from InitializeAri, now with this
				// terminal's sound list and an Arial 9 font.
				ComboBox tcmb = new ComboBox();
				tcmb.DropDownStyle = ComboBoxStyle.DropDownList;
				//アドレス帳（着信音）
				tlstHTone.Clear();
				tlstHTone.AddRange(ComboBoxItems.CallTone.Values.ToArray<string>());
				ArrayList tlstTone = SSCommon.CreateSoundsList(SSCommon.m_TerminalNumber, tlstHTone);
				tcmb.Items.AddRange(tlstTone.ToArray());
				tcmb.Font = new Font("Arial", Convert.ToSingle(9));
				this.m_CallAri.m_GridCall.Cols[4].Editor = tcmb;

				// Entries whose first item is not a registered terminal are skipped, but the row
				// number comes from the address-book position, so skipped entries leave gaps in
				// the numbering.
				for (int dblCnt = 0; dblCnt < tints.Length; dblCnt++)
				{
					ArrayList tobjAdd = tobjData.AddressBook[tints[dblCnt]];
					string tstrKey = SSCommon.GetArrayItem(tobjAdd, 0);

					//端末登録チェック
					if (MainDataList.TerminalList.ContainsKey(tstrKey))
					{
						// The added row sits at index intMaxCount, which is then advanced, so
						// SetData always writes the new last row.
						this.m_CallAri.m_GridCall.Rows.Add();
						TerminalDataList tobjList = MainDataList.TerminalList[tstrKey];
						string tstrNo = SSCommon.ZeroFillFormat(dblCnt + 1, 3);
						string tstrNode = tobjList.TerminalData["BI_NODE_NO"];
						string tstrDeviceName = tobjList.TerminalData["BI_DEVICE_NAME"];
						string tstrLocation = tobjList.TerminalData["BI_LOCATION"];
						this.m_CallAri.m_GridCall.SetData(intMaxCount, 0, tstrNo);
						this.m_CallAri.m_GridCall.SetData(intMaxCount, 1, tstrNode);
						this.m_CallAri.m_GridCall.SetData(intMaxCount, 2, tstrDeviceName);
						this.m_CallAri.m_GridCall.SetData(intMaxCount, 3, tstrLocation);
						this.m_CallAri.m_GridCall.SetData(intMaxCount, 4, "");

						// Only column 4 of each added row gets m_ColorEditable, which keeps it
						// clear of the m_ColorUnEditable checks in the grid handlers.
						this.m_CallAri.m_GridCall.GetCellRange(intMaxCount, 4).StyleNew.BackColor = SSCommon.m_ColorEditable;//Protpctedのモードを**解除**つまりEditableに設定
						intMaxCount = intMaxCount + 1;
					}
				}
				// Every grid row is compared by its column 1 value with the first item of each
				// CallTone_Ver2 entry. A match fills column 4 from the older CallTone entry under
				// the same key when the index is "12", and from CallTone otherwise.
				for (int dblCnt = 0; dblCnt < this.m_CallAri.m_GridCall.Rows.Count; dblCnt++)
				{
					tints = tobjData.CallTone_Ver2.Keys.ToArray<int>();
					for (int intCnt = 0; intCnt < tints.Length; intCnt++)
					{
						tstrText = SSCommon.TryParseString(this.m_CallAri.m_GridCall.GetData(dblCnt, 1));
						//指定したDST番号に着信音設定あり
						if (tstrText.Equals(SSCommon.GetArrayItem(tobjData.CallTone_Ver2[tints[intCnt]], 0)))
						{
							string tstrTone = SSCommon.GetArrayItem(tobjData.CallTone_Ver2[tints[intCnt]], 1);
							if (tstrTone.Equals("12"))
							{
								tstrTone = SSCommon.GetArrayItem(tobjData.CallTone[tints[intCnt]], 1);
							}
							else
							{
								tstrTone = ComboBoxItems.CallTone[tstrTone];
							}
							this.m_CallAri.m_GridCall.SetData(dblCnt, 4, tstrTone);
						}
					}
				}

				//<<一斉放送先設定>>
				//行数の初期化
				intMaxCount = this.m_Paging.m_Grid.Rows.Fixed;
				intMaxCount = intMaxCount + this.m_Paging.m_Grid.Rows.Frozen;

				tints = tobjData.AddressBook.Keys.ToArray<int>();
				// The paging grid is truncated the same way before it is refilled from the address
				// book.
				this.m_Paging.m_Grid.Rows.Count = intMaxCount;
				for (int dblCnt = 0; dblCnt < tints.Length; dblCnt++)
				{
					ArrayList tobjAdd = tobjData.AddressBook[tints[dblCnt]];
					string tstrKey = SSCommon.GetArrayItem(tobjAdd, 0);

					//端末登録チェック
					if (MainDataList.TerminalList.ContainsKey(tstrKey))
					{
						this.m_Paging.m_Grid.Rows.Add();
						TerminalDataList tobjList = MainDataList.TerminalList[tstrKey];
						tstrText = string.Empty;
						string tstrNo = SSCommon.ZeroFillFormat(dblCnt + 1, 3);
						string tstrDeviceName = tobjList.TerminalData["BI_DEVICE_NAME"];
						string tstrLocation = tobjList.TerminalData["BI_LOCATION"];
						this.m_Paging.m_Grid.SetData(intMaxCount, 0, tstrNo);
						// Here column 1 holds the address-book terminal key, not BI_NODE_NO as in
						// the tone grid.
						this.m_Paging.m_Grid.SetData(intMaxCount, 1, tstrKey);
						this.m_Paging.m_Grid.SetData(intMaxCount, 2, tstrDeviceName);
						this.m_Paging.m_Grid.SetData(intMaxCount, 3, tstrLocation);
						this.m_Paging.m_Grid.SetData(intMaxCount, 4, "");
						intMaxCount = intMaxCount + 1;
					}
				}
				//一斉放送対象
				intMaxCount = this.m_Paging.m_Grid.Rows.Fixed;
				// Matching starts after the header and frozen rows.
				intMaxCount = intMaxCount + this.m_Paging.m_Grid.Rows.Frozen;

				//チェックを付ける
				for (int dblCnt = 0; dblCnt < tobjData.AllPaging.Count; dblCnt++)
				{
					// Only AllPaging entries that are registered terminals are checked. A
					// duplicate entry just sets the same cell to true again.
					string tstrTmpFull = SSCommon.TryParseString(tobjData.AllPaging[dblCnt]);

					//インターホン情報が登録済みの端末番号か
					if (MainDataList.TerminalList.ContainsKey(tstrTmpFull))
					{
						for (int intCnt = intMaxCount; intCnt < this.m_Paging.m_Grid.Rows.Count; intCnt++)
						{
							tstrText = SSCommon.TryParseString(this.m_Paging.m_Grid.GetData(intCnt, 1));
							//指定したDST番号が一斉放送対象
							if (tstrTmpFull.Equals(tstrText))
							{
								this.m_Paging.m_Grid.SetData(intCnt, 4, true);
							}
						}
					}
				}
				//----------------------------------
				//'画面制御
				SSCommon.ControlsEnabled(this.m_Call, tobjData.TerminalData["BI_DEVICE_TYPE"]);   //Ver2.0.0.0: 制御対象を変更
				// Each panel is enabled or disabled according to the terminal's BI_DEVICE_TYPE.
				SSCommon.ControlsEnabled(this.m_CallAri, tobjData.TerminalData["BI_DEVICE_TYPE"]);   //Ver2.0.0.0: 制御対象を変更
				SSCommon.ControlsEnabled(this.m_CallConf, tobjData.TerminalData["BI_DEVICE_TYPE"]);   //Ver2.0.0.0: 制御対象を変更
				SSCommon.ControlsEnabled(this.m_DoorCall, tobjData.TerminalData["BI_DEVICE_TYPE"]);   //Ver2.0.0.0: 制御対象を変更
				SSCommon.ControlsEnabled(this.m_Paging, tobjData.TerminalData["BI_DEVICE_TYPE"]);   //Ver2.0.0.0: 制御対象を変更

				//また、列の桁位置を変更
				this.m_CallAri.m_GridCall.SetColsTextAlign();
				this.m_Paging.m_Grid.SetColsTextAlign();
				// Turned back on only after both grids are filled and aligned.
				SSCommon.ControlUpdateValue = true;
			}
			catch (System.Exception exc)
			{
				throw exc;
			}
		}
		#endregion 

		#region 呼出確認音設定モード
		/// <summary>
		///  呼出確認音設定モード取得(CALL_CONF_ENABLE_CONDITION)
		/// </summary>
		/// <returns></returns>
		private string GetCallConfirmMode()
		{
			// Returns "1" when cmbDefType, cmbDefTime and cmbDefCount all have text, and "3" when
			// any of them is empty.
			string tstrRes = string.Empty;
			try
			{
				bool[] tblnAll = new bool[] { };
				//各コンボにテキストが格納されているか
				tblnAll = new bool[]{
                        string.IsNullOrEmpty(this.m_CallConf.cmbDefType.Text), 
                        string.IsNullOrEmpty(this.m_CallConf.cmbDefTime.Text), 
                        string.IsNullOrEmpty(this.m_CallConf.cmbDefCount.Text)
                };
				// The non-short-circuit & evaluates all three tests; the result matches && because
				// each operand is a plain bool.
				if (tblnAll[0] == false & tblnAll[1] == false & tblnAll[2] == false)
				{
					tstrRes = "1";

				}
				else
				{
					tstrRes = "3";
				}
			}
			catch (System.Exception exc)
			{
				throw exc;
			}
			return tstrRes;
		}
		#endregion

		#region Public処理
		//FSP用、設定値検索でジャンプした後、フォーカスを設定する

		/// <summary>
		/// フォーカス処理
		/// </summary>
		/// <param name="strKey"></param>
		/// <remarks>S601 SysIntercom.frm  Public Sub SetControlFocus(ByVal tstrKey As String) 参照</remarks>
		public void SetControlFocus(string strKey)
		{
			// Only changes the scroll position; no control receives focus. A key that matches no
			// case leaves the view at the top.
			try
			{
				//表示位置を調整
				this.AutoScrollPosition = new Point(0, 0);
				//各コントロールにフォーカスを設定
				switch (strKey)
				{
					// Scrolling to (0,0) first makes each panel's Location.Y equal to its
					// unscrolled offset, so the case below scrolls that panel to the top of the
					// view.
					case "CA_DP_CALL_DST":  //Ver2.0.0.0
						this.AutoScrollPosition = new Point(0, this.m_Call.Location.Y);
						break;
					case "CA_DP_CALL_PRIORITY":
						this.AutoScrollPosition = new Point(0, this.m_DoorCall.Location.Y);
						break;
					case "CA_RING_CONF_TONE":
						this.AutoScrollPosition = new Point(0, this.m_CallConf.Location.Y);
						break;
					case "CA_AUTO_ANSWER":
						this.AutoScrollPosition = new Point(0, this.m_CallAri.Location.Y);
						break;
					case "CA_ALL_PAGING_DST":
						this.AutoScrollPosition = new Point(0, this.m_Paging.Location.Y);
						break;
				}
			}
			catch (System.Exception exc)
			{
				throw exc;
			}
		}
		#endregion
		#endregion
	}
}
