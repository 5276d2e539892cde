/*
 * The layer a screen is drawn in: screens of a higher layer lie over those of a lower one.
 */
namespace Weiqi.UI
{
    public enum UILayer
    {
        Normal,
        Dialog,
        Top,
    }
}
