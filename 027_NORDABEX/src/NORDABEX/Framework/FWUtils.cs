using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Security.Principal;

namespace NORDABEX.Framework
{
    /// <summary>System helpers: rights, running processes, framework and system names.</summary>
    public static class FWUtils
    {
        /// <summary>True when the program runs with administrator (or root) rights.</summary>
        public static bool IsAdmin()
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix) return Environment.UserName == "root";
                return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>True when more than count processes run under processName (count 0: any).</summary>
        public static bool ProcessRunning(string processName, int count = 0)
        {
            if (string.IsNullOrEmpty(processName)) return false;
            return Process.GetProcessesByName(processName).Length > count;
        }

        public static string GetFramework()
        {
            Type mono = Type.GetType("Mono.Runtime");
            string runtime = mono == null ? ".NET Framework" : "Mono " + mono.GetMethod("GetDisplayName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)?.Invoke(null, null);
            return runtime + " (CLR " + Environment.Version + ")";
        }

        public static string GetOs()
        {
            return Environment.OSVersion + (Environment.Is64BitOperatingSystem ? " 64 bit" : " 32 bit");
        }

        public static string GetOS()
        {
            return GetOs();
        }

        /// <summary>Opens a program file in the system's editor for it.</summary>
        public static void ResourceFileEdit(string fileName)
        {
            Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = true });
        }

        public static bool ValidateIPv4(string address)
        {
            if (string.IsNullOrWhiteSpace(address) || address.Split('.').Length != 4) return false;
            return IPAddress.TryParse(address.Trim(), out IPAddress ip) && ip.AddressFamily == AddressFamily.InterNetwork;
        }
    }
}
