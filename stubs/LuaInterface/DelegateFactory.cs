// Small replacement for the tolua runtime (LuaInterface): C# delegates that call Lua functions. The same Lua
// function gives back the same delegate (per delegate type), so that a delegate made for an Unregister call
// equals the one made earlier for the Register call.
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace LuaInterface
{
    public static class DelegateFactory
    {
        static readonly MethodInfo callMethod = typeof(LuaFunction).GetMethod("Call");
        static readonly MethodInfo firstMethod = typeof(DelegateFactory).GetMethod("First", BindingFlags.NonPublic | BindingFlags.Static);

        public static Delegate CreateDelegate(Type t, LuaFunction func)
        {
            if (func == null) return null;
            LuaState state = func.State;
            string key = t.AssemblyQualifiedName + "|" + func.pointer.ToInt64();
            Delegate d;
            if (state != null && state.delegates.TryGetValue(key, out d))
            {
                func.Dispose();
                return d;
            }
            MethodInfo invoke = t.GetMethod("Invoke");
            ParameterExpression[] ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression args = Expression.NewArrayInit(typeof(object), ps.Select(p => (Expression)Expression.Convert(p, typeof(object))));
            Expression body = Expression.Call(Expression.Constant(func), callMethod, args);
            if (invoke.ReturnType != typeof(void)) body = Expression.Call(firstMethod.MakeGenericMethod(invoke.ReturnType), body);
            d = Expression.Lambda(t, body, ps).Compile();
            if (state != null) state.delegates[key] = d;
            return d;
        }

        static T First<T>(object[] results)
        {
            if (results == null || results.Length == 0 || results[0] == null) return default(T);
            object r = results[0];
            if (r is T) return (T)r;
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target.IsEnum) return (T)Enum.ToObject(target, Convert.ToInt64(r));
            return (T)Convert.ChangeType(r, target);
        }
    }
}
