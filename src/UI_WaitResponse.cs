/*
 * A waiting overlay that shows either a spinning loading image or, when PreShow gets a non-empty
 * first argument, a text panel in its place. OnHide returns it to the spinner state for the next
 * show.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Weiqi;
using Weiqi.UI;

/// <summary>
/// UI_WaitResponse is the handle object for UI : ui_waitresponse.
/// </summary>
public class UI_WaitResponse : UI_Base
{
    #region UNITY_MACROS
    [SerializeField]
    Image m_loading;
    [SerializeField]
    Text m_text;
    [SerializeField]
    Image m_TextImage;
    #endregion

    public override float PreShow(UI_Base _pre_ui, params object[] _args)
    {
        if (_args.Length>0)
        {
            string tempText = Convert.ToString(_args[0]);
            if (!string.IsNullOrEmpty(tempText))
            {
                m_loading.gameObject.SetActive(false);
                // The text panel is the parent of m_TextImage, so toggling that parent shows the
                // text and its image together.
                m_TextImage.transform.parent.gameObject.SetActive(true);
                m_text.text=tempText;
                print(tempText);
            }
           
        }
        return base.PreShow(_pre_ui, _args);
    }
    public override void OnHide(UI_Base _next_ui)
    {
        base.OnHide(_next_ui);
        m_TextImage.transform.parent.gameObject.SetActive(false);
        m_text.text = string.Empty;
        m_loading.gameObject.SetActive(true);
    }
    void Update()
    {
        // Rotates only on every sixth frame, by 30 degrees each time: at 60 frames per second that
        // is 10 steps, or 300 degrees, per second.
        if (Time.frameCount%6!=0)
        {
            return;
        }
        m_loading.transform.Rotate(Vector3.back, 30,Space.Self);
        if (m_TextImage!=null)
        m_TextImage.transform.Rotate(Vector3.back, 30, Space.Self);
    }
}
