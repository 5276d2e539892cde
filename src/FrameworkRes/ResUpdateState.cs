/*
 * Lists the states of a resource update and is marked Serializable so a state can be kept in
 * serialized fields.
 */
using System;

namespace FrameworkRes
{
    [Serializable]
    public enum ResUpdateState
    {
        Idle,
        Delete,
        FirstExtract,
        NeedDown,
        Normal,
    }
}
