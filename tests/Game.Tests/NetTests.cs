/*
 * Checks the client's network layer in two ways. A chat message must round-trip through
 * MessageSerializer with its text GB2312-encoded in a fixed-width field. A client connecting to a
 * server started by TestServer must log in, with every reply handler run on the test's own thread.
 * The static constructor registers the code-page provider before any test runs, because GB2312
 * needs it in Encoding.GetEncoding and in the serializer.
 */
using System;
using System.Text;
using System.Threading;
using Belralor.Network;
using GameServer;
using Xunit;

[Collection("Engine")]
public class NetTests
{
    static NetTests()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
    }

    [Fact]
    public void ChatTextIsGb2312InItsFixedWidth()
    {
        CG_ChatMsg msg = new CG_ChatMsg();
        msg.PlayerID = 10001;
        msg.Chat = "你好，围棋";
        // ChatLen counts the GB2312 bytes plus one: the five characters take two bytes each, so it
        // is 10 + 1 = 11.
        msg.ChatLen = (short)(Encoding.GetEncoding("GB2312").GetBytes(msg.Chat).Length + 1);

        byte[] data = MessageSerializer.Serialize(msg);
        CG_ChatMsg back = (CG_ChatMsg)MessageSerializer.Deserialize(typeof(CG_ChatMsg), data, 0, data.Length);

        // head 4, PlayerID 8, ChatType 1, TypeData 8, ChatStyle 16, ChatLen 2, Chat 200
        Assert.Equal(239, data.Length);
        // The Chat field starts at 4 + 8 + 1 + 8 + 16 + 2 = 39, so this byte is the first byte of
        // the encoded text.
        Assert.Equal(0xC4, data[39]);
        Assert.Equal("你好，围棋", back.Chat);
        Assert.Equal(msg.ChatLen, back.ChatLen);
    }

    [Fact]
    public void ClientLogsInAndRepliesAreHandledOnTheMainThread()
    {
        Server server = TestServer.Start(Lobby.Register);
        NetManager net = NetManager.Instance;
        try
        {
            int mainThread = Thread.CurrentThread.ManagedThreadId;
            int handlerThread = 0;
            GC_LoginOK ok = null;
            GC_HallRoomInfoMsg rooms = null;
            bool replacedCalled = false;
            net.Unregister<GC_ChangeUsername>();
            // The second Register for ConnectMsg replaces this one, so replacedCalled must stay
            // false and only the login handler runs on connect.
            net.Register<ConnectMsg>((id, type, msg) => replacedCalled = true);
            net.Register<ConnectMsg>((id, type, msg) => net.SendMsg(Login("棋友", "pw1")));
            net.Register<GC_LoginOK>((id, type, msg) => { ok = msg; handlerThread = Thread.CurrentThread.ManagedThreadId; });
            net.Register<GC_HallRoomInfoMsg>((id, type, msg) => rooms = msg);

            net.RequestConnect();
            // The hall room list is the last reply awaited. Pump dispatches the queued packets on
            // this thread, which is why handlerThread must equal mainThread.
            Assert.True(ServerTests.Pump(() => rooms != null));

            Assert.False(replacedCalled);
            Assert.Equal(mainThread, handlerThread);
            Assert.Equal("棋友", ok.PlayerInfo.PlayerName);
            Assert.Equal(Lobby.StartMoney, ok.PlayerInfo.Money);
        }
        finally
        {
            // The handlers are dropped in finally so they can't fire in later tests that use the
            // same NetManager singleton.
            net.RequestDisConnect();
            net.Unregister<ConnectMsg>();
            net.Unregister<GC_LoginOK>();
            net.Unregister<GC_HallRoomInfoMsg>();
            server.Stop();
        }
    }

    static CG_LoginRequestMsg Login(string _account, string _password)
    {
        CG_LoginRequestMsg msg = new CG_LoginRequestMsg();
        msg.PlayerName = _account;
        msg.PlayerPassword = _password;
        return msg;
    }
}
