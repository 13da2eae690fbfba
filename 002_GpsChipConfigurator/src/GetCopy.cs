using System;
using System.Collections.Generic;
using System.Linq;

namespace GpsChipConfigurator
{
    public static class ListExtensions
    {
        /// <summary>
        /// A new list holding a clone of each item, so changing the items of one list leaves the
        /// other as it was.
        /// </summary>
        public static List<T> GetCopy<T>(this IEnumerable<T> items) where T : ICloneable
        {
            return items.Select(item => (T)item.Clone()).ToList();
        }
    }
}
