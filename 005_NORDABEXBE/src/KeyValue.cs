using System;

namespace NORDABEX.BE
{
    /// <summary>
    /// Key と Value を保持する構造体
    /// </summary>
    /// <typeparam name="TKey">Type of keys</typeparam>
    /// <typeparam name="TValue">Type of values</typeparam>
    public struct KeyValue<TKey, TValue>
    {
        #region Members

        /// <summary>
        /// Both fields are readonly and set only by the constructor, so a value never changes after
        /// it is built.
        /// </summary>
        private readonly TKey _key;
        private readonly TValue _value;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The value</param>
        public KeyValue(TKey key, TValue value)
        {
            this._key = key;
            this._value = value;
        }

        #endregion

        #region Properties

        /// <summary>
        /// キー
        /// </summary>
        public TKey Key
        {
            get => this._key;
        }

        /// <summary>
        /// 値
        /// </summary>
        public TValue Value
        {
            get => this._value;
        }

        #endregion

        #region Methods

        /// <summary>
        /// ToString overriding
        /// </summary>
        /// <returns>Return "the key".ToString()</returns>
        public override string ToString()
        {
            // Key is returned through ToString, so a null reference-type key throws here.
            return this.Key.ToString();
        }

        /// <summary>
        /// Immutableな値に変換する
        /// </summary>
        /// <returns>変換したImmutableな値</returns>
        public KeyValue<TKey, TValue> ToStruct()
        {
            // A struct is already copied on assignment; this gives a new struct with the same key
            // and value, but reference-typed members are still shared.
            return new KeyValue<TKey, TValue>(this.Key, this.Value);
        }

        #endregion
    }
}
