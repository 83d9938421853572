using System;
using System.Drawing;
using System.IO;
using System.Text;

namespace NORDABEX.BL
{
    // Resource entries that the code reads and Resources.Designer.cs does not list. No .resx
    // exists in the tree: a text entry gives its own name, the tuning tone (missing audio) is a
    // blank placeholder of one second of silence.
    internal partial class Resources
    {
        internal static string A_range_from_0_to_100___Western_US_lists_as_range => nameof(A_range_from_0_to_100___Western_US_lists_as_range);

        internal static string Flags_if_this_QSO_is_for_first_time => nameof(Flags_if_this_QSO_is_for_first_time);

        internal static string MsgDatabaseNotConnected => nameof(MsgDatabaseNotConnected);

        internal static string CalculatingCountryStats => nameof(CalculatingCountryStats);

        internal static string CalculatingGridStats => nameof(CalculatingGridStats);

        internal static string WorkedBeforeUpdate => nameof(WorkedBeforeUpdate);

        internal static string Done => nameof(Done);

        internal static class ProcessNames
        {
            internal const string ProgramStatistics = nameof(ProgramStatistics);
        }

        internal static Stream dtmf_5
        {
            get
            {
                // 8 kHz, 16 bit, mono: a RIFF header and 8000 silent samples.
                const int sampleRate = 8000, dataLength = sampleRate * 2;
                MemoryStream stream = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(stream, Encoding.ASCII);
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(36 + dataLength);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write(sampleRate);
                writer.Write(sampleRate * 2);
                writer.Write((short)2);
                writer.Write((short)16);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(dataLength);
                writer.Write(new byte[dataLength]);
                writer.Flush();
                stream.Position = 0;
                return stream;
            }
        }
    }
}

namespace NORDABEX.BL.Properties
{
    // The world maps that MapManagement draws on (missing art): blank placeholders.
    internal static class Resources
    {
        private static Image Blank() => new Bitmap(1024, 512);

        internal static Image MapBlueMarble => Blank();

        internal static Image MapNasaGoddard => Blank();

        internal static Image MapNaturalEarthV5 => Blank();

        internal static Image MapGoogleHybridAntiAlias => Blank();

        internal static Image MapAlternative => Blank();
    }
}
