/*
 * Declares a contract: a pattern string plus parsing into keyed values.
 */
using System.Collections.Generic;

namespace NORDABEX.WEATHER.chunkdecoder;

public interface IMetarChunkDecoder
{
    string GetRegex();
    /// <summary>
    /// Callers that omit debug get false.
    /// </summary>
    Dictionary<string, object> Parse(string metar, bool debug = false);
}
