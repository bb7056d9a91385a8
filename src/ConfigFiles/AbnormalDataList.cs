/*
 * Holds one record of a terminal number, the terminal-side and PC-side IP addresses and a success
 * flag, exposed as plain get/set properties over private fields.
 */
namespace BraveBex.ConfigFiles
{
    public class AbnormalDataList
    {
        /// <summary>
        /// 端末番号
        /// </summary>
        private string m_TerminalNumber = string.Empty;

        /// <summary>
        /// IPアドレス設定先（端末）
        /// </summary>
        private string m_IPDestination = string.Empty;
        /// <summary>
        /// IPアドレス設定元（PC）
        /// </summary>
        private string m_IPSource = string.Empty;
        /// <summary>
        /// 正常データかどうか
        /// </summary>
        private bool m_Success = false;

        /// <summary>
        /// No value is validated on set; the strings start empty and Success starts false, so a
        /// record nobody has filled in reads as unsuccessful.
        /// </summary>
        public string TerminalNumber
        {
            get
            {
                return this.m_TerminalNumber;
            }
            set
            {
                this.m_TerminalNumber = value;
            }
        }

        /// <summary>
        /// The property is named IPDesttination but reads and writes m_IPDestination, the
        /// terminal-side address.
        /// </summary>
        public string IPDesttination
        {
            get
            {
                return this.m_IPDestination;
            }
            set
            {
                this.m_IPDestination = value;
            }
        }

        public string IPSource
        {
            get
            {
                return this.m_IPSource;
            }
            set
            {
                this.m_IPSource = value;
            }
        }

        public bool Success
        {
            get
            {
                return this.m_Success;
            }
            set
            {
                this.m_Success = value;
            }
        }
    }
}
