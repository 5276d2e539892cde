/*
 * Drives the account registration form. OnLoaded wires the buttons and fills the level dropdown,
 * PreShow clears every field, and the confirm button validates the input before a coroutine posts
 * a signed form to RegisterURL. The server reply is flattened into a code and a message. Code 100
 * shows the message with a callback that stores the credentials locally, opens the login panel
 * prefilled, and closes this one. RegisterError holds the text of the last reply or network error.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Utility;
using Weiqi;
using Weiqi.UI;

/// <summary>
/// UI_Register is the handle object for UI : ui_register.
/// </summary>
public class UI_Register : UI_Base {
#region UNITY_MACROS
    [SerializeField]
    Button button_confirm;
    [SerializeField]
    Button button_agreement;
    [SerializeField]
    Dropdown dropdown_level;
    [SerializeField]
    InputField input_account;
    [SerializeField]
    InputField input_password;
    [SerializeField]
    InputField input_confirmpassword;
    [SerializeField]
    InputField input_nike;
    [SerializeField]
    InputField input_email;
    [SerializeField]
    InputField input_phone;
    [SerializeField]
    Toggle toggle_agreement;
    [SerializeField]
    Button button_return;
    [SerializeField]
    string RegisterURL;
    [SerializeField]
    string KeyMD5;
    public string RegisterError;
    
    #endregion
    /// <summary>
    /// Holds the values copied from the form for one registration request; levels holds the value
    /// sent to the server, not the dropdown index.
    /// </summary>
    public struct RegisterStruct
    {
        public string account;
        public string password;
        public string email;
        public string phone;
        public string nike;
        public int levels;
    }
    public override void OnLoaded()
    {
        button_agreement.onClick.AddListener(OnBtnAgreement);
        button_confirm.onClick.AddListener(OnBtnCofirm);
        button_return.onClick.AddListener(delegate { UnitySingleton<UIManager>.Instance.HideUI("ui_register"); });
        // Builds 21 options in order: 18 from locale entry 1313 with arguments 18 down to 1, then
        // 3 from entry 208 with arguments 1 to 3.
        List<string> tempLevels = new List<string>();
        for (int i = 0; i < 18; i++)
        {
            tempLevels.Add(UnityLuaUtils.GetLocaleString("1313",18-i));
        }
        for (int i = 18; i < 21; i++)
        {
            tempLevels.Add(UnityLuaUtils.GetLocaleString("208",i-17));
        }
        dropdown_level.ClearOptions();
        dropdown_level.AddOptions(tempLevels);
    }

    /// <summary>
    /// Drops the click handlers that OnLoaded attached, so loading again does not stack duplicate
    /// handlers.
    /// </summary>
    public override void OnUnload()
    {
        button_confirm.onClick.RemoveAllListeners();
        button_agreement.onClick.RemoveAllListeners();
        button_return.onClick.RemoveAllListeners();
    }

    /// <summary>
    /// Resets the form on every show, so nothing typed during an earlier visit remains; dropdown
    /// index 0 is the first option built in OnLoaded.
    /// </summary>
    public override float PreShow(UI_Base _pre_ui, params object[] _args)
    {
       input_account.text = string.Empty;
       input_password.text = string.Empty;
        input_confirmpassword.text = string.Empty;
        input_email.text = string.Empty;
        input_nike.text = string.Empty;
        input_phone.text = string.Empty;
        dropdown_level.value = 0;
        return m_entrance_anim_time;
    }

    public override void OnHide(UI_Base _next_ui)
    {
    }

    public  void OnBtnAgreement()
    {
         UnitySingleton<UIManager>.Instance.ShowUI("ui_protocol");
    }

    /// <summary>
    /// Checks run in a fixed order and stop at the first failure with a message box: account empty,
    /// either password empty, passwords differ, password shorter than 6 characters, password equal
    /// to the account, nickname empty, agreement not ticked. Email and phone are not checked.
    /// </summary>
    public void OnBtnCofirm()
    {
        if(string.IsNullOrEmpty(input_account.text))
        {
            UnityLuaUtils.ShowSingleMsgBox(UnityLuaUtils.GetLocaleString("1326"), UnityLuaUtils.GetLocaleString("203"));
            return;
        }
        if(string.IsNullOrEmpty(input_password.text)||string.IsNullOrEmpty(input_confirmpassword.text))
        {
            UnityLuaUtils.ShowSingleMsgBox(UnityLuaUtils.GetLocaleString("1327"), UnityLuaUtils.GetLocaleString("203"));
            return;
        }
        if (input_confirmpassword.text != input_password.text)
        {
            UnityLuaUtils.ShowSingleMsgBox(UnityLuaUtils.GetLocaleString("1325"), UnityLuaUtils.GetLocaleString("203"));
            return;
        }
        if (input_password.text.Length <6)
        {
            UnityLuaUtils.ShowSingleMsgBox(UnityLuaUtils.GetLocaleString("1329"), UnityLuaUtils.GetLocaleString("203"));
            return;
        }
        if (input_account.text == input_password.text)
        {
            UnityLuaUtils.ShowSingleMsgBox(UnityLuaUtils.GetLocaleString("1330"), UnityLuaUtils.GetLocaleString("203"));
            return;
        }

        if(string.IsNullOrEmpty(input_nike.text))
        {
            UnityLuaUtils.ShowSingleMsgBox(UnityLuaUtils.GetLocaleString("1328"), UnityLuaUtils.GetLocaleString("203"));
            return;
        }

        if(!toggle_agreement.isOn)
        {
            UnityLuaUtils.ShowSingleMsgBox(UnityLuaUtils.GetLocaleString("1320"), UnityLuaUtils.GetLocaleString("203"));
            return;
        }

        RegisterStruct tempInfo = new RegisterStruct();
        tempInfo.account = input_account.text;
        tempInfo.password = input_password.text;
        tempInfo.email = input_email.text;
        tempInfo.nike = input_nike.text;
        // Maps the dropdown index to an odd value: index 0 sends 1, index 5 sends 11, and the last
        // index, 20, sends 41.
        tempInfo.levels = dropdown_level.value * 2 + 1;
        tempInfo.phone = input_phone.text;
        StartCoroutine(RegisterInfo(tempInfo));
    }


    /// <summary>
    /// Blank email and phone fields are left out of the form, while the other fixed fields are
    /// always sent.
    /// </summary>
    IEnumerator RegisterInfo(RegisterStruct _info)
    {
        WWWForm from = new WWWForm();
        RegisterError = string.Empty;
        from.AddField("flag", 1);
        from.AddField("account", _info.account );
        from.AddField("password", _info.password);
        if (!string.IsNullOrEmpty(_info.email))
        {
            from.AddField("safeemail", _info.email);
        }
        if(!string.IsNullOrEmpty(_info.phone))
        {
            from.AddField("mobile", _info.phone);
        }
  
        from.AddField("nike", _info.nike);
        from.AddField("levels", _info.levels);
        from.AddField("sex", 1);
        from.AddField("animal", 1);
        from.AddField("areas", 1);
      
        // The signature is the MD5 hash of account, password and KeyMD5 concatenated in that
        // order; changing the order or the key changes the signature that is sent.
        from.AddField("sign", MD5Helper.GetMD5Hash(_info.account + _info.password + KeyMD5));
       
        from.AddField("source", "calrivan_aos");

        WWW reg = new WWW(RegisterURL, from);
        // Suspends the coroutine until the request finishes or fails.
        yield return reg;
        print(reg.isDone);
        if(reg.error!=null)
        {
            RegisterError = reg.error;
            UnityLuaUtils.ShowSingleMsgBox(reg.error, UnityLuaUtils.GetLocaleString("203"));
        }
        else
        {
            // The reply bytes are decoded with code page 936, not UTF-8.
            RegisterError = System.Text.Encoding.GetEncoding(936).GetString(reg.bytes);
            //预处理
            RegisterError = RegisterError.Replace("\"", string.Empty);
            RegisterError = RegisterError.Replace("}", string.Empty);
            RegisterError = RegisterError.Replace("{", string.Empty);
            RegisterError = RegisterError.Replace("code:", string.Empty);
            RegisterError = RegisterError.Replace("msg:", string.Empty);

            // The stripping above turns a reply such as {"code":"100","msg":"ok"} into 100,ok, so
            // the split puts the code at index 0 and the message at index 1.
            string []tempStr = RegisterError.Split(',');
            if(tempStr[0]=="100")
            {
                //注册成功
                UnityLuaUtils.ShowSingleMsgBox( tempStr[1], UnityLuaUtils.GetLocaleString("203"), Hide);
            }
            else
            {
                UnityLuaUtils.ShowSingleMsgBox(tempStr[1], UnityLuaUtils.GetLocaleString("203"));
            }
        }
        // Releases the request whichever branch ran.
        reg.Dispose();
    }

    /// <summary>
    /// Passed as the success message box callback. It saves the nickname field as CurrentAccount
    /// along with the password, then opens the login panel with the nickname login toggle on and
    /// refreshes its fields before hiding this panel.
    /// </summary>
    void Hide()
    {
        LocalConfigSystem.Instacne.Update("CurrentAccount", input_nike.text);
        LocalConfigSystem.Instacne.Update("CurrentPassword", input_password.text);
        UI_Login login= UnitySingleton<UIManager>.Instance.ShowUI("ui_login").gameObject.GetComponent<UI_Login>();
        login.m_loginNickType.isOn = true;
        login.SetActAndPsw();
        UnitySingleton<UIManager>.Instance.HideUI("ui_register");
    }
}
