/*
 * Drives the update screen from two signals. Initialize resets the download baseline and progress
 * text, hides the tip and SDK panels, subscribes to progress and state changes and shows the
 * object; Uninitialize unsubscribes and hides it. Progress signals rewrite the text from the
 * running totals in an UpdateProgress. State signals show the tip panel with two buttons whose
 * click handlers are rebuilt for that state, to quit, retry through UpdateManager, allow
 * mobile-data download, open a link or start the pending download.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Weiqi;
using FrameworkRes.ResUpdate;
using Belralor;
using LitJson;
using FrameworkRes.Load;
using FrameworkRes.LoadRes;
using FrameworkRes.Utility;
using ToLua_Development.Loader;
using ToLua_Development.Asset;
using Utility;


public class UpdateTips : Weiqi.UnitySingleton<UpdateTips>
{
	[SerializeField] Text updateInfo;
	[SerializeField] Text tipInfo;
	[SerializeField] Text sdkInfo;
	[SerializeField] Button tipBtn1;
	[SerializeField] Button tipBtn2;
	[SerializeField] Button tipBtn3;
	[SerializeField] GameObject tipNode;
	[SerializeField] GameObject SDKIniNode;
	/// <summary>
	/// Total megabytes done as of the previous progress signal, so each signal can show only the
	/// new amount; Initialize sets it back to 0.
	/// </summary>
	double firtChangeSize;

	private static UnityAction pendingEventAction;
	private static UnityAction pendingCloseAction;

	public void Initialize () {
		
		// 重新计算进度
		firtChangeSize = 0;

		// 更新进度条
		updateInfo.text = string.Format(UnityLuaUtils.GetLocaleString(104), 0, 0, 0);
		
		// 隐藏tip和sdk初始化Node
		tipNode.SetActive(false);
		SDKIniNode.SetActive(false);

		// 绑定管理网络和包下载信号
		Belralor.SignalSystem.RegisterSignal (Belralor.SignalId.Update_ProgresssChange, updateProgresss);
		Belralor.SignalSystem.RegisterSignal (Belralor.SignalId.Update_StateChange, updateStateChange);

		gameObject.SetActive (true);

		
	}

	public void Uninitialize () {

		// 反绑定管理网络信号
		Belralor.SignalSystem.UnregisterSignal (Belralor.SignalId.Update_ProgresssChange, updateProgresss);
		Belralor.SignalSystem.UnregisterSignal (Belralor.SignalId.Update_StateChange, updateStateChange);

		gameObject.SetActive (false);
	}


	void SDKIniFailed (Belralor.SignalId _signal_id, Belralor.SignalParameters _parameters) {
	

	}

	/// <summary>
	/// Example: with firtChangeSize 2.5, OverDownSize 3 and CurDownSize 0.25 give overSize 3.25,
	/// currSize 0.75 and currSizeOverK 768, and 3.25 becomes the new baseline. The first signal
	/// after Initialize reports the whole total as its increment.
	/// </summary>
	void updateProgresss (Belralor.SignalId _signal_id, Belralor.SignalParameters _parameters) {
		
		UpdateProgress progress = _parameters[0] as UpdateProgress;

		// 下载完成的大小（MB）
		double overSize = progress.OverDownSize + progress.CurDownSize;

		// 需要下载的大小（MB）
		double needSize = progress.NeedDownSize;

		// 当前下载大小（MB）
		double currSize = overSize - firtChangeSize;

		// 换算成k
		double currSizeOverK = currSize * 1024;

		// Must come after currSize is computed; moving it earlier would make every increment zero.
		firtChangeSize = overSize;
		updateInfo.text = string.Format (UnityLuaUtils.GetLocaleString(104), currSizeOverK, overSize, needSize);


	}

	// 网络信号功能
	void updateStateChange(Belralor.SignalId _signal_id, Belralor.SignalParameters _parameters)
	{
		// Parameter 0 must be a boxed UpdateStateEnum, or this cast throws.
		UpdateStateEnum state = (UpdateStateEnum)_parameters [0];
		// Both buttons and the panel are shown for every state; the default case hides the panel
		// again.
		tipBtn1.gameObject.SetActive (true);
		tipBtn2.gameObject.SetActive (true);
		tipNode.SetActive (true);
		
		switch (state) {

		case UpdateStateEnum.TooOld:
			tipInfo.text = UnityLuaUtils.GetLocaleString(107);
			// The same buttons serve every state, so old listeners are removed first; otherwise
			// one click would also run handlers left from earlier states.
			tipBtn1.onClick.RemoveAllListeners();
			tipBtn1.onClick.AddListener(()=> {
				closeTipNode();
				Application.OpenURL(UnityLuaUtils.GetLocaleString(109));
				Application.Quit ();

			});

			tipBtn2.onClick.RemoveAllListeners();
			tipBtn2.onClick.AddListener(()=> { 
				Application.Quit (); });
			break;
			
		case UpdateStateEnum.NoNet:
			tipInfo.text = UnityLuaUtils.GetLocaleString(102);
			tipBtn1.onClick.RemoveAllListeners ();
			tipBtn1.onClick.AddListener (()=> {
				Open3G ();
				closeTipNode ();
				reUpdate ();
			});
			tipBtn2.onClick.RemoveAllListeners ();
			tipBtn2.onClick.AddListener (()=> {
				closeTipNode ();
				Application.Quit ();
			});
			break;

		case UpdateStateEnum.NoWifi:
			tipInfo.text = UnityLuaUtils.GetLocaleString(106);
			tipBtn1.onClick.RemoveAllListeners ();
			tipBtn1.onClick.AddListener (() => {
				ResDefine.AllowDowloadFromWWAN = true;
				closeTipNode ();
				reUpdate ();
			});
			tipBtn2.onClick.RemoveAllListeners ();
			tipBtn2.onClick.AddListener (() => {
				closeTipNode ();
				Application.Quit ();
			});
			break;


		case UpdateStateEnum.Failed:
			tipInfo.text = UnityLuaUtils.GetLocaleString(101);
			tipBtn1.onClick.RemoveAllListeners ();
			tipBtn1.onClick.AddListener (() => {
				closeTipNode ();
				reUpdate ();
			});

			tipBtn2.onClick.RemoveAllListeners ();
			tipBtn2.onClick.AddListener (() => { 
				closeTipNode ();
				Application.Quit (); });
			break;
			
		// The confirm handler here does not hide the panel; it only switches UpdateManager to
		// UpdateFile and runs it.
		case UpdateStateEnum.WaitDownFile:
			double needm = UpdateManager.Instance.progress.NeedDownSize;
			tipInfo.text = UnityLuaUtils.GetLocaleString(201, needm);
			tipBtn1.onClick.RemoveAllListeners ();
			tipBtn1.onClick.AddListener (()=> {
				UpdateManager.Instance.ChangeState(UpdateStateEnum.UpdateFile);
				UpdateManager.Instance.RunUpdate();
			});
			tipBtn2.onClick.RemoveAllListeners ();
			tipBtn2.onClick.AddListener (()=> {
				closeTipNode();
				Application.Quit ();
			});
			break;

		default:
			closeTipNode();
			break;
		}
		
	}


	private void closeTipNode () {
		tipNode.SetActive (false);
	}

	void reUpdate () {
		UpdateManager.Instance.ReStartUpdate ();
	}

	// 不需要再进行网络判断
	void Open3G () {
		ResDefine.AllowDowloadFromWWAN = true;
	}


}
