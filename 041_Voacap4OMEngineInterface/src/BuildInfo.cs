/*
 * Writes the assembly version attributes and repeats the same strings as constants on BuildInfo,
 * so code can read them without reflection; nothing ties the two together, so both must be edited
 * as a pair.
 */
using System;
using System.Reflection;
using System.Resources;
		[assembly: AssemblyVersion("0.12.0.0")]
		[assembly: AssemblyFileVersion("0.12.0.0")]
		[assembly: AssemblyInformationalVersion("0.12.0")]
namespace Voacap4OM.Engine.Interface
{
  public static class BuildInfo
  {
    /// <summary>
    /// These are const values, so they are copied into callers at compile time and a caller keeps
    /// the old value until it is rebuilt.
    /// </summary>
    public const string AssemblyVersion       = "0.12.0.0";
    public const string FileVersion           = "0.12.0.0";
    public const string InformationalVersion  = "0.12.0";

    // Alias retro-compatibile:
    public const string Version = AssemblyVersion;

    // facoltativi
	    public const string GitCommit   = "";
	    public const string BuildTimestampUtc = "2025-11-27T11:24:07\\Z";
    public const string Configuration = "Release";
    public const string Product     = "VOACAP4OM Engine Interface";
    public const string Company     = "Sample Author - XX9ABC";
  }
}
