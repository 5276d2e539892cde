/*
 * The loading state between the resource update and the login. It starts the services the
 * earlier states leave un-started (asset bundle bookkeeping, the sprite atlas table, the local
 * config and the Lua runtime) and then moves to Login.
 */
using FrameworkRes.LoadRes;
using LegendFramework;
using LuaFramework;
using Utility.FSM;

namespace Core.App
{
	//加载
	class AppStateLoading : State<AppMain>
	{
		public override void OnEnter()
		{
			AssetBundleManager.Instance.Initialize();
			UIAtlasManager.Instance.Initialize();
			LocalConfigSystem.Instacne.Initialize();
			LuaManager.Instance.Initialize();

			Fsm.Translate("Login");
		}
	}
}
