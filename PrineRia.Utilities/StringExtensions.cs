using System;

namespace PrineRia.Utilities
{
    public static class StringExtensions
    {
        /// <summary>
        /// True when the string begins with left.
        /// </summary>
        public static bool CompareByLeft(this string value, string left)
        {
            return value.StartsWith(left, StringComparison.Ordinal);
        }
    }
}
