/*
 * A message box that builds its title, text and up to four buttons from a MsgBoxExData. OpenMsgBox
 * parses a loose params list into that data and shows the UI, and PreShow receives the data as its
 * first argument and binds it in UpdateView. While data is present, Update can run a countdown on
 * one button and fire that button's action when time runs out. OnHide clears the texts, listeners
 * and data, so each showing starts from a blank box.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Utility;
using Weiqi;
using Weiqi.UI;
using Weiqi.UI.Mobile;
using Xft;

/// <summary>
/// BtnNames and BtnActions are parallel arrays, matched by index. CountDownTime stays at -1 unless
/// a countdown is requested, and any value at or below zero disables the countdown in Update.
/// </summary>
public class MsgBoxExData
{
    public string TitleName;
    public string Info;
    public string[] BtnNames;
    public UnityEngine.Events.UnityAction[] BtnActions;
    public int CountDownIndex;
    public float CountDownTime = -1f;
}
[CustomLuaClass]
public class UI_MsgBoxEx : UI_Base
{
    #region 面板变量
    [SerializeField]
    private Button[] btns;

    [SerializeField]
    private Text[] texts;

    [SerializeField]
    private Text infoText;

    [SerializeField]
    private Text titleText;
    #endregion 面板变量



    private MsgBoxExData boxData;
    [NoToLua]
    public override float PreShow(UI_Base _pre_ui, params object[] _args)
    {
        // The box requires its MsgBoxExData as the first show argument, because UpdateView reads
        // it directly.
        boxData = _args[0] as MsgBoxExData;
        UpdateView();
        return base.PreShow(_pre_ui, _args);
    }
    [NoToLua]
    public override void OnHide(UI_Base _next_ui)
    {
        // UpdateView only adds listeners. Without this cleanup, a reused button would also fire
        // the actions from an earlier showing.
        ResetView();
        base.OnHide(_next_ui);
    }
    private void ResetView()
    {
        boxData = null;
        // This loop indexes btns by the length of texts, so the two arrays must be paired by index
        // and be the same length.
        for (int i = 0; i < texts.Length; i++)
        {
            var text = texts[i];
            text.text = string.Empty;
            btns[i].onClick.RemoveAllListeners();
        }
        infoText.text = string.Empty;
        titleText.text = string.Empty;
    }
    private void UpdateView()
    {
        titleText.text = boxData.TitleName;
        infoText.text = boxData.Info;

        for (int i = 0; i < texts.Length; i++)
        {
            // Buttons beyond the supplied names are hidden. For example, two names on a
            // four-button layout show only buttons 0 and 1.
            if (i >= boxData.BtnNames.Length)
            {
                btns[i].gameObject.SetActive(false);
            }
            else
            {
                btns[i].gameObject.SetActive(true);
                texts[i].text = boxData.BtnNames[i];
            }
        }
        for (int i = 0; i < boxData.BtnActions.Length; i++)
        {
            // Every used button gets the caller's action followed by CloseMsgBox, so any click
            // runs the action and then hides the box.
            btns[i].onClick.AddListener(boxData.BtnActions[i]);
            btns[i].onClick.AddListener(CloseMsgBox);
        }
    }


    void Update()
    {
        if (boxData == null)
        {
            return;
        }
        // The label shows the remaining whole seconds, truncated. With 4.7 s left on a button
        // named OK, it reads "OK(4)". At zero, the chosen button's action runs and the box hides,
        // just as if it had been clicked.
        if (boxData.CountDownTime > 0f)
        {
            boxData.CountDownTime -= Time.deltaTime;
            var str = string.Format("{0}({1})", boxData.BtnNames[boxData.CountDownIndex], (int)boxData.CountDownTime);
            texts[boxData.CountDownIndex].text = str;
            if (boxData.CountDownTime <= 0f)
            {
                boxData.BtnActions[boxData.CountDownIndex].Invoke();
                CloseMsgBox();
            }
        }

    }


    #region 外部接口函数
    /// <summary>
    /// paramObjs is either null, which gives one default-labelled button that only closes the box,
    /// or an optional leading float (seconds) and int (button index) followed by strings and
    /// UnityActions. Names and actions are paired by their order within their own kind. For
    /// example, (5f, 0, "Yes", yesAct, "No", noAct) gives a 5-second countdown on Yes.
    /// </summary>
    public static void OpenMsgBox(string titleName, string info, params object[] paramObjs)
    {
        MsgBoxExData data = new MsgBoxExData();
        data.TitleName = titleName;
        data.Info = info;
        if(paramObjs==null)
        {
            data.BtnNames = new string[] { UnityLuaUtils.GetLocaleString(203) };
            data.BtnActions = new UnityEngine.Events.UnityAction[] { CloseMsgBox };
            UnityLuaUtils.ShowUI("ui_msgboxEx", data);
            return;
        }
        var first = 0;
        // The first element must be a boxed float, since a double fails this check. The element
        // after it must be a boxed int, otherwise the cast throws and nothing is shown.
        if (paramObjs.Length > 0 && paramObjs[0].GetType() == typeof(float))
        {
            first = 2;
            try
            {
                data.CountDownTime = (float)paramObjs[0];
                data.CountDownIndex = (int)paramObjs[1];
            }
            catch (System.Exception)
            {
                Log.Error("MsgBoxEx传入参数不正确！！！,请仔细阅读注释！！！");
                return;
            }
        }
        List<string> names = new List<string>();
        List<UnityEngine.Events.UnityAction> acts = new List<UnityEngine.Events.UnityAction>();
        if (paramObjs.Length > 0)
        {
            for (int i = first; i < paramObjs.Length; i++)
            {
                var type = paramObjs[i].GetType();
                if (type == typeof(string))
                {
                    names.Add(paramObjs[i] as string);
                }
                else if (type == typeof(UnityEngine.Events.UnityAction))
                {
                    acts.Add(paramObjs[i] as UnityEngine.Events.UnityAction);
                }
                else
                {
                    Log.Error("MsgBoxEx传入参数不正确！！！,别瞎几把传参数！！！");
                    return;
                }
            }
            // The box is rejected, and nothing shown, when name and action counts differ, there
            // are more than four buttons, or the countdown index has no matching action.
            if (names.Count != acts.Count || names.Count > 4 || data.CountDownIndex >= acts.Count)
            {
                Log.Error("MsgBoxEx传入参数不正确！！！,哥哥些自己看注释我不想多说啥了！！！");
                return;
            }
        }
        // An empty non-null params list reaches this point with zero names and actions, which
        // shows a box with every button hidden.
        data.BtnNames = names.ToArray();
        data.BtnActions = acts.ToArray();
        UnityLuaUtils.ShowUI("ui_msgboxEx", data);
    }
    public static void CloseMsgBox()
    {
        UnityLuaUtils.HideUI("ui_msgboxEx");
    }
    #endregion 外部接口函数
}
