using UnityEngine;

namespace FrameworkRes
{
    [System.Serializable]
    public class ResData
    {
        [SerializeField]
        private string _resName;
		/// <summary>
		/// 原始文件名
		/// </summary>
		/// <value>The name of the res.</value>
		public string ResName
        {
            get {
                return _resName;
            }
            set {
                _resName = value;
            }
        }

        [SerializeField]
		private string _resZipName;
		/// <summary>
		/// 压缩包名
		/// </summary>
		/// <value>The name of the res zip.</value>
		public string ResZipName {
			get {
				return _resZipName;
			}
			set {
				_resZipName = value;
			}
		}

        [SerializeField]
        private string _resMD5;
		/// <summary>
		/// 原始文件md5
		/// </summary>
		/// <value>The res MD.</value>
		public string ResMD5 {
			get {
				return _resMD5;
			}
			set {
				_resMD5 = value;
			}
		}

        [SerializeField]
        private string _resVer;
        /// <summary>
        ///  资源版本号
		/// </summary>
        /// <value>The res ver.</value>
        public string ResVer {
            get {
                return _resVer;
            }
            set {
                _resVer = value;
            }
        }

        [SerializeField]
        private int _packageIndex;
        /// <summary>
        ///  包顺序
		/// </summary>
        /// <value>The package index.</value>
        public int PackageIndex {
            get {
                return _packageIndex;
            }
            set {
                _packageIndex = value;
            }
        }

        [SerializeField]
        private ResUpdateState _resState;
        /// <summary>
        ///  更新类型
		/// </summary>
        /// <value>The state of the res.</value>
        public ResUpdateState ResState {
            get {
                return _resState;
            }
            set {
                _resState = value;
            }
        }

        [SerializeField]
		private long _resZipSize;
		/// <summary>
		/// zip文件大小
		/// </summary>
		/// <value>The res zip size.</value>
		public long ResZipSize {
			get {
				return _resZipSize;
			}
			set {
				_resZipSize = value;
			}
		}

        [SerializeField]
        private long _resSize;
		/// <summary>
		/// 文件大小
		/// </summary>
		/// <value>The size of the res.</value>
		public long ResSize {
			get {
				return _resSize;
			}
			set {
				_resSize = value;
			}
		}


        [SerializeField]
        private string _resPath;
        /// <summary>
        ///  原始文件相对路径
		/// </summary>
        /// <value>The res path.</value>
        public string ResPath {
            get {
                return _resPath;
            }
            set {
                _resPath = value;
            }
        }

        [SerializeField]
        private string _resZipPath;
        /// <summary>
        ///  压缩包相对路径
        /// </summary>
        /// <value>The res zip path.</value>
        public string ResZipPath {
            get {
                return _resZipPath;
            }
            set {
                _resZipPath = value;
            }
        }
    }
}
