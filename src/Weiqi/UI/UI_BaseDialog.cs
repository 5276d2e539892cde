/*
 * A screen that opens as a dialog over the current window, in the dialog layer.
 */
namespace Weiqi.UI
{
    public class UI_BaseDialog : UI_Base
    {
        public UI_BaseDialog()
        {
            Type = UIType.Dialog;
            Layer = UILayer.Dialog;
        }
    }
}
