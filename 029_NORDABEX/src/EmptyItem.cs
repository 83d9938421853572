/*
 * Stateless value whose ToString always returns an empty string.
 */
using System;

internal sealed class JTDecodeSeparator
{
    public JTDecodeSeparator()
    {
    }

    public override string ToString()
    {
        return String.Empty;
    }
}
