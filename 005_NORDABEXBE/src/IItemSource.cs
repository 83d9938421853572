/*
 * Declares an activity check, an untyped value getter and a reset operation.
 */
using System;

internal interface IItemSource
{
    bool IsActive();

    /// <summary>
    /// Because the return type is Object, callers must cast to the concrete type.
    /// </summary>
    Object GetValue();

    void Reset();
}
