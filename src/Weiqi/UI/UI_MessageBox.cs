/*
 * The plain message box (ui_msgbox): a title, a text, an OK button, an optional cancel button and
 * a close button, each with its own callback. Show opens it (a box still open is replaced); a
 * click closes the box first and then runs the button's callback, so the callback may open the
 * next box. Empty button names and title take the locale's defaults (203 OK, 204 cancel, 209 tip).
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Utility;

namespace Weiqi.UI
{
    /// <summary>
    /// Show packs its arguments into a MessageBoxData and hands it to UIManager as the only
    /// argument for "ui_msgbox". PreShow takes that object from the arguments, fills the texts and
    /// picks whether the cancel button shows. The three button listeners are added once in OnLoaded
    /// and read m_data only when clicked, so one set of listeners serves every box shown. OnHide
    /// drops m_data again.
    /// </summary>
    public class UI_MessageBox : UI_Base
    {
        private class MessageBoxData
        {
            public string Content;
            public string OkName;
            public string CancelName;
            public UnityAction OnOk;
            public UnityAction OnCancel;
            public UnityAction OnClose;
            public string Title;
        }

        [SerializeField]
        private Text m_text_title;
        [SerializeField]
        private Text m_text_content;
        [SerializeField]
        private Button m_btn_ok;
        [SerializeField]
        private Text m_text_ok;
        [SerializeField]
        private Button m_btn_cancel;
        [SerializeField]
        private Text m_text_cancel;
        [SerializeField]
        private Button m_btn_close;

        private MessageBoxData m_data;

        public override void OnLoaded()
        {
            base.OnLoaded();
            // m_data is read when the button is clicked, not when the listener is added, so the
            // callbacks follow whichever box is current; with m_data null a click still closes the
            // box but calls nothing.
            m_btn_ok.onClick.AddListener(() => _onClick(m_data != null ? m_data.OnOk : null));
            m_btn_cancel.onClick.AddListener(() => _onClick(m_data != null ? m_data.OnCancel : null));
            m_btn_close.onClick.AddListener(() => _onClick(m_data != null ? m_data.OnClose : null));
        }

        public override void OnUnload()
        {
            m_btn_ok.onClick.RemoveAllListeners();
            m_btn_cancel.onClick.RemoveAllListeners();
            m_btn_close.onClick.RemoveAllListeners();
            base.OnUnload();
        }

        public override float PreShow(UI_Base _pre_ui, params object[] _args)
        {
            // A first argument that is not MessageBoxData becomes plain content:
            // ShowUI("ui_msgbox", 42) shows "42" with the default title and OK text and no cancel
            // button; no arguments at all give empty content.
            m_data = _args.Length > 0 ? _args[0] as MessageBoxData : null;
            if (m_data == null)
                m_data = new MessageBoxData { Content = _args.Length > 0 ? System.Convert.ToString(_args[0]) : string.Empty };
            m_text_title.text = string.IsNullOrEmpty(m_data.Title) ? UnityLuaUtils.GetLocaleString(209) : m_data.Title;
            m_text_content.text = m_data.Content;
            m_text_ok.text = string.IsNullOrEmpty(m_data.OkName) ? UnityLuaUtils.GetLocaleString(203) : m_data.OkName;
            // The cancel button shows when either a name or a callback is given; its text is set
            // even while hidden.
            bool cancel = !string.IsNullOrEmpty(m_data.CancelName) || m_data.OnCancel != null;
            m_btn_cancel.gameObject.SetActive(cancel);
            m_text_cancel.text = string.IsNullOrEmpty(m_data.CancelName) ? UnityLuaUtils.GetLocaleString(204) : m_data.CancelName;
            // The texts are filled before base.PreShow starts the entrance animation and returns
            // its time.
            return base.PreShow(_pre_ui, _args);
        }

        public override void OnHide(UI_Base _next_ui)
        {
            m_data = null;
            base.OnHide(_next_ui);
        }

        /// <summary>
        /// _call is taken from m_data before CloseMsgBox runs, so it still runs even though OnHide
        /// clears m_data.
        /// </summary>
        private void _onClick(UnityAction _call)
        {
            CloseMsgBox();
            if (_call != null)
                _call();
        }

        /// <summary>
        /// The empty-string defaults are treated like null by PreShow, so Show("text") gives a box
        /// with the locale's title and OK text and no cancel button.
        /// </summary>
        public static void Show(string _content, string _ok_name = "", string _cancel_name = "", UnityAction _on_ok = null,
            UnityAction _on_cancel = null, UnityAction _on_close = null, string _title = "")
        {
            MessageBoxData data = new MessageBoxData
            {
                Content = _content,
                OkName = _ok_name,
                CancelName = _cancel_name,
                OnOk = _on_ok,
                OnCancel = _on_cancel,
                OnClose = _on_close,
                Title = _title,
            };
            UnitySingleton<UIManager>.Instance.ShowUI("ui_msgbox", data);
        }

        public static void CloseMsgBox()
        {
            UnitySingleton<UIManager>.Instance.HideUI("ui_msgbox");
        }
    }
}
