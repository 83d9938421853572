/// <summary>
/// Declares a sequence of T whose GetEnumerator returns a generic enumerator over T.
/// </summary>
internal interface IPlainEnumerable<T> : dje_z8BRXNXM49CD2WN9J2XRMK54DAP6P2PSXHUW2M7W9_ejd
{
    dje_zBKGADWUXVWKDLJA7RUWM7VW7NSBKD845XC7TE648_ejd<T> GetEnumerator();
}
