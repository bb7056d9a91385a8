/*
 * Reuses the inherited call-tone table but hides every row whose terminal-number cell differs from
 * the chosen terminal, first for SSCommon.m_TerminalNumber at construction and again whenever
 * ClearTerminalData is called with another number.
 */
using System;
using BraveBex.Commons;
using BraveBex.Controls;

namespace BraveBex.Displays
{
    /// <summary>
    /// 着信音の設定画面（端末別）
    /// 一覧画面 ListCallToneRegist の表をそのまま使い、上部の SelectTerRingtonePanel で
    /// 選択した端末の行だけを表示します。保存は一覧画面の IsSaveCallTone() で行います。
    /// </summary>
    public class RingtoneSetting : ListCallToneRegist
    {
        /// <summary> カラム位置 端末番号</summary>
        private const int COL_NUM = 1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RingtoneSetting()
            : base()
        {
            try
            {
                this.Text = SSCommon.m_TitleRingtoneSetting;
                // Filters at construction, so the screen opens already showing only the current
                // terminal's rows.
                this.ClearTerminalData(SSCommon.m_TerminalNumber);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 指定した端末の行だけを表示します
        /// </summary>
        /// <param name="tstrNodeNo">端末番号</param>
        public void ClearTerminalData(string tstrNodeNo)
        {
            try
            {
                BaseGrid tGrid = (BaseGrid)this.Controls["gdGrid"];
                // Starting at Rows.Fixed leaves the header rows untouched, so they stay visible
                // for any terminal.
                for (int i = tGrid.Rows.Fixed; i < tGrid.Rows.Count; i++)
                {
                    // This is an exact string match. For example, with column 1 holding "1", "2",
                    // "1" and tstrNodeNo "1", the first and third rows are shown and the second is
                    // hidden.
                    tGrid.Rows[i].Visible = SSCommon.TryParseString(tGrid.GetData(i, COL_NUM)).Equals(tstrNodeNo);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
