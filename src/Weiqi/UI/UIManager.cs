/*
 * Opens and closes the screens, addressed by name ("ui_chessroom"). A screen is loaded from its
 * view on first use, instantiated once under this object (named after the screen), and gets
 * OnLoaded once; showing calls PreShow then OnShow, hiding PreHide then OnHide. Windows
 * (UIType.Window) form the navigation stack: showing one hides the window below it, and hiding
 * the top one (NavigatorBack) shows the window below again with the arguments it was shown with.
 * Popups and dialogs open over the current window, which loses the focus while any is open.
 * The title bar (CreateTitle) shows a name and a back button that runs the call set with
 * SetTitleBackBtnCall, or else goes back.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Weiqi.UI
{
    public class UIManager : UnitySingleton<UIManager>
    {
        private class StackEntry
        {
            public UI_Base UI;
            public object[] Args;
        }

        private readonly Dictionary<string, UI_Base> m_loaded = new Dictionary<string, UI_Base>();
        /// <summary>
        /// Shown screens, in the order they were shown.
        /// </summary>
        private readonly List<UI_Base> m_shown = new List<UI_Base>();
        private readonly List<StackEntry> m_stack = new List<StackEntry>();
        private int m_next_name_id = 0;
        private bool m_window_focused = true;

        private EventSystem m_event_system;
        private GameObject m_title;
        private Text m_title_name;
        private UnityAction m_title_back_call;

        /// <summary>
        /// The name of the current window, or an empty string.
        /// </summary>
        public string CurrentUIName
        {
            get
            {
                UI_Base ui = GetCurrentWindow();
                return ui != null ? ui.name : string.Empty;
            }
        }

        public UI_Base GetCurrentWindow()
        {
            return m_stack.Count > 0 ? m_stack[m_stack.Count - 1].UI : null;
        }

        public UI_Base ShowUI(string _name, params object[] _args)
        {
            UI_Base ui = _getOrLoad(_name);
            if (ui == null)
                return null;
            if (_args == null)
                _args = new object[0];

            UI_Base window = GetCurrentWindow();
            if (ui.Type == UIType.Window)
            {
                int index = _stackIndex(ui);
                if (index >= 0)
                    m_stack.RemoveAt(index);
                if (m_shown.Contains(ui))
                    _hide(ui, ui);
                if (window != null && window != ui && m_shown.Contains(window))
                    _hide(window, ui);
                m_stack.Add(new StackEntry { UI = ui, Args = _args });
                m_window_focused = true;
                _show(ui, window, _args);
            }
            else
            {
                if (m_shown.Contains(ui))
                    _hide(ui, ui);
                _show(ui, window, _args);
            }
            _updateFocus();
            return ui;
        }

        public void HideUI(string _name)
        {
            UI_Base ui;
            if (m_loaded.TryGetValue(_name, out ui))
                HideUI(ui);
        }

        public void HideUI(UI_Base _ui)
        {
            if (_ui == null)
                return;
            int index = _stackIndex(_ui);
            if (index < 0)
            {
                if (m_shown.Contains(_ui))
                    _hide(_ui, GetCurrentWindow());
                _updateFocus();
                return;
            }

            bool top = index == m_stack.Count - 1;
            m_stack.RemoveAt(index);
            StackEntry below = top && m_stack.Count > 0 ? m_stack[m_stack.Count - 1] : null;
            if (m_shown.Contains(_ui))
                _hide(_ui, below != null ? below.UI : null);
            if (below != null)
            {
                m_window_focused = true;
                _show(below.UI, _ui, below.Args);
            }
            _updateFocus();
        }

        /// <summary>
        /// Closes the current window and shows the one before it.
        /// </summary>
        public void NavigatorBack()
        {
            HideUI(GetCurrentWindow());
        }

        /// <summary>
        /// Hides every screen and the title bar, and empties the navigation stack.
        /// </summary>
        public void CloseAll()
        {
            m_stack.Clear();
            while (m_shown.Count > 0)
                _hide(m_shown[m_shown.Count - 1], null);
            m_window_focused = true;
            if (m_title != null)
                m_title.SetActive(false);
            m_title_back_call = null;
        }

        /// <summary>
        /// Turns the UI input on or off (off while waiting for a server reply).
        /// </summary>
        public void SetEventSystemEnable(bool _enable)
        {
            if (m_event_system == null)
            {
                m_event_system = (EventSystem)FindObjectOfType(typeof(EventSystem));
                if (m_event_system == null)
                    m_event_system = gameObject.AddComponent<EventSystem>();
            }
            m_event_system.enabled = _enable;
        }

        #region Title

        public void CreateTitle()
        {
            if (m_title == null)
            {
                m_title = new GameObject("ui_title");
                m_title.transform.SetParent(transform, false);
                GameObject name = new GameObject("m_title_name");
                name.transform.SetParent(m_title.transform, false);
                m_title_name = name.AddComponent<Text>();
                GameObject back = new GameObject("m_btn_back");
                back.transform.SetParent(m_title.transform, false);
                back.AddComponent<Button>().onClick.AddListener(_onTitleBack);
            }
            m_title.SetActive(true);
        }

        public void SetTitleName(string _name)
        {
            if (m_title_name != null)
                m_title_name.text = _name;
        }

        /// <summary>
        /// The call of the title's back button; null goes back to the previous window, if any.
        /// </summary>
        public void SetTitleBackBtnCall(UnityAction _call)
        {
            m_title_back_call = _call;
        }

        private void _onTitleBack()
        {
            if (m_title_back_call != null)
                m_title_back_call();
            else if (m_stack.Count > 1)
                NavigatorBack();
        }

        #endregion

        private UI_Base _getOrLoad(string _name)
        {
            UI_Base ui;
            if (m_loaded.TryGetValue(_name, out ui))
            {
                if (ui != null)
                    return ui;
                m_loaded.Remove(_name);
            }

            GameObject prefab = Resources.Load<GameObject>(_name);
            if (prefab == null)
            {
                Debug.LogError("UIManager: no view for " + _name);
                return null;
            }
            GameObject go = Instantiate(prefab, transform);
            go.name = _name;
            go.SetActive(false);
            ui = go.GetComponent<UI_Base>();
            if (ui == null)
            {
                Debug.LogError("UIManager: the view " + _name + " has no screen component");
                Destroy(go);
                return null;
            }
            ui.UINameID = ++m_next_name_id;
            m_loaded[_name] = ui;
            ui.OnLoaded();
            return ui;
        }

        private void _show(UI_Base _ui, UI_Base _pre, object[] _args)
        {
            _ui.gameObject.SetActive(true);
            m_shown.Remove(_ui);
            m_shown.Add(_ui);
            _sortLayers();
            _ui.PreShow(_pre, _args);
            // A screen may close itself in PreShow.
            if (m_shown.Contains(_ui))
                _ui.OnShow(_pre, _args);
        }

        private void _hide(UI_Base _ui, UI_Base _next)
        {
            m_shown.Remove(_ui);
            _ui.PreHide(_next);
            _ui.OnHide(_next);
            _ui.gameObject.SetActive(false);
            if (_ui.AutoDestroy)
            {
                m_loaded.Remove(_ui.name);
                _ui.OnUnload();
                Destroy(_ui.gameObject);
            }
        }

        private int _stackIndex(UI_Base _ui)
        {
            for (int i = 0; i < m_stack.Count; i++)
            {
                if (m_stack[i].UI == _ui)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Shown screens lie in layer order, the latest shown on top within a layer.
        /// </summary>
        private void _sortLayers()
        {
            for (int layer = (int)UILayer.Normal; layer <= (int)UILayer.Top; layer++)
            {
                foreach (UI_Base ui in m_shown)
                {
                    if ((int)ui.Layer == layer)
                        ui.transform.SetAsLastSibling();
                }
            }
        }

        /// <summary>
        /// The current window has the focus while no popup or dialog is open over it.
        /// </summary>
        private void _updateFocus()
        {
            UI_Base window = GetCurrentWindow();
            if (window == null)
                return;
            bool focused = true;
            foreach (UI_Base ui in m_shown)
            {
                if (ui.Type != UIType.Window)
                    focused = false;
            }
            if (focused == m_window_focused)
                return;
            m_window_focused = focused;
            window.OnFocusChanged(focused);
        }
    }
}
