// Stand-in game server: the program. Arguments: TCP port (default 9000), web port (default 9080),
// web folder (default the "web" folder beside the program, else stubs/GameServer/web under the
// current folder). Starts the game server on 127.0.0.1 with the login/lobby, system and room
// handlers, and the stand-in web hosts.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public const int DefaultWebPort = 9080;

        public static void Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = args.Length > 0 ? int.Parse(args[0]) : Server.DefaultPort;
            int webPort = args.Length > 1 ? int.Parse(args[1]) : DefaultWebPort;
            string folder = args.Length > 2 ? args[2] : Path.Combine(AppContext.BaseDirectory, "web");
            if (args.Length <= 2 && !Directory.Exists(folder))
                folder = Path.Combine("stubs", "GameServer", "web");

            Server server = new Server(port);
            Lobby.Register(server);
            SystemsHandlers.Register(server);
            RoomHandlers.Register(server);
            server.Start();
            Web.Start(webPort, folder);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
