/*
 * Runs the in-room chat panel. OnLoaded wires up the input field, quick-reply dropdown and panel
 * toggle and subscribes to the chat-received signal, and OnUnload undoes all of it. Each received
 * signal and each OpenChat rebuilds the list from ChatSystem's stored chats, keeping only messages
 * whose TypeData matches the current room id. Line objects are pooled by kind in three stacks:
 * cleared or overflowing lines are parked inactive under the panel and reused before new copies
 * are made from the templates. Sending, typed or picked from the dropdown, does not add a line
 * locally; lines appear only through a rebuild.
 */
using Belralor.Network;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Belralor;

namespace Weiqi.UI
{
    public class RoomChat : UI_Base, IPointerDownHandler, IDragHandler, IPointerUpHandler
    {
        [SerializeField]
        private ScrollRect m_scroll_list;

        [SerializeField]
        private RectTransform scroll_list;

        [SerializeField]
        private GameObject m_container;

        [SerializeField]
        private InputField m_edit_input;
        
        [SerializeField]
        private Dropdown m_drop_tips_select;

        [SerializeField]
        private GameObject m_other_template;

        [SerializeField]
        private GameObject m_mine_template;

        [SerializeField]
        private GameObject m_notice_template;

        /// <summary>
        /// Kind of chat line; each kind has its own template and free stack.
        /// </summary>
        private enum eChatTarget
        {
            eChatTarget_other,
            eChatTarget_mine,
            eChatTarget_notice
        }

        /// <summary>
        /// Parked line objects, one stack per kind; _addFreeObj fills them and _getFreeObj empties
        /// them before it instantiates anything new.
        /// </summary>
        private Stack<GameObject> m_free_other = new Stack<GameObject>();
        private Stack<GameObject> m_free_mine = new Stack<GameObject>();
        private Stack<GameObject> m_free_notice = new Stack<GameObject>();

        /// <summary>
        /// Channel whose stored messages are shown and on which messages are sent; nothing in this
        /// class changes it.
        /// </summary>
        private EChatType m_cur_chat_type = EChatType.CHAT_ROOM;
		[SerializeField]
		private ScrollRect ScrollRect;
		/// <summary>
		/// Set by OnDrag and reset by OnPointerDown, so OnPointerUp can tell a tap from a drag.
		/// </summary>
		private bool IsDrag = false;
		[SerializeField]
		private GameObject Chat;
		[SerializeField]
		private UnityEngine.UI.Button m_changepanel;



        public override void OnLoaded()
        {
            m_edit_input.onValueChanged.AddListener((string _value) => {
                OnInput(_value);
            });

            // Ending an edit, including losing focus, sends the text; _onSendButtonClick ignores
            // empty input.
            m_edit_input.onEndEdit.AddListener((string _value) => {
                _onSendButtonClick();
            });
			m_changepanel.onClick.AddListener(() => {
				_changepanel();
			});


            m_drop_tips_select.onValueChanged.AddListener(_onDropDownChange);
            // Registered here and unregistered in OnUnload with the same handler, so an unloaded
            // panel stops rebuilding.
            Belralor.SignalSystem.RegisterSignal(SignalId.Chat_ReceiveChat, _receiveRoomChat);
        }

        public override void OnUnload()
        {
            m_edit_input.onValueChanged.RemoveAllListeners();
            m_edit_input.onEndEdit.RemoveAllListeners();
            m_drop_tips_select.onValueChanged.RemoveAllListeners();
            m_changepanel.onClick.RemoveAllListeners();

            Belralor.SignalSystem.UnregisterSignal(SignalId.Chat_ReceiveChat, _receiveRoomChat);
        }

        /// <summary>
        /// 快速聊天
        /// </summary>
        public static void ChatShow()
        {
            RoomChat chat = UnitySingleton<UIManager>.Instance.ShowUI("ui_roomchat") as RoomChat;
            chat.OpenChat();
        }

        public void OpenChat()
        {
            _updateChat();
            UpdateQuickReply();
        }

        /// <summary>
        /// 隐藏快速聊天
        /// </summary>
        public static void ChatHide()
        {
            Utility.UnityLuaUtils.HideUI("ui_roomchat");
        }

