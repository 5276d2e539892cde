/*
 * Shows a timed toast. PreShow sets the text and starts a countdown; when it ends, the text and
 * image fade out over one second. Completion of the text fade hides the panel and restores full
 * opacity for the next show. The static OpenReminder overloads open the toast through UIManager.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Weiqi;
using Weiqi.UI;

/// <summary>
/// UI_Reminder is the handle object for UI : ui_reminder.
/// </summary>
public class UI_Reminder : UI_Base
{
    #region UNITY_MACROS
    [SerializeField]
    Text text_reminder;
    [SerializeField]
    Image image_reminder;
    [SerializeField]
    float m_finishTime;

    #endregion

    public override float PreShow(UI_Base _pre_ui, params object[] _args)
    {
        text_reminder.text = _args[0].ToString();
        // A second argument must be a boxed float, since the cast unboxes it; without one, the
        // Inspector value m_finishTime is used.
        StartCoroutine(Finish(_args.Length > 1 ? (float)_args[1] : m_finishTime));
        return base.PreShow(_pre_ui, _args);
    }

    void Hide()
    {
        

        image_reminder.DOFade(1,0.01f);
        text_reminder.DOFade(1, 0.01f);
        UnitySingleton<UIManager>.Instance.HideUI(name);
    }

    IEnumerator Finish(float _time)
    {
        yield return new WaitForSeconds(_time);
        Tween tweener=text_reminder.DOFade(0, 1f);
        tweener.OnComplete(Hide);
        image_reminder.DOFade(0, 1f);
    }

    public static void OpenReminder(string _text)
    {
        UnitySingleton<UIManager>.Instance.ShowUI("ui_reminder",_text);
    }

    public static void OpenReminder(string _text,float _time)
    {
        UnitySingleton<UIManager>.Instance.ShowUI("ui_reminder", _text, _time);
    }
}
