/*
 * Synchronous signals by id. Handlers register per id (once each); FireSignal calls every handler
 * registered for the id, in registration order, with the values wrapped in SignalParameters.
 */
using System.Collections.Generic;

namespace Belralor
{
    public static class SignalSystem
    {
        private static Dictionary<SignalId, List<SignalCallback>> s_callbacks = new Dictionary<SignalId, List<SignalCallback>>();

        /// <summary>
        /// False when the handler is null or already registered for the id.
        /// </summary>
        public static bool RegisterSignal(SignalId _signal_id, SignalCallback _callback)
        {
            if (_callback == null)
            {
                return false;
            }
            List<SignalCallback> list;
            if (!s_callbacks.TryGetValue(_signal_id, out list))
            {
                list = new List<SignalCallback>();
                s_callbacks.Add(_signal_id, list);
            }
            if (list.Contains(_callback))
            {
                return false;
            }
            list.Add(_callback);
            return true;
        }

        public static void UnregisterSignal(SignalId _signal_id, SignalCallback _callback)
        {
            List<SignalCallback> list;
            if (s_callbacks.TryGetValue(_signal_id, out list))
            {
                list.Remove(_callback);
            }
        }

        public static void FireSignal(SignalId _signal_id)
        {
            FireSignal(_signal_id, new SignalParameters());
        }

        public static void FireSignal(SignalId _signal_id, SignalParameters _parameters)
        {
            List<SignalCallback> list;
            if (!s_callbacks.TryGetValue(_signal_id, out list) || list.Count == 0)
            {
                return;
            }
            // A copy, so handlers may register or unregister while the signal is being delivered.
            SignalCallback[] callbacks = list.ToArray();
            for (int i = 0; i < callbacks.Length; i++)
            {
                callbacks[i](_signal_id, _parameters);
            }
        }

        public static void FireSignal(SignalId _signal_id, params object[] _args)
        {
            SignalParameters parameters = new SignalParameters(_args == null ? 0 : _args.Length);
            if (_args != null)
            {
                for (int i = 0; i < _args.Length; i++)
                {
                    parameters.AddParameter(_args[i]);
                }
            }
            FireSignal(_signal_id, parameters);
        }

        public static void Clear()
        {
            s_callbacks.Clear();
        }
    }
}
