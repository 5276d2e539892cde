/*
 * Runs a delayed callback for launch images. PopImage initializes the system if needed, stores the
 * callback and starts a timer named PopImage, and ImageSwitch runs the stored callback when that
 * timer fires.
 */
using System;
using Weiqi;
using Weiqi.Game.Common;
using Weiqi.UI;
using LegendFramework;
/// <summary>
/// 欢迎界面系统
/// </summary>
public class LanchSystem : UnitySingleton<LanchSystem>
{
    private bool isInit = false;
    // 结束启动
    private Action endCB;

    public void Initialize()
    {
        if (isInit)
        {
            return;
        }

        isInit = true;
    }

    public void UnInitialize()
    {
        if (!isInit)
        {
            return;
        }

        isInit = false;
    }

    public void PopImage(int index, float delayTime = 1.0f, bool popFadeEffect = false, string controlAni = null, Action cb = null)
    {
        if (!isInit)
        {
            Initialize();
        }

		endCB = cb;
		JSTimer.Instance.SetupTimer("PopImage", ImageSwitch, delayTime);

    }
		
	private void ImageSwitch(){
		if (null != endCB)
		{
			endCB();
			endCB = null;
		}
	}
}
