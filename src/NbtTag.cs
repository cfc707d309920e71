/*
 * Reads a gzip-compressed NBT file into a tree of NbtTag objects and writes that tree back in the
 * same layout. ReadFile reads the root's type byte and name, then ReadPayload recurses through
 * lists and compounds, filling Children or Value. WritePayload emits the same fields in the same
 * order, so a tree that is read and saved unchanged gives the same decompressed bytes. Numbers
 * pass through ReadBytes and WriteBytes, which swap between the file's big-endian order and this
 * machine's order. Raw byte-array contents and string bytes go through ReadRaw or Stream.Write
 * without that swap. IsEditable, ValueText and SetValue let the UI show and replace a value,
 * keeping Value boxed as the exact type that WritePayload casts to.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace TALTENIA.MineCraftController
{
    /// <summary>
    /// Each member's number is the type byte stored in the file. ReadFile and ReadPayload cast read
    /// bytes to this enum without checking, so an unknown byte reaches ReadPayload's default case
    /// and throws.
    /// </summary>
    public enum NbtTagType : byte
    {
        End = 0,
        Byte = 1,
        Short = 2,
        Int = 3,
        Long = 4,
        Float = 5,
        Double = 6,
        ByteArray = 7,
        String = 8,
        List = 9,
        Compound = 10,
        IntArray = 11
    }

    /// <summary>
    /// One tag of a server's saved data (NBT): big-endian numbers, names and strings as a 16-bit
    /// length followed by UTF-8. A list or compound holds its tags in Children; every other tag
    /// holds its value in Value.
    /// </summary>
    public class NbtTag
    {
        public NbtTagType Type;
        /// <summary>
        /// Stays empty for list elements, because list entries carry no names in the file.
        /// </summary>
        public string Name = "";
        public object Value = null;
        /// <summary>
        /// Only List tags use this. It is written even for an empty list.
        /// </summary>
        public NbtTagType ListType = NbtTagType.End;
        public List<NbtTag> Children = new List<NbtTag>();

        public static NbtTag ReadFile(string FileAddress)
        {
            // Disposing the GZipStream also closes the file stream. For the writer, disposing is
            // what flushes the last compressed block.
            using (Stream TheStream = new GZipStream(File.OpenRead(FileAddress), CompressionMode.Decompress))
            {
                NbtTag Root = new NbtTag();
                // The root is framed like a compound's child: a type byte, then a name, then the
                // payload.
                Root.Type = (NbtTagType)ReadBytes(TheStream, 1)[0];
                Root.Name = ReadString(TheStream);
                Root.ReadPayload(TheStream);
                return Root;
            }
        }

        public void WriteFile(string FileAddress)
        {
            using (Stream TheStream = new GZipStream(File.Create(FileAddress), CompressionMode.Compress))
            {
                TheStream.WriteByte((byte)Type);
                WriteString(TheStream, Name);
                WritePayload(TheStream);
            }
        }

        /// <summary>
        /// Numbers and strings are edited as text; arrays, lists and compounds are not.
        /// </summary>
        public bool IsEditable
        {
            // Relies on Byte through Double being the contiguous values 1 to 6.
            get { return Type == NbtTagType.String || (Type >= NbtTagType.Byte && Type <= NbtTagType.Double); }
        }

        public string ValueText
        {
            // InvariantCulture gives the same text on every machine. For example, 12.5 shows as
            // "12.5" and 64.0 shows as "64", which is also text that SetValue parses back.
            get { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Parses the text to this tag's type; text that does not parse throws and leaves the
        /// value as it was.
        /// </summary>
        public void SetValue(string Text)
        {
            // Each Parse runs before Value is assigned, so a throw leaves Value as it was. Byte is
            // parsed as sbyte, so "-1" is accepted and "200" throws OverflowException. Likewise,
            // "70000" overflows a Short.
            switch (Type)
            {
                case NbtTagType.Byte: Value = sbyte.Parse(Text, CultureInfo.InvariantCulture); break;
                case NbtTagType.Short: Value = short.Parse(Text, CultureInfo.InvariantCulture); break;
                case NbtTagType.Int: Value = int.Parse(Text, CultureInfo.InvariantCulture); break;
                case NbtTagType.Long: Value = long.Parse(Text, CultureInfo.InvariantCulture); break;
                case NbtTagType.Float: Value = float.Parse(Text, NumberStyles.Float, CultureInfo.InvariantCulture); break;
                case NbtTagType.Double: Value = double.Parse(Text, NumberStyles.Float, CultureInfo.InvariantCulture); break;
                case NbtTagType.String: Value = Text; break;
                default: throw new InvalidOperationException("A " + Type + " tag has no editable value!");
            }
        }

        public override string ToString()
        {
            // Unnamed list elements fall back to the type name. A double in a list therefore shows
            // as "Double : 64".
            string Label = Name == "" ? Type.ToString() : Name;
            if (IsEditable)
            {
                return Label + " : " + ValueText;
            }
            if (Type == NbtTagType.ByteArray || Type == NbtTagType.IntArray)
            {
                // ByteArray holds a byte[] and IntArray holds an int[]; both are counted through
                // Array.
                return Label + " : [" + ((Array)Value).Length + " values]";
            }
            return Label;
        }

        private void ReadPayload(Stream TheStream)
        {
            switch (Type)
            {
                // The raw byte is reinterpreted as signed, so 0xFF becomes -1. WritePayload casts
                // it back to the same bit pattern.
                case NbtTagType.Byte: Value = (sbyte)ReadBytes(TheStream, 1)[0]; break;
                case NbtTagType.Short: Value = BitConverter.ToInt16(ReadBytes(TheStream, 2), 0); break;
                case NbtTagType.Int: Value = BitConverter.ToInt32(ReadBytes(TheStream, 4), 0); break;
                case NbtTagType.Long: Value = BitConverter.ToInt64(ReadBytes(TheStream, 8), 0); break;
                case NbtTagType.Float: Value = BitConverter.ToSingle(ReadBytes(TheStream, 4), 0); break;
                case NbtTagType.Double: Value = BitConverter.ToDouble(ReadBytes(TheStream, 8), 0); break;
                case NbtTagType.ByteArray:
                    // Only the 4-byte length prefix is byte-swapped. The array's contents are
                    // taken exactly as stored.
                    Value = ReadRaw(TheStream, BitConverter.ToInt32(ReadBytes(TheStream, 4), 0));
                    break;
                case NbtTagType.String: Value = ReadString(TheStream); break;
                case NbtTagType.List:
                    // List elements have no type byte or name of their own; each one takes
                    // ListType. A non-empty list whose ListType is End throws in the child's
                    // ReadPayload.
                    ListType = (NbtTagType)ReadBytes(TheStream, 1)[0];
                    int Count = BitConverter.ToInt32(ReadBytes(TheStream, 4), 0);
                    for (int i = 0; i < Count; i++)
                    {
                        NbtTag Child = new NbtTag();
                        Child.Type = ListType;
                        Child.ReadPayload(TheStream);
                        Children.Add(Child);
                    }
                    break;
                case NbtTagType.Compound:
                    NbtTagType ChildType;
                    // A compound has no count. Children are read until an End type byte, and that
                    // End byte is not followed by a name.
                    while ((ChildType = (NbtTagType)ReadBytes(TheStream, 1)[0]) != NbtTagType.End)
                    {
                        NbtTag Child = new NbtTag();
                        Child.Type = ChildType;
                        Child.Name = ReadString(TheStream);
                        Child.ReadPayload(TheStream);
                        Children.Add(Child);
                    }
                    break;
                case NbtTagType.IntArray:
                    // Each int is swapped on its own, since every element is a separate big-endian
                    // number.
                    int IntCount = BitConverter.ToInt32(ReadBytes(TheStream, 4), 0);
                    int[] Ints = new int[IntCount];
                    for (int i = 0; i < IntCount; i++)
                    {
                        Ints[i] = BitConverter.ToInt32(ReadBytes(TheStream, 4), 0);
                    }
                    Value = Ints;
                    break;
                default:
                    // Reached for End and for any type byte above 11.
                    throw new InvalidDataException("Unknown tag type " + (int)Type + "!");
            }
        }

        private void WritePayload(Stream TheStream)
        {
            switch (Type)
            {
                // Value must be a boxed sbyte here, and for the cases below it must be exactly
                // short, int, long, float or double. Unboxing any other type throws
                // InvalidCastException, which is why SetValue parses to the tag's own type.
                case NbtTagType.Byte: TheStream.WriteByte((byte)(sbyte)Value); break;
                case NbtTagType.Short: WriteBytes(TheStream, BitConverter.GetBytes((short)Value)); break;
                case NbtTagType.Int: WriteBytes(TheStream, BitConverter.GetBytes((int)Value)); break;
                case NbtTagType.Long: WriteBytes(TheStream, BitConverter.GetBytes((long)Value)); break;
                case NbtTagType.Float: WriteBytes(TheStream, BitConverter.GetBytes((float)Value)); break;
                case NbtTagType.Double: WriteBytes(TheStream, BitConverter.GetBytes((double)Value)); break;
                case NbtTagType.ByteArray:
                    WriteBytes(TheStream, BitConverter.GetBytes(((byte[])Value).Length));
                    TheStream.Write((byte[])Value, 0, ((byte[])Value).Length);
                    break;
                case NbtTagType.String: WriteString(TheStream, (string)Value); break;
                case NbtTagType.List:
                    TheStream.WriteByte((byte)ListType);
                    WriteBytes(TheStream, BitConverter.GetBytes(Children.Count));
                    // Only payloads are written, matching how ReadPayload reads list elements.
                    // Each child's own Type is not checked against ListType.
                    Children.ForEach(x => x.WritePayload(TheStream));
                    break;
                case NbtTagType.Compound:
                    foreach (NbtTag Child in Children)
                    {
                        TheStream.WriteByte((byte)Child.Type);
                        WriteString(TheStream, Child.Name);
                        Child.WritePayload(TheStream);
                    }
                    // Closes the compound so that the reader's End loop stops here.
                    TheStream.WriteByte((byte)NbtTagType.End);
                    break;
                case NbtTagType.IntArray:
                    WriteBytes(TheStream, BitConverter.GetBytes(((int[])Value).Length));
                    ((int[])Value).ToList().ForEach(x => WriteBytes(TheStream, BitConverter.GetBytes(x)));
                    break;
            }
        }

        /// <summary>
        /// Reads a number of Count bytes, turned into this machine's byte order.
        /// </summary>
        private static byte[] ReadBytes(Stream TheStream, int Count)
        {
            // Example: the file bytes 00 14 are reversed to 14 00, which ToInt16 reads as 20 on a
            // little-endian machine.
            byte[] Bytes = ReadRaw(TheStream, Count);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(Bytes);
            }
            return Bytes;
        }

        private static byte[] ReadRaw(Stream TheStream, int Count)
        {
            byte[] Bytes = new byte[Count];
            int Read = 0;
            while (Read < Count)
            {
                // Stream.Read, and GZipStream in particular, may return fewer bytes than asked
                // for. The loop keeps reading, and a return of zero means the data ended before
                // Count bytes arrived.
                int n = TheStream.Read(Bytes, Read, Count - Read);
                if (n <= 0)
                {
                    throw new EndOfStreamException("The player file ends too soon!");
                }
                Read += n;
            }
            return Bytes;
        }

        private static void WriteBytes(Stream TheStream, byte[] Bytes)
        {
            if (BitConverter.IsLittleEndian)
            {
                // Reverses the caller's array in place. Every caller passes a fresh array from
                // BitConverter.GetBytes.
                Array.Reverse(Bytes);
            }
            TheStream.Write(Bytes, 0, Bytes.Length);
        }

        private static string ReadString(Stream TheStream)
        {
            // The cast to ushort keeps lengths from 32768 to 65535 positive. For example, the
            // bytes 80 00 read as -32768 and become 32768.
            int Length = (ushort)BitConverter.ToInt16(ReadBytes(TheStream, 2), 0);
            return Encoding.UTF8.GetString(ReadRaw(TheStream, Length));
        }

        private static void WriteString(Stream TheStream, string Text)
        {
            byte[] Bytes = Encoding.UTF8.GetBytes(Text);
            // The prefix counts UTF-8 bytes, not characters. "Zoë" has 3 characters but is written
            // with a length of 4.
            WriteBytes(TheStream, BitConverter.GetBytes((short)Bytes.Length));
            TheStream.Write(Bytes, 0, Bytes.Length);
        }
    }
}
