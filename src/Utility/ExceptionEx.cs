/*
 * An exception whose message is a format string filled with its arguments.
 */
namespace Utility
{
    public class ExceptionEx : System.Exception
    {
        public ExceptionEx(string _format, object[] _args)
            : base(string.Format(_format, _args))
        {
        }
    }
}
