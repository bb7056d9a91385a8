using System;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 言語選択部分を表します。
    /// BaseDataRegistration creates it and passes it to SSCommon.ControlsEnabled, but never
    /// adds it to its page, so it holds no input of its own.
    /// </summary>
    public partial class SelectLangage : UserControl
    {
        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public SelectLangage()
        {
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化を行います。
                InitializeComponent();
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
    }
}
