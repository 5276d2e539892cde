/*
 * Lets a new player choose a name and a starting rank and submits them to
 * TeltaTroSystem.CreateRole once the name passes validation; the rank list is built once in
 * OnLoaded.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Text.RegularExpressions;
using Weiqi.UI;
using Weiqi;
using Utility;
public class UI_CreateRole : Weiqi.UI.UI_Base
{

    [SerializeField]
    private Button m_confirmBtn;//确定按钮
    [SerializeField]
    private InputField m_nameInput;//名字输入框
    [SerializeField]
    private Dropdown dropdown_level;
    /// <summary>
    /// ui加载完成时调用一次
    /// </summary>
    public override void OnLoaded()
    {
        m_confirmBtn.onClick.AddListener(CreateRole);
        List<string> levelStr = new List<string>();
        // Builds 21 options: 18 from locale 1313 counting down from 18 to 1, then three from
        // locale 208 counting 1 to 3.
        for (int i = 0; i < 18; i++)
        {
            levelStr.Add(UnityLuaUtils.GetLocaleString("1313", 18 - i));
        }
        for (int i = 18; i < 21; i++)
        {
            levelStr.Add(UnityLuaUtils.GetLocaleString("208", i - 17));
        }
        dropdown_level.ClearOptions();
        dropdown_level.AddOptions(levelStr);
    }

    /// <summary>
    /// 界面卸载
    /// </summary>
    public override void OnUnload()
    {
    }


    //输入框内容不能为空
    private bool InputFieldContant(string _value)
    {
        //如果为空
        if (string.IsNullOrEmpty(_value))
        {
            UI_MessageBox.Show(UnityLuaUtils.GetLocaleString("1328"), string.Empty, null, null);
            return false;
        }
        //只能为汉字或字母

        Regex regex = new Regex(@"^[\u4e00-\u9fa5a-zA-Z]+$");
        Match match = regex.Match(_value);
        if (!match.Success)
        {
            UI_MessageBox.Show(UnityLuaUtils.GetLocaleString("1332"), string.Empty, null, null);
            m_nameInput.text = string.Empty;
            return false;
        }
        return true;
    }
    void CreateRole()
    {
        if (InputFieldContant(m_nameInput.text))
        {
            // The level sent is odd: index 0 gives 1, index 20 gives 41.
            UnitySingleton<TeltaTroSystem>.Instance.CreateRole(m_nameInput.text, dropdown_level.value * 2 + 1);
        }
    }
}
