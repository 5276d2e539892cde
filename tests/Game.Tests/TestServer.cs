// Starts the stand-in game server in-process on a free port and points the client's AppConst at it.
using System;
using GameServer;

static class TestServer
{
    public static Server Start(params Action<Server>[] _register)
    {
        Server server = new Server(0);
        foreach (Action<Server> register in _register)
            register(server);
        server.Start();
        AppConst.curSeverIp = "127.0.0.1";
        AppConst.curSeverPort = server.Port;
        return server;
    }
}
