// Stand-in web host: plays the game's outside web services on 127.0.0.1 (the resource server with the
// remote Files.txt and the versioned files, the account API, the push gateway, the activity notice and
// the tournament sign-up). The client reaches it as an HTTP proxy (http_proxy=http://127.0.0.1:9080),
// so requests arrive with absolute URLs and are dispatched on host + path.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;

namespace GameServer
{
    public static class Web
    {
        /// <summary>The sign keys the client builds its requests with.</summary>
        const string SignKey = "YOUR_SIGN_KEY";
        const string PushSignKey = "YOUR_PUSH_SIGN_KEY";

        class Acct { public string Password, Nick, Token, RoleName; public int Level; public long RoleId; }

        static readonly object sync = new object();
        static readonly Dictionary<string, Acct> accounts = new Dictionary<string, Acct>();
        static readonly Dictionary<string, string> signUps = new Dictionary<string, string>();
        static long nextRoleId = 10000;
        static string root;
        static TcpListener listener;

        /// <summary>The bound port (useful when started on port 0).</summary>
        public static int Port { get; private set; }

        /// <summary>Pushes the gateway accepted, newest last ("title: alert").</summary>
        public static readonly List<string> Pushes = new List<string>();

        /// <summary>
        /// Starts serving on 127.0.0.1:port in the background. folder holds the resource server's
        /// files by path, e.g. folder/Android_YYB/Files.txt.
        /// </summary>
        public static void Start(int port, string folder)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            root = Path.GetFullPath(folder);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Console.WriteLine("web: serving " + root + " on 127.0.0.1:" + Port + (Directory.Exists(root) ? "" : " (no such folder)"));
            var t = new Thread(() =>
            {
                while (true)
                {
                    TcpClient c;
                    try { c = listener.AcceptTcpClient(); } catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(c));
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        static void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    var s = client.GetStream();
                    string head = ReadHead(s);
                    if (head == null) return;
                    string[] lines = head.Split("\r\n");
                    string[] first = lines[0].Split(' ');
                    string method = first[0], target = first.Length > 1 ? first[1] : "/";
                    int length = 0;
                    string host = null;
                    foreach (var l in lines)
                    {
                        int i = l.IndexOf(':');
                        if (i <= 0) continue;
                        string k = l.Substring(0, i).Trim().ToLowerInvariant(), v = l.Substring(i + 1).Trim();
                        // Only Content-Length sizes the body, so a request sent with chunked
                        // transfer coding, which an HTTP/1.1 server must accept, is handled here
                        // with an empty body.
                        if (k == "content-length") length = int.Parse(v);
                        else if (k == "host") host = v;
                    }
                    byte[] body = new byte[length];
                    for (int n = 0; n < length;)
                    {
                        int r = s.Read(body, n, length - n);
                        if (r <= 0) break;
                        n += r;
                    }
                    Uri uri = target.StartsWith("http://") ? new Uri(target) : new Uri("http://" + (host ?? "localhost") + target);
                    var form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body));
                    var query = HttpUtility.ParseQueryString(uri.Query);
                    foreach (string k in query) if (k != null && form[k] == null) form[k] = query[k];
                    int status = 200;
                    byte[] reply = Handle(method, uri.Host, uri.AbsolutePath, form, ref status);
                    Console.WriteLine("web: " + method + " " + uri.Host + uri.AbsolutePath + " -> " + status);
                    string text = status == 200 ? "OK" : "Not Found";
                    // The account API and the notice answer in GB2312 (code page 936) and say so.
                    string type = uri.Host == "api.game.example" || uri.Host == "notice.game.example" && uri.AbsolutePath.EndsWith(".ashx") ? "application/json; charset=gb2312" : "application/octet-stream";
                    var hdr = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + " " + text + "\r\nContent-Length: " + reply.Length
                        + "\r\nContent-Type: " + type + "\r\nConnection: close\r\n\r\n");
                    s.Write(hdr, 0, hdr.Length);
                    s.Write(reply, 0, reply.Length);
                    s.Flush();
                }
                catch (Exception e)
                {
                    Console.WriteLine("web: " + e.Message);
                }
            }
        }

        static string ReadHead(Stream s)
        {
            var buf = new List<byte>();
            int b;
            while ((b = s.ReadByte()) >= 0)
            {
                buf.Add((byte)b);
                int n = buf.Count;
                if (n >= 4 && buf[n - 4] == '\r' && buf[n - 3] == '\n' && buf[n - 2] == '\r' && buf[n - 1] == '\n')
                    return Encoding.UTF8.GetString(buf.ToArray(), 0, n - 4);
            }
            return null;
        }

        static byte[] Handle(string method, string host, string path, NameValueCollection form, ref int status)
        {
            switch (host + path)
            {
                case "api.game.example/api/reg.ashx":
                case "api.game.example/api/reg_wx.ashx":
                    return Account(form);
                case "signup.example/interface/baoming.ashx":
                    return Utf8(SignUp(form));
                case "push.game.example/api/push.ashx":
                    return Utf8(Push(form));
                case "notice.game.example/api/notice.ashx":
                    return Gbk(Notice());
            }
            // Everything else is a file of the folder: the resource server's (res.game.example) by path,
            // e.g. folder/Android_YYB/Files.txt, other hosts' under their name, e.g. folder/notice.game.example/race.png.
            string file = host == "res.game.example" ? Path.Combine(root, path.TrimStart('/')) : Path.Combine(root, host, path.TrimStart('/'));
            if (File.Exists(file)) return File.ReadAllBytes(file);
            status = 404;
            return Utf8("not found");
        }

        static string Md5(string text) { return Utility.MD5Helper.GetMD5Hash(text); }

        static bool SignOk(string sign, string text)
        {
            return sign != null && string.Equals(sign, Md5(text), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The account API: flag 1 registers an account (reply code 100 = done), flag reg signs in a
        /// platform user (reply code 200 with the role id, 0 = no role yet), flag addrole gives the
        /// account a role (reply code 200).
        /// </summary>
        static byte[] Account(NameValueCollection f)
        {
            lock (sync)
            {
                string account = f["account"];
                switch (f["flag"])
                {
                    case "1":
                        if (!SignOk(f["sign"], account + f["password"] + SignKey)) return Gbk(Reply("102", "签名错误"));
                        if (string.IsNullOrEmpty(account) || string.IsNullOrEmpty(f["password"]) || string.IsNullOrEmpty(f["nike"]))
                            return Gbk(Reply("103", "资料不全"));
                        if (accounts.ContainsKey(account)) return Gbk(Reply("101", "账号已存在"));
                        foreach (var a in accounts.Values)
                            if (a.Nick == f["nike"]) return Gbk(Reply("104", "昵称已被使用"));
                        accounts[account] = new Acct { Password = f["password"], Nick = f["nike"], Level = ToInt(f["levels"]) };
                        return Gbk(Reply("100", "注册成功"));
                    case "reg":
                        {
                            string unionid = f["unionid"];
                            if (!SignOk(f["sign"], unionid + SignKey)) return Gbk(Reply("201", "签名错误"));
                            string user = unionid;
                            if (!accounts.TryGetValue(user, out var a)) accounts[user] = a = new Acct();
                            a.Token = f["token"];
                            return Gbk(Login(user, a, "登录成功"));
                        }
                    case "addrole":
                        {
                            if (!SignOk(f["sign"], account + SignKey)) return Gbk(Reply("201", "签名错误"));
                            if (account == null || !accounts.TryGetValue(account, out var a)) return Gbk(Reply("202", "账号不存在"));
                            string name = f["rolename"];
                            if (string.IsNullOrEmpty(name)) return Gbk(Reply("203", "角色名不能为空"));
                            if (a.RoleId > 0) return Gbk(Reply("204", "已有角色"));
                            foreach (var o in accounts.Values)
                                if (o.RoleName == name) return Gbk(Reply("205", "角色名已被使用"));
                            a.RoleId = ++nextRoleId;
                            a.RoleName = name;
                            a.Level = ToInt(f["level"]);
                            return Gbk(Login(account, a, "创建角色成功"));
                        }
                }
                return Gbk(Reply("-1", "unknown flag"));
            }
        }

        static string Login(string user, Acct a, string msg)
        {
            // Key order matters: the create-role reply is read field by field (code, msg, ...).
            return JsonConvert.SerializeObject(new Dictionary<string, string>
            {
                { "code", "200" }, { "msg", msg }, { "userid", user }, { "token", a.Token ?? "" }, { "isbind", "1" },
                { "username", user }, { "roleid", a.RoleId.ToString() }, { "rolename", a.RoleName ?? "" }
            });
        }

        static string SignUp(NameValueCollection f)
        {
            lock (sync)
            {
                string account = f["account"];
                if (!SignOk(f["sign"], account + f["phone"] + SignKey)) return Reply("201", "签名错误");
                if (string.IsNullOrEmpty(f["username"]) || string.IsNullOrEmpty(f["phone"])) return Reply("202", "姓名和电话不能为空");
                if (signUps.ContainsKey(account)) return Reply("203", "已经报过名了");
                signUps[account] = f["username"] + " " + f["phone"];
                return Reply("200", "报名成功");
            }
        }

        static string Push(NameValueCollection f)
        {
            if (!SignOk(f["sign"], f["alert"] + f["title"] + PushSignKey))
                return "{\"code\":101,\"msg\":\"sign error\"}";
            lock (Pushes) Pushes.Add(f["title"] + ": " + f["alert"]);
            Console.WriteLine("web: push to " + f["alias"] + ": " + f["title"] + ": " + f["alert"] + " (" + f["extras"] + ")");
            return "{\"code\":100,\"msg\":\"ok\"}";
        }

        /// <summary>The activity notice: the game notices and this month's tournament.</summary>
        static string Notice()
        {
            DateTime now = DateTime.Now;
            var notice = new
            {
                GameNotice = new[]
                {
                    new { title = "服务器维护通知", content = "每周二早上六点至八点维护服务器。", insertdate = now.ToString("yyyy-MM-dd") },
                },
                ActivityNotice = new
                {
                    racename = now.Month + "月棋友赛",
                    regdate = now.Month + "月15日前",
                    requirements = "已注册的棋友",
                    playingtime = now.Month + "月20日",
                    reward = "100活跃度",
                    gamedescription = "http://notice.game.example/race.png",
                    inserttime = "http://notice.game.example/race.html",
                },
            };
            return JsonConvert.SerializeObject(notice);
        }

        static string Reply(string code, string msg)
        {
            return JsonConvert.SerializeObject(new Dictionary<string, string> { { "code", code }, { "msg", msg } });
        }

        static int ToInt(string s) { int.TryParse(s, out int v); return v; }
        static byte[] Utf8(string s) { return Encoding.UTF8.GetBytes(s); }
        static byte[] Gbk(string s) { return Encoding.GetEncoding(936).GetBytes(s); }
    }
}
