/*
 * A label widget; it shows its text like the engine's Text.
 */
using UnityEngine.UI;

namespace Weiqi.UI
{
    public class UIText : Text
    {
    }
}
