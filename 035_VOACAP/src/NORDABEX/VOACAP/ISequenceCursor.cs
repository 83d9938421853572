namespace NORDABEX.VOACAP
{
    /// <summary>
    ///  provides the non-generic API (method names, etc).
    /// </summary>
    interface ISequenceCursor
    {
        bool MoveNext();


        object GetCurrent();

        void Reset();
    }

    /// <summary>
    ///  provides the typed API.
    /// </summary>
    interface ISequenceCursor<T> : ISequenceCursor, IReleasable
    {

        /// <summary>
        /// Hides the base object-returning GetCurrent; calls through ISequenceCursor still return
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        T GetCurrent();
    }
}
