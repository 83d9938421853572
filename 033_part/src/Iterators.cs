    /// <summary>
    /// Declares stepping contracts: iterables return untyped or typed steppers, which advance with
    /// MoveNext, expose the current item, can be reset, and typed ones can also be released.
    /// </summary>
    internal interface IStepperBase
    {
        bool MoveNext();
        object GetCurrent();
        void Reset();
    }

    internal interface IStepper<T> : IStepperBase, IReleasable
    {
        /// <summary>
        /// Hides the object-returning GetCurrent inherited from IStepperBase with a typed version.
        /// </summary>
        T GetCurrent();
    }

    internal interface ITypedIterable<T> : IIterable
    {
        IStepper<T> GetEnumerator();
    }

    internal partial interface IIterable
    {
        IStepperBase GetStepper();
    }

    internal interface IReleasable
    {
        void Release();
    }
