using Google.Protobuf;
using System;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text;

namespace Telveza.BaseServer.Net
{
    /// <summary>
    /// Base network packet
    /// </summary>
    public class Packet
    {
        /// <summary>
        /// Packet header field size constants
        /// </summary>
        public static class FieldSizeConst
        {
            public const int OpCode = 2;
            public const int ShortLength = 2;
            public const int LongLength = 4;
        }

        /// <summary>
        /// Packet header size constants
        /// </summary>
        public static class HeaderSizeConst
        {
            public const int Short = 4;
            public const int Long = 6;
        }

        public static class LimitSizeConst
        {
            public const int Short = 32767;
            public const int Long = 134217728;
        }

        /// <summary>
        /// The opcode bit-mask
        /// </summary>
        public const ushort OpcodeMask = 0x7FFF;
        /// <summary>
        /// Maximum byte length of a string or array field written into a packet
        /// </summary>
        public const int MaxBytesPerString = 65534;

        private const int DefaultPacketSize = 4096;

        /// <summary>
        /// Current buffered data
        /// </summary>
        public ArraySegment<byte> _buffer;
        private int _position;
        static internal readonly System.Text.Encoding Utf8Encoding = Encoding.UTF8;

        /// <summary>
        /// Initializes a new instance of the <see cref="Telveza.BaseServer.Net.Packet"/> class.
        /// </summary>
        /// <param name="array">The serialized packet data <see cref="System.Array"/> to use.</param>
        /// <param name="offset">Offset in the array to start reading at.</param>
        /// <param name="count">The number of bytes to read from the array including the packet size bytes.</param>
        public Packet(byte[] array, int offset, int count)
        {
            _position = 0;
            // The format is picked from the payload-plus-opcode size, the same rule ToArray uses.
            // The short header is 2 size bytes and 2 opcode bytes; the long header has 4 size
            // bytes. The opcode always sits just before the segment offset.
            if ((count - FieldSizeConst.OpCode) <= LimitSizeConst.Short)
            {
                //short format
                _buffer = new ArraySegment<byte>(array, offset + HeaderSizeConst.Short, count - HeaderSizeConst.Short);
            }
            else
            {
                //long format
                _buffer = new ArraySegment<byte>(array, offset + HeaderSizeConst.Long, count - HeaderSizeConst.Long);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Telveza.BaseServer.Net.Packet"/> class.
        /// </summary>
        /// <param name="data">The serialized data.</param>
        public Packet(byte[] data) : this(data, 0, data.Length)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Telveza.BaseServer.Net.Packet"/> class.
        /// </summary>
        /// <param name="data">The <see cref="System.ArraySegment"/> containing the serialized packet data.</param>
        public Packet(ArraySegment<byte> data) : this(data.Array, data.Offset, data.Count)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Telveza.BaseServer.Net.Packet"/> class.
        /// </summary>
        /// <param name="opCode">The opcode that determine how should the packet be handled</param>
        public Packet(ushort opCode)
        {
            _position = 0;
            // The first 6 bytes are reserved for a long header (a short one uses the last 4), and
            // the opcode sits in the last 2 of them. ToArray relies on this reserve.
            _buffer = new ArraySegment<byte>(new byte[DefaultPacketSize], HeaderSizeConst.Long, DefaultPacketSize - HeaderSizeConst.Long);
            Opcode = opCode;
        }

        /// <summary>
        /// The packet's opcode that determine how should the packet be handled
        /// </summary>
        /// <value>The opcode.</value>
        public ushort Opcode
        {
            get
            {
                // Bit 15 of the stored opcode is masked off here and read separately by IsOneShot.
                return (ushort)(BitConverter.ToUInt16(_buffer.Array, _buffer.Offset - FieldSizeConst.OpCode) & OpcodeMask);
            }

            set
            {
                var array = _buffer.Array;
                int offset = _buffer.Offset - FieldSizeConst.OpCode;
                // The full 16 bits are stored, so a caller can set bit 15 through this setter.
                array[offset] = (byte)(value);
                array[offset + 1] = (byte)(value >> 8);
            }
        }

        /// <summary>
        /// Check whether this packet is a one-shot packet.
        /// </summary>
        /// <value><c>true</c> if this instance is one-shot; otherwise, <c>false</c>.</value>
        public bool IsOneShot
        {
            get
            {
                // This reads bit 15 of the little-endian opcode, which is the high bit of its
                // second byte.
                return (_buffer.Array[_buffer.Offset - FieldSizeConst.OpCode + 1] & 0x80) != 0;
            }
        }

        /// <summary>
        /// Serializes the packet data with packet size and returns it as a <see cref="System.ArraySegment"/>.
        /// Note that this method fills the packet size into the header bytes reserved at initializing.
        /// Thus the serialized array (<see cref="System.ArraySegment"/>) should NOT be written anymore.
        /// </summary>
        /// <returns>The requested instance.</returns>
        public ArraySegment<byte> ToArray()
        {
            // The size counts the payload plus the two opcode bytes, not the size field itself.
            // For example, a 10-byte payload gives size 12 and a 14-byte segment.
            int size = _position + FieldSizeConst.OpCode;
            if (size <= LimitSizeConst.Short)
            {
                //short format
                var seg = new ArraySegment<byte>(
                    _buffer.Array, _buffer.Offset - HeaderSizeConst.Short, size + FieldSizeConst.ShortLength);

                // The short header is the little-endian size followed by the opcode. The top bit
                // of byte 1 stays clear because size is at most 32767.
                seg.Array[seg.Offset] = (byte)(size);
                seg.Array[seg.Offset + 1] = (byte)(size >> 8);
                return seg;
            }
            else
            {
                //long format
                var seg = new ArraySegment<byte>(
                    _buffer.Array, _buffer.Offset - HeaderSizeConst.Long, size + FieldSizeConst.LongLength);

                // The long header puts the high 15 bits of size first, with bit 15 set as the
                // long-format marker, then the low 16 bits, then the opcode. For example, size
                // 40000 (0x9C40) gives the bytes 00 80 40 9C.
                seg.Array[seg.Offset] = (byte)(size >> 16);
                seg.Array[seg.Offset + 1] = (byte)(((size >> 24) & 0x7F) | 0x80);
                seg.Array[seg.Offset + 2] = (byte)(size);
                seg.Array[seg.Offset + 3] = (byte)(size >> 8);
                return seg;
            }
        }

        /// <summary>
        /// Parses the length of the packet.
        /// </summary>
        /// <returns>The packet size as a count of bytes conforming the next packet.</returns>
        /// <param name="array">Array.</param>
        /// <param name="offset">Offset.</param>
        /// <param name="count">Count.</param>
        /// <exception cref="PacketException">Maximum packet size is exceed.</exception>
        public static int ParsePacketSize(byte[] array, int offset, int count)
        {
            // The return value includes the size field itself. It returns -1 when too few bytes
            // have arrived to know the size.
            if (count >= HeaderSizeConst.Short)
            {
                int size = BitConverter.ToUInt16(array, offset);

                //packet size in short format
                if (size <= LimitSizeConst.Short)
                    return size + FieldSizeConst.ShortLength;

                // A first value above 32767 marks the long format, whose low 15 bits are the high
                // half of a 31-bit size.
                if (count >= HeaderSizeConst.Long)
                {
                    //packet size in long format
                    size = ((size & LimitSizeConst.Short) << 16) | BitConverter.ToUInt16(array, offset + FieldSizeConst.OpCode);

                    // This throws rather than returning when the total would pass
                    // LimitSizeConst.Long.
                    if (size <= LimitSizeConst.Long - FieldSizeConst.LongLength)
                        return size + FieldSizeConst.LongLength;

                    throw PacketException.SizeLimitExceeded();
                }
            }

            return -1;
        }

        /// <summary>
        /// Appends the message to the end of the packet.
        /// </summary>
        /// <returns>The message field offset in bytes.</returns>
        /// <param name="value">Object to encode.</param>
        /// <typeparam name="T">Encoded object's type parameter.</typeparam>
        public int WriteILMessage<T>(T value) where T : ILScript.Google.Protobuf.IMessage
        {
            try
            {
                // A PacketException from the inner Write is rethrown as-is. Any other failure
                // during serialization is wrapped as InvalidMessage.
                return Write(ILScript.Google.Protobuf.MessageExtensions.ToByteArray(value));
            }
            catch (PacketException pe)
            {
                throw pe;
            }
            catch (Exception e)
            {
                throw PacketException.InvalidMessage(e);
            }
        }

        /// <summary>
        /// Reads a bool.
        /// </summary>
        /// <returns>Value at that position.</returns>
        public bool ReadBool()
        {
            return (ReadUInt8() != 0);
        }

        /// <summary>
        /// Reads a sbyte.
        /// </summary>
        /// <returns>Value at that position.</returns>
        public sbyte ReadInt8()
        {
            return (sbyte)ReadUInt8();
        }

        /// <summary>
        /// Reads a short.
        /// </summary>
        /// <returns>Value at that position.</returns>
        public Int16 ReadInt16()
        {
            return (Int16)ReadUInt16();
        }

        /// <summary>
        /// Reads an int.
        /// </summary>
        /// <returns>Value at that position.</returns>
        public int ReadInt32()
        {
            return (int)ReadUInt32();
        }

        /// <summary>
        /// Reads a long.
        /// </summary>
        /// <returns>Value at that position.</returns>
        public Int64 ReadInt64()
        {
            return (Int64)ReadUInt64();
        }

        /// <summary>
        /// Reads a float.
        /// </summary>
        /// <returns>Value at that position.</returns>
        public float ReadFloat()
        {
            // The int's bits are reinterpreted as a float, not converted numerically.
            var buffer = BitConverter.GetBytes(ReadInt32());
            return BitConverter.ToSingle(buffer, 0);
        }

        /// <summary>
        /// Reads a double.
        /// </summary>
        /// <returns>Value at that position.</returns>
        public double ReadDouble()
        {
            return BitConverter.Int64BitsToDouble(ReadInt64());
        }

        /// <summary>
        /// Reads a byte.
        /// </summary>
        /// <returns>Value at that position.</returns>
        public byte ReadUInt8()
        {
            // Every fixed-size read returns 0 without moving the position when too few bytes
            // remain, so a short packet reads as zeros rather than throwing.
            int tmp = _position + 1;
            if (tmp <= _buffer.Count)
            {
                _position = tmp;
                return _buffer.Array[(tmp - 1) + _buffer.Offset];
            }

            return 0;
        }

        /// <summary>
        /// Reads an unsigned short.
        /// </summary>
        /// <returns>Value at that position.</returns>
        public UInt16 ReadUInt16()
        {
            int tmp = _position + 2;
            if (tmp <= _buffer.Count)
            {
                _position = tmp;
                return BitConverter.ToUInt16(_buffer.Array, _buffer.Offset + (tmp - 2));
            }

            return 0;
        }

        /// <summary>
        /// Reads an unsigned int.
        /// </summary>
        /// <returns>Value at that position.</returns>
        public UInt32 ReadUInt32()
        {
            int tmp = _position + 4;
            if (tmp <= _buffer.Count)
            {
                _position = tmp;
                return BitConverter.ToUInt32(_buffer.Array, _buffer.Offset + (tmp - 4));
            }

            return 0;
        }

        /// <summary>
        /// Reads an unsigned long.
        /// </summary>
        /// <returns>Value at that position.</returns>
        public UInt64 ReadUInt64()
        {
            int tmp = _position + 8;
            if (tmp <= _buffer.Count)
            {
                _position = tmp;
                return BitConverter.ToUInt64(_buffer.Array, _buffer.Offset + (tmp - 8));
            }

            return 0;
        }

        /// <summary>
        /// Reads a string.
        /// </summary>
        /// <returns>String at that position.</returns>
        public string ReadString()
        {
            // The length prefix is a little-endian ushort. On overrun, an empty string is returned
            // and the position is left unchanged.
            int tmp = _position + 2;
            if (tmp <= _buffer.Count)
            {
                int len = BitConverter.ToUInt16(_buffer.Array, _buffer.Offset + (tmp - 2));
                tmp += len;

                if (tmp <= _buffer.Count)
                {
                    _position = tmp;
                    return Utf8Encoding.GetString(_buffer.Array, _buffer.Offset + (tmp - len), len);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads a byte[].
        /// </summary>
        /// <returns>Array at that position.</returns>
        [IFix.Core.IDTag(0)]
        public byte[] ReadBytes()
        {
            // This reads only a short, 16-bit length prefix. On overrun, it returns an empty array
            // and leaves the position unchanged.
            int tmp = _position + 2;
            if (tmp <= _buffer.Count)
            {
                int len = BitConverter.ToUInt16(_buffer.Array, _buffer.Offset + (tmp - 2));
                tmp += len;

                if (tmp <= _buffer.Count)
                {
                    _position = tmp;
                    byte[] result = new byte[len];
                    System.Buffer.BlockCopy(_buffer.Array, _buffer.Offset + (tmp - len), result, 0, len);
                    return result;
                }
            }

            return new byte[0];
        }

        /// <summary>
        /// Reads a byte[] as segment.
        /// </summary>
        /// <param name="buffer">The output parameter indicating the requested <see cref="System.ArraySegment"/>.</param>
        /// <returns>True if reading succeeded; otherwise, false.</returns>
        [IFix.Core.IDTag(1)]
        public bool ReadBytes(out ArraySegment<byte> buffer)
        {
            // This returns a view into the packet's own array without copying, so the data is only
            // valid while that array is unchanged.
            int tmp = _position + 2;
            if (tmp <= _buffer.Count)
            {
                int len = BitConverter.ToUInt16(_buffer.Array, _buffer.Offset + (tmp - 2));
                // A prefix above 32767 is the high half of a 31-bit length, and the next ushort is
                // the low half.
                if (len > LimitSizeConst.Short)
                {
                    tmp += 2;
                    if (tmp > _buffer.Count)
                    {
                        buffer = new ArraySegment<byte>(new byte[0]);
                        return false;
                    }

                    len = ((len & LimitSizeConst.Short) << 16) | BitConverter.ToUInt16(_buffer.Array, _buffer.Offset + (tmp - 2));
                }

                tmp += len;

                if (tmp <= _buffer.Count)
                {
                    _position = tmp;
                    buffer = new ArraySegment<byte>(_buffer.Array, _buffer.Offset + tmp - len, len);
                    return true;
                }
            }

            buffer = new ArraySegment<byte>(new byte[0]);
            return false;
        }

        /// <summary>
        /// Reads a message of desired type at the current position.
        /// </summary>
        /// <returns>A message at that position or null if there was a failure.</returns>
        /// <typeparam name="T">Packet's message object type parameter.</typeparam>
        public T ReadMessage<T>() where T : IMessage, new()
        {
            ArraySegment<byte> buffer;
            if (ReadBytes(out buffer))
            {
                try
                {
                    T result = new T();

                    // The stream reads directly from the packet's array slice.
                    CodedInputStream stream = new CodedInputStream(buffer.Array, buffer.Offset, buffer.Count);

                    result.MergeFrom(stream);
                    return result;
                }
                catch (Exception e)
                {
                    // Parse errors are logged and default(T) is returned, so callers see null for
                    // reference types.
                    UJLog.Error(e.ToString());
                }
            }

            return default(T);
        }

        /// <summary>
        /// Reads a message at the current position.
        /// </summary>
        /// <returns>If there a failure reading, return false, or else true.</returns>
        /// <typeparam name="T">Packet's message object type parameter.</typeparam>
        public bool ReadMessage<T>(T buffer) where T : IMessage
        {
            ArraySegment<byte> prevBuffer;
            if (ReadBytes(out prevBuffer))
            {
                try
                {
                    CodedInputStream stream = new CodedInputStream(prevBuffer.Array, prevBuffer.Offset, prevBuffer.Count);
                    buffer.MergeFrom(stream);
                    return true;
                }
                catch
                { }
            }
            return false;
        }

        /// <summary>
        /// Reads a message of desired type at the current position.
        /// </summary>
        /// <returns>A message at that position or null if there was a failure.</returns>
        /// <param name="type">Packet's message type.</param>
        public object ReadMessage(Type type)
        {
            ArraySegment<byte> buffer;
            // Types that do not implement IMessage yield null without throwing.
            if (ReadBytes(out buffer) && typeof(IMessage).IsAssignableFrom(type))
            {
                try
                {
                    IMessage result = (IMessage)Activator.CreateInstance(type);

                    CodedInputStream stream = new CodedInputStream(buffer.Array, buffer.Offset, buffer.Count);
                    result.MergeFrom(stream);
                    return result;
                }
                catch
                { }
            }

            return null;
        }

        /// <summary>
        /// Ensures the capacity.
        /// </summary>
        /// <returns>The capacity.</returns>
        /// <param name="size">Initial size allocated.</param>
        /// <exception cref="PacketException">Maximum packet size is exceed if the packet length exceed 134MB</exception>
        int EnsureCapacity(int size)
        {
            // This reserves size bytes at the current position, advances past them and returns
            // where they start.
            int tmp = _position + size;
            if (tmp > _buffer.Count)
            {
                int target = _buffer.Array.Length;

                do
                {
                    // The check runs before doubling, so the length never exceeds
                    // LimitSizeConst.Long.
                    if (target > (LimitSizeConst.Long - target))
                    {
                        throw PacketException.SizeLimitExceeded();
                    }

                    target += target;
                }
                while (target < (tmp + _buffer.Offset));

                var tmpBuffer = new byte[target];
                // The copy starts at 0 so the reserved header and opcode move along with the
                // payload.
                Array.Copy(_buffer.Array, 0, tmpBuffer, 0, _buffer.Offset + _position);
                _buffer = new ArraySegment<byte>(tmpBuffer, _buffer.Offset, tmpBuffer.Length - _buffer.Offset);
            }

            _position = tmp;
            return tmp - size;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        void InternalWriteUInt8(int pos, byte value)
        {
            _buffer.Array[pos + _buffer.Offset] = value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        void InternalWriteUInt16(int pos, UInt16 value)
        {
            var array = _buffer.Array;
            int offset = _buffer.Offset + pos;

            array[offset] = (byte)(value);
            array[++offset] = (byte)(value >> 8);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        void InternalWriteUInt32(int pos, UInt32 value)
        {
            var array = _buffer.Array;
            int offset = _buffer.Offset + pos;

            array[offset] = (byte)(value);
            array[++offset] = (byte)(value >> 8);
            array[++offset] = (byte)(value >> 16);
            array[++offset] = (byte)(value >> 24);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        void InternalWriteUInt64(int pos, UInt64 value)
        {
            var array = _buffer.Array;
            int offset = _buffer.Offset + pos;

            array[offset] = (byte)(value);
            array[++offset] = (byte)(value >> 8);
            array[++offset] = (byte)(value >> 16);
            array[++offset] = (byte)(value >> 24);
            array[++offset] = (byte)(value >> 32);
            array[++offset] = (byte)(value >> 40);
            array[++offset] = (byte)(value >> 48);
            array[++offset] = (byte)(value >> 56);
        }

        /// <summary>
        /// Writes a sbyte.
        /// </summary>
        /// <remarks>Conversion from sbyte to byte is performed automatically.</remarks>
        /// <returns>The value position in packet.</returns>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(3)]
        public int Write(sbyte value)
        {
            return Write((byte)value);
        }

        /// <summary>
        /// Writes a byte.
        /// </summary>
        /// <returns>The value position in packet.</returns>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(2)]
        public int Write(byte value)
        {
            int tmp = EnsureCapacity(1);
            InternalWriteUInt8(tmp, value);
            return tmp;
        }

        /// <summary>
        /// Writes a short.
        /// </summary>
        /// <remarks>Conversion from short to ushort is performed automatically.</remarks>
        /// <returns>The value position in packet.</returns>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(5)]
        public int Write(short value)
        {
            return Write((UInt16)value);
        }

        /// <summary>
        /// Writes a ushort.
        /// </summary>
        /// <returns>The value position in packet.</returns>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(4)]
        public int Write(UInt16 value)
        {
            int tmp = EnsureCapacity(2);
            InternalWriteUInt16(tmp, value);
            return tmp;
        }

        /// <summary>
        /// Writes an int.
        /// </summary>
        /// <remarks>Conversion from int to uint is performed automatically.</remarks>
        /// <returns>The value position in packet.</returns>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(1)]
        public int Write(int value)
        {
            return Write((uint)value);
        }

        /// <summary>
        /// Writes an uint.
        /// </summary>
        /// <returns>The value position in packet.</returns>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(0)]
        public int Write(UInt32 value)
        {
            int tmp = EnsureCapacity(4);
            InternalWriteUInt32(tmp, value);
            return tmp;
        }

        /// <summary>
        /// Writes a long.
        /// </summary>
        /// <returns>The value position in packet.</returns>
        /// <remarks>Conversion from long to ulong is performed automatically.</remarks>
        [IFix.Core.IDTag(7)]
        public int Write(long value)
        {
            return Write((UInt64)value);
        }

        /// <summary>
        /// Writes a ulong.
        /// </summary>
        /// <returns>The value position in packet.</returns>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(6)]
        public int Write(UInt64 value)
        {
            int tmp = EnsureCapacity(8);
            InternalWriteUInt64(tmp, value);
            return tmp;
        }

        /// <summary>
        /// Writes a float.
        /// </summary>
        /// <returns>The value position in packet.</returns>
        /// <remarks>Conversion from float to uint is performed automatically.</remarks>
        [IFix.Core.IDTag(8)]
        public int Write(float value)
        {
            // The float's bit pattern is written unchanged as a uint.
            return Write((uint)BitConverter.ToInt32(BitConverter.GetBytes(value), 0));
        }

        /// <summary>
        /// Writes a double.
        /// </summary>
        /// <returns>The value position in packet.</returns>
        /// <remarks>Conversion from double to ulong is performed automatically.</remarks>
        [IFix.Core.IDTag(9)]
        public int Write(double value)
        {
            return Write((ulong)BitConverter.DoubleToInt64Bits(value));
        }

        /// <summary>
        /// Writes a sbyte at a specified position.
        /// </summary>
        /// <remarks>Conversion from sbyte to byte is performed automatically.</remarks>
        /// <returns>If succeeded returns true, otherwise out of buffer bounds returns false.</returns>
        /// <param name="pos">Position in packet.</param>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(1)]
        public bool WriteAt(int pos, sbyte value)
        {
            return WriteAt(pos, (byte)value);
        }

        /// <summary>
        /// Writes a byte at a specified position.
        /// </summary>
        /// <returns>If succeeded returns true, otherwise out of buffer bounds returns false.</returns>
        /// <param name="pos">Position in packet.</param>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(0)]
        public bool WriteAt(int pos, byte value)
        {
            // WriteAt only overwrites bytes already written, where pos + width must not exceed the
            // current position, so it never grows the packet.
            if ((pos + 1) > _position) { return false; }
            InternalWriteUInt8(pos, value);
            return true;
        }

        /// <summary>
        /// Writes a short at a specified position.
        /// </summary>
        /// <remarks>Conversion from short to ushort is performed automatically.</remarks>
        /// <returns>If succeeded returns true, otherwise out of buffer bounds returns false.</returns>
        /// <param name="pos">Position in packet.</param>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(3)]
        public bool WriteAt(int pos, short value)
        {
            return WriteAt(pos, (ushort)value);
        }

        /// <summary>
        /// Writes a ushort at a specified position.
        /// </summary>
        /// <returns>If succeeded returns true, otherwise out of buffer bounds returns false.</returns>
        /// <param name="pos">Position in packet.</param>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(2)]
        public bool WriteAt(int pos, UInt16 value)
        {
            if ((pos + 2) > _position) { return false; }
            InternalWriteUInt16(pos, value);
            return true;
        }

        /// <summary>
        /// Writes an int at a specified position.
        /// </summary>
        /// <remarks>Conversion from int to uint is performed automatically.</remarks>
        /// <returns>If succeeded returns true, otherwise out of buffer bounds returns false.</returns>
        /// <param name="pos">Position in packet.</param>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(5)]
        public bool WriteAt(int pos, int value)
        {
            return WriteAt(pos, (uint)value);
        }

        /// <summary>
        /// Writes a uint at a specified position.
        /// </summary>
        /// <returns>If succeeded returns true, otherwise out of buffer bounds returns false.</returns>
        /// <param name="pos">Position in packet.</param>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(4)]
        public bool WriteAt(int pos, UInt32 value)
        {
            if ((pos + 4) > _position) { return false; }
            InternalWriteUInt32(pos, value);
            return true;
        }

        /// <summary>
        /// Writes a long at a specified position.
        /// </summary>
        /// <returns>If succeeded returns true, otherwise out of buffer bounds returns false.</returns>
        /// <remarks>Conversion from long to ulong is performed automatically.</remarks>
        [IFix.Core.IDTag(7)]
        public bool WriteAt(int pos, long value)
        {
            return WriteAt(pos, (UInt64)value);
        }

        /// <summary>
        /// Writes a ulong at a specified position.
        /// </summary>
        /// <returns>If succeeded returns true, otherwise out of buffer bounds returns false.</returns>
        /// <param name="pos">Position in packet.</param>
        /// <param name="value">The value to be appended.</param>
        [IFix.Core.IDTag(6)]
        public bool WriteAt(int pos, UInt64 value)
        {
            if ((pos + 8) > _position) { return false; }
            InternalWriteUInt64(pos, value);
            return true;
        }

        /// <summary>
        /// Writes a float at a specified position.
        /// </summary>
        /// <returns>If succeeded returns true, otherwise out of buffer bounds returns false.</returns>
        /// <remarks>Conversion from float to uint is performed automatically.</remarks>
        [IFix.Core.IDTag(8)]
        public bool WriteAt(int pos, float value)
        {
            return WriteAt(pos, BitConverter.ToInt32(BitConverter.GetBytes(value), 0));
        }

        /// <summary>
        /// Writes a double at a specified position.
        /// </summary>
        /// <returns>If succeeded returns true, otherwise out of buffer bounds returns false.</returns>
        /// <remarks>Conversion from double to ulong is performed automatically.</remarks>
        [IFix.Core.IDTag(9)]
        public bool WriteAt(int pos, double value)
        {
            return WriteAt(pos, (ulong)BitConverter.DoubleToInt64Bits(value));
        }

        /// <summary>
        /// Writes a string.
        /// </summary>
        /// <returns>The string position in packet.</returns>
        /// <param name="value">The value to be appended.</param>
        /// <exception cref="PacketException">Maximum packet size is exceed if the packet length exceed 134MB</exception>
        [IFix.Core.IDTag(11)]
        public int Write(string value)
        {
            return Write(value, 0, value.Length);
        }

        /// <summary>
        /// Writes a string.
        /// </summary>
        /// <returns>The string position in packet.</returns>
        /// <param name="value">The value to be appended.</param>
        /// <param name="charIndex">Position in string to start reading.</param>
        /// <param name="charCount">Count of characters to be read.</param>
        /// <exception cref="PacketException">Maximum packet size is exceed if the packet length exceed 134MB</exception>
        [IFix.Core.IDTag(10)]
        public int Write(string value, int charIndex, int charCount)
        {
            // Only the selected characters are measured, because the limit applies to the encoded
            // UTF-8 size, not to the character count.
            int byteCount = Utf8Encoding.GetByteCount(value.ToCharArray(charIndex, charCount));

            // The byte count must fit the ushort length prefix.
            if (byteCount > MaxBytesPerString)
                throw PacketException.ParamterSizeExceeded();

            int tmp = EnsureCapacity(FieldSizeConst.ShortLength + byteCount);

            // The prefix is written first, and the text follows it at tmp + 2. The return value is
            // the prefix's position.
            InternalWriteUInt16(tmp, (ushort)byteCount);
            // An empty string still takes 2 bytes, a zero prefix.
            if (byteCount > 0)
            {
                Utf8Encoding.GetBytes(value, charIndex, charCount, _buffer.Array,
                    _buffer.Offset + FieldSizeConst.ShortLength + tmp);
            }

            return tmp;
        }

        /// <summary>
        /// Writes a byte[].
        /// </summary>
        /// <returns>The array position in packet.</returns>
        /// <param name="value">The value to be appended.</param>
        /// <exception cref="PacketException">Maximum packet size is exceed if the packet length exceed 134MB</exception>
        [IFix.Core.IDTag(13)]
        public int Write(byte[] value)
        {
            return Write(value, 0, value.Length);
        }

        /// <summary>
        /// Writes a byte[].
        /// </summary>
        /// <returns>The array position in packet.</returns>
        /// <param name="value">The value to be appended.</param>
        /// <param name="offset">Position in array to start reading.</param>
        /// <param name="count">Count of characters to be read.</param>
        /// <exception cref="PacketException">Maximum packet size is exceed if the packet length exceed 134MB</exception>
        [IFix.Core.IDTag(12)]
        public int Write(byte[] value, int offset, int count)
        {
            // Here count is limited to MaxBytesPerString; writers only ever emit the short, 16-bit
            // length prefix.
            if (count > MaxBytesPerString)
                throw PacketException.ParamterSizeExceeded();

            int tmp = EnsureCapacity(FieldSizeConst.ShortLength + count);

            InternalWriteUInt16(tmp, (ushort)count);
            if (count > 0)
            {
                Buffer.BlockCopy(value, offset, _buffer.Array, _buffer.Offset + FieldSizeConst.ShortLength + tmp, count);
            }

            return tmp;
        }

        /// <summary>
        /// Writes the array segment.
        /// </summary>
        /// <returns>The array position in packet.</returns>
        /// <param name="value">Value.</param>
        /// <exception cref="PacketException">Maximum packet size is exceed if the packet length exceed 134MB</exception>
        [IFix.Core.IDTag(14)]
        public int Write(ArraySegment<byte> value)
        {
            return Write(value.Array, value.Offset, value.Count);
        }

        /// <summary>
        /// Appends the message to the end of the packet.
        /// </summary>
        /// <returns>The message field offset in bytes.</returns>
        /// <param name="value">Object to encode.</param>
        /// <typeparam name="T">Encoded object's type parameter.</typeparam>
        public int Write<T>(T value) where T : IMessage
        {
            try
            {
                // The message is stored as a length-prefixed byte field, which the ReadMessage
                // overloads expect.
                return Write(value.ToByteArray());
            }
            catch (PacketException pe)
            {
                throw pe;
            }
            catch (Exception e)
            {
                throw PacketException.InvalidMessage(e);
            }
        }
    }
}
