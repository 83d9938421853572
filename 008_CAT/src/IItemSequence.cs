/*
 * Sequence of TElement whose GetEnumerator, marked new, hides an inherited GetEnumerator and
 * returns a typed enumerator.
 */
using System.Runtime.Remoting.Services;

internal interface IItemSequence<TElement> : IIterable
{
    new dje_zLFWX665NFV5PNF8R749AMZ3S5VDXGU3RATMB9E9B_ejd<TElement> GetEnumerator();
}