        public override void OnHide(UI_Base _next_ui)
        {
			// A non-null argument makes _changepanel only collapse an expanded panel; a panel that
			// is already collapsed is left as it is.
			_changepanel (1); 
        }

		public void UpdateQuickReply() {
			// The count comes from locale entry 1650 and the texts from the entries after it, so a
			// count of 3 loads 1651, 1652 and 1653. Options are cleared first so repeated calls do
			// not stack duplicates.
			int count = int.Parse(Utility.UnityLuaUtils.GetLocaleString("1650"));
			m_drop_tips_select.options.Clear ();
	
			for (int i = 0; i < count; ++i) {
				Dropdown.OptionData option = new Dropdown.OptionData ();
				int str_id = 1651 + i;
				option.text = Utility.UnityLuaUtils.GetLocaleString (str_id.ToString ());
				m_drop_tips_select.options.Add (option);
			}
		}

		[NoToLua]
		public void OnPointerDown(PointerEventData eventData)
		{
			// The panel receives the pointer events itself and forwards them to the scroll view; a
			// press starts a scroll drag and clears the drag flag.
			IsDrag = false;
			ScrollRect.OnBeginDrag(eventData);

		}

		public void OnPointerUp(PointerEventData eventData)
		{
			// A release without any drag counts as a tap and hides the chat; after a drag it only
			// ends the scroll.
			if (IsDrag) {
				ScrollRect.OnEndDrag(eventData);
			} else {
				ChatHide();
			}
        }

		public void OnDrag(PointerEventData eventData)
		{
			IsDrag = true;
			ScrollRect.OnDrag(eventData);
        }
        

        public void OnInput(string _value)
        {
            // A non-empty result is a word to mask. Every occurrence in the current input becomes
            // as many asterisks as it has characters, so a 3-character match becomes ***, and the
            // text is then cut to 200 characters.
            string msg = ChatSystem.Instance.IsShieldWord(_value);
            if (msg != string.Empty)
            {
                string str = m_edit_input.text;
                int len = msg.ToCharArray().Length;
                string val = string.Empty;
                for(int i = 0;i < len; ++i)
                {
                    val += "*";
                }
                Debug.Log(str.Replace(msg, val));
                str = str.Replace(msg, val);
                if (str.Length > 200)
                {
                    str = str.Substring(0, 200);
                }
                m_edit_input.text = str;
            }
        }

        private void _onDropDownChange(int _index)
        {
            // The chosen quick reply is sent as it is to the current room's channel and is not
            // written into the input field.
            _sendChatMsg(m_cur_chat_type, (ulong)RoomSystem.Instance.CurRoomID, m_drop_tips_select.options[_index].text);
        }


        void _updateChat()
        {
            // Each refresh returns all current lines to the pools and rebuilds from the full
            // stored list, so repeated calls do not duplicate lines.
            _onClearButtonClick();

            LinkedList<GC_ChatMsg> dataList = ChatSystem.Instance.GetChats(m_cur_chat_type);
            if (null == dataList)
            {
                return;
            }

            
            foreach (GC_ChatMsg data in dataList)
            {
                // Only messages tagged with the current room id are shown; the unsigned TypeData
                // is compared as a long.
                if ((long)data.TypeData == RoomSystem.Instance.CurRoomID)
                {
                    _addChat(data);
                }
            }


			// Content shorter than the viewport gets a top pivot placed at the viewport height;
			// taller content gets a bottom pivot at zero. Each switch happens only when the pivot
			// is exactly the opposite value, so a pivot that is already correct keeps its current
			// scroll position.
			if (m_scroll_list.content.sizeDelta.y < scroll_list.sizeDelta.y)
			{if(m_scroll_list.content.pivot.y == 0)
				{
					m_scroll_list.content.pivot = Vector2.one;
					m_scroll_list.content.anchoredPosition3D = new Vector3(0,scroll_list.sizeDelta.y,0);
				}
			}else{
				if(m_scroll_list.content.pivot.y == 1)
				{
					m_scroll_list.content.pivot = new Vector2(1,0);
					m_scroll_list.content.anchoredPosition3D = Vector3.zero;
				}
			}
			
        }

