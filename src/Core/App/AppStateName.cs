/*
 * Gathers the app state names as string constants, so every state switch uses one shared spelling
 * instead of loose literals. Each constant's value matches its own name.
 */
namespace Core.App
{
    /// <summary>
    /// 这里声明App各个状态的Name, 切换的时候就可以用这些值了.
    /// 如果App的状态改变了, 要继续维护这个文件
    /// </summary>
    public static class AppStateName
    {
        public const string Startup = "Startup";
        public const string ResCheckAndUpdate = "ResCheckAndUpdate";
        public const string Loading = "Loading";
        public const string Login = "Login";
        public const string Gaming = "Gaming";
    }
}
