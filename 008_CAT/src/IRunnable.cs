/*
 * Declares one parameterless Run operation that returns nothing.
 */
using System.Runtime.Remoting.Services;

internal interface IRunnable
{
    void Run ();
}
