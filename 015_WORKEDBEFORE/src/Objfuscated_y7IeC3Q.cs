/// <summary>
/// Record sources hand out plain records or, via GetEnumerator, typed resettable records exposing a
/// current value.
/// </summary>
internal interface ITypedRecord<T> : IRecord, IResettable {
    T Current { get; }
}
internal interface ITypedRecordSource<T> : IRecordSource {
    ITypedRecord<T> GetEnumerator();
}
internal interface IRecordSource {
    IRecord GetRecord();
}
