/*
 * Holds one packed archive entry's sizes, offset, name and bytes.
 */
namespace Belralor.Res
{
    public class GrtFile
    {
        public long Size;
        public long CompressedSize;
        public long Offset;
        public byte[] Bytes;
        public string Name;
    }
}
