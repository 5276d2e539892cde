/*
 * The scene's start object. It builds the start-up state machine (Core.App.AppMain), enters its
 * initial state "Startup", ticks it every frame and raises eventUpdate with the frame's time.
 * On quit it writes the saved settings.
 */
using System;
using UnityEngine;
using Core.App;

public class GameApp : Weiqi.UnitySingleton<GameApp>
{
    public static event Action<float> eventUpdate;

    private AppMain m_appMain;

    protected override void OnStart()
    {
        m_appMain = new AppMain();
        m_appMain.Start();
    }

    /// <summary>
    /// The current state object; its ToString is the state's full type name.
    /// </summary>
    public object GetAppCurState()
    {
        return m_appMain == null ? null : m_appMain.CurState;
    }

    void Update()
    {
        if (m_appMain != null)
        {
            m_appMain.Update();
        }
        if (eventUpdate != null)
        {
            eventUpdate(Time.deltaTime);
        }
    }

    void OnApplicationQuit()
    {
        SaveUtil.Uninitialize();
    }
}
