// Stand-in for Microsoft SQL Server (for this project's tests and demo):
// TDS packets, tokens and the parameter values of RPC requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServer
{
    /// <summary>Reads TDS messages (one or more packets) and writes responses split into packets.</summary>
    public class TdsStream
    {
        /// <summary>
        /// Frames responses into TDS packets, builds their tokens, and reads the typed parameter
        /// values of RPC requests. Responses always use 4096-byte packets, whatever size the client
        /// asks for at login, and leave the SPID bytes of each packet header at zero, whereas SQL
        /// Server fills them.
        /// </summary>
        public const int PacketSize = 4096;
        private Stream stream;
        private byte packetID;

        public TdsStream(Stream Stream)
        {
            this.stream = Stream;
        }

        /// <summary>Reads one message; returns its type (-1 at end of stream). The reset-connection status bit is ignored.</summary>
        public int Read(out byte[] Payload)
        {
            MemoryStream ms = new MemoryStream();
            byte[] header = new byte[8];
            int type;
            do
            {
                if (!this.ReadExactly(header, 8))
                {
                    Payload = null;
                    return -1;
                }
                type = header[0];
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!this.ReadExactly(body, body.Length))
                {
                    Payload = null;
                    return -1;
                }
                ms.Write(body, 0, body.Length);
            }
            while ((header[1] & 0x01) == 0);
            Payload = ms.ToArray();
            return type;
        }

        private bool ReadExactly(byte[] buffer, int count)
        {
            for (int done = 0; done < count;)
            {
                int n = this.stream.Read(buffer, done, count - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }

        /// <summary>Sends a tabular result message (type 4).</summary>
        public void Send(byte[] data)
        {
            int pos = 0;
            do
            {
                int len = Math.Min(PacketSize - 8, data.Length - pos);
                byte[] packet = new byte[len + 8];
                packet[0] = 4;
                packet[1] = (byte)(pos + len == data.Length ? 1 : 0);
                packet[2] = (byte)((len + 8) >> 8);
                packet[3] = (byte)(len + 8);
                packet[6] = ++this.packetID;
                Buffer.BlockCopy(data, pos, packet, 8, len);
                this.stream.Write(packet, 0, packet.Length);
                pos += len;
            }
            while (pos < data.Length);
            this.stream.Flush();
        }
    }

    /// <summary>Builds a token stream (little-endian).</summary>
    public class TdsWriter
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        public MemoryStream Data = new MemoryStream();

        public TdsWriter Byte(int b)
        {
            this.Data.WriteByte((byte)b);
            return this;
        }

        public TdsWriter Bytes(byte[] b)
        {
            this.Data.Write(b, 0, b.Length);
            return this;
        }

        public TdsWriter UShort(int v)
        {
            return this.Bytes(BitConverter.GetBytes((ushort)v));
        }

        public TdsWriter Int(int v)
        {
            return this.Bytes(BitConverter.GetBytes(v));
        }

        public TdsWriter Long(long v)
        {
            return this.Bytes(BitConverter.GetBytes(v));
        }

        /// <summary>B_VARCHAR: byte length in characters, UCS-2.</summary>
        public TdsWriter BStr(string s)
        {
            return this.Byte(s.Length).Bytes(Encoding.Unicode.GetBytes(s));
        }

        /// <summary>US_VARCHAR: ushort length in characters, UCS-2.</summary>
        public TdsWriter UStr(string s)
        {
            return this.UShort(s.Length).Bytes(Encoding.Unicode.GetBytes(s));
        }

        /// <summary>Writes a token with a ushort length prefix built by the body.</summary>
        public TdsWriter Token(int type, Action<TdsWriter> body)
        {
            TdsWriter w = new TdsWriter();
            body(w);
            return this.Byte(type).UShort((int)w.Data.Length).Bytes(w.Data.ToArray());
        }

        public TdsWriter EnvChange(int type, string newValue, string oldValue)
        {
            return this.Token(0xE3, w => w.Byte(type).BStr(newValue).BStr(oldValue));
        }

        public TdsWriter Error(int number, int state, int severity, string message)
        {
            return this.Token(0xAA, w => w.Int(number).Byte(state).Byte(severity).UStr(message).BStr("IXREZA-STANDIN").BStr("").Int(1));
        }

        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF). Status: 1 more, 2 error, 0x10 count, 0x20 attention.</summary>
        public TdsWriter Done(int token, int status, int command, long count)
        {
            return this.Byte(token).UShort(status).UShort(command).Long(count);
        }
    }

    /// <summary>Reads the values of RPC parameters (TYPE_INFO followed by the value).</summary>
    public static class TdsValue
    {
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public static object Read(byte[] b, ref int p)
        {
            byte type = b[p++];
            int len;
            switch (type)
            {
                case 0x1F: return null;
                case 0x26: case 0x68: case 0x6D: case 0x6F:
                    p++;
                    len = b[p++];
                    p += len;
                    if (len == 0) return null;
                    if (type == 0x26 || type == 0x68) return len == 1 ? b[p - 1] : len == 2 ? BitConverter.ToInt16(b, p - 2) : len == 4 ? BitConverter.ToInt32(b, p - 4) : BitConverter.ToInt64(b, p - 8);
                    if (type == 0x6D) return len == 4 ? BitConverter.ToSingle(b, p - 4) : BitConverter.ToDouble(b, p - 8);
                    return len == 8 ? DateTime8(b, p - 8) : Base1900.AddDays(BitConverter.ToUInt16(b, p - 4)).AddMinutes(BitConverter.ToUInt16(b, p - 2)).ToString("yyyy-MM-dd HH:mm:ss.fff");
                case 0x6A: case 0x6C:
                    int scale = b[p + 2];
                    p += 3;
                    len = b[p++];
                    p += len;
                    if (len == 0) return null;
                    int[] parts = new int[3];
                    for (int i = 0; i < 3 && i * 4 + 4 < len; i++) parts[i] = BitConverter.ToInt32(b, p - len + 1 + i * 4);
                    // Decimal and numeric parameters are turned into double, so digits beyond
                    // double precision are lost, whereas SQL Server keeps the exact value.
                    return (double)new decimal(parts[0], parts[1], parts[2], b[p - len] == 0, (byte)scale);
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    int max = BitConverter.ToUInt16(b, p);
                    p += 2;
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) p += 5;
                    byte[] data = max == 0xFFFF ? Plp(b, ref p) : Chunk(b, ref p, BitConverter.ToUInt16(b, p), 2, 0xFFFF);
                    return Decode(type, data);
                case 0x23: case 0x63: case 0x22:
                    p += type == 0x22 ? 4 : 9;
                    return Decode(type, Chunk(b, ref p, BitConverter.ToInt32(b, p), 4, -1));
                default:
                    throw new Exception("The parameter type 0x" + type.ToString("X2") + " is not supported by this stand-in.");
            }
        }

        static object Decode(byte type, byte[] data)
        {
            if (data == null) return null;
            if (type == 0xE7 || type == 0xEF || type == 0x63) return Encoding.Unicode.GetString(data);
            // Non-Unicode text is decoded as code page 1252 whatever collation the parameter's
            // TYPE_INFO carried, since those five bytes are skipped when the value is read. SQL
            // Server uses that collation instead.
            if (type == 0xA7 || type == 0xAF || type == 0x23) return Encoding.GetEncoding(1252).GetString(data);
            return data;
        }

        static byte[] Chunk(byte[] b, ref int p, int len, int prefix, int nullLen)
        {
            p += prefix;
            if (len == nullLen) return null;
            byte[] data = new byte[len];
            Buffer.BlockCopy(b, p, data, 0, len);
            p += len;
            return data;
        }

        static byte[] Plp(byte[] b, ref int p)
        {
            long total = BitConverter.ToInt64(b, p);
            p += 8;
            if (total == -1) return null;
            MemoryStream ms = new MemoryStream();
            for (int len; (len = BitConverter.ToInt32(b, p)) != 0;)
            {
                ms.Write(b, p + 4, len);
                p += 4 + len;
            }
            p += 4;
            return ms.ToArray();
        }

        static string DateTime8(byte[] b, int p)
        {
            return Base1900.AddDays(BitConverter.ToInt32(b, p)).AddMilliseconds(BitConverter.ToUInt32(b, p + 4) * 10 / 3.0).ToString("yyyy-MM-dd HH:mm:ss.fff");
        }
    }
}
