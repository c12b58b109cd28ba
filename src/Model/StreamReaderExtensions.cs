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
        private static readonly FieldInfo byteBufferField;
        private static readonly FieldInfo byteLenField;
        private static readonly FieldInfo decoderField;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long GetPosition(this StreamReader reader)
        {
            var field = charLenField;
            int charLen = (int)field.GetValue(reader);
            long position = reader.BaseStream.Position;
            int byteLen;
            // Take back too the bytes of a character the block's end cut in two, where the decoder
            // holds any: the longest end of the byte buffer that alone makes no character.
            var bytes = (byte[])byteBufferField.GetValue(reader);
            int read = (int)byteLenField.GetValue(reader), held = 0;
            if (((Decoder)decoderField.GetValue(reader)).GetCharCount(bytes, 0, 0, true) > 0)
                for (int tail = 1; tail <= read && tail < reader.CurrentEncoding.GetMaxByteCount(1); tail++)
                    if (reader.CurrentEncoding.GetDecoder().GetCharCount(bytes, read - tail, tail, false) == 0)
                        held = tail;
            position -= held;
            {
                var field1 = charPosField;
                var reader2 = reader;
                int charPos = (int)field1.GetValue(reader2);
                // If every decoded character has been handed out, none is left to take back.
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
            // than resolving them each time. Mono names them with an underscore, the classic
            // framework without one.
            charPosField = typeof(StreamReader).GetField("_charPos", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                ?? typeof(StreamReader).GetField("charPos", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            charLenField = typeof(StreamReader).GetField("_charLen", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                ?? typeof(StreamReader).GetField("charLen", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            charBufferField = typeof(StreamReader).GetField("_charBuffer", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                ?? typeof(StreamReader).GetField("charBuffer", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            byteBufferField = typeof(StreamReader).GetField("_byteBuffer", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                ?? typeof(StreamReader).GetField("byteBuffer", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            byteLenField = typeof(StreamReader).GetField("_byteLen", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                ?? typeof(StreamReader).GetField("byteLen", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            decoderField = typeof(StreamReader).GetField("_decoder", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                ?? typeof(StreamReader).GetField("decoder", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        }
    }
}
