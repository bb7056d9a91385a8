using System.Windows.Forms;

namespace BraveBex.Controls
{
    /// <summary>
    /// 更新ボタン. Parent keeps it hidden and shows its image on lblUpdateButton, which calls the
    /// same handler.
    /// </summary>
    public class UpdateButton : Button
    {
    }
}
