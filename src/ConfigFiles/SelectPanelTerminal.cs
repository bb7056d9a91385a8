/*
 * Holds one terminal's selection settings: a terminal number and device type, both starting empty,
 * a copy index, and two copy flags. Setters store any value unchecked.
 */
namespace BraveBex.ConfigFiles
{
    public class SelectPanelTerminal
    {
        private string m_TerminalNumber = string.Empty;

        public string TerminalNumber
        {
            get { return m_TerminalNumber; }
            set { m_TerminalNumber = value; }
        }

        private string m_DeviceType = string.Empty;

        public string DeviceType
        {
            get { return m_DeviceType; }
            set { m_DeviceType = value; }
        }
        /// <summary>
        /// Starts at -1, which is below any zero-based index, until a caller assigns one.
        /// </summary>
        private int m_SelectCopyIndex = -1;

        public int SelectCopyIndex
        {
            get { return m_SelectCopyIndex; }
            set { m_SelectCopyIndex = value; }
        }
        /// <summary>
        /// AllCopy starts true while DeviceTypeCopy starts false.
        /// </summary>
        private bool m_AllCopy = true;

        public bool AllCopy
        {
            get { return m_AllCopy; }
            set { m_AllCopy = value; }
        }

        private bool m_DeviceTypeCopy = false;

        public bool DeviceTypeCopy
        {
            get { return m_DeviceTypeCopy; }
            set { m_DeviceTypeCopy = value; }
        }


    }
}
