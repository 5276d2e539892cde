using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Weiqi;
using Weiqi.UI;

/// <summary>
/// UI_Self is the handle object for UI : ui_self.
/// </summary>
public class UI_Self : UI_Base
{
    #region UNITY_MACROS

    #endregion

    public override void OnLoaded()
    {
    }

    public override void OnUnload()
    {
    }

    public override float PreShow(UI_Base _pre_ui, params object[] _args)
    {
         return m_entrance_anim_time;
    }

}
