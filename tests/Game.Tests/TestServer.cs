// The stand-in game server in-process on a free port, the client's AppConst pointed at it; the job tests'
// one set-up (the game's systems, as the login state starts them) and frame pump.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Belralor;
using Belralor.Network;
using GameServer;
using UnityEngine;
using Xunit;

/// <summary>
/// Builds a server on port 0, lets each register action add its handlers, starts it, and then
/// points AppConst at its address and port.
/// </summary>
static class TestServer
{
    public static Server Start(params Action<Server>[] _register)
    {
        Server server = new Server(0);
        // Handlers are added before Start so every message type is handled from the first client
        // on.
        foreach (Action<Server> register in _register)
            register(server);
        server.Start();
        AppConst.curSeverIp = "127.0.0.1";
        // Port is read after Start; the value passed in was 0, not the port the client must use.
        AppConst.curSeverPort = server.Port;
        return server;
    }
}

/// <summary>
/// Base of the server-backed tests. xUnit runs the constructor before each test and Dispose after
/// it, so every test gets a fresh engine, server, NetManager and set of initialised systems.
/// </summary>
public abstract class ServerTests : IDisposable
{
    protected readonly Server m_server;

    protected ServerTests()
    {
        Engine.Reset();
        Engine.Start();
        // The server is started before NetManager and the systems, so AppConst already holds its
        // port when they come up.
        m_server = TestServer.Start(Lobby.Register, RoomHandlers.Register, SystemsHandlers.Register);
        NetManager.Instance.Initialize();
        foreach (Action init in Systems(true))
            init();
    }

    /// <summary>
    /// Tear-down runs the systems' Uninitialize in the same order, then disconnects, stops the
    /// server and resets the engine.
    /// </summary>
    public virtual void Dispose()
    {
        foreach (Action uninit in Systems(false))
            uninit();
        NetManager.Instance.RequestDisConnect();
        m_server.Stop();
        Engine.Reset();
    }

    /// <summary>
    /// A single list yields either each system's Initialize or its Uninitialize, so set-up and
    /// tear-down cover the same twelve systems in the same order.
    /// </summary>
    private static IEnumerable<Action> Systems(bool _init)
    {
        yield return _init ? LoginSystem.Instance.Initialize : LoginSystem.Instance.Uninitialize;
        yield return _init ? RoomSystem.Instance.Initialize : RoomSystem.Instance.Uninitialize;
        yield return _init ? LobbySystem.Instance.Initialize : LobbySystem.Instance.Uninitialize;
        yield return _init ? EMailSystem.Instance.Initialize : EMailSystem.Instance.Uninitialize;
        yield return _init ? ItemSystem.Instance.Initialize : ItemSystem.Instance.Uninitialize;
        yield return _init ? ShopSystem.Instance.Initialize : ShopSystem.Instance.Uninitialize;
        yield return _init ? OptionSystem.Instance.Initialize : OptionSystem.Instance.Uninitialize;
        yield return _init ? ChatSystem.Instance.Initialize : ChatSystem.Instance.Uninitialize;
        yield return _init ? PlayerOnlineSystem.Instance.Initialize : PlayerOnlineSystem.Instance.Uninitialize;
        yield return _init ? UI_BetSystem.Instance.Initialize : UI_BetSystem.Instance.Uninitialize;
        yield return _init ? MainPlayer.Instance.Initialize : MainPlayer.Instance.Uninitialize;
        yield return _init ? RaceSystem.Instance.Initialize : RaceSystem.Instance.Uninitialize;
    }

    /// <summary>
    /// Hands the client the packets that arrived, a frame at a time, until the condition holds (at most 5 s).
    /// </summary>
    internal static bool Pump(Func<bool> _cond)
    {
        // Each round hands received packets to their handlers on the calling thread, advances the
        // engine one 0.02 s frame, then tests the condition. A false result means 5 s of real time
        // passed without it holding.
        Stopwatch watch = Stopwatch.StartNew();
        while (watch.Elapsed.TotalSeconds < 5)
        {
            NetManager.Instance.DispatchPackets();
            Engine.Tick(0.02f);
            if (_cond())
                return true;
            Thread.Sleep(2);
        }
        return false;
    }

    protected static bool Fired(SignalId _id, Action _action, Func<SignalParameters, bool> _check = null)
    {
        bool fired = false;
        // fired latches: once a signal passes _check it stays true. With no check, any signal of
        // _id counts.
        SignalCallback callback = (id, parameters) => fired = fired || _check == null || _check(parameters);
        SignalSystem.RegisterSignal(_id, callback);
        // The callback is registered before _action, so a signal raised synchronously inside it is
        // still caught.
        _action();
        bool result = Pump(() => fired);
        // Unregistered whether or not the signal fired, so the callback doesn't outlive this call.
        SignalSystem.UnregisterSignal(_id, callback);
        return result;
    }

    protected static void LogIn(string _account)
    {
        LoginSystem.Instance.CurAccount = _account;
        // Every account logs in with the same password, and the helper fails the test unless
        // Login_Success arrives.
        LoginSystem.Instance.CurPassword = "pw";
        Assert.True(Fired(SignalId.Login_Success, LoginSystem.Instance.LoginGame));
    }
}
