/*
 * The number helpers format a double with a fixed count of decimals (F0, F1 or F2) in UC.DNF; the
 * others hand off to string.IsNullOrWhiteSpace and TryGetValue2.
 */
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>Small shared helpers: numbers in the fixed number format, strings, dictionaries.</summary>
    public static partial class Helpers
    {
        public static string ToString0DNF(this double value)
        {
            return value.ToString("F0", UC.DNF);
        }

        public static string ToString1DNF(this double value)
        {
            return value.ToString("F1", UC.DNF);
        }

        public static string ToString2DNF(this double value)
        {
            // For example, 3.14159 gives "3.14", with UC.DNF's decimal separator.
            return value.ToString("F2", UC.DNF);
        }

        public static bool IsNullOrWhiteSpace(string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static V GetOrDefault<K, V>(IDictionary<K, V> dictionary, K key)
        {
            V value;
            // The result is whatever TryGetValue2 sets in value; default(V) is handed to it as its
            // last argument.
            dictionary.TryGetValue2(key, out value, default(V));
            return value;
        }
    }
}
