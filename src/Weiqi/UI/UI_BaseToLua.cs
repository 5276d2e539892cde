/*
 * A screen whose behaviour may live in Lua. Each lifecycle step first does what UI_Base does, then, when Lua
 * is running and the global Lua table named after the screen (e.g. ui_bet) has a function of the step's name,
 * calls it with the screen itself and the step's arguments (ui_bet.OnShow(screen, pre_ui, args)). With no such
 * table the screen behaves as a plain UI_Base.
 */
using LuaFramework;
using LuaInterface;

namespace Weiqi.UI
{
    public class UI_BaseToLua : UI_Base
    {
        /// <summary>The name of the screen's Lua table: the object's name without Unity's clone suffix.</summary>
        public string LuaName
        {
            get
            {
                string n = name ?? GetType().Name;
                return n.EndsWith("(Clone)") ? n.Substring(0, n.Length - "(Clone)".Length) : n;
            }
        }

        /// <summary>Calls LuaName.method(this, args...) when that function exists; returns its first result or null.</summary>
        object CallLua(string method, params object[] args)
        {
            LuaManager mgr = LuaManager.Instance;
            LuaFunction f = mgr == null || mgr.lua == null ? null : mgr.lua.GetFunction(LuaName + "." + method);
            if (f == null) return null;
            try
            {
                object[] call = new object[args.Length + 1];
                call[0] = this;
                args.CopyTo(call, 1);
                object[] r = f.Call(call);
                return r.Length > 0 ? r[0] : null;
            }
            finally
            {
                f.Dispose();
            }
        }

        public override void OnLoaded()
        {
            base.OnLoaded();
            CallLua("OnLoaded");
        }

        public override float PreShow(UI_Base _pre_ui, params object[] _args)
        {
            float time = base.PreShow(_pre_ui, _args);
            object r = CallLua("PreShow", _pre_ui, _args);
            return r is double ? (float)(double)r : time;
        }

        public override void PlayEntranceAnimation()
        {
            base.PlayEntranceAnimation();
            CallLua("PlayEntranceAnimation");
        }

        public override void OnShow(UI_Base _pre_ui, params object[] _args)
        {
            base.OnShow(_pre_ui, _args);
            CallLua("OnShow", _pre_ui, _args);
        }

        public override float PreHide(UI_Base _next_ui)
        {
            float time = base.PreHide(_next_ui);
            object r = CallLua("PreHide", _next_ui);
            return r is double ? (float)(double)r : time;
        }

        public override void OnHide(UI_Base _next_ui)
        {
            base.OnHide(_next_ui);
            CallLua("OnHide", _next_ui);
        }

        public override void PlayExitAnimation()
        {
            base.PlayExitAnimation();
            CallLua("PlayExitAnimation");
        }

        public override void OnUnload()
        {
            base.OnUnload();
            CallLua("OnUnload");
        }

        public override void OnFocusChanged(bool _focused)
        {
            base.OnFocusChanged(_focused);
            CallLua("OnFocusChanged", _focused);
        }

        public override string GetTitleEntranceAnimationName(string _from)
        {
            string n = base.GetTitleEntranceAnimationName(_from);
            return CallLua("GetTitleEntranceAnimationName", _from) as string ?? n;
        }
    }
}
