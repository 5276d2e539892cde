/*
 * Lists directories or files under one or several roots, returning paths with backslashes turned
 * into forward slashes; file listings leave out Unity .meta files.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;



namespace FrameworkRes.Utility
{
	public static  class FileHelper {
		
		public static List<string> GetDirectories(string path,string searchPattern,SearchOption searchOption)
		{
			List<string> list=new List<string>();
			string[] dirs= Directory.GetDirectories(path,searchPattern,searchOption);
			for(int i=0;i<dirs.Length;i++)
			{
				// Directory results are not filtered, unlike GetFiles.
				list.Add(dirs[i].Replace("\\","/"));
			}
			return list;
		}
		public static List<string> GetFiles(string path,string searchPattern,SearchOption searchOption)
		{
			List<string> list=new List<string>();
			string[] files= Directory.GetFiles(path,searchPattern,searchOption);
			for(int i=0;i<files.Length;i++)
			{
				// Tests the whole path, so any file whose path contains ".meta" anywhere, even in
				// a folder name, is also skipped.
				if(files[i].Contains(".meta"))
				{
					continue;
				}
				list.Add(files[i].Replace("\\","/"));
			}
			return list;
		}
		public static List<string> GetDirectories(string[] paths,string searchPattern,SearchOption searchOption)
		{
			List<string> list=new List<string>();
			// Results are concatenated in root order; overlapping roots give duplicate entries.
			for(int i=0;i<paths.Length;i++)
			{
				List<string> another= GetDirectories(paths[i],searchPattern,searchOption);
				list.AddRange(another);
				
			}
			return list;
		}
		public static List<string> GetFiles(string[] paths,string searchPattern,SearchOption searchOption)
		{
			List<string> list=new List<string>();
			for(int i=0;i<paths.Length;i++)
			{
				List<string> another=GetFiles(paths[i],searchPattern,searchOption);
				list.AddRange(another);
			}
			
			return list;
		}
	}
}
