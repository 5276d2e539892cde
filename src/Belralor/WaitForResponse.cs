/*
 * A reference-counted busy indicator. Each Retain disables UI input and shows the wait screen.
 * Only the Release that brings the count back to zero re-enables input and hides the screen, so
 * overlapping requests keep it up until all have finished.
 */
using Weiqi;
using Weiqi.UI;

namespace Belralor
{
    class WaitForResponse
    {
        static int s_reference_count = 0;

        public static void Reset()
        {
            s_reference_count = 0;
        }

        public static void Retain()
        {
            s_reference_count++;
            UIManager.Instance.SetEventSystemEnable(false);
            UIManager.Instance.ShowUI("ui_wait_response");
        }

        public static void Retain(string _text)
        {
            s_reference_count++;
            UIManager.Instance.SetEventSystemEnable(false);
            UIManager.Instance.ShowUI("ui_wait_response", _text);
        }

        public static void Release()
        {
            // Extra Release calls leave the count clamped at zero rather than negative.
            s_reference_count--;
            if (s_reference_count > 0)
            {
                return;
            }
            s_reference_count = 0;

            UIManager.Instance.SetEventSystemEnable(true);
            UIManager.Instance.HideUI("ui_wait_response");
        }
    }
}
