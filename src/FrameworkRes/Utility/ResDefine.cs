/*
 * Central constants and paths for the resource system: source and pack locations, file names and
 * extensions, cached runtime storage paths, and the AllowDowloadFromWWAN flag that the update tips
 * set when the player accepts mobile-data download.
 */
using UnityEngine;



namespace FrameworkRes.Utility
{
public class ResDefine {

		public static bool DebugWin = false;


		// lua的源码路径
		public const string LuaScriptsPath = "Assets/../Lua/";


		// LFramework中tolua的lua代码路径
		public const string ToLuaScriptsPath = "Assets/FrameworkLua/ToLua/Lua/";

		// lua加密阶段生成的lua包的路径
		public const string LuaScriptsPackPath = "Assets/PackLua/";


		/// <summary>
		/// Built on first read and cached in _DataPath, so later reads return the same string.
		/// </summary>
		public static string DataPath
		{
			get
			{
				if (_DataPath != null) {
					return _DataPath;
				}

				_DataPath =  Application.persistentDataPath + "/";
				return _DataPath;
			}
		}
		
		
		public static string StreamPath
		{
			get
			{
				if (_StreamPath != null) {
					return _StreamPath;
				}

		        // Forms a jar:file URL into the application package's assets folder, the layout
		        // Android uses for streaming assets.
		        _StreamPath = "jar:file://" + Application.dataPath + "!/assets/";

				return _StreamPath;
			}
		}



		/// <summary>
		/// 1024 * 1024 bytes per megabyte.
		/// </summary>
		public const int MBUnitSize = 1048576;
		public const string StageDirName = "package";
		public const string LuaAssetName = "package0_bindata.bin";
		public const string ResConfigAssetName = "package0_resbindata.bin";          // 约定的资源配置文件名称
		public const string ManifestFileName = "Manifest.bin";

		
		
		// 是否允许3g下载大文件资源
		public static bool AllowDowloadFromWWAN = false;
		
		
		public const string FilesDataName = "Files.txt";

		
		public const string TempZipDir = "tempZip/";
		
		
		public const string ABExtName = ".assetbundle";
		public const string BinExtName = ".bin";
		/// <summary>
		/// Same value as ABExtName.
		/// </summary>
		public const string ZipExtName = ".assetbundle";


		public const string LuaExtName = ".lua";

		public const string TextExtName = ".txt";




		static string _DataPath ;
		static string _StreamPath;
		






		
		
		public static string ConfigPath
		{
			get
			{
				return "Assets/FrameworkRes/res/Configs/";
			}
		}


		
		#region 本地资源调试使用的路径与常量

		
		public static string AssetBundlesDir
		{
			get
			{
				return "AssetBundles";
			}
		}
		
		public static string AssetBundlePath
		{
			get
			{
				// Points to an AssetBundles folder beside Assets, at the project root; unlike
				// DataPath it is rebuilt on each read.
				return UnityEngine.Application.dataPath + "/../" + AssetBundlesDir + "/";
			}
		}


		
		public static string BuildResPath
		{
			get
			{
				// Also at the project root, beside Assets.
				return UnityEngine.Application.dataPath +"/../"+ "BuildRes/";
			}
		}
		
		

		#endregion
		
		
			//===N-O-T-E===: 这部分不是必须路径
		public static string UIAtlasConfigPath = "Assets/FrameworkWeiQi/res/Configs/UIAtlasConfig.txt";
		// 所有Prefabs下所有Atlas统一存放路径
		public static string AtlasPath = "/FrameworkWeiQi/res/ui/atlas";


		public static string WebUrl = "http://localhost:8080/";
		
		
}
}
