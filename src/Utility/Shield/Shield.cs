/*
 * Reads a byte buffer as text lines and splits each line into cells, adding every cell from every
 * line to one flat list. The indexer returns null for indexes out of range.
 */
using System.IO;
using System.Text;
using System.Collections.Generic;
using Utility.Extensions;
using Utility.SheetLite;
using FrameworkRes.Resource;
using PathologicalGames;
using System;

namespace Utility.Shield {
	public class Shield {
		public List<string> m_rows = new List<string>();
		
		/// <summary>
		/// Always returns true.
		/// </summary>
		public bool Open (byte[] _bytes) {

			using (MemoryStream ms = new MemoryStream(_bytes)) {
				using (StreamReader stream = new StreamReader(ms)) {
					
					while (!stream.EndOfStream) {
						string line = stream.ReadLine();
						_parseLine(line, 0, (_value) => {
							m_rows.Add(_value);
						});
					}
				}
				return true;
			}
		}

		public int Count {
			get { return m_rows.Count; }
		}

		public string this[int _index] { 
			get {
				if ( (0 > _index) || (m_rows.Count <= _index) ) return null;
				return m_rows[_index];
			} 
		}

		delegate void ParseLineFunctor(string _value);
		// 解析一行
		private static void _parseLine(string _line, int _offset, ParseLineFunctor _functor) {
			System.Func<string, int, bool> check = (string _value, int _cursor) => {
				if (_cursor >= _value.Length) return true;
				char ch = _value[_cursor];
				return 0 == ch || '\n' == ch || '\r' == ch;
			};
			while(true){
				StringBuilder builder = new StringBuilder(1024);
				bool quote = false; // 引用状态

				// 空列
				if (_offset >= _line.Length){
					// An empty line or a trailing separator adds one empty cell; for example "a\t"
					// gives "a" and "".
					_functor(string.Empty);
					break;
				}
				if ('"' == _line[_offset]) {
					++_offset;
					quote = true;
				}

				while (true) {
					if(check(_line, _offset)){
						break;
					}
				
					// 换列
					if('、' == _line[_offset] || ('\t' == _line[_offset] && !quote)){
						break;
					}

					if ('"' == _line[_offset]) {
						if(check(_line, _offset + 1)) {
							break;
						}
						char next = _line[_offset + 1];
						if ('"' == next) {
							++_offset;
						}
						else if ('\t' == next || '、' == next) {
							break;
						}
					}

					if (' ' != _line[_offset]) {
						builder.Append(_line[_offset]);
					}	
					++_offset;
				}
				string value = builder.ToString();
				_functor(value);
				if (quote) {
					++_offset;
				}
				if (check(_line, _offset)) {
					break;
				}

				++_offset;
			}
		}

	}

}
