/*
 * Helpers shared by the C# screens and the Lua scripts: locale strings by id (with string.Format
 * arguments), opening and closing screens by name, the one-button message box (MsgBoxEx), a
 * "true"/"1" test for config strings, and calling a function of a Lua screen's table.
 */
using UnityEngine.Events;
using Belralor;
using LuaFramework;
using Weiqi.UI;

namespace Utility
{
    public static class UnityLuaUtils
    {
        /// <summary>
        /// The locale string with the id; with arguments it is a format string filled with them.
        /// </summary>
        public static string GetLocaleString(string id, params object[] args)
        {
            string text = Locale.Instance[id];
            if (args == null || args.Length == 0)
            {
                return text;
            }
            return string.Format(text, args);
        }

        public static string GetLocaleString(this int id, params object[] args)
        {
            return GetLocaleString(id.ToString(), args);
        }

        public static UI_Base ShowUI(string uiName, params object[] args)
        {
            return UIManager.Instance.ShowUI(uiName, args);
        }

        public static void HideUI(string uiName)
        {
            UIManager.Instance.HideUI(uiName);
        }

        /// <summary>
        /// A box with the text and one button; the button runs onClick, then onClose, and closes it.
        /// </summary>
        public static void ShowSingleMsgBox(string text, string btnName, UnityAction onClick = null, UnityAction onClose = null)
        {
            ShowSingleMsgBoxWithTitle(text, btnName, onClick, onClose, string.Empty);
        }

        /// <summary>
        /// A box with the text and one button that presses itself after the given seconds.
        /// </summary>
        public static void ShowSingleMsgBox(string text, string btnName, float countDown)
        {
            UI_MsgBoxEx.OpenMsgBox(string.Empty, text, countDown, 0, btnName, new UnityAction(() => { }));
        }

        public static void ShowSingleMsgBoxWithTitle(string text, string btnName, UnityAction onClick, UnityAction onClose, string title)
        {
            UnityAction action = () =>
            {
                if (onClick != null)
                {
                    onClick();
                }
                if (onClose != null)
                {
                    onClose();
                }
            };
            UI_MsgBoxEx.OpenMsgBox(title, text, btnName, action);
        }

        public static bool StringConvertToBool(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            value = value.Trim();
            return value == "1" || value.Equals("true", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Calls uiName.method(screen, args...) in Lua, as UI_BaseToLua calls its screen's table; the
        /// screen is the current window when it has that name, else nil.
        /// </summary>
        public static object[] CallMethod(string uiName, string method, params object[] args)
        {
            UI_Base ui = UIManager.Instance.GetCurrentWindow();
            object[] call = new object[args.Length + 1];
            call[0] = ui != null && ui.name == uiName ? ui : null;
            args.CopyTo(call, 1);
            return LuaManager.Instance.CallFunction(uiName + "." + method, call);
        }
    }
}
