/*
 * Fills one row of the system-configuration grid from one terminal's stored settings, for a bulk
 * change of system settings. The single method reads string values from the terminal's
 * key-to-value map and looks up the device type in MainDataList.DeviceTypes. It then works section
 * by section, writing grid values, attaching per-cell lists, editors and button images, and
 * recolouring cells. Background colour serves as the editability marker: most sections first check
 * whether their selector cell is already shown in the uneditable colour, which earlier setup must
 * have applied, and derive values only when it is not.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using BraveBex.Commons;
using BraveBex.ConfigFiles;


namespace BraveBex.Controls
{
    public partial class SystemConfigGrid : C1FlexGrid
    {
        #region ずFunctionずズ

        /// <summary>
        /// 端末情報をグリッドにセットする(システム設定一括変更)
        /// </summary>
        private void SetSpecialItemData(int intSetRow, TerminalDataList datas, string strKey)
        {

            // An exception raised part way is passed on to the caller, and the cells already
            // written by then keep their new values.
            try
            {
                // Defaults to "1", so a device type that is not registered in
                // MainDataList.DeviceTypes is treated as having the extra items and gets the
                // transfer and speed-dial buttons set up further down.
                string strItemFlag = "1";

                // This device-type code drives three later steps: the ItemFlag lookup below, the
                // usage lists built by SSCommon.CreateUseComboList, and the key-name switch at the
                // end.
                string strDeviceType = datas.TerminalData["BI_DEVICE_TYPE"];

                //機種毎に付属している情報を所得する
                if (MainDataList.DeviceTypes.ContainsKey(strDeviceType))
                {
                    DeviceTypeData item = MainDataList.DeviceTypes[strDeviceType];
                    // Only the ItemFlag is taken from the device entry here; the entry's KeyName
                    // is looked up again separately for the switch at the end of the method.
                    strItemFlag = item.ItemFlag;
                }

                string strGroup = string.Empty;

                string strIpVersion = datas.TerminalData["NE_IP_VERSION"];

                //アドレス設定方法
                int nColIndex = ((RowCol)Cols["NE_ADDRESS_SET_METHOD"]).Index;

                /* 2014.06.xx リクエスト再対応ここから */

                var dicAddressSetMethod = new Dictionary<string, string>();

                /* 2014.06.xx リクエスト再対応ここまで */

                var codeValues = ComboBoxItems.AddressSetMethod.Keys.ToArray();

                // IPバージョンが1の場合はIPv4、2の場合はIPv6
                if (datas.TerminalData["NE_IP_VERSION"].Equals("1"))
                {
                    // Version "1" selects the IPv4 address-setting choices. Every other value, not
                    // only "2", falls through to the IPv6 list in the else branch.
                    codeValues = ComboBoxItems.AddressSetMethod.Keys.ToArray();
                    // アドレス設定方法のコンボ値作成
                    for (int index = 0; index < codeValues.Length; index++)
                    {
                        // Copies each code with its label, so the cell's list has the same keys
                        // and texts as ComboBoxItems.AddressSetMethod. The keys come from another
                        // dictionary's key set, so Add never meets a duplicate.
                        dicAddressSetMethod.Add(codeValues[index], ComboBoxItems.AddressSetMethod[codeValues[index]]);
                    }
                }
                else
                {
                    // アドレス設定方法のコンボ値作成
                    codeValues = ComboBoxItems.AddressSetMethodV6.Keys.ToArray();
                    for (int index = 0; index < codeValues.Length; index++)
                    {
                        // Same copy for the IPv6 choices. The finished dictionary is handed to
                        // SetCellDataMap_IP below as the data map for the address-setting cell of
                        // this row only.
                        dicAddressSetMethod.Add(codeValues[index], ComboBoxItems.AddressSetMethodV6[codeValues[index]]);
                    }
                }

                // アドレス設定方法のコンボ値作成
                SetCellDataMap_IP(dicAddressSetMethod, intSetRow, nColIndex);

                //SIP死活監視タイマー
                CellRange clnSipHstTimer = this.GetCellRange(intSetRow, ((RowCol)Cols["NE_SIP_HEALTCH_CHECK_TIMER"]).Index);
                // The SIP health-check timer is shown as a pair: a selector cell holding "-1" or
                // "0", and a text cell holding the timer value itself.
                CellRange clnSipHstTimerText = this.GetCellRange(intSetRow, ((RowCol)Cols["NE_SIP_HEALTCH_CHECK_TIMER_TEXT"]).Index);
                // StyleDisplay reports the colour the cell currently shows, so this branch runs
                // only if earlier setup left the selector editable. Otherwise both cells are
                // forced to the uneditable colour.
                if (clnSipHstTimer.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                {
                    // The value is parsed only to test for -1. The raw string, not the parsed
                    // number, is what goes into the text cell.
                    int nSipHealthCheck = SSCommon.TryParseInt32(datas.TerminalData["NE_SIP_HEALTCH_CHECK_TIMER"]);

                    // Example: a stored "-1" puts "-1" in the selector and greys the text cell
                    // without clearing it. A stored "30" puts "0" in the selector and "30" in the
                    // text cell, and makes the text cell editable.
                    if (nSipHealthCheck == -1)
                    {
                        this.SetData(intSetRow, "NE_SIP_HEALTCH_CHECK_TIMER", "-1");
                        clnSipHstTimerText.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                    else
                    {
                        this.SetData(intSetRow, "NE_SIP_HEALTCH_CHECK_TIMER", "0");
                        this.SetData(intSetRow, "NE_SIP_HEALTCH_CHECK_TIMER_TEXT", datas.TerminalData["NE_SIP_HEALTCH_CHECK_TIMER"]);
                        clnSipHstTimerText.StyleNew.BackColor = SSCommon.m_ColorEditable;
                    }
                }
                else
                {
                    // StyleNew gives these cells a style of their own, so the colour change does
                    // not alter how the same column looks in other rows.
                    clnSipHstTimer.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    clnSipHstTimerText.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }

                // 外部リレーの使用方法用
                int nRowCol = ((RowCol)Cols["CU_CONTACT_OUTPUT_1_USAGE"]).Index;
                // The usage list depends on the device type, so this row's cell gets its own data
                // map rather than a column-wide one.
                SetCellDataMap(SSCommon.CreateUseComboList(strDeviceType), intSetRow, nRowCol);

                // 外部リレーの文字列にする
                CellRange clCuRelaySelect = this.GetCellRange(intSetRow, ((RowCol)Cols["CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL"]).Index);
                // The relay output time is edited either through a combo (millisecond values) or
                // through a text cell (whole seconds), and the selector cell records which of the
                // two is in use.
                CellRange clCuRelayTimeTextRange = this.GetCellRange(intSetRow, ((RowCol)Cols["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"]).Index);
                CellRange clcuRelayTimeComboRange = this.GetCellRange(intSetRow, ((RowCol)Cols["CU_CONTACT_OUTPUT_1_OUTPUT_TIME_COMBO"]).Index);
                // Same editability gate as the SIP timer: the value is derived from the stored
                // time only when the selector is not already shown as uneditable.
                if (clCuRelaySelect.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                {
                    // The stored value is a time in milliseconds, where 0 has the meaning given in
                    // the comment below.
                    int cuRelayComp = SSCommon.TryParseInt32(datas.TerminalData["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"]);
                    // The branches are tested in order, so exactly 2000 matches the millisecond
                    // branch, not the seconds branch. Values covered by none of them, such as 100
                    // or 400000, write nothing and leave every colour as it was.
                    if (cuRelayComp == 0)    // 0：消音
                    {
                        // Selector "0" leaves both the combo and the text cell uneditable.
                        this.SetData(intSetRow, "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL", "0");
                        clCuRelayTimeTextRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        clcuRelayTimeComboRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                    else if (cuRelayComp >= 200 && cuRelayComp <= 2000)  // ～2000msec
                    {
                        this.SetData(intSetRow, "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL", "1");
                        // Example: a stored "1500" gives selector "1" and "1500" in the combo, and
                        // only the combo is editable.
                        this.SetData(intSetRow, "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_COMBO", datas.TerminalData["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"]);
                        clCuRelayTimeTextRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        clcuRelayTimeComboRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
                    }
                    else if (cuRelayComp >= 2000 && cuRelayComp <= 300000)  // 2sec～300
                    {
                        // Integer division converts to whole seconds: 5000 gives "5", 2500 gives
                        // "2" because the remainder is dropped, and 300000 gives "300".
                        int Comp = cuRelayComp / 1000;
                        string Timelist = Comp.ToString();
                        this.SetData(intSetRow, "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL", "2");
                        // In seconds mode the text cell, not the combo, holds the value and is the
                        // editable one.
                        this.SetData(intSetRow, "CU_CONTACT_OUTPUT_1_OUTPUT_TIME", Timelist);
                        clCuRelayTimeTextRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        clcuRelayTimeComboRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }

                }
                else
                {
                    // A greyed selector forces the combo and the text cell to grey as well, so
                    // none of the three cells can be edited.
                    clCuRelaySelect.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    clCuRelayTimeTextRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    clcuRelayTimeComboRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }

                // 着信音
                CellRange clCaRingTime = this.GetCellRange(intSetRow, ((RowCol)Cols["CA_RING_TIME"]).Index);
                // Ring time follows the SIP timer pattern: a selector of "-1" or "0" plus a text
                // cell holding the raw stored value.
                CellRange clCaRingTimeText = this.GetCellRange(intSetRow, ((RowCol)Cols["CA_RING_TIME_TEXT"]).Index);
                if (clCaRingTime.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                {
                    // The value is compared as a string, so only exactly "-1" counts. Any other
                    // text, for example "-01", goes to the else branch and is copied into the text
                    // cell.
                    if (datas.TerminalData["CA_RING_TIME"].Equals("-1"))
                    {
                        clCaRingTimeText.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        this.SetData(intSetRow, "CA_RING_TIME", "-1");
                        // Unlike the SIP timer, the -1 case here also clears the text cell to an
                        // empty string.
                        this.SetData(intSetRow, "CA_RING_TIME_TEXT", string.Empty);
                    }
                    else
                    {
                        clCaRingTimeText.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        this.SetData(intSetRow, "CA_RING_TIME", "0");
                        this.SetData(intSetRow, "CA_RING_TIME_TEXT", datas.TerminalData["CA_RING_TIME"]);
                    }
                }
                else
                {
                    clCaRingTime.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    clCaRingTimeText.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }

                // 定時鳴動リレー1
                CellRange clFUContactOutput1Enable = this.GetCellRange(intSetRow, ((RowCol)Cols["FU_CONTACT_OUTPUT_1"]).Index);
                // Same three-cell layout as the relay output above, but the stored time is read
                // from the FU_CONTACT_OUTPUT_1_TIME_SEL key, and the two modes place their value
                // in the opposite cells.
                CellRange clFUContactOutput1Time = this.GetCellRange(intSetRow, ((RowCol)Cols["FU_CONTACT_OUTPUT_1_TIME"]).Index);
                CellRange clFUContactOutput1TimeCombo = this.GetCellRange(intSetRow, ((RowCol)Cols["FU_CONTACT_OUTPUT_1_TIME_COMBO"]).Index);
                if (clFUContactOutput1Enable.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                {
                    // The parsed number is a time in milliseconds. Ranges are checked in the order
                    // written, so 2000 falls into the first one.
                    int tempInt = SSCommon.TryParseInt32(datas.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"]);
                    if (tempInt >= 200 && tempInt <= 2000)  // ～2000msec
                    {
                        this.SetData(intSetRow, "FU_CONTACT_OUTPUT_1_TIME_SEL", 1);
                        // Example: 800 gives selector 1 and "800" in the text cell, which becomes
                        // the editable one. Selector values in this section are written as
                        // integers, not strings.
                        this.SetData(intSetRow, "FU_CONTACT_OUTPUT_1_TIME", tempInt.ToString());
                        clFUContactOutput1Time.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        clFUContactOutput1TimeCombo.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                    else if (tempInt >= 2000 && tempInt <= 300000)  // 2sec～300
                    {
                        // Example: 45000 / 1000 gives 45, written as "45" to the combo, which
                        // becomes the editable one; 45999 also gives 45.
                        int Comp = tempInt / 1000;
                        string Timelist = Comp.ToString();
                        this.SetData(intSetRow, "FU_CONTACT_OUTPUT_1_TIME_SEL", 2);
                        this.SetData(intSetRow, "FU_CONTACT_OUTPUT_1_TIME_COMBO", Timelist);
                        clFUContactOutput1Time.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        clFUContactOutput1TimeCombo.StyleNew.BackColor = SSCommon.m_ColorEditable;
                    }
                    else
                    {
                        // Anything outside 200 to 300000, including 0 or a negative number, sets
                        // the selector to 0 and greys both value cells, so every stored value
                        // reaches some branch in this section.
                        this.SetData(intSetRow, "FU_CONTACT_OUTPUT_1_TIME_SEL", 0);
                        clFUContactOutput1Time.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        clFUContactOutput1TimeCombo.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                }
                else
                {
                    // A greyed enable cell takes both time cells to grey with it.
                    clFUContactOutput1Enable.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    clFUContactOutput1Time.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    clFUContactOutput1TimeCombo.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }

                // Call-sound time uses a selector of 0 or 1 plus a text cell, where selector 0
                // means no time is set.
                CellRange clFUCallSoundTime = this.GetCellRange(intSetRow, ((RowCol)Cols["FU_CALL_SOUND_TIME"]).Index);
                CellRange clFUCallSoundTimeText = this.GetCellRange(intSetRow, ((RowCol)Cols["FU_CALL_SOUND_TIME_TEXT"]).Index);
                if (clFUCallSoundTime.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                {
                    int tempInt = SSCommon.TryParseInt32(datas.TerminalData["FU_CALL_SOUND_TIME"]);
                    // Example: "0" gives selector 0 and an empty, greyed text cell. "10" gives
                    // selector 1 with "10" in an editable text cell. A negative result only greys
                    // the text cell and leaves the selector value as it was.
                    if (tempInt == 0)
                    {
                        this.SetData(intSetRow, "FU_CALL_SOUND_TIME", 0);
                        this.SetData(intSetRow, "FU_CALL_SOUND_TIME_TEXT", string.Empty);
                        clFUCallSoundTimeText.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                    else if (tempInt > 0)
                    {
                        this.SetData(intSetRow, "FU_CALL_SOUND_TIME", 1);
                        this.SetData(intSetRow, "FU_CALL_SOUND_TIME_TEXT", datas.TerminalData["FU_CALL_SOUND_TIME"]);
                        clFUCallSoundTimeText.StyleNew.BackColor = SSCommon.m_ColorEditable;
                    }
                    else
                    {
                        clFUCallSoundTimeText.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                }
                else
                {
                    clFUCallSoundTime.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    clFUCallSoundTimeText.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }

                // These three cells hold a second copy of the timed relay settings, and this copy
                // is filled without first checking the selector's colour.
                CellRange clFUContactOutput1TimeSel1 = this.GetCellRange(intSetRow, ((RowCol)Cols["FU_CONTACT_OUTPUT_1_TIME_SEL_RE"]).Index);
                CellRange clFUContactOutput1Time1 = this.GetCellRange(intSetRow, ((RowCol)Cols["FU_CONTACT_OUTPUT_1_TIME_RE"]).Index);
                CellRange clFUContactOutput1TimeCombo1 = this.GetCellRange(intSetRow, ((RowCol)Cols["FU_CONTACT_OUTPUT_1_TIME_COMBO_RE"]).Index);
                // 定時鳴動リレー2
                int nFUContactOutputConf2 = ((RowCol)Cols["FU_CONTACT_OUTPUT_1_USE_RE"]).Index;
                // The copy's usage cell gets the same device-dependent list as the relay output
                // usage cell.
                this.SetCellDataMap(SSCommon.CreateUseComboList(strDeviceType), intSetRow, nFUContactOutputConf2);

                // Reads the same stored key as the timed relay section above, so both copies start
                // from one value. Here the mapping matches the relay output: milliseconds go to
                // the combo and seconds to the text cell.
                int tempInt1 = SSCommon.TryParseInt32(datas.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"]);
                if (tempInt1 >= 200 && tempInt1 <= 2000)  // ～2000msec
                {
                    this.SetData(intSetRow, "FU_CONTACT_OUTPUT_1_TIME_SEL_RE", 1);
                    // Example: 800 gives selector 1 and "800" in the combo, which is the only
                    // editable value cell.
                    this.SetData(intSetRow, "FU_CONTACT_OUTPUT_1_TIME_COMBO_RE", tempInt1.ToString());
                    clFUContactOutput1Time1.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    clFUContactOutput1TimeCombo1.StyleNew.BackColor = SSCommon.m_ColorEditable;
                }
                else if (tempInt1 >= 2000 && tempInt1 <= 300000)  // 2sec～300
                {
                    // Example: 120000 / 1000 gives "120" in the text cell, which becomes editable
                    // while the combo is greyed.
                    int Comp = tempInt1 / 1000;
                    string Timelist = Comp.ToString();
                    this.SetData(intSetRow, "FU_CONTACT_OUTPUT_1_TIME_SEL_RE", 2);
                    this.SetData(intSetRow, "FU_CONTACT_OUTPUT_1_TIME_RE", Timelist);
                    clFUContactOutput1Time1.StyleNew.BackColor = SSCommon.m_ColorEditable;
                    clFUContactOutput1TimeCombo1.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }
                else
                {
                    // Values outside both ranges reset the selector to 0 and grey both value
                    // cells.
                    this.SetData(intSetRow, "FU_CONTACT_OUTPUT_1_TIME_SEL_RE", 0);
                    clFUContactOutput1Time1.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    clFUContactOutput1TimeCombo1.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }

                // Maximum call time uses the "-1"/"0" selector and text pair, compared as a string
                // like the ring time.
                CellRange clDsMaxCallTime = this.GetCellRange(intSetRow, ((RowCol)Cols["DS_MAX_CALL_TIME"]).Index);
                CellRange clDsMaxCallTimeText = this.GetCellRange(intSetRow, ((RowCol)Cols["DS_MAX_CALL_TIME_TEXT"]).Index);
                if (clDsMaxCallTime.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                {
                    // Exactly "-1" clears the text cell and greys it. Any other string, for
                    // example "60", gives selector "0" and "60" in an editable text cell.
                    if (datas.TerminalData["DS_MAX_CALL_TIME"].Equals("-1"))
                    {
                        clDsMaxCallTimeText.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        this.SetData(intSetRow, "DS_MAX_CALL_TIME", "-1");
                        this.SetData(intSetRow, "DS_MAX_CALL_TIME_TEXT", string.Empty);
                    }
                    else
                    {
                        clDsMaxCallTimeText.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        this.SetData(intSetRow, "DS_MAX_CALL_TIME", "0");
                        this.SetData(intSetRow, "DS_MAX_CALL_TIME_TEXT", datas.TerminalData["DS_MAX_CALL_TIME"]);
                    }
                }
                else
                {
                    // When the selector is greyed, only the selector cell is recoloured here; the
                    // text cell keeps the colour it already has.
                    clDsMaxCallTime.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }
                // Runs for device types whose ItemFlag is "1", and also for unregistered device
                // types through the default set at the top.
                if (strItemFlag.Equals("1"))
                {
                    // 不在転送グループ
                    ((RowCol)Cols["TS_ABSENCE_TRANSFER_DST_NODE_NO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    // Puts the terminal-select image in this row's button cell. The centring on
                    // the line above is set on the column's style, so it applies to every row of
                    // that column.
                    this.SetCellImage(intSetRow, ((RowCol)Cols["TS_ABSENCE_TRANSFER_DST_NODE_NO_BTN"]).Index, SSCommon.m_TerSelBtn);
                    // Col is moved to the transfer column before the edit handler is called
                    // directly, so the grid's current column and the event arguments name the same
                    // cell, as if that cell had just been edited.
                    RowColEventArgs rowColEventArgs1 = new RowColEventArgs(intSetRow, ((RowCol)Cols["TS_ABSENCE_TRANSFER"]).Index);
                    Col = ((RowCol)Cols["TS_ABSENCE_TRANSFER"]).Index;
                    // The handler gets a new object as sender. The destination number is written
                    // after the handler returns, so within this method it is the last value
                    // written to that cell.
                    this.SystemConfigGrid_AfterEdit(new object(), rowColEventArgs1);
                    this.SetData(intSetRow, "TS_ABSENCE_TRANSFER_DST_NODE_NO", datas.TerminalData["TS_ABSENCE_TRANSFER_DST_NODE_NO"]);

                    // 遅延転送グループ
                    ((RowCol)Cols["TS_DELAY_TRANSFER_DST_NODE_NO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    this.SetCellImage(intSetRow, ((RowCol)Cols["TS_DELAY_TRANSFER_DST_NODE_NO_BTN"]).Index, SSCommon.m_TerSelBtn);
                    RowColEventArgs rowColEventArgs2 = new RowColEventArgs(intSetRow, ((RowCol)Cols["TS_DELAY_TRANSFER"]).Index);
                    Col = ((RowCol)Cols["TS_DELAY_TRANSFER"]).Index;
                    // Same sequence for the delayed transfer; both the delay time and the
                    // destination are written after the handler call.
                    this.SystemConfigGrid_AfterEdit(new object(), rowColEventArgs2);

                    this.SetData(intSetRow, "TS_DELAY_TIME", datas.TerminalData["TS_DELAY_TIME"]);
                    this.SetData(intSetRow, "TS_DELAY_TRANSFER_DST_NODE_NO", datas.TerminalData["TS_DELAY_TRANSFER_DST_NODE_NO"]);

                    // 定時転送グループ
                    ((RowCol)Cols["TS_SCHEDULE_TRANSFER_DST_NODE_NO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    this.SetCellImage(intSetRow, ((RowCol)Cols["TS_SCHEDULE_TRANSFER_DST_NODE_NO_BTN"]).Index, SSCommon.m_TerSelBtn);
                    // For the scheduled transfer group the handler is raised for the
                    // TS_CALL_REPORT_TRANSFER column, and Col is moved to that same column to
                    // match.
                    RowColEventArgs rowColEventArgs3 = new RowColEventArgs(intSetRow, ((RowCol)Cols["TS_CALL_REPORT_TRANSFER"]).Index);
                    Col = ((RowCol)Cols["TS_CALL_REPORT_TRANSFER"]).Index;
                    this.SystemConfigGrid_AfterEdit(new object(), rowColEventArgs3);
                    this.SetData(intSetRow, "TS_SCHEDULE_TRANSFER_DST_NODE_NO", datas.TerminalData["TS_SCHEDULE_TRANSFER_DST_NODE_NO"]);

                    // スピードダイヤル対応
                    ((RowCol)Cols["DS_SPEEDDIAL_BTN_1_GNO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    ((RowCol)Cols["DS_SPEEDDIAL_BTN_1_TNO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    // Each of the six speed-dial buttons gets a group-select image in its GNO cell
                    // and a terminal-select image in its TNO cell, with both columns centred.
                    this.SetCellImage(intSetRow, ((RowCol)Cols["DS_SPEEDDIAL_BTN_1_GNO_BTN"]).Index, SSCommon.m_GrpSelBtn);
                    this.SetCellImage(intSetRow, ((RowCol)Cols["DS_SPEEDDIAL_BTN_1_TNO_BTN"]).Index, SSCommon.m_TerSelBtn);

                    ((RowCol)Cols["DS_SPEEDDIAL_BTN_2_GNO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    ((RowCol)Cols["DS_SPEEDDIAL_BTN_2_TNO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    this.SetCellImage(intSetRow, ((RowCol)Cols["DS_SPEEDDIAL_BTN_2_GNO_BTN"]).Index, SSCommon.m_GrpSelBtn);
                    this.SetCellImage(intSetRow, ((RowCol)Cols["DS_SPEEDDIAL_BTN_2_TNO_BTN"]).Index, SSCommon.m_TerSelBtn);

                    ((RowCol)Cols["DS_SPEEDDIAL_BTN_3_GNO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    ((RowCol)Cols["DS_SPEEDDIAL_BTN_3_TNO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    this.SetCellImage(intSetRow, ((RowCol)Cols["DS_SPEEDDIAL_BTN_3_GNO_BTN"]).Index, SSCommon.m_GrpSelBtn);
                    this.SetCellImage(intSetRow, ((RowCol)Cols["DS_SPEEDDIAL_BTN_3_TNO_BTN"]).Index, SSCommon.m_TerSelBtn);

                    ((RowCol)Cols["DS_SPEEDDIAL_BTN_4_GNO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    ((RowCol)Cols["DS_SPEEDDIAL_BTN_4_TNO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    this.SetCellImage(intSetRow, ((RowCol)Cols["DS_SPEEDDIAL_BTN_4_GNO_BTN"]).Index, SSCommon.m_GrpSelBtn);
                    this.SetCellImage(intSetRow, ((RowCol)Cols["DS_SPEEDDIAL_BTN_4_TNO_BTN"]).Index, SSCommon.m_TerSelBtn);

                    ((RowCol)Cols["DS_SPEEDDIAL_BTN_5_GNO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    ((RowCol)Cols["DS_SPEEDDIAL_BTN_5_TNO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    this.SetCellImage(intSetRow, ((RowCol)Cols["DS_SPEEDDIAL_BTN_5_GNO_BTN"]).Index, SSCommon.m_GrpSelBtn);
                    this.SetCellImage(intSetRow, ((RowCol)Cols["DS_SPEEDDIAL_BTN_5_TNO_BTN"]).Index, SSCommon.m_TerSelBtn);

                    ((RowCol)Cols["DS_SPEEDDIAL_BTN_6_GNO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    ((RowCol)Cols["DS_SPEEDDIAL_BTN_6_TNO_BTN"]).StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    this.SetCellImage(intSetRow, ((RowCol)Cols["DS_SPEEDDIAL_BTN_6_GNO_BTN"]).Index, SSCommon.m_GrpSelBtn);
                    this.SetCellImage(intSetRow, ((RowCol)Cols["DS_SPEEDDIAL_BTN_6_TNO_BTN"]).Index, SSCommon.m_TerSelBtn);
                }

                //
                // 着信音選択
                //
                var cmbCaRingTone = new ComboBox();
                // セルをコンボボックス化
                cmbCaRingTone.DropDownStyle = ComboBoxStyle.DropDownList;
                // A DropDownList combo accepts only items from its list. Setting its height to the
                // row's displayed height keeps the editor the same size as the cell.
                cmbCaRingTone.Height = this.Rows[intSetRow].HeightDisplay;

                {
                    var source = new ArrayList();
                    source.AddRange(ComboBoxItems.CallRingTone.Values.ToArray());
                    // The ring-tone labels are copied into an ArrayList and passed with strKey to
                    // SSCommon.CreateSoundsList, and the result becomes the combo's items.
                    cmbCaRingTone.Items.AddRange(SSCommon.CreateSoundsList(strKey, source).ToArray());
                }

                CellRange cellCaRingTone = this.GetCellRange(intSetRow, ((RowCol)Cols["CA_RING_CONF_TONE"]).Index);
                // Assigning the combo to this cell's own style makes it the editor for this one
                // cell, so each row filled here carries its own combo instance.
                cellCaRingTone.StyleNew.Editor = cmbCaRingTone;
                //
                // 通話中音選択
                //
                var cmbCaCallBusyTone = new ComboBox();
                // セルをコンボボックス化
                cmbCaCallBusyTone.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbCaCallBusyTone.Height = this.Rows[intSetRow].HeightDisplay;

                {
                    var source = new ArrayList();
                    source.AddRange(ComboBoxItems.CallBusyTone.Values.ToArray());
                    // The busy-tone list is built the same way, from ComboBoxItems.CallBusyTone.
                    cmbCaCallBusyTone.Items.AddRange(SSCommon.CreateSoundsList(strKey, source).ToArray());
                }
                
                // The same CellRange variable is reused for each tone cell; only the column
                // changes.
                cellCaRingTone = this.GetCellRange(intSetRow, ((RowCol)Cols["CA_CALL_BUSY_TONE"]).Index);
                cellCaRingTone.StyleNew.Editor = cmbCaCallBusyTone;
                //
                // 呼音／応答音（発信）
                //
                var cmbCaCallErrTone = new ComboBox();

                // セルをコンボボックス化
                cmbCaCallErrTone.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbCaCallErrTone.Height = this.Rows[intSetRow].HeightDisplay;

                {
                    var source = new ArrayList();
                    source.AddRange(ComboBoxItems.CallErrTone.Values.ToArray());
                    // The error-tone list comes from ComboBoxItems.CallErrTone and is attached to
                    // the CA_CALL_ERR_TONE cell.
                    cmbCaCallErrTone.Items.AddRange(SSCommon.CreateSoundsList(strKey, source).ToArray());
                }

                cellCaRingTone = this.GetCellRange(intSetRow, ((RowCol)Cols["CA_CALL_ERR_TONE"]).Index);
                cellCaRingTone.StyleNew.Editor = cmbCaCallErrTone;
                //
                // 保留音
                //
                var cmbCaHoldTone = new ComboBox();
                cmbCaHoldTone = new ComboBox();
                // セルをコンボボックス化
                cmbCaHoldTone.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbCaHoldTone.Height = this.Rows[intSetRow].HeightDisplay;
                // ComboBoxItems.CallHoldTone is passed to CreateSoundsList as it is, rather than
                // having its values copied into an ArrayList like the other tone lists.
                cmbCaHoldTone.Items.AddRange(SSCommon.CreateSoundsList(strKey, ComboBoxItems.CallHoldTone).ToArray());

                cellCaRingTone = this.GetCellRange(intSetRow, ((RowCol)Cols["CA_HOLD_TONE"]).Index);
                cellCaRingTone.StyleNew.Editor = cmbCaHoldTone;
                // カメラ接続ネットワーク化対応
                //
                // ネットワークカメライベント音
                //
                var cmbCaNetworkCameraSound = new ComboBox();
                cmbCaNetworkCameraSound = new ComboBox();
                // セルをコンボボックス化
                cmbCaNetworkCameraSound.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbCaNetworkCameraSound.Height = this.Rows[intSetRow].HeightDisplay;

                {
                    var source = new ArrayList();
                    source.AddRange(ComboBoxItems.NwCameraEventSound.Values.ToArray());
                    // The network camera event sound list comes from
                    // ComboBoxItems.NwCameraEventSound and is attached to the
                    // FU_NW_CAMERA_REPORT_TONE cell.
                    cmbCaNetworkCameraSound.Items.AddRange(SSCommon.CreateSoundsList(strKey, source).ToArray());
                }
                
                cellCaRingTone = this.GetCellRange(intSetRow, ((RowCol)Cols["FU_NW_CAMERA_REPORT_TONE"]).Index);
                cellCaRingTone.StyleNew.Editor = cmbCaNetworkCameraSound;
                // 映像RTPポート
                int nNEVideoRTPStartPort1Col = ((RowCol)Cols["NE_VIDEO_RTP_START_PORT_1"]).Index;
                // The column indexes and cell ranges for the video, network and notification
                // settings are gathered here, before the switch, so each device case can grey and
                // clear the cells it does not support.
                int nNEVideoRTPEndPort1Col = ((RowCol)Cols["NE_VIDEO_RTP_END_PORT_1"]).Index;
                int nNEVideoRTPStartPort2Col = ((RowCol)Cols["NE_VIDEO_RTP_START_PORT_2"]).Index;
                int nNEVideoRTPEndPort2Col = ((RowCol)Cols["NE_VIDEO_RTP_END_PORT_2"]).Index;

                CellRange fusRTPStart1Range = this.GetCellRange(intSetRow, nNEVideoRTPStartPort1Col);
                CellRange fusRTPEnd1Range = this.GetCellRange(intSetRow, nNEVideoRTPEndPort1Col);
                CellRange fusRTPStart2Range = this.GetCellRange(intSetRow, nNEVideoRTPStartPort2Col);
                CellRange fusRTPEnd2Range = this.GetCellRange(intSetRow, nNEVideoRTPEndPort2Col);

                // マルチキャストアドレス             
                int nNEVideoMcast1Col = ((RowCol)Cols["NE_MCAST_IPV4_ADDR_1"]).Index;
                int nNEVideoMcast2Col = ((RowCol)Cols["NE_MCAST_IPV4_ADDR_2"]).Index;
                int nNEVideoMcast3Col = ((RowCol)Cols["NE_MCAST_IPV4_ADDR_3"]).Index;
                int nNEVideoMcast4Col = ((RowCol)Cols["NE_MCAST_IPV4_ADDR_4"]).Index;
                // The fifth multicast cell is the IPv6 address, alongside four IPv4 address cells.
                int nNEVideoMcast5Col = ((RowCol)Cols["NE_MCAST_IPV6_ADDR"]).Index;

                CellRange fusMcast1Range = this.GetCellRange(intSetRow, nNEVideoMcast1Col);
                CellRange fusMcast2Range = this.GetCellRange(intSetRow, nNEVideoMcast2Col);
                CellRange fusMcast3Range = this.GetCellRange(intSetRow, nNEVideoMcast3Col);
                CellRange fusMcast4Range = this.GetCellRange(intSetRow, nNEVideoMcast4Col);
                CellRange fusMcast5Range = this.GetCellRange(intSetRow, nNEVideoMcast5Col);

                // TOS値
                int nNEVideoTOSCol = ((RowCol)Cols["NE_VIDEO_TOS_VALUE"]).Index;

                CellRange TosRange = this.GetCellRange(intSetRow, nNEVideoTOSCol);

                // 逆光補正
                int nDSBacklightCompensationCol = ((RowCol)Cols["DS_BACKLIGHT_COMPENSATION"]).Index;
                CellRange BacklightRange = this.GetCellRange(intSetRow, nDSBacklightCompensationCol);

                // 高感度補正
                int nDSNightSensitivityCompensationCol = ((RowCol)Cols["DS_NIGHT_SENSITIVITY_COMPENSATION"]).Index;
                CellRange Range = this.GetCellRange(intSetRow, nDSNightSensitivityCompensationCol);

                //解錠確認通知200313
                CellRange fusUnlockconfirmation1Range = this.GetCellRange(intSetRow, ((RowCol)Cols["FU_UNLOCK_STATE_NOTIFY_1"]).Index);         //解錠確認通知1送信
                CellRange fusUnlockconfirmation2Range = this.GetCellRange(intSetRow, ((RowCol)Cols["FU_UNLOCK_STATE_NOTIFY_2"]).Index);         //解錠確認通知2送信
                CellRange fusUnlockconfirmation3Range = this.GetCellRange(intSetRow, ((RowCol)Cols["FU_UNLOCK_STATE_NOTIFY_3"]).Index);         //解錠確認通知中断
                CellRange fusUnlockconfirmationsubjectRange = this.GetCellRange(intSetRow, ((RowCol)Cols["FU_UNLOCK_STATE_NOTIFY_SUBJECT"]).Index);  //解錠確認通知件名

                // The device's KeyName picks the case. An unregistered device type yields an empty
                // string, which matches no case, so nothing below is greyed or cleared.
                switch (MainDataList.DeviceTypes.ContainsKey(strDeviceType) ? MainDataList.DeviceTypes[strDeviceType].KeyName : string.Empty)
                {
                    case "IX-MV":
                        // This key name only loses the video TOS value: the cell is greyed and its
                        // data set to null.
                        TosRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        this.SetData(intSetRow, nNEVideoTOSCol, null);
                        break;
                    case "IX-DA":
                        // This key name greys and clears the four unlock-state notification cells,
                        // including the subject cell.
                        fusUnlockconfirmation1Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusUnlockconfirmation2Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusUnlockconfirmation3Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusUnlockconfirmationsubjectRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        this.SetData(intSetRow, ((RowCol)Cols["FU_UNLOCK_STATE_NOTIFY_1"]).Index, null);
                        this.SetData(intSetRow, ((RowCol)Cols["FU_UNLOCK_STATE_NOTIFY_2"]).Index, null);
                        this.SetData(intSetRow, ((RowCol)Cols["FU_UNLOCK_STATE_NOTIFY_3"]).Index, null);
                        this.SetData(intSetRow, ((RowCol)Cols["FU_UNLOCK_STATE_NOTIFY_SUBJECT"]).Index, null);
                        break;
                    case "IX-BA":
                        // This key name loses the most cells: both video RTP port ranges, TOS, the
                        // five multicast address cells, backlight and night sensitivity
                        // compensation, and the four unlock notification cells are all greyed.
                        fusRTPStart1Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusRTPEnd1Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusRTPStart2Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusRTPEnd2Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        TosRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusMcast1Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusMcast2Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusMcast3Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusMcast4Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusMcast5Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        BacklightRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        // Values are cleared by writing null through the column index instead of
                        // the column name.
                        this.SetData(intSetRow, nDSBacklightCompensationCol, null);
                        this.SetData(intSetRow, nDSNightSensitivityCompensationCol, null);
                        this.SetData(intSetRow, nNEVideoMcast1Col, null);
                        this.SetData(intSetRow, nNEVideoMcast2Col, null);
                        this.SetData(intSetRow, nNEVideoMcast3Col, null);
                        this.SetData(intSetRow, nNEVideoMcast4Col, null);
                        this.SetData(intSetRow, nNEVideoRTPStartPort1Col, null);
                        this.SetData(intSetRow, nNEVideoRTPEndPort1Col, null);
                        this.SetData(intSetRow, nNEVideoRTPStartPort2Col, null);
                        this.SetData(intSetRow, nNEVideoRTPEndPort2Col, null);
                        this.SetData(intSetRow, nNEVideoTOSCol, null);
                        // The unlock notification cells are greyed and cleared the same way as in
                        // the previous case.
                        fusUnlockconfirmation1Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusUnlockconfirmation2Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusUnlockconfirmation3Range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        fusUnlockconfirmationsubjectRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        this.SetData(intSetRow, ((RowCol)Cols["FU_UNLOCK_STATE_NOTIFY_1"]).Index, null);
                        this.SetData(intSetRow, ((RowCol)Cols["FU_UNLOCK_STATE_NOTIFY_2"]).Index, null);
                        this.SetData(intSetRow, ((RowCol)Cols["FU_UNLOCK_STATE_NOTIFY_3"]).Index, null);
                        this.SetData(intSetRow, ((RowCol)Cols["FU_UNLOCK_STATE_NOTIFY_SUBJECT"]).Index, null);
                        break;
                }
            }
            catch (Exception expt)
            {
                throw expt;
            }
        }
        #endregion
    }
}
