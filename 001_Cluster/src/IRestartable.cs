/*
 * Contract for objects that can be set back to a starting state with Restart.
 */
using System.Runtime.CompilerServices;

internal interface IRestartable
{
    void Restart();
}
