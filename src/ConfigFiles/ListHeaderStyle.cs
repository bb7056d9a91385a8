/*
 * Holds one list column's header settings as plain properties with defaults, plus string constants
 * naming control kinds for SetControl.
 */
using System.Windows.Forms;
using System.Drawing;

namespace BraveBex.ConfigFiles
{
    public class ListHeaderStyle
    {
        private string m_StrKeyName = "";
        /// <summary>
        /// Defaults to 100; the setter does no range check, so zero or negative values are stored
        /// as given.
        /// </summary>
        private int m_IntWidth = 100;
        private Color m_BackColor = Color.White;
        /// <summary>
        /// Defaults to false, so a new column starts hidden, while Edit starts true.
        /// </summary>
        private bool m_BlnVisible;
        private bool m_BlnEdit = true;
        private bool m_BlnIndispensable;

        public const string CONTROL_COMBOBOX = "COMBOBOX";
        public const string CONTROL_CHECKBOX = "CHECKBOX";
        public const string CONTROL_BUTTON = "BUTTON";
        /// <summary>
        /// Empty means no control kind is set; the SetControl setter accepts any string, not only
        /// the three constants above.
        /// </summary>
        private string m_SetControl = string.Empty;

        public string KeyName
        {
            get { return m_StrKeyName; }
            set { m_StrKeyName = value; }
        }

        public int Width
        {
            get { return m_IntWidth; }
            set { m_IntWidth = value; }
        }

        public Color BackColor
        {
            get { return m_BackColor; }
            set { m_BackColor = value; }
        }

        public bool Visible
        {
            get { return m_BlnVisible; }
            set { m_BlnVisible = value; }
        }

        public bool Edit
        {
            get { return m_BlnEdit; }
            set { m_BlnEdit = value; }
        }

        public bool Indispensable
        {
            get { return m_BlnIndispensable; }
            set { m_BlnIndispensable = value; }
        }

        public string SetControl
        {
            get { return m_SetControl; }
            set { m_SetControl = value; }
        }
    }
}
