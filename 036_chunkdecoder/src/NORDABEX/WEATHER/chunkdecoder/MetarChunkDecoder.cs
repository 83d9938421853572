using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace NORDABEX.WEATHER.chunkdecoder;

/// <summary>
/// Base of the chunk decoders: each reads its group (or, where the format allows, several in a
/// row) from the start of the report text that is left, and hands back the decoded values keyed
/// by the DecodedMetar property they fill, with the text after its groups under RemainingKey.
/// A mandatory group that is absent or malformed throws FormatException.
/// </summary>
public abstract class MetarChunkDecoder : IMetarChunkDecoder
{
    public const string RemainingKey = "Remaining";
    public const string ChunkKey = "Chunk";

    private Regex _regex;

    public abstract string GetRegex();

    /// <summary>
    /// The group's name in error messages.
    /// </summary>
    protected abstract string Name { get; }

    protected virtual bool Mandatory => false;

    /// <summary>
    /// How many groups of this kind may follow each other.
    /// </summary>
    protected virtual int MaxRepeats => 1;

    /// <summary>
    /// Stores what the match holds; false when the match is not a group after all (nothing is
    /// consumed then).
    /// </summary>
    protected abstract bool Decode(Match match, Dictionary<string, object> values);

    /// <param name="metar">The report text still to decode, groups separated by single spaces
    /// and ending with a space.</param>
    /// <param name="debug">Also return the consumed text under ChunkKey.</param>
    public Dictionary<string, object> Parse(string metar, bool debug = false)
    {
        _regex ??= new Regex(@"^(?:" + GetRegex() + @")\s+", RegexOptions.ExplicitCapture);
        var values = new Dictionary<string, object>();
        var rest = metar ?? string.Empty;
        var found = 0;
        while (found < MaxRepeats)
        {
            var match = _regex.Match(rest);
            if (!match.Success || !Decode(match, values)) break;
            rest = rest.Substring(match.Length);
            found++;
        }
        if (found == 0 && Mandatory)
        {
            var next = rest.Trim();
            var space = next.IndexOf(' ');
            throw new FormatException($"{Name} missing or malformed at '{(space < 0 ? next : next.Substring(0, space))}'");
        }
        values[RemainingKey] = rest;
        if (debug) values[ChunkKey] = (metar ?? string.Empty).Substring(0, (metar ?? string.Empty).Length - rest.Length).Trim();
        return values;
    }

    /// <summary>
    /// Adds an item to the list stored under key (for repeated groups).
    /// </summary>
    protected static void AddToList<T>(Dictionary<string, object> values, string key, T item)
    {
        if (!values.TryGetValue(key, out var list)) values[key] = list = new List<T>();
        ((List<T>)list).Add(item);
    }

    /// <summary>
    /// A two-digit temperature or value where a leading M means minus.
    /// </summary>
    protected static int SignedNumber(string text) =>
        text.StartsWith("M") ? -int.Parse(text.Substring(1)) : int.Parse(text);
}
