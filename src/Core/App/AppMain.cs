/*
 * Drives app startup as a state machine whose states are registered by name and switched with
 * Fsm.Translate. Startup configures the device and core singletons, shows launch images through
 * PopImage callbacks, restores the saved language and moves to ResCheckAndUpdate. That state runs
 * the resource update and moves to Loading when the update reports completion. Login resets the
 * game systems, shows the login UI and waits for the Login_Success signal before moving to Gaming,
 * which opens the main UI and push notifications.
 */
using Core.Desk;
using FrameworkRes.LoadBytes;
using FrameworkRes.ResUpdate;
using Belralor;
using Belralor.Network;
using UnityEngine;
using Utility;
using Utility.FSM;
using Weiqi;
using Weiqi.Game.Board;
using Weiqi.UI;
namespace Core.App
{
	//启动器
	public class AppMain : StateMachine<AppMain>
	{
		public override AppMain GetOwner()
		{
			return this;
		}

		/// <summary>
		/// The strings registered here are the names every Fsm.Translate call must match exactly;
		/// only Startup is registered with the true flag.
		/// </summary>
		protected override void InitializeState()
		{
			AddState<AppStateStartup>("Startup", true);
			AddState<AppStateResCheckAndUpdate>("ResCheckAndUpdate");
			AddState<AppStateLogin>("Login");
			AddState<AppStateGaming>("Gaming");
			AddState<AppStateLoading>("Loading");
		}
	}

	//启动器
	class AppStateStartup : State<AppMain>
	{
		public AppStateStartup()
		{
		}

		public AppStateStartup(AppMain _owner, AppMain _fsm, string _name) : base(_owner, _fsm, _name)
		{
		}
		public override void OnEnter()
		{
			// Keeps the screen awake, keeps the app running while unfocused and caps rendering at
			// 30 frames per second, all before any system starts.
			Screen.sleepTimeout = SleepTimeout.NeverSleep;
			Application.runInBackground = true;
			Application.targetFrameRate = 30;
			SaveUtil.Initialize();
			TimerSystem.Instance.Initialize();
			NetManager.Instance.Initialize();
			SoundManager.Instance.Initialize();
			UpdateTips.Instance.Uninitialize();

			// Each launch step hands the next one to PopImage as its callback: FirstLanchOver with
			// a 2 second delay, and then LanchOver with a 3 second delay.
			LanchSystem.Instance.Initialize();
			LanchSystem.Instance.PopImage(0, 2, true, "isHide", FirstLanchOver);
		}
		void FirstLanchOver()
		{
			LanchSystem.Instance.PopImage(1, 3, true, "isShow", LanchOver);
		}

		void LanchOver()
		{
			// The saved value is cast straight to LanguageName, so whatever is stored under
			// AppLanguage must be that enum. On first run nothing is stored, so zh_cn is both
			// applied and saved for later launches.
			object obj = SaveUtil.LoadData("AppLanguage");
			if (obj == null)
			{
				//没有设置语言，默认简体
				Locale.Instance.Language = LanguageName.zh_cn;

				SaveUtil.SaveObjectData("AppLanguage", LanguageName.zh_cn);
			}
			else
			{
				//进入游戏自动选择上次的语言
				Locale.Instance.Language = (LanguageName)obj;
			}
			// Both branches assign Language before Locale.Initialize runs.
			Locale.Instance.Initialize();

			Fsm.Translate("ResCheckAndUpdate");
		}
	}
	//资源更新
	class AppStateResCheckAndUpdate : State<AppMain>
	{
		public AppStateResCheckAndUpdate()
		{
		}

		public AppStateResCheckAndUpdate(AppMain _owner, AppMain _fsm, string _name) : base(_owner, _fsm, _name)
		{
		}
		public override void OnEnter()
		{
			
			// The update and download managers are initialized here and torn down in
			// onUpdateComplted, so they exist only for this state.
			UpdateManager.Instance.Initialize();
			DownloadManager.Instance.Initialize();
			UpdateManager.Instance.StartUpdate(onUpdateComplted);
		}

