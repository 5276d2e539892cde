/*
 * Sorts code resources into two kinds: Config takes 0 and Lua takes 1 by default enum numbering.
 */
namespace FrameworkRes.Code
{
	public enum CodeType{
		Config,			// 热更的配置
		Lua,			// Lua资源
	}

}
