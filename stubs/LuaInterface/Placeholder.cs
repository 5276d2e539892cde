namespace LuaInterface { internal class Placeholder { } }