		void onUpdateComplted()
		{
			UpdateTips.Instance.Uninitialize();
			UpdateManager.Instance.Uninitialize();
			DownloadManager.Instance.Uninitialize();
			Fsm.Translate("Loading");
		}


		void LanceOver()
		{
			LanchSystem.Instance.UnInitialize();
			
			Fsm.Translate("Loading");
		}
	}
	//登录
	class AppStateLogin : State<AppMain>
	{
		public AppStateLogin()
		{

		}
		public AppStateLogin(AppMain _owner, AppMain _fsm, string _name) : base(_owner, _fsm, _name)
		{

		}
		public override void OnInit()
		{
		}
		public override void OnEnter()
		{

			// Uninitializing every system before initializing it again means each entry into Login
			// runs every system's Uninitialize and then its Initialize.
			_uniniSystems();

			_initSystems();

			// The handler is removed in OnExit, so a later Login_Success signal cannot trigger
			// another transition once this state has been left.
			SignalSystem.RegisterSignal(SignalId.Login_Success, _loginSuccess);
			UIManager.Instance.ShowUI("ui_wegamelogin");
		}
		public override void OnExit()
		{
			SignalSystem.UnregisterSignal(SignalId.Login_Success, _loginSuccess);
			UIManager.Instance.HideUI("ui_wegamelogin");
		}

		private void _initSystems()
		{
			LoginSystem.Instance.Initialize();
			RoomSystem.Instance.Initialize();
			LobbySystem.Instance.Initialize();
			EMailSystem.Instance.Initialize();
			ItemSystem.Instance.Initialize();
			ShopSystem.Instance.Initialize();
			OptionSystem.Instance.Initialize();
			ChatSystem.Instance.Initialize();
			PlayerOnlineSystem.Instance.Initialize();
			UI_BetSystem.Instance.Initialize();

			//Belralor
			MainPlayer.Instance.Initialize();
			PlayerInfoConfig.Instance.Initialize();
			RaceSystem.Instance.Initialize();
		}

		private void _uniniSystems()
		{
			LoginSystem.Instance.Uninitialize();
			RoomSystem.Instance.Uninitialize();
			LobbySystem.Instance.Uninitialize();
			EMailSystem.Instance.Uninitialize();
			ItemSystem.Instance.Uninitialize();
			ShopSystem.Instance.Uninitialize();
			OptionSystem.Instance.Uninitialize();
			ChatSystem.Instance.Uninitialize();
			UI_BetSystem.Instance.Uninitialize();
			PlayerOnlineSystem.Instance.Uninitialize();

			//Belralor
			MainPlayer.Instance.Uninitialize();
			PlayerInfoConfig.Instance.Uninitialize();
			RaceSystem.Instance.Uninitialize();
		}

		private void _loginSuccess(SignalId _signal_id, SignalParameters _parameters)
		{
			Fsm.Translate("Gaming");
		}
	}
	//游戏
	class AppStateGaming : State<AppMain>
	{
		public AppStateGaming()
		{
		}

		public AppStateGaming(AppMain _owner, AppMain _fsm, string _name) : base(_owner, _fsm, _name)
		{
		}

		public override void OnInit()
		{
		}
		public override void OnEnter()
		{ 
			PlayerOnlineSystem.Instance.SendGetFriendList();
			// EnableUpdate is set only while Gaming is active and is cleared again in OnExit.
			EnableUpdate = true;
			UIManager.Instance.CreateTitle();
			UIManager.Instance.ShowUI("ui_main");
			ActivityNoticeSystem.Instance.Initialize();

			//推送通知
			PushManager.Instance.Initialize();

		}
		public override void OnUpdate()
		{
		}
		public override void OnExit()
		{
			UIManager.Instance.CloseAll();
			EnableUpdate = false;
		}
	}
}
