/*
 * Shows a one-field text prompt, registered with the UI manager as "ui_findPassword", and passes
 * the typed text to the caller's callback on confirm. Show opens the panel, and OpenBox sets the
 * title, the button label and the confirm listener. OnHide removes that listener and clears the
 * field, so the next OpenBox starts with only its own callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Weiqi.UI;

namespace Weiqi.UI
{
	public class UI_InputBox : UI_Base
	{

		#region Properties

		[SerializeField]
		Text m_text_title;

		[SerializeField]
		Button btn_confirm;

		[SerializeField]
		Button btn_concel;

        [SerializeField]
        InputField input_name;

        #endregion

        public override void OnLoaded()
        {
            base.OnLoaded();

			// Cancel only hides the panel, so no callback runs.
			btn_concel.onClick.AddListener(()=> {
				UnitySingleton<UIManager>.Instance.HideUI("ui_findPassword");
			});
        }

		public override void OnUnload()
		{
			base.OnUnload();
			btn_concel.onClick.RemoveAllListeners();
		}

        #region Static Interface

        public static void Show( string _button_text = "", Action< string> _callback = null, string _title = "")
		{
			UI_InputBox box = UnitySingleton<UIManager>.Instance.ShowUI("ui_findPassword") as UI_InputBox;
			// The as-cast yields null if the registered UI is not a UI_InputBox, and OpenBox would
			// then throw.
			box.OpenBox(_title, _button_text, _callback);
		}


		public override void OnHide(UI_Base _next_ui)
		{
			base.OnHide(_next_ui);
			btn_confirm.onClick.RemoveAllListeners();
            input_name.text = string.Empty;
		}

		#endregion

		public void OpenBox(string _title, string _button_text, Action< string> _callback)
		{
			if (string.IsNullOrEmpty(_title))
			{
				// An empty title or button label falls back to a locale entry.
				m_text_title.text = Belralor.Locale.Instance["209"];
			}
			else
			{
				m_text_title.text = _title;
			}

			if (string.IsNullOrEmpty(_button_text))
			{
				// The button label is the Text on the confirm button's first child.
				btn_confirm.transform.GetChild(0).GetComponent<Text>().text = Belralor.Locale.Instance["203"];
			}
			else
			{
				btn_confirm.transform.GetChild(0).GetComponent<Text>().text = _button_text;
			}

            // Each OpenBox adds another listener. Clearing them in OnHide is what stops an earlier
            // callback from firing as well.
            btn_confirm.onClick.AddListener(() =>
            {
                if (_callback != null)
                {
                    // Reads the field at click time, so the callback gets the text as it stands
                    // when confirmed.
                    _callback(input_name.text);
                }
                UnitySingleton<UIManager>.Instance.HideUI("ui_findPassword");
            });
        }
	}
}
