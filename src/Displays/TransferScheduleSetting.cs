/*
 * Builds a settings display for the current terminal's absence, delay and weekly scheduled
 * transfers, and moves those values between three stacked panels and the shared terminal data
 * store. The constructor stacks the panels under the title and tags each control with its data
 * key. It then fills the hour and minute lists and loads the stored values through
 * ClearTerminalData. IsInputData checks the entries, and IsSaveTerminalData writes them back into
 * the MainDataList.TerminalList entry chosen by SSCommon.m_TerminalNumber. Loading and saving
 * repeat the same literal key strings, so a key renamed in one place must be renamed in the other.
 * SetControlFocus scrolls the view to the panel that matches an on/off key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using BraveBex.Commons;
using BraveBex.Dialogs;
using BraveBex.ConfigFiles;
using BraveBex.Forms;

namespace BraveBex.Displays
{
	/// <summary>
	/// The three panels are added at runtime in the constructor, so only the title label appears in
	/// the designer code below.
	/// </summary>
	public class TransferScheduleSetting : ChildDisplay
	{
		#region "フィールド領域"

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Absence panel: an On/Off radio pair, a destination text box with its label, and an
		/// address button that opens the terminal picker. Like the other two panels, it is created
		/// by a field initializer, so it exists before the constructor body runs.
		/// </summary>
		private Controls.TransAbsence m_Absence = new Controls.TransAbsence();

		/// <summary>
		/// Delay panel: the same controls as absence, plus a delay-seconds box inside plTime.
		/// </summary>
		private Controls.TransDelay m_Delay = new Controls.TransDelay();

		/// <summary>
		/// Schedule panel: On/Off, a destination box, and start and end hour and minute combo boxes
		/// for each of the seven days.
		/// </summary>
		private Controls.TransScheduleCall m_Sche = new Controls.TransScheduleCall();

		private System.Windows.Forms.Label lblTitle;
		#endregion

		#region "コンストラクタ/デストラクタ"

		/// <summary>
		/// Any exception from the setup steps is shown with SSCommon.MessageError instead of
		/// propagating. This includes the rethrows from the Initialize helpers and from
		/// ClearTerminalData, so the caller still gets an instance when loading fails.
		/// </summary>
		public TransferScheduleSetting(string midNode)
		{
			try
			{
				InitializeComponent();
				InitializeFontAndLabelText();

				// Docking the title to the top replaces the designer's (0, 330) location, and the
				// panel positions below are computed from the title's height (41 in the designer).
				lblTitle.Dock = DockStyle.Top;
				// Each panel sits 4 pixels from the left and starts where the previous one ends.
				// For example, with a 41-pixel title and a 120-pixel absence panel, the delay
				// panel starts at Y = 161.
				m_Absence.Location = new Point(4, (lblTitle.Height));
				m_Delay.Location = new Point(4, (m_Absence.Location.Y + m_Absence.Height));
				m_Sche.Location = new Point(4, (m_Delay.Location.Y + m_Delay.Height));
				// Tab order follows the visual order from top to bottom.
				m_Absence.TabIndex = 0;
				m_Delay.TabIndex = 1;
				m_Sche.TabIndex = 2;

				this.Controls.Add(m_Absence);
				this.Controls.Add(m_Delay);
				this.Controls.Add(m_Sche);

				// These helpers rethrow their errors, which end in the constructor's catch and
				// appear as a message box.
				InitializeAbsence();
				InitializeDelay();
				InitializeTransSche();

				// Each address button opens the terminal picker for its own panel's destination
				// box.
				m_Absence.btnAddress.Click += new System.EventHandler(this.btnAddressAbsence_Click);
				m_Delay.btnAddress.Click += new System.EventHandler(this.btnAddressDelay_Click);
				m_Sche.btnAddress.Click += new System.EventHandler(this.btnAddressSchedule_Click);

				// Fills every control from the current terminal's stored values and sets which
				// controls are enabled for its device type.
				ClearTerminalData();

				this.Text = SSCommon.m_TitleTransSchedule;

				// Runs last, after the panels are in this.Controls, and looks up texts by
				// this.Name, which the designer code sets to "TransferScheduleSetting".
				SSCommon.SetControlText(this.Controls, this.Name);
			}
			catch (Exception erra)
			{
				SSCommon.MessageError(erra);
			}
		}

		/// <summary>
		/// Both radio buttons get one shared key because the pair is saved as a single value under
		/// that key.
		/// </summary>
		private void InitializeAbsence()
		{
			try
			{
				m_Absence.rbOn.KeyName = "TS_ABSENCE_TRANSFER";
				m_Absence.rbOff.KeyName = "TS_ABSENCE_TRANSFER";
				m_Absence.txtTransTer.KeyName = "TS_ABSENCE_TRANSFER_DST_NODE_NO";
			}
			catch (Exception erra)
			{
				throw erra;
			}
		}

		/// <summary>
		/// Tags the delay panel the same way, with its own key for the seconds box and a
		/// destination key separate from the absence one.
		/// </summary>
		private void InitializeDelay()
		{
			try
			{
				m_Delay.rbOn.KeyName = "TS_DELAY_TRANSFER";
				m_Delay.rbOff.KeyName = "TS_DELAY_TRANSFER";
				m_Delay.txtDelaySec.KeyName = "TS_DELAY_TIME";
				m_Delay.txtTransTer.KeyName = "TS_DELAY_TRANSFER_DST_NODE_NO";
			}
			catch (Exception erra)
			{
				throw erra;
			}
		}

		/// <summary>
		/// Tags the 28 schedule combo boxes (seven days, start and end, hour and minute) and fills
		/// their item lists.
		/// </summary>
		private void InitializeTransSche()
		{
			try
			{
				m_Sche.rbOn.KeyName = "TS_CALL_REPORT_TRANSFER";
				m_Sche.rbOff.KeyName = "TS_CALL_REPORT_TRANSFER";
				m_Sche.txtTransTer.KeyName = "TS_SCHEDULE_TRANSFER_DST_NODE_NO";
				m_Sche.cmbSunStH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_SUN_START_H";
				m_Sche.cmbSunStM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_SUN_START_M";
				m_Sche.cmbSunEnH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_SUN_END_H";
				m_Sche.cmbSunEnM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_SUN_END_M";
				m_Sche.cmbMonStH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_MON_START_H";
				m_Sche.cmbMonStM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_MON_START_M";
				m_Sche.cmbMonEnH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_MON_END_H";
				m_Sche.cmbMonEnM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_MON_END_M";
				m_Sche.cmbTueStH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_TUE_START_H";
				m_Sche.cmbTueStM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_TUE_START_M";
				m_Sche.cmbTueEnH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_TUE_END_H";
				m_Sche.cmbTueEnM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_TUE_END_M";
				m_Sche.cmbWedStH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_WED_START_H";
				m_Sche.cmbWedStM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_WED_START_M";
				m_Sche.cmbWedEnH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_WED_END_H";
				m_Sche.cmbWedEnM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_WED_END_M";
				// Thursday keys are spelled with THR, exactly as in IsSaveTerminalData and
				// ClearTerminalData.
				m_Sche.cmbThuStH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_THR_START_H";
				m_Sche.cmbThuStM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_THR_START_M";
				m_Sche.cmbThuEnH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_THR_END_H";
				m_Sche.cmbThuEnM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_THR_END_M";
				m_Sche.cmbFriStH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_FRI_START_H";
				m_Sche.cmbFriStM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_FRI_START_M";
				m_Sche.cmbFriEnH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_FRI_END_H";
				m_Sche.cmbFriEnM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_FRI_END_M";
				m_Sche.cmbSatStH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_SAT_START_H";
				m_Sche.cmbSatStM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_SAT_START_M";
				m_Sche.cmbSatEnH.KeyName = "TS_WEEKLY_SCHED_TRANSFER_SAT_END_H";
				m_Sche.cmbSatEnM.KeyName = "TS_WEEKLY_SCHED_TRANSFER_SAT_END_M";

				// Each array is built once and added to all seven days' start and end boxes. The
				// items are boxed ints, so they display without zero padding, e.g. 7 rather than
				// 07.
				object[] objH = new object[24];
				object[] objM = new object[60];

				// Fills 0 to 23, so an item's index equals its hour.
				for (int i = 0; i <= 23; i++)
				{
					objH[i] = i;
				}

				m_Sche.cmbSunStH.Items.AddRange(objH);
				m_Sche.cmbMonStH.Items.AddRange(objH);
				m_Sche.cmbTueStH.Items.AddRange(objH);
				m_Sche.cmbWedStH.Items.AddRange(objH);
				m_Sche.cmbThuStH.Items.AddRange(objH);
				m_Sche.cmbFriStH.Items.AddRange(objH);
				m_Sche.cmbSatStH.Items.AddRange(objH);

				m_Sche.cmbSunEnH.Items.AddRange(objH);
				m_Sche.cmbMonEnH.Items.AddRange(objH);
				m_Sche.cmbTueEnH.Items.AddRange(objH);
				m_Sche.cmbWedEnH.Items.AddRange(objH);
				m_Sche.cmbThuEnH.Items.AddRange(objH);
				m_Sche.cmbFriEnH.Items.AddRange(objH);
				m_Sche.cmbSatEnH.Items.AddRange(objH);

				// Fills 0 to 59 for the minute boxes.
				for (int i = 0; i <= 59; i++)
				{
					objM[i] = i;
				}

				m_Sche.cmbSunStM.Items.AddRange(objM);
				m_Sche.cmbMonStM.Items.AddRange(objM);
				m_Sche.cmbTueStM.Items.AddRange(objM);
				m_Sche.cmbWedStM.Items.AddRange(objM);
				m_Sche.cmbThuStM.Items.AddRange(objM);
				m_Sche.cmbFriStM.Items.AddRange(objM);
				m_Sche.cmbSatStM.Items.AddRange(objM);

				m_Sche.cmbSunEnM.Items.AddRange(objM);
				m_Sche.cmbMonEnM.Items.AddRange(objM);
				m_Sche.cmbTueEnM.Items.AddRange(objM);
				m_Sche.cmbWedEnM.Items.AddRange(objM);
				m_Sche.cmbThuEnM.Items.AddRange(objM);
				m_Sche.cmbFriEnM.Items.AddRange(objM);
				m_Sche.cmbSatEnM.Items.AddRange(objM);
			}
			catch (Exception erra)
			{
				throw erra;
			}
		}
		#endregion

		#region "初期設定メソッド"

		/// <summary>
		/// Labelのフォントを初期化
		/// </summary>
		/// <remarks></remarks>
		private void InitializeFontAndLabelText()
		{
			// Replaces the designer's font and fixed text for the title with Arial and the
			// language table entry. An error here is shown and does not stop construction.
			try
			{
				// Labelのフォントを調整する
				this.lblTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			    this.lblTitle.Text = SSConstLanguage.LanguageData.TsLblDisplayTitle;
			}
			catch (Exception erra)
			{
				SSCommon.MessageError(erra);
			}
		}
		#endregion

		#region "コントロールイベントメソッド領域"

		/// <summary>
		/// Opens the terminal picker seeded with the current destination. The box is overwritten
		/// only when the picker returns a non-empty value, so an empty result keeps the old text.
		/// </summary>
		private void btnAddressDelay_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// The using block disposes the modal dialog after its SelectDevice value has been
				// read.
				using (TerminalSelect terminalSelect = new TerminalSelect())
				{
					terminalSelect.SelectDevice = this.m_Delay.txtTransTer.Text;
					terminalSelect.ShowDialog();
					if (!string.IsNullOrEmpty(terminalSelect.SelectDevice))
					{
						this.m_Delay.txtTransTer.Text = terminalSelect.SelectDevice;
					}
				}
			}
			catch (Exception erra)
			{
				SSCommon.MessageError(erra);
			}
		}

		/// <summary>
		/// Same picker flow as the delay button, for the absence destination.
		/// </summary>
		private void btnAddressAbsence_Click(System.Object sender, System.EventArgs e)
		{
			using (TerminalSelect terminalSelect = new TerminalSelect())
			{
				terminalSelect.SelectDevice = this.m_Absence.txtTransTer.Text;
				terminalSelect.ShowDialog();
				if (!string.IsNullOrEmpty(terminalSelect.SelectDevice))
				{
					this.m_Absence.txtTransTer.Text = terminalSelect.SelectDevice;
				}
			}
		}

		/// <summary>
		/// Same picker flow, for the scheduled transfer destination.
		/// </summary>
		private void btnAddressSchedule_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				using (TerminalSelect terminalSelect = new TerminalSelect())
				{
					terminalSelect.SelectDevice = this.m_Sche.txtTransTer.Text;
					terminalSelect.ShowDialog();
					if (!string.IsNullOrEmpty(terminalSelect.SelectDevice))
					{
						this.m_Sche.txtTransTer.Text = terminalSelect.SelectDevice;
					}
				}
			}
			catch (Exception erra)
			{
				SSCommon.MessageError(erra);
			}
		}

		/// <summary>
		/// Enables the absence destination panel only while On is checked.
		/// </summary>
		private void rbOnAbsence_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (this.m_Absence.rbOn.Checked)
				{
					this.m_Absence.plTerminal.Enabled = true;
				}
				else
				{
					this.m_Absence.plTerminal.Enabled = false;
				}
			}
			catch (Exception erra)
			{
				SSCommon.MessageError(erra);
			}
		}

		/// <summary>
		/// Delay has two dependent panels, the time and the destination, and both follow the On
		/// radio.
		/// </summary>
		private void rbOnDelay_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (this.m_Delay.rbOn.Checked)
				{
					this.m_Delay.plTime.Enabled = true;
					this.m_Delay.plTerminal.Enabled = true;
				}
				else
				{
					this.m_Delay.plTime.Enabled = false;
					this.m_Delay.plTerminal.Enabled = false;
				}
			}
			catch (Exception erra)
			{
				SSCommon.MessageError(erra);
			}
		}

		/// <summary>
		/// Enables only the schedule destination panel; the weekly time combos are not toggled
		/// here.
		/// </summary>
		private void rbOnSchedule_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (this.m_Sche.rbOn.Checked)
				{
					m_Sche.plTerminal.Enabled = true;
				}
				else
				{
					m_Sche.plTerminal.Enabled = false;
				}
			}
			catch (Exception erra)
			{
				SSCommon.MessageError(erra);
			}
		} 
		#endregion

		#region "個別部品メソッド"

		/// <summary>
		/// 端末データにデータを保存
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool IsSaveTerminalData()
		{
			// Writes every control value into the current terminal's data and returns true when
			// all writes finish. Exceptions are rethrown, so the method never returns false.
			bool rtnEnd = false;

			try
			{
				// Uses the same terminal-number lookup that ClearTerminalData uses for loading.
				TerminalDataList wTerminalData = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

				//不在
				if (this.m_Absence.rbOn.Checked)
				{
					// On is stored as "1" and off as "2"; loading treats any value other than "1"
					// as off.
					wTerminalData.TerminalData["TS_ABSENCE_TRANSFER"] = "1";
				}
				else
				{
					wTerminalData.TerminalData["TS_ABSENCE_TRANSFER"] = "2";
				}

				// The destination is saved even when the transfer is off, and ClearTerminalData
				// loads it back either way, so the old value is still there when the transfer is
				// switched on again.
				wTerminalData.TerminalData["TS_ABSENCE_TRANSFER_DST_NODE_NO"] = m_Absence.txtTransTer.Text;

				//待機
				if (this.m_Delay.rbOn.Checked)
				{
					wTerminalData.TerminalData["TS_DELAY_TRANSFER"] = "1";
				}
				else
				{
					wTerminalData.TerminalData["TS_DELAY_TRANSFER"] = "2";
				}

				// The delay time is stored as raw text; IsInputData checks it only when On is
				// checked and the box is enabled.
				wTerminalData.TerminalData["TS_DELAY_TIME"] = m_Delay.txtDelaySec.Text;
				wTerminalData.TerminalData["TS_DELAY_TRANSFER_DST_NODE_NO"] = m_Delay.txtTransTer.Text;


				//通報
				if (this.m_Sche.rbOn.Checked)
				{
					// The call report on/off value uses the same "1"/"2" codes as the other two
					// sections.
					wTerminalData.TerminalData["TS_CALL_REPORT_TRANSFER"] = "1";
				}
				else
				{
					wTerminalData.TerminalData["TS_CALL_REPORT_TRANSFER"] = "2";
				}

				wTerminalData.TerminalData["TS_SCHEDULE_TRANSFER_DST_NODE_NO"] = m_Sche.txtTransTer.Text;
				// Combo text is stored as shown, e.g. "7" when hour 7 is chosen, with no zero
				// padding.
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_START_H"] = m_Sche.cmbSunStH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_START_M"] = m_Sche.cmbSunStM.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_END_H"] = m_Sche.cmbSunEnH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_END_M"] = m_Sche.cmbSunEnM.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_START_H"] = m_Sche.cmbMonStH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_START_M"] = m_Sche.cmbMonStM.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_END_H"] = m_Sche.cmbMonEnH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_END_M"] = m_Sche.cmbMonEnM.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_START_H"] = m_Sche.cmbTueStH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_START_M"] = m_Sche.cmbTueStM.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_END_H"] = m_Sche.cmbTueEnH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_END_M"] = m_Sche.cmbTueEnM.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_START_H"] = m_Sche.cmbWedStH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_START_M"] = m_Sche.cmbWedStM.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_END_H"] = m_Sche.cmbWedEnH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_END_M"] = m_Sche.cmbWedEnM.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_START_H"] = m_Sche.cmbThuStH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_START_M"] = m_Sche.cmbThuStM.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_END_H"] = m_Sche.cmbThuEnH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_END_M"] = m_Sche.cmbThuEnM.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_START_H"] = m_Sche.cmbFriStH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_START_M"] = m_Sche.cmbFriStM.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_END_H"] = m_Sche.cmbFriEnH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_END_M"] = m_Sche.cmbFriEnM.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_START_H"] = m_Sche.cmbSatStH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_START_M"] = m_Sche.cmbSatStM.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_END_H"] = m_Sche.cmbSatEnH.Text;
				wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_END_M"] = m_Sche.cmbSatEnM.Text;

				rtnEnd = true;
			}
			catch (Exception erra)
			{
				throw erra;
			}

			return rtnEnd;
		}

		/// <summary>
		/// 未入力をチェックする
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool IsInputData()
		{
			// Checks the enabled sections in screen order and stops at the first problem: it shows
			// a warning, moves focus to the control at fault and returns false. True means every
			// check passed.
			bool rtnEnd = false;

			try
			{
				string strMessage = string.Empty;

				// IsNotErrInputData validates a single box and, when it fails, writes its warning
				// into strMessage through the ref argument.
				ErrChkCommon errChk = new ErrChkCommon();

				//不在
				if (this.m_Absence.rbOn.Checked)
				{
					// An empty destination is caught before the format check. Its message is built
					// as "[caption]-[label]" and put in place of the [ReplaceString] token; e.g.
					// caption A and label B give "[A]-[B]".
					if (string.IsNullOrEmpty(m_Absence.txtTransTer.Text))
					{
						strMessage = "[" + MainDataList.HeaderCaptions["TS_ABSENCE_TRANSFER"].Code2 + "]";
						strMessage = strMessage + "-[" + this.m_Absence.lblTransTer.Text + "]";
						strMessage = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", strMessage);
						SSCommon.MessageWarning(strMessage);
						m_Absence.txtTransTer.Focus();
						return rtnEnd;
					}

					// Only a non-empty destination reaches this check, so this warning text comes
					// from ErrChkCommon rather than from the missing-entry template.
					if (!errChk.IsNotErrInputData(m_Absence.txtTransTer, m_Absence.lblTransTer.Text, ref strMessage))
					{
						SSCommon.MessageWarning(strMessage);
						m_Absence.txtTransTer.Focus();
						return rtnEnd;
					}
				}

				//待機
				if (this.m_Delay.rbOn.Checked)
				{
					// A disabled seconds box is skipped even when delay transfer is On.
					if (m_Delay.txtDelaySec.Enabled)
					{
						if (!errChk.IsNotErrInputData(m_Delay.txtDelaySec, m_Delay.lblDelayTime.Text, ref strMessage))
						{
							SSCommon.MessageWarning(strMessage);
							m_Delay.txtDelaySec.Focus();
							return rtnEnd;
						}
					}

					// Delay checks its seconds box before its destination, so an invalid time is
					// reported first.
					if (string.IsNullOrEmpty(m_Delay.txtTransTer.Text))
					{
						strMessage = "[" + MainDataList.HeaderCaptions["TS_DELAY_TRANSFER"].Code2 + "]";
						strMessage = strMessage + "-[" + this.m_Delay.lblTransTer.Text + "]";
						strMessage = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", strMessage);
						SSCommon.MessageWarning(strMessage);
						m_Delay.txtTransTer.Focus();
						return rtnEnd;
					}

					if (!errChk.IsNotErrInputData(m_Delay.txtTransTer, m_Delay.lblTransTer.Text, ref strMessage))
					{
						SSCommon.MessageWarning(strMessage);
						m_Delay.txtTransTer.Focus();
						return rtnEnd;
					}
				}

				//通報
				if (this.m_Sche.rbOn.Checked)
				{
					// The scheduled destination's message uses the call report caption, the same
					// caption used for the weekly times.
					if (string.IsNullOrEmpty(m_Sche.txtTransTer.Text))
					{
						strMessage = "[" + MainDataList.HeaderCaptions["TS_CALL_REPORT_TRANSFER"].Code2 + "]";
						strMessage = strMessage + "-[" + this.m_Sche.lblTransTer.Text + "]";
						strMessage = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", strMessage);
						SSCommon.MessageWarning(strMessage);
						m_Sche.txtTransTer.Focus();
						return rtnEnd;
					}

					if (!errChk.IsNotErrInputData(m_Sche.txtTransTer, m_Sche.lblTransTer.Text, ref strMessage))
					{
						SSCommon.MessageWarning(strMessage);
						m_Sche.txtTransTer.Focus();
						return rtnEnd;
					}
				}

				//曜日時刻
				string cmbStH = string.Empty;
				// The weekly times below are checked whether or not scheduled transfer is On.
				string cmbStM = string.Empty;
				string cmbEnH = string.Empty;
				string cmbEnM = string.Empty;

				// One message, naming the weekly label, serves every day, so it does not say which
				// day failed; the focus on that day's start hour shows it.
				strMessage = "[" + MainDataList.HeaderCaptions["TS_CALL_REPORT_TRANSFER"].Code2 + "]";
				strMessage = strMessage + "-[" + this.m_Sche.lblWeekly.Text + "]";
				strMessage = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", strMessage);

				cmbStH = m_Sche.cmbSunStH.Text;
				cmbStM = m_Sche.cmbSunStM.Text;
				cmbEnH = m_Sche.cmbSunEnH.Text;
				cmbEnM = m_Sche.cmbSunEnM.Text;
				// When SSCommon.IsStartEndClock returns true for a day's start and end values, the
				// day is rejected.
				if (SSCommon.IsStartEndClock(cmbStH, cmbStM, cmbEnH, cmbEnM))
				{
					SSCommon.MessageWarning(strMessage);
					m_Sche.cmbSunStH.Focus();
					return rtnEnd;
				}

				cmbStH = m_Sche.cmbMonStH.Text;
				cmbStM = m_Sche.cmbMonStM.Text;
				cmbEnH = m_Sche.cmbMonEnH.Text;
				cmbEnM = m_Sche.cmbMonEnM.Text;

				if (SSCommon.IsStartEndClock(cmbStH, cmbStM, cmbEnH, cmbEnM))
				{
					SSCommon.MessageWarning(strMessage);
					m_Sche.cmbMonStH.Focus();
					return rtnEnd;
				}

				// Days are checked in the order Sun, Mon, Thu, Wed, Tue, Fri, Sat, so when several
				// days are rejected, focus goes to the first one in this order.
				cmbStH = m_Sche.cmbThuStH.Text;
				cmbStM = m_Sche.cmbThuStM.Text;
				cmbEnH = m_Sche.cmbThuEnH.Text;
				cmbEnM = m_Sche.cmbThuEnM.Text;

				if (SSCommon.IsStartEndClock(cmbStH, cmbStM, cmbEnH, cmbEnM))
				{
					SSCommon.MessageWarning(strMessage);
					m_Sche.cmbThuStH.Focus();
					return rtnEnd;
				}

				cmbStH = m_Sche.cmbWedStH.Text;
				cmbStM = m_Sche.cmbWedStM.Text;
				cmbEnH = m_Sche.cmbWedEnH.Text;
				cmbEnM = m_Sche.cmbWedEnM.Text;

				if (SSCommon.IsStartEndClock(cmbStH, cmbStM, cmbEnH, cmbEnM))
				{
					SSCommon.MessageWarning(strMessage);
					m_Sche.cmbWedStH.Focus();
					return rtnEnd;
				}

				cmbStH = m_Sche.cmbTueStH.Text;
				cmbStM = m_Sche.cmbTueStM.Text;
				cmbEnH = m_Sche.cmbTueEnH.Text;
				cmbEnM = m_Sche.cmbTueEnM.Text;

				if (SSCommon.IsStartEndClock(cmbStH, cmbStM, cmbEnH, cmbEnM))
				{
					SSCommon.MessageWarning(strMessage);
					m_Sche.cmbTueStH.Focus();
					return rtnEnd;
				}

				cmbStH = m_Sche.cmbFriStH.Text;
				cmbStM = m_Sche.cmbFriStM.Text;
				cmbEnH = m_Sche.cmbFriEnH.Text;
				cmbEnM = m_Sche.cmbFriEnM.Text;

				if (SSCommon.IsStartEndClock(cmbStH, cmbStM, cmbEnH, cmbEnM))
				{
					SSCommon.MessageWarning(strMessage);
					m_Sche.cmbFriStH.Focus();
					return rtnEnd;
				}

				cmbStH = m_Sche.cmbSatStH.Text;
				cmbStM = m_Sche.cmbSatStM.Text;
				cmbEnH = m_Sche.cmbSatEnH.Text;
				cmbEnM = m_Sche.cmbSatEnM.Text;

				if (SSCommon.IsStartEndClock(cmbStH, cmbStM, cmbEnH, cmbEnM))
				{
					SSCommon.MessageWarning(strMessage);
					m_Sche.cmbSatStH.Focus();
					return rtnEnd;
				}

				rtnEnd = true;
			}
			catch (Exception erra)
			{
				throw erra;
			}

			return rtnEnd;
		}

		/// <summary>
		/// 整合性をチェックする
		/// </summary>
		/// <remarks></remarks>
		public bool IsConsistency()
		{
			// Holds no cross-field checks for this display; it always returns true.
			bool rtnEnd = false;

			try
			{
				rtnEnd = true;
			}
			catch (Exception erra)
			{
				throw erra;
			}

			return rtnEnd;
		}

		/// <summary>
		/// 端末データの内容を画面に表示する。
		/// </summary>
		/// <remarks></remarks>
		public void ClearTerminalData()
		{
			try
			{
				// The shared SSCommon.ControlUpdateValue flag is turned off before the assignments
				// below and is turned back on only at the end of this method.
				TerminalDataList wTerminalData = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

				//コントロール更新
				SSCommon.ControlUpdateValue = false;

				//不在
				if (wTerminalData.TerminalData["TS_ABSENCE_TRANSFER"].Equals("1"))
				{
					// Both radio buttons are set explicitly; any stored value other than "1"
					// selects Off.
					this.m_Absence.rbOn.Checked = true;
					this.m_Absence.rbOff.Checked = false;
				}
				else
				{
					this.m_Absence.rbOn.Checked = false;
					this.m_Absence.rbOff.Checked = true;
				}

				this.m_Absence.txtTransTer.Text = wTerminalData.TerminalData["TS_ABSENCE_TRANSFER_DST_NODE_NO"];

				//待機
				if (wTerminalData.TerminalData["TS_DELAY_TRANSFER"].Equals("1"))
				{
					this.m_Delay.rbOn.Checked = true;
					this.m_Delay.rbOff.Checked = false;
				}
				else
				{
					this.m_Delay.rbOn.Checked = false;
					this.m_Delay.rbOff.Checked = true;
				}

				// The stored delay text is placed in the box unchanged; it is checked only later,
				// by IsInputData.
				this.m_Delay.txtDelaySec.Text = wTerminalData.TerminalData["TS_DELAY_TIME"];
				this.m_Delay.txtTransTer.Text = wTerminalData.TerminalData["TS_DELAY_TRANSFER_DST_NODE_NO"];

				//通報
				if (wTerminalData.TerminalData["TS_CALL_REPORT_TRANSFER"].Equals("1"))
				{
					this.m_Sche.rbOn.Checked = true;
					this.m_Sche.rbOff.Checked = false;
				}
				else
				{
					this.m_Sche.rbOn.Checked = false;
					this.m_Sche.rbOff.Checked = true;
				}

				this.m_Sche.txtTransTer.Text = wTerminalData.TerminalData["TS_SCHEDULE_TRANSFER_DST_NODE_NO"];
				this.m_Sche.cmbSunStH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_START_H"];
				this.m_Sche.cmbSunStM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_START_M"];
				this.m_Sche.cmbSunEnH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_END_H"];
				this.m_Sche.cmbSunEnM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_END_M"];
				this.m_Sche.cmbMonStH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_START_H"];
				this.m_Sche.cmbMonStM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_START_M"];
				this.m_Sche.cmbMonEnH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_END_H"];
				this.m_Sche.cmbMonEnM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_END_M"];
				this.m_Sche.cmbTueStH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_START_H"];
				this.m_Sche.cmbTueStM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_START_M"];
				this.m_Sche.cmbTueEnH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_END_H"];
				this.m_Sche.cmbTueEnM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_END_M"];
				this.m_Sche.cmbWedStH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_START_H"];
				this.m_Sche.cmbWedStM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_START_M"];
				this.m_Sche.cmbWedEnH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_END_H"];
				this.m_Sche.cmbWedEnM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_END_M"];
				this.m_Sche.cmbThuStH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_START_H"];
				this.m_Sche.cmbThuStM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_START_M"];
				this.m_Sche.cmbThuEnH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_END_H"];
				this.m_Sche.cmbThuEnM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_END_M"];
				this.m_Sche.cmbFriStH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_START_H"];
				this.m_Sche.cmbFriStM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_START_M"];
				this.m_Sche.cmbFriEnH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_END_H"];
				this.m_Sche.cmbFriEnM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_END_M"];
				this.m_Sche.cmbSatStH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_START_H"];
				this.m_Sche.cmbSatStM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_START_M"];
				this.m_Sche.cmbSatEnH.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_END_H"];
				this.m_Sche.cmbSatEnM.Text = wTerminalData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_END_M"];

				//機種コードによって入力制御処理を行う
				SSCommon.ControlsEnabled(m_Absence, wTerminalData.TerminalData["BI_DEVICE_TYPE"]);
				// All three panels receive the same device type code, so they follow the same
				// input rules.
				SSCommon.ControlsEnabled(m_Delay, wTerminalData.TerminalData["BI_DEVICE_TYPE"]);
				SSCommon.ControlsEnabled(m_Sche, wTerminalData.TerminalData["BI_DEVICE_TYPE"]);

				// After ControlsEnabled has run, the device type's ItemFlag decides the address
				// buttons: "1" enables all three, and any other value disables all three.
				string devTypeFlag = MainDataList.DeviceTypes[wTerminalData.TerminalData["BI_DEVICE_TYPE"]].ItemFlag;

				if (devTypeFlag.Equals("1"))
				{
					m_Absence.btnAddress.Enabled = true;
					m_Delay.btnAddress.Enabled = true;
					m_Sche.btnAddress.Enabled = true;
				}
				else
				{
					m_Absence.btnAddress.Enabled = false;
					m_Delay.btnAddress.Enabled = false;
					m_Sche.btnAddress.Enabled = false;
				}

				//コントロール更新
				SSCommon.ControlUpdateValue = true;
			}
			catch (Exception erra)
			{
				throw erra;
			}
		}
		#endregion

        #region"コントロールフォーカス"
        /// <summary>
        /// 指定された項目の位置までスクロールする
        /// </summary>
        /// <remarks></remarks>
        public void SetControlFocus(string strKey)
		{
			try
			{
                // Resetting the view to the top first is needed because a child's Location.Y is
                // measured from the currently scrolled view. With the view at the top, it equals
                // the panel's offset in the full content. An unknown key leaves the view at the
                // top.
                this.AutoScrollPosition = new Point(0,0);

				// Only the three on/off keys are matched; each one scrolls its panel's top toward
				// the top of the view, as far as the scroll range allows.
				switch (strKey)
				{
					case "TS_ABSENCE_TRANSFER":
						this.AutoScrollPosition = new Point(0, m_Absence.Location.Y);
						break;
					case "TS_DELAY_TRANSFER":
						this.AutoScrollPosition = new Point(0, m_Delay.Location.Y);
						break;
					case "TS_CALL_REPORT_TRANSFER":
						this.AutoScrollPosition = new Point(0, m_Sche.Location.Y);
						break;
				}
			}
			catch (Exception erra)
			{
				throw erra;
			}
		}
        #endregion

        #region"Windows フォーム デザイナで生成されたコード "

        //フォームは、コンポーネント一覧に後処理を実行するために
        //Disposeをオーバーライドします。
        protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on explicit disposal; the base call runs in
			// both cases.
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout for the title and the 600 by 700 client area. The constructor replaces
		/// the title's font, text and position set here through InitializeFontAndLabelText and the
		/// Dock setting.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Blue;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 330);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 41);
            this.lblTitle.TabIndex = 221;
            this.lblTitle.Text = "転送設定";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TransferScheduleSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 700);
            this.Controls.Add(this.lblTitle);
            this.Name = "TransferScheduleSetting";
            this.Text = "TransferScheduleSetting";
            this.ResumeLayout(false);

		}
        #endregion
    }
}
