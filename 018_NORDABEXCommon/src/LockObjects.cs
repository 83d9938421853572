/*
 * Provides shared static readonly objects for lock statements, so every caller that locks by one
 * of these names uses the same single instance.
 */
using System;

namespace NORDABEX.Common
{
    public static class LockObjects
    {
        /// <summary>
        /// Each field is a separate monitor, so holding one lock does not block code that locks a
        /// different field.
        /// </summary>
        public static readonly Object lockCluster = new Object();
        public static readonly Object lockSuperCluster = new Object();
        public static readonly Object lockProcessList = new Object();
        public static readonly Object lockVoacap = new Object();
        public static readonly Object lockWKBuffer = new Object();
        public static readonly Object lockWorkedBefore = new Object();

    }
}
