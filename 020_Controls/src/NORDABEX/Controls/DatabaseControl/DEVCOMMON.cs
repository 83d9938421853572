namespace DEVCOMMON
{
    /// <summary>Shared constants of the database panels.</summary>
    internal static class Const
    {
        /// <summary>A new schema's user (and first password) is its name with this ending, as in MySqlConnectionControl.</summary>
        internal const string DEFAULT_USR_POSTFIX = "_user";
    }
}
