/// <summary>
/// Pairs typed Content with IBufferSource and Flush capabilities.
/// </summary>
internal interface IBuffer<TContent> : IBufferSource, IFlushable {
    TContent Content { get; }
}
/// <summary>
/// One Flush operation, taking nothing and returning nothing.
/// </summary>
internal interface IFlushable {
    void Flush();
}
