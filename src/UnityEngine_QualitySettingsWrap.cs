/*
 * Exposes Unity's QualitySettings to Lua scripts as a static library named QualitySettings.
 * Register binds four methods, an __eq entry and a set of properties, and each binding is a static
 * callback of this class that Lua calls with the native state pointer L. Method callbacks choose
 * an overload from the count and types of the stack arguments. Property getters push one value and
 * return 1, while setters read the new value from stack slot 2, assign it and return 0. Every
 * callback catches managed exceptions and passes them to toluaL_exception so they reach the script
 * as Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_QualitySettingsWrap
{
    /// <summary>
    /// Builds the Lua-side table for QualitySettings; every RegFunction and RegVar call has to sit
    /// between BeginStaticLibs and EndStaticLibs, so any new binding belongs before EndStaticLibs.
    /// Because the table is registered as a static library, scripts reach these members as
    /// QualitySettings.name with no instance involved.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginStaticLibs("QualitySettings");
        // The first argument is the name Lua scripts call; the delegate only has to point at a
        // callback with the LuaCSFunction signature in this class.
        L.RegFunction("GetQualityLevel", new LuaCSFunction(UnityEngine_QualitySettingsWrap.GetQualityLevel));
        L.RegFunction("SetQualityLevel", new LuaCSFunction(UnityEngine_QualitySettingsWrap.SetQualityLevel));
        L.RegFunction("IncreaseLevel", new LuaCSFunction(UnityEngine_QualitySettingsWrap.IncreaseLevel));
        L.RegFunction("DecreaseLevel", new LuaCSFunction(UnityEngine_QualitySettingsWrap.DecreaseLevel));
        // Registers op_Equality as the table's __eq metamethod, so an equality test that Lua
        // routes here compares two Unity objects rather than any quality value.
        L.RegFunction("__eq", new LuaCSFunction(UnityEngine_QualitySettingsWrap.op_Equality));
        // Passing null as the setter makes the property read-only from Lua. The names,
        // desiredColorSpace and activeColorSpace properties are registered this way, so they have
        // a getter but no setter callback.
        L.RegVar("names", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_names), null);
        // Each read/write property pairs a getter, which runs when a script reads the name, with a
        // setter, which runs when a script assigns it.
        L.RegVar("pixelLightCount", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_pixelLightCount), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_pixelLightCount));
        L.RegVar("shadows", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_shadows), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_shadows));
        L.RegVar("shadowProjection", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_shadowProjection), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_shadowProjection));
        L.RegVar("shadowCascades", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_shadowCascades), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_shadowCascades));
        L.RegVar("shadowDistance", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_shadowDistance), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_shadowDistance));
        L.RegVar("shadowResolution", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_shadowResolution), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_shadowResolution));
        L.RegVar("shadowNearPlaneOffset", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_shadowNearPlaneOffset), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_shadowNearPlaneOffset));
        L.RegVar("shadowCascade2Split", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_shadowCascade2Split), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_shadowCascade2Split));
        L.RegVar("shadowCascade4Split", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_shadowCascade4Split), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_shadowCascade4Split));
        L.RegVar("masterTextureLimit", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_masterTextureLimit), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_masterTextureLimit));
        L.RegVar("anisotropicFiltering", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_anisotropicFiltering), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_anisotropicFiltering));
        L.RegVar("lodBias", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_lodBias), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_lodBias));
        L.RegVar("maximumLODLevel", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_maximumLODLevel), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_maximumLODLevel));
        L.RegVar("particleRaycastBudget", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_particleRaycastBudget), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_particleRaycastBudget));
        L.RegVar("softParticles", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_softParticles), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_softParticles));
        L.RegVar("softVegetation", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_softVegetation), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_softVegetation));
        L.RegVar("realtimeReflectionProbes", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_realtimeReflectionProbes), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_realtimeReflectionProbes));
        L.RegVar("billboardsFaceCameraPosition", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_billboardsFaceCameraPosition), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_billboardsFaceCameraPosition));
        L.RegVar("maxQueuedFrames", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_maxQueuedFrames), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_maxQueuedFrames));
        L.RegVar("vSyncCount", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_vSyncCount), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_vSyncCount));
        L.RegVar("antiAliasing", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_antiAliasing), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_antiAliasing));
        L.RegVar("desiredColorSpace", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_desiredColorSpace), null);
        L.RegVar("activeColorSpace", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_activeColorSpace), null);
        L.RegVar("blendWeights", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_blendWeights), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_blendWeights));
        L.RegVar("asyncUploadTimeSlice", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_asyncUploadTimeSlice), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_asyncUploadTimeSlice));
        L.RegVar("asyncUploadBufferSize", new LuaCSFunction(UnityEngine_QualitySettingsWrap.get_asyncUploadBufferSize), new LuaCSFunction(UnityEngine_QualitySettingsWrap.set_asyncUploadBufferSize));
        L.EndStaticLibs();
    }

    /// <summary>
    /// The attribute marks the method as a native callback, which AOT platforms such as IL2CPP
    /// require for static methods handed to native code as a LuaCSFunction; every callback here
    /// carries it. This callback returns the current quality level index as a Lua integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetQualityLevel(IntPtr L)
    {
        try
        {
            // Rejects any call that passes arguments, so GetQualityLevel(1) raises an error
            // instead of ignoring the extra value.
            ToLua.CheckArgsCount(L, 0);
            int qualityLevel = QualitySettings.GetQualityLevel();
            LuaDLL.lua_pushinteger(L, qualityLevel);
            // The return value is the number of results left on the Lua stack: one here, and zero
            // for the setters and the methods that return nothing.
            return 1;
        }
        catch (Exception e)
        {
            // Turns the managed exception into a Lua error, and its return value is handed back as
            // this callback's result count.
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// Overload resolution is done by hand: lua_gettop gives the argument count, which picks the
    /// candidate, and TypeChecker.CheckTypes confirms the argument types starting at stack slot 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetQualityLevel(IntPtr L)
    {
        try
        {
            int num = LuaDLL.lua_gettop(L);
            // Example: SetQualityLevel(3) has one integer argument and takes this branch, while
            // SetQualityLevel(3, true) fails the count test here and is matched by the next
            // branch.
            if (num == 1 && TypeChecker.CheckTypes(L, 1, typeof(int)))
            {
                // The int cast drops any fractional part of the Lua number before the index
                // reaches the engine.
                int index = (int)LuaDLL.lua_tonumber(L, 1);
                QualitySettings.SetQualityLevel(index);
                return 0;
            }
            if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(int), typeof(bool)))
            {
                int index = (int)LuaDLL.lua_tonumber(L, 1);
                // lua_toboolean follows Lua truthiness, but the type check above has already
                // required slot 2 to hold a boolean.
                bool applyExpensiveChanges = LuaDLL.lua_toboolean(L, 2);
                QualitySettings.SetQualityLevel(index, applyExpensiveChanges);
                return 0;
            }
            // Any other shape ends here, such as no arguments, three arguments or a string level,
            // and luaL_throw raises a Lua error carrying this message.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.QualitySettings.SetQualityLevel");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// Uses the same dispatch scheme as SetQualityLevel with zero or one argument. A bare call uses
    /// the engine's parameterless overload, and a single boolean is passed on as
    /// applyExpensiveChanges.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IncreaseLevel(IntPtr L)
    {
        try
        {
            int num = LuaDLL.lua_gettop(L);
            // Zero arguments needs no type check, so IncreaseLevel() goes straight to the
            // parameterless overload.
            if (num == 0)
            {
                QualitySettings.IncreaseLevel();
                return 0;
            }
            if (num == 1 && TypeChecker.CheckTypes(L, 1, typeof(bool)))
            {
                bool applyExpensiveChanges = LuaDLL.lua_toboolean(L, 1);
                QualitySettings.IncreaseLevel(applyExpensiveChanges);
                return 0;
            }
            // A single non-boolean argument, such as IncreaseLevel(1), or any call with two or
            // more arguments reaches this error.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.QualitySettings.IncreaseLevel");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// Mirrors IncreaseLevel but steps the level down; both callbacks share the same dispatch
    /// shape, so an overload added to one is usually wanted in the other.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int DecreaseLevel(IntPtr L)
    {
        try
        {
            int num = LuaDLL.lua_gettop(L);
            if (num == 0)
            {
                QualitySettings.DecreaseLevel();
                return 0;
            }
            // The boolean form is chosen only when exactly one argument is present and it passes
            // the bool type check.
            if (num == 1 && TypeChecker.CheckTypes(L, 1, typeof(bool)))
            {
                bool applyExpensiveChanges = LuaDLL.lua_toboolean(L, 1);
                QualitySettings.DecreaseLevel(applyExpensiveChanges);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.QualitySettings.DecreaseLevel");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// Backs the __eq metamethod. It takes exactly two operands, casts both to UnityEngine.Object,
    /// compares them with Unity's overloaded == operator and pushes the result as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // If an operand is a managed object that is not a UnityEngine.Object, the cast throws
            // InvalidCastException, and the catch block turns it into a Lua error.
            UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Both variables are statically typed as UnityEngine.Object, so this uses Unity's
            // operator, which treats a destroyed object as equal to null, rather than plain
            // reference equality.
            bool b = lhs == rhs;
            LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// Pushes the array of quality level names as a single value. A name's position in the array
    /// matches the index used by GetQualityLevel and SetQualityLevel.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_names(IntPtr L)
    {
        try
        {
            ToLua.Push(L, QualitySettings.names);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// Property getters read nothing from the stack and push exactly one value, which is why they
    /// return 1. Integer properties use lua_pushinteger.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_pixelLightCount(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, QualitySettings.pixelLightCount);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// Enum-valued properties are pushed with the generic ToLua.Push rather than a numeric push,
    /// and their setters expect the same kind of value back through ToLua.CheckObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shadows(IntPtr L)
    {
        try
        {
            ToLua.Push(L, QualitySettings.shadows);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shadowProjection(IntPtr L)
    {
        try
        {
            ToLua.Push(L, QualitySettings.shadowProjection);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shadowCascades(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, QualitySettings.shadowCascades);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// The float is widened to double for lua_pushnumber, which is exact, so a shadowDistance of
    /// 150.5f reaches Lua as 150.5.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shadowDistance(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushnumber(L, (double)QualitySettings.shadowDistance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shadowResolution(IntPtr L)
    {
        try
        {
            ToLua.Push(L, QualitySettings.shadowResolution);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shadowNearPlaneOffset(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushnumber(L, (double)QualitySettings.shadowNearPlaneOffset);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shadowCascade2Split(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushnumber(L, (double)QualitySettings.shadowCascade2Split);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// shadowCascade4Split is a Vector3, so it goes through ToLua.Push as one value rather than as
    /// separate numbers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shadowCascade4Split(IntPtr L)
    {
        try
        {
            ToLua.Push(L, QualitySettings.shadowCascade4Split);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_masterTextureLimit(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, QualitySettings.masterTextureLimit);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_anisotropicFiltering(IntPtr L)
    {
        try
        {
            ToLua.Push(L, QualitySettings.anisotropicFiltering);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_lodBias(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushnumber(L, (double)QualitySettings.lodBias);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_maximumLODLevel(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, QualitySettings.maximumLODLevel);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_particleRaycastBudget(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, QualitySettings.particleRaycastBudget);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// Boolean properties map directly onto Lua booleans through lua_pushboolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_softParticles(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, QualitySettings.softParticles);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_softVegetation(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, QualitySettings.softVegetation);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_realtimeReflectionProbes(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, QualitySettings.realtimeReflectionProbes);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_billboardsFaceCameraPosition(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, QualitySettings.billboardsFaceCameraPosition);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_maxQueuedFrames(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, QualitySettings.maxQueuedFrames);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_vSyncCount(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, QualitySettings.vSyncCount);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_antiAliasing(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, QualitySettings.antiAliasing);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// This property is read-only on the Lua side because Register gives it no setter, the same as
    /// activeColorSpace.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_desiredColorSpace(IntPtr L)
    {
        try
        {
            ToLua.Push(L, QualitySettings.desiredColorSpace);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_activeColorSpace(IntPtr L)
    {
        try
        {
            ToLua.Push(L, QualitySettings.activeColorSpace);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// blendWeights is an enum and is pushed the same way as the shadow enums.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_blendWeights(IntPtr L)
    {
        try
        {
            ToLua.Push(L, QualitySettings.blendWeights);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// asyncUploadTimeSlice and asyncUploadBufferSize are plain int properties, pushed as Lua
    /// integers like the other int getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_asyncUploadTimeSlice(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, QualitySettings.asyncUploadTimeSlice);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_asyncUploadBufferSize(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, QualitySettings.asyncUploadBufferSize);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// Setters read the assigned value from stack slot 2 and never read slot 1. luaL_checknumber
    /// raises a Lua error when slot 2 is neither a number nor a numeric string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_pixelLightCount(IntPtr L)
    {
        try
        {
            // The double is truncated toward zero by the cast, so assigning 4.8 stores 4 and
            // assigning -1.5 stores -1.
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.pixelLightCount = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// Enum setters call ToLua.CheckObject with the enum type and then unbox the result. The object
    /// it returns must box exactly that enum type, otherwise the cast throws and becomes a Lua
    /// error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_shadows(IntPtr L)
    {
        try
        {
            ShadowQuality shadows = (ShadowQuality)ToLua.CheckObject(L, 2, typeof(ShadowQuality));
            QualitySettings.shadows = shadows;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_shadowProjection(IntPtr L)
    {
        try
        {
            ShadowProjection shadowProjection = (ShadowProjection)ToLua.CheckObject(L, 2, typeof(ShadowProjection));
            QualitySettings.shadowProjection = shadowProjection;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_shadowCascades(IntPtr L)
    {
        try
        {
            // Uses the same truncating int conversion as pixelLightCount, so a value such as 2.5
            // stores 2 cascades.
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.shadowCascades = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_shadowDistance(IntPtr L)
    {
        try
        {
            // Narrowing to float rounds to the nearest representable float, so a Lua value such as
            // 0.1 is stored as the float closest to it rather than the exact double.
            float num = (float)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.shadowDistance = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_shadowResolution(IntPtr L)
    {
        try
        {
            ShadowResolution shadowResolution = (ShadowResolution)ToLua.CheckObject(L, 2, typeof(ShadowResolution));
            QualitySettings.shadowResolution = shadowResolution;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_shadowNearPlaneOffset(IntPtr L)
    {
        try
        {
            float num = (float)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.shadowNearPlaneOffset = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_shadowCascade2Split(IntPtr L)
    {
        try
        {
            float num = (float)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.shadowCascade2Split = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// Reads a Vector3 from slot 2 through ToLua.ToVector3 and assigns all three split values in
    /// one step.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_shadowCascade4Split(IntPtr L)
    {
        try
        {
            Vector3 vector = ToLua.ToVector3(L, 2);
            QualitySettings.shadowCascade4Split = vector;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_masterTextureLimit(IntPtr L)
    {
        try
        {
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.masterTextureLimit = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_anisotropicFiltering(IntPtr L)
    {
        try
        {
            // Uses the same CheckObject-then-unbox pattern as the shadow enum setters, with the
            // AnisotropicFiltering type.
            AnisotropicFiltering anisotropicFiltering = (AnisotropicFiltering)ToLua.CheckObject(L, 2, typeof(AnisotropicFiltering));
            QualitySettings.anisotropicFiltering = anisotropicFiltering;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_lodBias(IntPtr L)
    {
        try
        {
            // lodBias uses the same double-to-float narrowing as shadowDistance.
            float num = (float)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.lodBias = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_maximumLODLevel(IntPtr L)
    {
        try
        {
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.maximumLODLevel = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_particleRaycastBudget(IntPtr L)
    {
        try
        {
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.particleRaycastBudget = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// Reads slot 2 through luaL_checkboolean, the boolean counterpart of the numeric checks, and
    /// assigns the result unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_softParticles(IntPtr L)
    {
        try
        {
            bool flag = LuaDLL.luaL_checkboolean(L, 2);
            QualitySettings.softParticles = flag;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_softVegetation(IntPtr L)
    {
        try
        {
            bool flag = LuaDLL.luaL_checkboolean(L, 2);
            QualitySettings.softVegetation = flag;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_realtimeReflectionProbes(IntPtr L)
    {
        try
        {
            bool flag = LuaDLL.luaL_checkboolean(L, 2);
            QualitySettings.realtimeReflectionProbes = flag;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_billboardsFaceCameraPosition(IntPtr L)
    {
        try
        {
            bool flag = LuaDLL.luaL_checkboolean(L, 2);
            QualitySettings.billboardsFaceCameraPosition = flag;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_maxQueuedFrames(IntPtr L)
    {
        try
        {
            // The truncating int conversion applies here as in the other int setters.
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.maxQueuedFrames = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_vSyncCount(IntPtr L)
    {
        try
        {
            // vSyncCount gets the same truncated integer as the other int setters, with no range
            // check in this callback.
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.vSyncCount = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_antiAliasing(IntPtr L)
    {
        try
        {
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.antiAliasing = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_blendWeights(IntPtr L)
    {
        try
        {
            // Uses the same CheckObject-then-unbox pattern as the other enum setters, with the
            // BlendWeights type.
            BlendWeights blendWeights = (BlendWeights)ToLua.CheckObject(L, 2, typeof(BlendWeights));
            QualitySettings.blendWeights = blendWeights;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_asyncUploadTimeSlice(IntPtr L)
    {
        try
        {
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.asyncUploadTimeSlice = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_asyncUploadBufferSize(IntPtr L)
    {
        try
        {
            // The last int setter follows the same pattern: check that slot 2 is numeric, truncate
            // to int, assign and return no results.
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            QualitySettings.asyncUploadBufferSize = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }
}