        private void _addChat(GC_ChatMsg _data)
        {
            eChatTarget type = eChatTarget.eChatTarget_other;
            string content = _data.Chat;
            string name = string.Empty;
            byte level = 0;

            // Lines from the local player use the mine template with the local name and level;
            // other lines look up name and level by player id. This overload only ever produces
            // these two kinds.
            if (_data.PlayerID == MainPlayer.Instance.PlayerInfo.PlayerID)
            {
                type = eChatTarget.eChatTarget_mine;
                name = MainPlayer.Instance.PlayerInfo.PlayerName;
                level = MainPlayer.Instance.PlayerInfo.Level;
            }
            else
            {
                type = eChatTarget.eChatTarget_other;
                name = PlayerOnlineSystem.Instance.GetPlayerName(_data.PlayerID);
                level = PlayerOnlineSystem.Instance.GetPlayerLevel(_data.PlayerID);
            }
            _addChat(type, name, level, content, _data.PlayerID);
        }

        void _receiveRoomChat(Belralor.SignalId _signal_id, SignalParameters _parameters)
        {
            _updateChat();
        }

        #region 按钮

        private void _onClearButtonClick()
        {
            // The loop ends because _addFreeObj moves each child out of the container, so child 0
            // is always the next line left.
            for (;m_container.transform.childCount > 0;)
            {
                GameObject child = m_container.transform.GetChild(0).gameObject;
                _addFreeObj(child);
            }
        }

        private void _onSendButtonClick()
        {
            if(m_edit_input.text == string.Empty)
            {
                return;
            }

            _sendChatMsg(m_cur_chat_type, (ulong)RoomSystem.Instance.CurRoomID, m_edit_input.text);

			// Same pivot switch as in _updateChat, measured before the sent line comes back in a
			// rebuild.
			if (m_scroll_list.content.sizeDelta.y >= scroll_list.sizeDelta.y)
            {
				if(m_scroll_list.content.pivot.y == 1)
				{
					m_scroll_list.content.pivot = new Vector2(1,0);
					m_scroll_list.content.anchoredPosition3D = Vector3.zero;
				}
			}else{
				if(m_scroll_list.content.pivot.y == 0)
				{
					m_scroll_list.content.pivot = Vector2.one;
					m_scroll_list.content.anchoredPosition3D = new Vector3(0,scroll_list.sizeDelta.y,0);
				}
			}

            ClearInput();
        }

        private void ClearInput()
        {
            m_edit_input.text = string.Empty;
        }
        #endregion


        private void _sendChatMsg(EChatType _type,ulong TypeData, string _text)
        {
            CG_ChatMsg chat = new CG_ChatMsg();
            chat.PlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            chat.ChatType = (byte)_type;
            chat.TypeData = TypeData;
            byte[] charData = Encoding.GetEncoding("GB2312").GetBytes(_text);
            // The length field counts the text's GB2312 bytes plus one, not its characters: two
            // Chinese characters take 4 bytes, so ChatLen is 5.
            chat.ChatLen = (short)(charData.Length + 1);
            chat.Chat = _text;

            NetManager.Instance.SendMsg(chat);
        }

        private void _addFreeObj(GameObject _obj)
        {
            // Parked objects are hidden and moved under the panel itself, which removes them from
            // the container's child count.
            _obj.SetActive(false);
            _obj.transform.SetParent(transform, false);
            // The pool is chosen by the first letter of the object's name: O for other, M for
            // mine, anything else for notice. Instantiate keeps the template's name and adds a
            // suffix, so this depends on how the templates are named.
            if (_obj.name.Substring(0, 1) == "O")
            {
                m_free_other.Push(_obj);
            }
            else if (_obj.name.Substring(0, 1) == "M")
            {
                m_free_mine.Push(_obj);
            }
            else
            {
                m_free_notice.Push(_obj);
            }
        }

        private GameObject _getFreeObj(eChatTarget _type)
        {
            GameObject obj = null;
            switch (_type)
            {
                case eChatTarget.eChatTarget_other:
                    if (m_free_other.Count == 0)
                    {
                        obj = GameObject.Instantiate(m_other_template);
                    }
                    else
                    {
                        obj = m_free_other.Pop();
                    }
                    break;
                case eChatTarget.eChatTarget_mine:
                    if (m_free_mine.Count == 0)
                    {
                        obj = GameObject.Instantiate(m_mine_template);
                    }
                    else
                    {
                        obj = m_free_mine.Pop();
                    }
                    break;
                case eChatTarget.eChatTarget_notice:
                    if (m_free_notice.Count == 0)
                    {
                        obj = GameObject.Instantiate(m_notice_template);
                    }
                    else
                    {
                        obj = m_free_notice.Pop();
                    }
                    break;
            }
            return obj;
        }

