using System.IO;
using System.Text;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Extension methods for StreamReader
    /// </summary>
    public static class StreamReaderExtensions
    {
        private static readonly FieldInfo charPosField;
        private static readonly FieldInfo charLenField;
        private static readonly FieldInfo charBufferField;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long GetPosition(this StreamReader reader)
        {
            var field = charLenField;
            int charLen = (int)field.GetValue(reader);
            long position = reader.BaseStream.Position;
            int byteLen;
            {
                var field1 = charPosField;
                var reader2 = reader;
                int charPos = (int)field1.GetValue(reader2);
                // If the whole buffer has been consumed, no encoded bytes need to be taken back.
                if (charPos >= charLen)
                    return position;
                {
                    var buffer = (char[])charBufferField.GetValue(reader);
                    {
                        // Re-encode only the characters the reader has not handed out yet: the
                        // stream already stands past their bytes, which a multi-byte character
                        // makes more than the characters.
                        byteLen = reader.CurrentEncoding.GetBytes(buffer, charPos, charLen - charPos).Length;
                        position -= byteLen;
                    }
                }
            }
            return position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPosition(this StreamReader reader, long position)
        {
            // Drop the buffered characters before seeking, so that later reads come from the new
            // offset rather than from text decoded at the old one.
            reader.DiscardBufferedData();
            reader.BaseStream.Seek(position, SeekOrigin.Begin);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static StreamReaderExtensions()
        {
            // Look up the private fields once per process and reuse them on every call, rather
            // than resolving them each time.
            charPosField = typeof(StreamReader).GetField("_charPos", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            charLenField = typeof(StreamReader).GetField("_charLen", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            charBufferField = typeof(StreamReader).GetField("_charBuffer", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        }
    }
}
