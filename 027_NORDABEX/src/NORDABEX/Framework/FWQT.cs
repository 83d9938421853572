/*
 * Converts values to and from a big-endian binary layout that the code calls the Q table. Each
 * decoder reads from a byte array at a caller-held offset and advances that offset by the field's
 * width, so successive calls walk through a record field by field. Decoders do not throw: a
 * failure is written to the file log and a default value is returned. Encoders append the same
 * layouts to a MemoryStream. Strings are written as a 32-bit length followed by UTF-8 bytes, and
 * times as milliseconds since midnight.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;

namespace NORDABEX.Framework
{
    public static class FWQT
    {
        /// <summary>
        /// 解码Q表中的bool型的数据各式使用
        /// </summary>
        public static bool DecodeQUBoolean(this byte[] buffer, ref int offset)
        {
            // Only an offset past the end is caught here: it returns without reading and sets
            // offset to -1. An offset equal to Length, or a null buffer, goes on into the try,
            // fails there, and is logged.
            if (buffer != null && offset > buffer.Length)
            {
                offset = -1;
                return false;
            }
            try
            {
                // Any nonzero byte reads as true. The finally block still advances offset by one
                // when the read fails, so the offsets of the fields that follow stay the same.
                return buffer[offset] != 0;
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
                return false;
            }
            finally { offset += 1; }
        }

        /// <summary>
        /// 解码Q表中的时间型的数据各式使用
        /// 输入的格式为年月日起始，到毫秒的偏移值。
        /// </summary>
        public static DateTime DecodeQTime(byte[] buffer, ref int offset)
        {
            DateTime dt;
            try
            {
                // The field holds milliseconds since midnight. It carries no date of its own.
                uint millisecond = FWQT.DecodeQUINT32(buffer, ref offset);
                // uint.MaxValue is a sentinel that means the current UTC time is used.
                if (millisecond == uint.MaxValue)
                {
                    dt = DateTime.UtcNow;
                }
                else
                {
                    TimeSpan timespan = TimeSpan.FromMilliseconds(millisecond);
                    // The date is always today's UTC date. For example, 3,600,000 ms decodes to
                    // 01:00:00 UTC today.
                    DateTime deviceDateTime = DateTime.UtcNow.Date;
                    dt = deviceDateTime.Add(timespan);
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write("Tick数据结构设Time字段错误", ex, Logger.LogWriter.LogTarget.File);
                dt = DateTime.UtcNow;
            }
            return dt;
        }

        /// <summary>
        /// 解码Q表中的uint32型的数据各式使用
        /// </summary>
        public static uint DecodeQUINT32(this byte[] buffer, ref int offset)
        {
            if (buffer != null && offset > buffer.Length)
            {
                offset = -1;
                return 0;
            }
            try
            {
                // The byte order is reversed no matter what the host's endianness is. On a
                // little-endian host, bytes 00 00 01 2C decode to 300.
                return BitConverter.ToUInt32(BitConverter.GetBytes(BitConverter.ToUInt32(buffer, offset)).Reverse().ToArray(), 0);
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
                return 0;
            }
            finally { offset += 4; }
        }

        /// <summary>
        /// 解码Q表中的int32型的数据各式使用
        /// </summary>
        public static int DecodeQINT32(byte[] buffer, ref int offset)
        {
            if (buffer != null && offset > buffer.Length)
            {
                offset = -1;
                return 0;
            }
            try
            {
                // This is the signed form of the 4-byte read. Bytes FF FF FF FE decode to -2.
                return BitConverter.ToInt32(BitConverter.GetBytes(BitConverter.ToInt32(buffer, offset)).Reverse().ToArray(), 0);
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
                return 0;
            }
            finally { offset += 4; }
        }

        /// <summary>
        /// 解码Q表中的float型的数据各式使用
        /// </summary>
        public static float DecodeQFLOAT(byte[] buffer, ref int offset)
        {
            if (buffer != null && offset > buffer.Length)
            {
                offset = -1;
                return 0;
            }
            try
            {
                // The four bytes are copied out first. With fewer than four bytes left, Array.Copy
                // throws and the catch returns 0.
                byte[] byteAPX = new byte[4];
                Array.Copy(buffer, offset, byteAPX, 0, 4);
                // Unlike the integer decoders, this one reverses the bytes only on a little-endian
                // host.
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(byteAPX);
                }
                return BitConverter.ToSingle(byteAPX, 0);
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
                return 0;
            }
            finally { offset += 4; }
        }

        /// <summary>
        /// 解码Q表中的double型的数据各式使用
        /// </summary>
        public static double DecodeQDOUBLE(byte[] buffer, ref int offset)
        {
            if (buffer != null && offset > buffer.Length)
            {
                offset = -1;
                return 0;
            }
            try
            {
                // Eight big-endian bytes are read and reversed in the same way, and the offset
                // advances by 8.
                return BitConverter.ToDouble(BitConverter.GetBytes(BitConverter.ToDouble(buffer, offset)).Reverse().ToArray(), 0);
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
                return 0;
            }
            finally { offset += 8; }
        }

        /// <summary>
        /// 解码Q表中的long型的数据各式使用
        /// </summary>
        public static long DecodeQUINT64(this byte[] buffer, ref int offset)
        {
            if (buffer != null && offset > buffer.Length)
            {
                offset = -1;
                return 0;
            }
            try
            {
                // The result is a signed long. EncodeQUINT64 writes a ulong into the same 8 bytes,
                // so a value above long.MaxValue decodes as a negative number.
                return BitConverter.ToInt64(BitConverter.GetBytes(BitConverter.ToInt64(buffer, offset)).Reverse().ToArray(), 0);
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
                return 0;
            }
            finally { offset += 8; }
        }

        /// <summary>
        /// 解码Q表中的UTF8型的数据各式使用
        /// </summary>
        public static string DecodeQUTF8(this byte[] buffer, ref int offset)
        {
            if (buffer != null && offset > buffer.Length)
            {
                offset = -1;
                return string.Empty;
            }
            uint length = 0;
            try
            {
                // Reads the 4-byte length prefix. After this call, offset points at the first byte
                // of the text.
                length = FWQT.DecodeQUINT32(buffer, ref offset);
                string retval = string.Empty;
                if (length == uint.MaxValue)
                {
                    // The uint.MaxValue prefix yields an empty string. Resetting length to 0 means
                    // the offset moves past the prefix only.
                    length = 0;
                }
                else
                {
                    retval = System.Text.Encoding.UTF8.GetString(buffer, offset, (int)length);
                }
                return retval;
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
                return string.Empty;
            }
            finally
            {
                // The offset advances by the text length even when GetString threw, so the next
                // field is still read at the position after this string.
                offset += (int)length;
            }
        }

        /// <summary>
        /// The encoders write the layouts that the decoders read. A boolean is one byte, 1 or 0.
        /// </summary>
        public static void EncodeQUBoolean(MemoryStream ms, bool value)
        {
            ms.WriteByte((byte)(value ? 1 : 0));
        }

        public static void EncodeQUINT8(MemoryStream ms, byte value)
        {
            ms.WriteByte(value);
        }

        /// <summary>
        /// Reversing on a little-endian host gives big-endian output on any host. For example, 300
        /// is written as 00 00 01 2C.
        /// </summary>
        public static void EncodeQUINT32(MemoryStream ms, uint value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            ms.Write(bytes,0, bytes.Length);
        }

        public static void EncodeQINT32(MemoryStream ms, int value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            ms.Write(bytes, 0, bytes.Length);
        }

        public static void EncodeQDOUBLE(MemoryStream ms, double value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            ms.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// The argument is a ulong, but DecodeQUINT64 reads the 8 bytes back as a long.
        /// </summary>
        public static void EncodeQUINT64(MemoryStream ms, ulong value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            ms.Write(bytes, 0, bytes.Length);
        }

        public static void EncodeQFLOAT(MemoryStream ms, float value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            ms.Write(bytes, 0, bytes.Length);
        }

        public static void EncodeQTime(MemoryStream ms, DateTime dateTime)
        { 
            // Only the time of day is kept, as whole milliseconds, and dateTime is not converted
            // to UTC. For example, 13:45:30.250 is written as 49,530,250, and the decoder attaches
            // today's UTC date to it.
            uint millisecond = (uint)dateTime.TimeOfDay.TotalMilliseconds;
            FWQT.EncodeQUINT32(ms, millisecond);  
        }

        public static void EncodeQUTF8(MemoryStream ms, string value)
        {
            // A null string and an empty string both get a zero prefix, which decodes as an empty
            // string. This method never writes the uint.MaxValue sentinel.
            if (string.IsNullOrEmpty(value))
            {
                FWQT.EncodeQUINT32(ms, 0);
            }
            else
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value);
                FWQT.EncodeQUINT32(ms, (uint)bytes.Length);
                ms.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