        private void _addChat(eChatTarget _type, string _name, int _level, string _content, ulong PlayerID)
        {

            // Turns the numeric level into a ChessLevel whose LevelStr appears in brackets after
            // the name.
            ChessLevel lv = ChessAnalysis.AnalysisLevel(_level);

            
            GameObject obj = null;
            obj = _getFreeObj(_type);
            if (obj == null)
            {
                return;
            }
            
            switch (_type)
            {
                case eChatTarget.eChatTarget_mine:
                    // Rich-text line in the form name[level]:text with the name part colored; the
                    // two colors tell the local player's lines apart from others.
                    obj.transform.FindChild("text_chat").GetComponent<Text>().text = string.Format("<color=#ffa2a2>{0}[{1}]:</color>{2}", _name, lv.LevelStr, _content);
                    break;
                case eChatTarget.eChatTarget_other:
                    // A line from another player whose name could not be found shows only the
                    // text.
                    if (string.IsNullOrEmpty(_name))
                    {
                        obj.transform.FindChild("text_chat").GetComponent<Text>().text = _content;
                    }
                    else
                    {
                        obj.transform.FindChild("text_chat").GetComponent<Text>().text = string.Format("<color=#77d4ff>{0}[{1}]:</color>{2}", _name, lv.LevelStr, _content);
                    }
                    break;
                case eChatTarget.eChatTarget_notice:
                    obj.transform.FindChild("text_chat").GetComponent<Text>().text = _content;
                    break;
            }

            // A line with an empty name is still pooled and counted in the container, but it is
            // kept hidden.
            if (_name == string.Empty)
            {
                obj.SetActive(false);
            }
            else
            {
                obj.SetActive(true);
            }

            // With worldPositionStays false the line takes its placement from the container's
            // layout rather than keeping its world position.
            obj.transform.SetParent(m_container.transform, false);

            // At most 30 lines stay in the container: adding the 31st parks the oldest one, child
            // 0.
            if (m_container.transform.childCount > 30)
            {
                _addFreeObj(m_container.transform.GetChild(0).gameObject);
            }
        }


		/// <summary>
		/// Toggles the panel between expanded and collapsed, using offsetMax as the state, where
		/// zero means expanded. Called with no argument it flips either way; called with any
		/// argument it can only collapse.
		/// </summary>
		public void _changepanel(object _new = null)
		{
			RectTransform rt = this.GetComponent<RectTransform>();
			if (rt.offsetMax != Vector2.zero && _new == null)
			{
				// Expanding turns the toggle button's parent 180 degrees and moves the scroll view
				// up and grows it by 1330 units. It then shows the top of content under 1600 units
				// tall and the bottom of anything taller.
				m_changepanel.transform.parent.localEulerAngles = new Vector3(0, 0, 180);
				var chatscroll = ScrollRect.gameObject.GetComponent<RectTransform>();
				chatscroll.localPosition += new Vector3(0, 1330, 0);
				ScrollRect.gameObject.GetComponent<RectTransform>().sizeDelta += new Vector2(0, 1330);
				rt.offsetMax = Vector2.zero;
				if (ScrollRect.content.rect.height < 1600)
					ScrollRect.verticalNormalizedPosition = 1;
				else
				{
					ScrollRect.normalizedPosition = new Vector2(0, 0);
				}
			}
			else if (rt.offsetMax == Vector2.zero)
			{
				// Collapsing reverses the 1330-unit move and growth, sets the top offset to -1500
				// and scrolls to the bottom.
				m_changepanel.transform.parent.localEulerAngles = new Vector3(0,0, 0);
				var chatscroll = ScrollRect.gameObject.GetComponent<RectTransform>();
				chatscroll.localPosition -= new Vector3(0, 1330, 0);
				ScrollRect.gameObject.GetComponent<RectTransform>().sizeDelta -= new Vector2(0, 1330);
				rt.offsetMax = new Vector2(0, -1500);
				ScrollRect.normalizedPosition = new Vector2(0, 0);
			}

		}

    }
}
