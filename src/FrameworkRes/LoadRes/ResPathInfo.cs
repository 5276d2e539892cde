/*
 * Serializable record of one resource: its name plus two indexes into string lists, one for the
 * path in front of the name and one for its asset bundle name.
 */
using UnityEngine;



namespace FrameworkRes.LoadRes {
	/// <summary>
	/// 保存res单原始的信息：
	//  1.路径
	// 	2.AB名称
	/// </summary>
	[System.Serializable]
	public class ResPathInfo {
		[SerializeField]
		public string resName;		// res单个的名称
		[SerializeField]
		public int resPathIndex;	// res单个全名称中名称之前的路径 string的列表索引
		[SerializeField]
		public int resAbNameIndex;	// AB中的名称 string的列表索引

		public ResPathInfo (string resName, int resPathIndex, int resAbNameIndex) {
			this.resName = resName;
			this.resPathIndex = resPathIndex;
			this.resAbNameIndex = resAbNameIndex;
		}
	}
}
