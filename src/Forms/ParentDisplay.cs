/*
 * Windows Forms form that holds a selected-system string and starts with a light yellow
 * background.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;


using C1.Win.C1FlexGrid;

namespace BraveBex.Forms
{
    public class ParentDisplay : Form
    {
        /// <summary>
        /// 当前选中系统
        /// </summary>
        private string g_SelectSystem;
        /// <summary>
        /// Plain pass-through to the field with no checks, so it stays null until set.
        /// </summary>
        public string SelectSystem
        {
            get { return g_SelectSystem; }
            set { g_SelectSystem = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ParentDisplay()
        {
            this.BackColor = Color.LightYellow;
        }
    }
}
