/*
 * Hashes each UTF-16 char of a string into 32 bits with FNV-1a; null gives 0 and an empty string
 * gives the start value.
 */
using NORDABEX.Logger;

internal sealed class Fnv1aHasher
{
    internal static uint ComputeHash(string text)
    {
        uint num = 0u;
        if (text != null)
        {
            num = 2166136261u;
            int index = 0;
            while (index < text.Length)
            {
                // Each char is XORed in before multiplying, and the cast keeps only the low 32
                // bits.
                num = (uint)((text[index] ^ num) * 16777619);
                index++;
            }
        }
        return num;
    }
}
