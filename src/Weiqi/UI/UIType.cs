/*
 * How a screen takes part in navigation. A Window is a full screen: showing it hides the window
 * before it, which comes back on NavigatorBack. A Popup (or a Dialog) opens over the current window
 * and leaves the navigation stack alone.
 */
namespace Weiqi.UI
{
    public enum UIType
    {
        Window,
        Popup,
        Dialog,
    }
}
