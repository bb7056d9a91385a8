using System;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using C1.Win.C1FlexGrid;

namespace BraveBex.Controls
{
    /// <summary>
    /// 各画面共通のグリッド
    /// </summary>
    public class BaseGrid : C1FlexGrid
    {
        #region 変数

        // 最後にヘッダクリックで並べ替えた列（未ソートは-1）
        private int m_SortColumn = -1;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// The AfterSort handler records the sorted column, so SortColumn returns -1 until the
        /// first sort.
        /// </summary>
        public BaseGrid()
        {
            try
            {
                this.AfterSort += new SortColEventHandler(this.BaseGrid_AfterSort);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 並べ替えた列
        /// </summary>
        public int SortColumn
        {
            get { return m_SortColumn; }
        }

        #endregion

        #region 列の文字配置変更

        public void SetColsTextAlign()
        {
            try
            {
                for (int col = 0; col < this.Cols.Count; col++)
                {
                    // The null check below runs first, so ContainsKey is never called with a null
                    // name. Columns not found in InputStyle keep their current alignment.
                    string strKeyName = this.Cols[col].Name;

                    // InputStyleに無い列は現在の配置のまま
                    if (strKeyName != null && MainDataList.InputStyle.ContainsKey(strKeyName))
                    {
                        InputStyleList list = MainDataList.InputStyle[strKeyName];

                        // The match is exact and case-sensitive. Any DataType other than "Numeric"
                        // is left-aligned.
                        switch (list.DataType)
                        {
                            case "Numeric":
                                this.Cols[strKeyName].TextAlign = TextAlignEnum.RightCenter;
                                // DataMapのある数値列は表示が文字なので左寄せ
                                if (this.Cols[strKeyName].DataMap != null)
                                {
                                    this.Cols[strKeyName].TextAlign = TextAlignEnum.LeftCenter;
                                }
                                break;
                            default:
                                this.Cols[strKeyName].TextAlign = TextAlignEnum.LeftCenter;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region グリッドサイズ設定

        /// <summary>
        /// 列幅の合計に縦スクロールバーと枠を足した幅にする
        /// </summary>
        /// <param name="intColsWidth">列幅の合計</param>
        public void SetGridSize(int intColsWidth)
        {
            // Only the width changes, and the height stays as it was. For example, columns
            // totalling 570 give 570 + VerticalScrollBarWidth + 2.
            this.Width = intColsWidth + SystemInformation.VerticalScrollBarWidth + 2;
        }

        #endregion

        #region イベント

        private void BaseGrid_AfterSort(object sender, SortColEventArgs e)
        {
            // e.Col holds the column just sorted. It stays in SortColumn until the next sort.
            m_SortColumn = e.Col;
        }

        #endregion
    }
}
