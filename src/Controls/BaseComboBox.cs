/*
 * Shows a drop-down list whose items live in one two-column DataTable, which is bound as the
 * list's data source. Any of the SetItem/SetItems methods fills that table and switches the
 * control to ID-based values. When the selection changes, the current value is compared with this
 * control's KeyName entry in the current terminal's stored data, and the shared edit flag is
 * raised if they differ. That check runs only while the shared update switch is on and the key and
 * terminal are both found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using System.Data;

namespace BraveBex.Controls
{
    public class BaseComboBox : ComboBox
    {
        #region Constant Fields
        private const string TABLE_NAME = "BaseComboItems";
        /// <summary>
        /// Columns are added by name only, so both are string columns; ID is bound as ValueMember
        /// and VALUE as DisplayMember.
        /// </summary>
        private const string m_ID = "ID";
        private const string m_Value = "VALUE";
        #endregion

        #region Fields
        /// <summary>
        /// One table serves the control for its whole life, and rows build up across calls until
        /// something clears them.
        /// </summary>
        private DataTable m_Tables = new DataTable(TABLE_NAME);
        private string m_KeyName = "";
        /// <summary>
        /// False until a Set method binds the table; it picks whether the change handler compares
        /// SelectedValue or the typed Text.
        /// </summary>
        private bool m_KeyValue;
        private ErrChkCommon m_ErrChk = new ErrChkCommon();
        #endregion

        #region Publics
        [Category("データ")]
        [Description("項目のキー名称")]
        public string KeyName
        {
            get { return m_KeyName; }
            set { m_KeyName = value; }
        }
        #endregion

        #region Constructors
        public BaseComboBox()
        {
            try
            {
                m_Tables.Columns.Add(m_ID);
                m_Tables.Columns.Add(m_Value);
                m_KeyValue = false;

                //値変更イベントにハンドルする
                this.SelectedValueChanged += new EventHandler(BaseComboBox_SelectedValueChanged);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// コンボボックス値変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Each guard returns quietly, so no flag is set when updates are off, KeyName is
            // empty, the key is not in InputStyle or the terminal has no entry.
            if (!SSCommon.ControlUpdateValue) { return; }
            if (string.IsNullOrEmpty(KeyName)) { return; }
            if (!MainDataList.InputStyle.ContainsKey(m_KeyName)) { return; }

            //端末設定情報取得
            if (!MainDataList.TerminalList.ContainsKey(SSCommon.m_TerminalNumber)) { return; }
            TerminalDataList m_TermData = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

            //ＩＤを選択しているか確認
            string strValue = string.Empty;
            if (m_KeyValue)
            {
                // With bound items the stored value is compared against the ID, not the shown
                // text.
                strValue = SSCommon.TryParseString(this.SelectedValue);
            }
            else
            {
                strValue = this.Text;
            }

            //値が異なっていたら編集フラグを立てる
            if (!m_TermData.TerminalData[m_KeyName].Equals(strValue))
            {
                SSCommon.EditFlag = true;
            }
        }
        #endregion

        #region Public Methodss
        /// <summary>
        /// コンボボックスに１項目セットする
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strValue"></param>
        public void SetItem(string strKey, string strValue)
        {
            try
            {
                DataRow dr = m_Tables.NewRow();
                dr[m_ID] = strKey;
                dr[m_Value] = strValue;
                // No key constraint exists, so calling this twice with the same key adds two rows.
                m_Tables.Rows.Add(dr);

                ValueMember = m_ID;
                DisplayMember = m_Value;
                // The bindings are set again after each added row; the same table object is bound
                // every time.
                DataSource = m_Tables;
                m_KeyValue = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// コンボボックスに複数項目セットする
        /// </summary>
        /// <param name="dics"></param>
        public void SetItems(Dictionary<int, string> dics)
        {
            try
            {
                int[] intKeys;
                // Rows follow the dictionary's key order, and each int key is stored as text, so 3
                // becomes "3".
                intKeys = dics.Keys.ToArray<int>();

                // Unlike the string overload, existing rows are kept, so the new items are
                // appended.
                for (int index = 0; index < intKeys.Length; index++)
                {
                    //ディクショナリからデータテーブルにセットし直す
                    DataRow dr = m_Tables.NewRow();
                    dr[m_ID] = intKeys[index];
                    dr[m_Value] = dics[intKeys[index]];
                    m_Tables.Rows.Add(dr);
                }

                ValueMember = m_ID;
                DisplayMember = m_Value;
                DataSource = m_Tables;
                m_KeyValue = true;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// リストを空
        /// </summary>
        public void ClearItems()
        {
            try
            {
                // Only the rows go; the bindings and the ID-value mode stay as they were.
                m_Tables.Rows.Clear();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// コンボボックスに複数項目セットする
        /// </summary>
        /// <param name="dics"></param>
        public void SetItems(Dictionary<string, string> dics)
        {
            try
            {
                string[] strKeys;
                strKeys = dics.Keys.ToArray<string>();

                // データをクリアする
                m_Tables.Rows.Clear();

                for (int index = 0; index < strKeys.Length; index++)
                {
                    //ディクショナリからデータテーブルにセットし直す
                    DataRow dr = m_Tables.NewRow();
                    dr[m_ID] = strKeys[index];
                    dr[m_Value] = dics[strKeys[index]];
                    m_Tables.Rows.Add(dr);
                }

                ValueMember = m_ID;
                DisplayMember = m_Value;
                DataSource = m_Tables;
                m_KeyValue = true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
