namespace NORDABEX.BL.JT
{
    // Log texts and module/thread names that JTDecodeHelper writes; declared nowhere in the tree,
    // each text is its own name.
    internal static class Cnsts
    {
        internal const string C002_EXCEPTION = nameof(C002_EXCEPTION);
        internal const string C002_MESSAGE = nameof(C002_MESSAGE);
        internal const string C002_MODULE = nameof(C002_MODULE);
        internal const string C002_NULL_ARGS = nameof(C002_NULL_ARGS);
        internal const string C002_THREAD = nameof(C002_THREAD);
        internal const string C020_CALLER = nameof(C020_CALLER);
        internal const string C020_MESSAGE_RECEIVED_DECODED = nameof(C020_MESSAGE_RECEIVED_DECODED);
        internal const string C020_MODULE = nameof(C020_MODULE);
        internal const string C020_TO = nameof(C020_TO);
        internal const string C021_CALLER = nameof(C021_CALLER);
        internal const string C022_MESSAGE_FROM = nameof(C022_MESSAGE_FROM);
        internal const string C026_COMPOUND_MESSAGE_DECODED = nameof(C026_COMPOUND_MESSAGE_DECODED);
        internal const string C027_CALL_FORMAT = nameof(C027_CALL_FORMAT);
        internal const string C027_SEGMENT = nameof(C027_SEGMENT);
        internal const string C028_T = nameof(C028_T);
        internal const string C029_COMPOUND_ERROR = nameof(C029_COMPOUND_ERROR);
    }
}
