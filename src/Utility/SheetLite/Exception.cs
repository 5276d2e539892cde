/*
 * Two exceptions for sheet parse and sheet generate errors. Each passes file, line and message to
 * ExceptionEx and also logs them through Log.Exception as soon as it is constructed.
 */
using System;

namespace Utility.SheetLite {
	public class ExceptionSheetParseError: ExceptionEx {
        public ExceptionSheetParseError ( string _file, int _line, string _msg )
            : base("Sheet解析错误 filename: {0} line: {1}\t {2}", new object[] { _file, _line, _msg }) {
            Log.Exception("Sheet解析错误 filename: {0} line: {1}\t {2}", new object[] { _file, _line, _msg });
        }
    }
    public class ExceptionSheetGenerate : ExceptionEx {
        public ExceptionSheetGenerate(string _file, int _line, string _msg)
            : base("Sheet生成错误 filename: {0} line: {1}\t {2}", new object[] { _file, _line, _msg }) {
            Log.Exception("Sheet生成错误 filename: {0} line: {1}\t {2}", new object[] { _file, _line, _msg });
        }
    }
}
