using System;
using System.Drawing;
using BraveBex.Commons;
using BraveBex.Forms;

namespace BraveBex.Displays
{
    /// <summary>
    /// 案内メッセージ表示画面. Shows a title and one coloured message in the MDI area for tree
    /// nodes that have no screen of their own (ME_FORMAT, CA_DP_CALL_DST).
    /// </summary>
    public partial class ShowMessage : ChildDisplay
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="strMessage">表示メッセージ</param>
        /// <param name="strTitle">タイトル</param>
        /// <param name="clMessage">メッセージの文字色</param>
        public ShowMessage(string strMessage, string strTitle, Color clMessage)
        {
            try
            {
                InitializeComponent();

                this.lblTitle.Font = new Font("Arial", 14.25F, FontStyle.Bold);
                this.lblMessage.Font = new Font("Arial", 11.25F);

                this.Text = strTitle;
                this.lblTitle.Text = strTitle;
                this.lblMessage.Text = strMessage;
                this.lblMessage.ForeColor = clMessage;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
    }
}
