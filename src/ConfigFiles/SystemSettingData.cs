/*
 * Holds five string settings, each a public read/write property over its own private field that
 * starts as an empty string, so a new instance reads empty strings rather than null until a value
 * is assigned.
 */
using System.Xml.Serialization;

namespace BraveBex.ConfigFiles
{
    public class SystemSettingData
    {
        /// <summary>
        /// The public property over this field is spelled ConstCampany, so any code that looks it
        /// up by name must use that spelling.
        /// </summary>
        private string m_ConstCompany = string.Empty;

        /// <summary>
        /// 施工会社
        /// </summary>
        public string ConstCampany
        {
            get { return m_ConstCompany; }
            // The setter stores the value unchecked, so assigning null replaces the empty-string
            // default with null.
            set { m_ConstCompany = value; }
        }

        private string m_Transmission = string.Empty;

        /// <summary>
        /// 発信先
        /// </summary>
        public string Transmission
        {
            get { return m_Transmission; }
            set { m_Transmission = value; }
        }


        private string m_CreateCompany = string.Empty;

        /// <summary>
        /// 作成会社
        /// </summary>
        public string CreateCompany
        {
            get { return m_CreateCompany; }
            set { m_CreateCompany = value; }
        }


        private string m_CallCompany = string.Empty;

        /// <summary>
        /// 呼出先
        /// </summary>
        public string CallCompany
        {
            get { return m_CallCompany; }
            set { m_CallCompany = value; }
        }


        private string m_SystemName = string.Empty;
        /// <summary>
        /// システム名称
        /// </summary>
        public string SystemName
        {
            get { return m_SystemName; }
            set { m_SystemName = value; }
        }

    }
}
