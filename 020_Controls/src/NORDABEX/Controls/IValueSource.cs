/*
 * Contracts for value sources that report emptiness, return a value and reset.
 */
using System.Windows.Forms;

namespace NORDABEX.Controls
{
  internal interface IValueSource
  {
    bool IsEmpty();

    object GetValue();

    void Reset();
  }

  internal interface ITypedValueSource<T> : IValueSource, IValueProvider
  {
    /// <summary>
    /// Hides the untyped GetValue, so typed callers receive T directly.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    new T GetValue();
  }
}
