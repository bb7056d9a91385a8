using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraveBex.ConfigFiles;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    #region SystemConfigGrid 클래스
    public partial class SystemConfigGrid :C1FlexGrid
    {
        #region SetCellDataMap(IO 스캔데이터 Grid 표현)
        /// <summary>
        /// Cell Data Type,Data Map 설정
        /// Key를 Int Type으로 변환하여 사용
        /// </summary>
        /// <param name="dics">Key(상태코드),Value(상태메세지)</param>
        /// <param name="strKeyName">Column Name</param>
        private void SetCellDataMap(Dictionary<string, string> dics, string strKeyName)
        {
            try
            {
                // Any failure building the map, such as a duplicate parsed key, is swallowed here,
                // so the column keeps its previous DataType and DataMap.
                SetCellDataMap(dics, strKeyName, typeof(int));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Cell Data Type,Data Map 설정
        /// Key의 Type을 지정하여 사용
        /// </summary>
        /// <param name="dics">Key(상태코드),Value(상태메세지)</param>
        /// <param name="strKeyName">Column Name</param>
        /// <param name="typKey">Key Type</param>
        private void SetCellDataMap(Dictionary<string, string> dics, string strKeyName, Type typKey)
        {
            // A typKey other than string or int adds nothing, leaving an empty map on the column.
            try
            {
                SortedList tmpSort = new SortedList();
                string[] tmpKey = dics.Keys.ToArray();
                for (int i = 0; i < tmpKey.Length; i++)
                {
                    if (typKey.Equals(typeof(string)))
                    {
                        // SortedList.Add throws on a duplicate key, so two string keys must not be
                        // equal.
                        tmpSort.Add(tmpKey[i], dics[tmpKey[i]]);
                    }
                    else if (typKey.Equals(typeof(int)))
                    {
                        // Keys are converted to int so they compare with the column's int cell
                        // values; two keys that give the same int make Add throw.
                        int iKey = SSCommon.TryParseInt32(tmpKey[i]);
                        tmpSort.Add(iKey, dics[tmpKey[i]]);
                    }
                }
                // DataType is set before DataMap so the cell values and the map keys share one
                // type.
                Cols[strKeyName].DataType = typKey;
                Cols[strKeyName].DataMap = tmpSort;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cell Data Type, Data Map 설정(IP를 Key로 Value의 Text 값을 보여줌)
        /// </summary>
        /// <param name="dics">Key로 IP 설정</param>
        /// <param name="strKeyName">Column Name</param>
        private void SetCellDataMap_IP(Dictionary<string, string> dics, string strKeyName)
        {
            for (int i = Rows.Fixed; i < Rows.Count; i++)
            {
                // Only scrollable rows are mapped; fixed header rows keep their own style.
                SetCellDataMap_IP(dics, i, Cols[strKeyName].Index);
            }
        }
        private void SetCellDataMap_IP(Dictionary<string, string> dics, int iRow, int iCol)
        {
            CellRange cr = GetCellRange(iRow, iCol);
            // The IP map is applied per cell with string keys, so the IP text is used as it is,
            // with no parsing.
            cr.StyleNew.DataType = typeof(string);
            cr.StyleNew.DataMap = dics;
            cr.StyleNew.TextAlign = TextAlignEnum.LeftCenter;
        }
        /// <summary>
        /// Cell Data Type, Data Map 설정
        /// </summary>
        /// <param name="dics">Key(상태코드),Value(상태메세지)</param>
        /// <param name="iRow">행 번호</param>
        /// <param name="iCol">열 번호</param>
        private void SetCellDataMap(Dictionary<string, string> dics, int iRow, int iCol)
        {
            try
            {
                // The mapping is set on this one cell's style, leaving the other cells of the
                // column unchanged.
                SortedList tmpSort = new SortedList();
                string[] tmpKey = dics.Keys.ToArray<string>();
                for (int i = 0; i < tmpKey.Length; i++)
                {
                    // int.Parse throws on a non-numeric key, and the exception is rethrown to the
                    // caller.
                    tmpSort.Add(int.Parse(tmpKey[i]), dics[tmpKey[i]]);
                }
                CellRange cr = GetCellRange(iRow, iCol);
                cr.StyleNew.DataType = typeof(int);
                cr.StyleNew.DataMap = tmpSort;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion SetCellDataMap(IO 스캔데이터 Grid 표현)

        #region ResetCellBackColor
        /// <summary>
        /// 설정된 Cell BackColor를 재설정함
        /// </summary>
        public bool ResetCellBackColor()
        {
            bool bRst = false;
            try
            {
                string strCellName = string.Empty;
                // 컬럼개수만큼 반복
                for (int i = 0; i < Cols.Count; i++)
                {
                    strCellName = Cols[i].Name;
                    // 컬럼 배경색 가져오기
                    ListHeaderStyle headStyle = MainDataList.HeaderStyles[strCellName];
                    // 각 컬럼별로 행개수 만큼 배경색 재설정
                    for (int j = Rows.Fixed; j < Rows.Count; j++)
                    {
                        GetCellRange(j, i).StyleNew.BackColor = headStyle.BackColor;
                    }
                }
                bRst = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Only true is ever returned, since any failure is rethrown.
            return bRst;
        }
        #endregion ResetCellBackColor

        /// <summary>
        /// 그리드에 데이터가 설정됐는지 확인, Timeout 설정하지 않은 경우
        /// </summary>
        /// <returns></returns>
        public bool IsSetGridData()
        {
            // 500 is the default timeout passed when the caller gives none.
            return IsSetGridData(500);
        }
    }
    #endregion SystemConfigGrid 클래스
}
