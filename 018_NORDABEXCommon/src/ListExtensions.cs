using System.Collections.Generic;

namespace NORDABEX.Common
{
    public static class ListExtensions
    {
        /// <summary>
        /// Adds the item only when the list does not hold it yet.
        /// </summary>
        public static void AddUnique<T>(this List<T> list, T item)
        {
            if (!list.Contains(item)) list.Add(item);
        }

        /// <summary>
        /// Adds each item that the list does not hold yet.
        /// </summary>
        public static void AddUnique<T>(this List<T> list, IEnumerable<T> items)
        {
            foreach (T item in items) list.AddUnique(item);
        }
    }
}
