/*
 * Lazy integer sequences chained together: Doublings supplies step values to Accumulate, and
 * Scramble XORs Accumulate's output with its seed, yielding at most seven values.
 */
using System.Collections.Generic;

internal static class SequenceGenerators
{
    internal static IEnumerable<int> Doublings()
    {
        var value = 1;
        while (true)
        {
            yield return value;
            // Gives 1, 2, 4, 8, 16, 32; on reaching 64 it restarts at 5, then gives 5, 10, 20 and
            // so on.
            value += value;
            if (value == 64)
            {
                value = 5;
            }
        }
    }

    internal static IEnumerable<int> Accumulate(int count)
    {
        var previous = 0;
        var current = 1;
        foreach (var step in Doublings())
        {
            // Yields before decrementing, so Accumulate(3) gives three values: the initial 1 and
            // two derived ones.
            yield return current;
            count--;
            if (count == 0)
            {
                yield break;
            }

            var last = current;
            current = (last + previous + count) ^ (-1358275320 + step);
            previous = last;
        }
    }

    internal static IEnumerable<int> Scramble(int seed)
    {
        var remaining = 7;
        foreach (var value in Accumulate(seed))
        {
            var mixed = value ^ seed;
            if ((mixed & 3) == 0)
            {
                mixed ^= 2005660044;
            }

            // The countdown from 7 caps output at seven values, or fewer when Accumulate ends
            // sooner, as with a seed from 1 to 6.
            remaining--;
            if ((mixed & 15) == 0)
            {
                mixed ^= -1189707964;
            }

            yield return mixed;
            if (remaining == 0)
            {
                yield break;
            }
        }
    }
}
