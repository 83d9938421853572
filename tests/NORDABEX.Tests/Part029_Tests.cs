using System;
using System.Collections.Generic;
using System.Text;
using NORDABEX.BE.JT;
using NORDABEX.BL.JT;
using NORDABEX.Framework;
using Xunit;

namespace NORDABEX.Tests
{
    public class Part029_Tests
    {
        /// <summary>
        /// A WSJT-X "Decode" datagram (type 2) as WSJT-X writes it (Qt QDataStream, big-endian):
        /// header (magic, schema, type, id), then new flag, time of day in ms, SNR, delta time,
        /// delta frequency, mode, message, low confidence, off air.
        /// </summary>
        private static byte[] DecodeDatagram(int snr, uint deltaFrequency, string message)
        {
            var bytes = new List<byte>();
            void U32(uint v) => bytes.AddRange(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });
            void Text(string t) { byte[] b = Encoding.UTF8.GetBytes(t); U32((uint)b.Length); bytes.AddRange(b); }
            U32(0xADBCCBDAu);
            U32(2u);
            U32(2u);
            Text("WSJT-X");
            bytes.Add(1);
            U32((uint)new TimeSpan(12, 30, 15).TotalMilliseconds);
            U32(unchecked((uint)snr));
            byte[] dt = BitConverter.GetBytes(0.2);
            Array.Reverse(dt);
            bytes.AddRange(dt);
            U32(deltaFrequency);
            Text("~");
            Text(message);
            bytes.Add(0);
            bytes.Add(0);
            return bytes.ToArray();
        }

        [Fact]
        public void DecodeDatagramParsesToItsCallsReportAndFrequency()
        {
            byte[] data = DecodeDatagram(-9, 1234u, "IK2ABC W1XYZ -07");

            // The header is read as JTMessageManagement.DecodeJTMessageAsync reads it.
            int offset = 0;
            Assert.Equal(0xADBCCBDAu, FWQT.DecodeQUINT32(data, ref offset));
            FWQT.DecodeQUINT32(data, ref offset);
            Assert.Equal(2u, FWQT.DecodeQUINT32(data, ref offset));
            string instance = FWQT.DecodeQUTF8(data, ref offset);

            var decode = Assert.Single(JTDecodeHelper.DecodeMessage2(data, ref offset, instance, "test"));
            Assert.Equal("WSJT-X", decode.SourceId);
            Assert.Equal(-9, decode.Snr);
            Assert.Equal(1234u, decode.DeltaFrequency);
            Assert.Equal(0.2, decode.DeltaTime, 3);
            Assert.Equal(new TimeSpan(12, 30, 15), decode.DecodeTime.TimeOfDay);
            Assert.Equal("IK2ABC W1XYZ -07", decode.Message);
            Assert.Equal("W1XYZ", decode.ParsedMessage.CallerCallsign);
            Assert.Equal("IK2ABC", decode.ParsedMessage.CalledCallsign);
            Assert.Equal("-07", decode.ParsedMessage.Report);
        }
    }
}
