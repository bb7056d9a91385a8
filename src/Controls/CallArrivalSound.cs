using System;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 着信音表示部分をまとめて表します。
    /// </summary>
    public partial class CallArrivalSound : UserControl
    {
        /// <summary>ｸﾞﾘｯﾄﾞの列(連番・端末番号・名称・設置場所・着信音)</summary>
        private const int COLS_COUNT = 5;

        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public CallArrivalSound()
        {
            // InitializeComponent must run first because the helpers use its controls. A failure
            // in InitializeLabelText is reported there and the grid is still set up. A failure in
            // InitializeGrid is rethrown and reported here.
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化を行います。
                InitializeComponent();

                // ﾗﾍﾞﾙ名の初期化を行います。
                this.InitializeLabelText();

                // ｸﾞﾘｯﾄﾞの列を設定します。
                this.InitializeGrid();
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion


        #region Methods(Private)
        /// <summary>
        /// ﾗﾍﾞﾙ名の初期化を行います。
        /// </summary>
        private void InitializeLabelText()
        {
            try
            {
                // 表示文言は言語ﾃﾞｰﾀから取得します。
                this.lblTitle.Text = SSConstLanguage.LanguageData.CaLblIncomTitle;
                // lblTitle is AutoSize, so X1 must be set after the title text. The line starts 4
                // pixels right of the title.
                this.lblIndivi.Text = SSConstLanguage.LanguageData.CaLblIncomIndivi;
                this.rbOn.Text = SSConstLanguage.LanguageData.CaLblIncomIndiviRdo_1;
                this.rbOff.Text = SSConstLanguage.LanguageData.CaLblIncomIndiviRdo_2;
                this.lblCount.Text = SSConstLanguage.LanguageData.CaLblIncomIndiviText_1;
                this.lblGrid.Text = SSConstLanguage.LanguageData.CaLblIncomIndiviText_2;
                this.lblBodyOpe.Text = SSConstLanguage.LanguageData.CaLblIncomBodyOpe;

                // 見出し線は見出しの右端から引きます。
                this.lineShape1.X1 = this.lblTitle.Right + 4;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }

        /// <summary>
        /// ｸﾞﾘｯﾄﾞの列を設定します。
        /// </summary>
        private void InitializeGrid()
        {
            try
            {
                // 見出し1行。行は画面側が端末ごとに追加します。
                this.m_GridCall.Rows.Count = 1;
                // Only the header row exists, and it is fixed. Data rows are added after it, so
                // data starts at row 1.
                this.m_GridCall.Rows.Fixed = 1;
                this.m_GridCall.Cols.Count = COLS_COUNT;
                this.m_GridCall.Cols.Fixed = 0;
                this.m_GridCall.SetData(0, 0, SSCommon.m_ColCaption09);
                this.m_GridCall.SetData(0, 1, SSCommon.m_ColCaption02);
                this.m_GridCall.SetData(0, 2, SSCommon.m_ColCaption03);
                this.m_GridCall.SetData(0, 3, SSCommon.m_ColCaption04);
                // Columns 0 to 3 use the same captions as AllAtOncePaging; only the last column's
                // caption differs.
                this.m_GridCall.SetData(0, 4, SSCommon.m_ColCaption48);
                // SetColsTextAlign matches columns in MainDataList.InputStyle by these names.
                this.m_GridCall.Cols[1].Name = "BI_NODE_NO";
                this.m_GridCall.Cols[2].Name = "BI_DEVICE_NAME";
                this.m_GridCall.Cols[3].Name = "BI_LOCATION";
                // The widths total 670 (50+90+200+150+180). The grid ends up 670 + scroll bar
                // width + 2 wide, not the designer's 700. The array length must equal COLS_COUNT.
                int[] intWidth = new int[] { 50, 90, 200, 150, 180 };
                int intTotal = 0;
                for (int col = 0; col < COLS_COUNT; col++)
                {
                    this.m_GridCall.Cols[col].Width = intWidth[col];
                    intTotal = intTotal + intWidth[col];
                }
                // 最後の列以外は参照のみ
                for (int col = 0; col < COLS_COUNT - 1; col++)
                {
                    this.m_GridCall.Cols[col].AllowEditing = false;
                    this.m_GridCall.Cols[col].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }
                this.m_GridCall.SetGridSize(intTotal);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion
    }
}
