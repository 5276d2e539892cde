// Stand-in for the Unity engine's Android bridge (AndroidJavaClass/AndroidJavaObject) together with the platform
// SDK behind it: the game calls unityToSDK(json) with {"dwMethodName": ..., "dwParameters": ...}; the stand-in
// answers as the SDK would, through SendMessage("SDKCallback_*", json) to the receiving GameObject on the next
// frame. Sign-in answers with a user id and token made from the request; payment ALWAYS answers unpaid (status 1);
// share, push and open-URL print what they do and answer OK.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        internal static readonly List<string> s_Calls = new List<string>();
        private static string s_Receiver;

        protected readonly string m_ClassName;

        /// <summary>
        /// The constructor arguments are ignored, and no Java object is created, whereas Unity
        /// passes them to the constructor of the named Java class.
        /// </summary>
        public AndroidJavaObject(string className, params object[] args) { m_ClassName = className; }

        /// <summary>Stand-in only: the JSON messages unityToSDK was called with, oldest first.</summary>
        public static IList<string> SdkCalls { get { return s_Calls; } }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            // Unity reads the named Java static field; this stub instead returns a new wrapper
            // named class plus field for AndroidJavaObject, and the default value for any other
            // type.
            if (typeof(FieldType) == typeof(AndroidJavaObject)) return (FieldType)(object)new AndroidJavaObject(m_ClassName + "." + fieldName);
            return default(FieldType);
        }

        public void Call(string methodName, params object[] args)
        {
            // Only unityToSDK with at least one argument has an effect here; any other method name
            // is ignored, whereas Unity invokes the Java method of that name.
            if (methodName != "unityToSDK" || args == null || args.Length == 0) return;
            string json = args[0] as string ?? "";
            s_Calls.Add(json);
            JObject msg;
            try { msg = JObject.Parse(json); }
            catch (Newtonsoft.Json.JsonReaderException) { Debug.LogError("SDK: bad message " + json); return; }
            string method = (string)msg["dwMethodName"] ?? "";
            string param = (string)msg["dwParameters"] ?? "";
            Answer(method, param, json);
        }

        private static void Answer(string method, string param, string request)
        {
            switch (method)
            {
                case "dwInit":
                    try
                    {
                        var info = param.Length > 0 ? JObject.Parse(param) : null;
                        string target = info != null ? (string)info["dwGameObject"] : null;
                        if (!string.IsNullOrEmpty(target)) s_Receiver = target;
                    }
                    catch (Newtonsoft.Json.JsonReaderException) { }
                    Reply("SDKCallback_Init", new JObject { ["status"] = 0, ["msg"] = "ok" });
                    break;
                case "dwWeixinLogin":
                case "dwQQLogin":
                {
                    string prefix = method == "dwQQLogin" ? "qq" : "wx";
                    string user = prefix + Hash(request, 12);
                    Reply("SDKCallback_Login", new JObject
                    {
                        ["status"] = 0, ["msg"] = "login ok", ["userid"] = user, ["token"] = Hash(user + "|token", 32),
                    });
                    break;
                }
                case "dwLoginOut":
                    Reply("SDKCallback_LoginOut", new JObject { ["status"] = 0, ["msg"] = "ok" });
                    break;
                case "dwCreateRole":
                {
                    string name = "";
                    try { name = (string)JObject.Parse(param)["dwRoleName"] ?? ""; }
                    catch (Newtonsoft.Json.JsonReaderException) { }
                    Reply("SDKCallback_CreateRole", new JObject
                    {
                        ["status"] = 0, ["msg"] = "ok", ["username"] = name, ["token"] = Hash(name + "|token", 32),
                    });
                    break;
                }
                case "dwPayment":
                    Console.WriteLine("SDK: payment " + param + " -> not paid");
                    Reply("SDKCallback_Payment", new JObject { ["status"] = 1, ["msg"] = "payment not completed", ["orderid"] = "" });
                    break;
                case "dwShare":
                    Console.WriteLine("SDK: share " + param);
                    Reply("SDKCallback_Share", new JObject { ["status"] = 0, ["msg"] = "ok" });
                    break;
                case "dwPush":
                case "dwSetAllPush":
                case "dwSetEmailPush":
                    Console.WriteLine("SDK: " + method + " " + param);
                    break;
                case "dwOpenURL":
                    Console.WriteLine("SDK: open URL " + param);
                    // This only prints and records the URL through the stub Application.OpenURL;
                    // nothing is opened.
                    Application.OpenURL(param);
                    break;
                default:
                    Console.WriteLine("SDK: " + method + " " + param);
                    break;
            }
        }

        private static string Hash(string s, int hexChars)
        {
            byte[] h = SHA256.HashData(Encoding.UTF8.GetBytes(s));
            return Convert.ToHexString(h).ToLowerInvariant().Substring(0, hexChars);
        }

        /// <summary>UnitySendMessage on the next frame, to the named receiver or to the object that handles the message.</summary>
        private static void Reply(string callback, JObject answer)
        {
            string text = answer.ToString(Newtonsoft.Json.Formatting.None);
            Engine.RunOnNextFrame(() =>
            {
                GameObject target = s_Receiver != null ? GameObject.Find(s_Receiver) : null;
                if (target == null)
                    foreach (var go in Engine.AllObjects())
                    {
                        if (!go.activeInHierarchy) continue;
                        foreach (var c in go.m_Components)
                            if (c is MonoBehaviour && c.GetType().GetMethod(callback, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic) != null) { target = go; break; }
                        if (target != null) break;
                    }
                if (target == null) { Debug.LogWarning("SDK: no receiver for " + callback); return; }
                target.SendMessage(callback, text);
            });
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
