using System;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 一斉放送表示部分をまとめて表します。
    /// </summary>
    public partial class AllAtOncePaging : UserControl
    {
        /// <summary>ｸﾞﾘｯﾄﾞの列(連番・端末番号・名称・設置場所・選択)</summary>
        private const int COLS_COUNT = 5;

        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public AllAtOncePaging()
        {
            // InitializeComponent must run first because the helpers below use the controls it
            // creates. Any exception, including one rethrown by InitializeGrid, is shown through
            // SSCommon.MessageError, and the control is still constructed.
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
                this.lblTitle.Text = SSConstLanguage.LanguageData.CaLblPagingTitle;
                // lblTitle is AutoSize, so its Right reflects the new caption only after the text
                // is assigned. Keep the line's X1 below that assignment.
                this.lblPaging.Text = SSConstLanguage.LanguageData.CaLblPagingText_1;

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
                // 見出し2行。行は画面側が端末ごとに追加します。
                // Two header rows: CallSetting.IsInputData counts the ticked targets from row 2.
                // Both rows hold the captions and merge into one.
                this.m_Grid.Rows.Count = 2;
                this.m_Grid.Rows.Fixed = 2;
                this.m_Grid.Cols.Count = COLS_COUNT;
                this.m_Grid.Cols.Fixed = 0;
                // The same caption goes into both fixed rows. With Free merging and AllowMerging
                // on each column, the two equal cells merge into one tall header cell.
                this.m_Grid.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
                // Captions map to columns 0 to 4 in this order. The array must hold COLS_COUNT
                // entries, or the loop below indexes past its end.
                string[] strCaptions = new string[] { SSCommon.m_ColCaption09, SSCommon.m_ColCaption02,
                    SSCommon.m_ColCaption03, SSCommon.m_ColCaption04, SSCommon.m_ColCaption01 };
                for (int col = 0; col < COLS_COUNT; col++)
                {
                    this.m_Grid.SetData(0, col, strCaptions[col]);
                    this.m_Grid.SetData(1, col, strCaptions[col]);
                    this.m_Grid.Cols[col].AllowMerging = true;
                }
                // Only columns 1 to 3 get names. SetColsTextAlign matches on these names in
                // MainDataList.InputStyle.
                this.m_Grid.Cols[1].Name = "BI_NODE_NO";
                this.m_Grid.Cols[2].Name = "BI_DEVICE_NAME";
                this.m_Grid.Cols[3].Name = "BI_LOCATION";
                // 選択列はﾁｪｯｸﾎﾞｯｸｽ
                this.m_Grid.Cols[4].DataType = typeof(Boolean);
                // The widths total 570 (50+90+200+150+80). SetGridSize then sets the grid width to
                // 570 plus the scroll bar width plus 2, which replaces the designer's 600.
                int[] intWidth = new int[] { 50, 90, 200, 150, 80 };
                int intTotal = 0;
                for (int col = 0; col < COLS_COUNT; col++)
                {
                    this.m_Grid.Cols[col].Width = intWidth[col];
                    intTotal = intTotal + intWidth[col];
                }
                // 最後の列以外は参照のみ
                for (int col = 0; col < COLS_COUNT - 1; col++)
                {
                    this.m_Grid.Cols[col].AllowEditing = false;
                    this.m_Grid.Cols[col].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }
                this.m_Grid.SetGridSize(intTotal);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion
    }
}
