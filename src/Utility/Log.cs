/*
 * The game's log calls, written to the engine log.
 */
using UnityEngine;

namespace Utility
{
    public static class Log
    {
        public static void Info(string _msg)
        {
            Debug.Log(_msg);
        }

        public static void Error(string _msg)
        {
            Debug.LogError(_msg);
        }

        public static void Exception(string _format, object[] _args)
        {
            Debug.LogErrorFormat(_format, _args);
        }
    }
}
