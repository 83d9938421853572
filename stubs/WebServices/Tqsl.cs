// Stand-in for TQSL, the program that signs a log for LoTW and sends it: a host program with the
// user's certificate, which this machine doesn't have. It takes the switches that 006's
// LOTWManagement passes (-x -d [-l log] -q [-u] -c [-a ...] [-t ...] -p station [-P password] file),
// reads the ADIF file and answers with TQSL's exit codes: 0 when it holds QSOs, 1 when it holds
// none, 3 when the file can't be read, 7 for an empty -P, 8 when -p has no station. Nothing is
// signed or sent. With -l the result is written to that log file.
// Started as: mono WebServices.exe <switches> (the profile's TQSL path points at WebServices.exe).
using System;
using System.IO;

namespace WebServices
{
    public static class Tqsl
    {
        public static int Run(string[] args)
        {
            string station = null, log = null, file = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "-p": station = Next(args, ref i); break;
                    case "-P": if (string.IsNullOrEmpty(Next(args, ref i))) return Finish(log, 7, "The password is empty"); break;
                    case "-l": log = Next(args, ref i); break;
                    case "-a": case "-t": Next(args, ref i); break;
                    default: if (!args[i].StartsWith("-")) file = args[i]; break;
                }
            }
            if (string.IsNullOrWhiteSpace(station) || station.StartsWith("-")) return Finish(log, 8, "No station location given with -p");
            if (file == null || !File.Exists(file)) return Finish(log, 3, "Cannot open input file " + file);
            int count = Adif.Read(File.ReadAllText(file)).Count;
            return count == 0
                ? Finish(log, 1, "No QSOs in " + file)
                : Finish(log, 0, $"{count} QSOs signed for station location {station}");
        }

        private static string Next(string[] args, ref int i) => i + 1 < args.Length ? args[++i] : null;

        private static int Finish(string log, int code, string message)
        {
            Console.WriteLine(message);
            if (!string.IsNullOrEmpty(log)) File.AppendAllText(log, DateTime.UtcNow.ToString("u") + " " + message + Environment.NewLine);
            return code;
        }
    }
}
