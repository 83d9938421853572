/// <summary>
/// Base types that the part's internal cursor and source interfaces name and no file declares;
/// nothing asks anything of them beyond what those interfaces add.
/// </summary>
internal interface ICacheCursorBase
{
}

internal interface IInstant
{
}

internal interface ISource
{
}

internal interface dje_z8BRXNXM49CD2WN9J2XRMK54DAP6P2PSXHUW2M7W9_ejd
{
}

internal interface dje_zBKGADWUXVWKDLJA7RUWM7VW7NSBKD845XC7TE648_ejd<T>
{
}

internal interface IReleasable
{
    void Release();
}
