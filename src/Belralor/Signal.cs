/*
 * Sets the callback shape for signals: a handler receives the signal's id and its parameters.
 */
using System.Diagnostics.CodeAnalysis;

using UnityEngine;


namespace Belralor
{
    public delegate void SignalCallback(SignalId _signal_id, SignalParameters _parameters);
}
