/*
 * Runs a selector on any value and returns a fallback whenever the selector throws.
 */
using System;

namespace jalvetra.util
{
    public static class ObjectExt
    {
        public static T2 SafeGet<T1, T2>(this T1 obj, Func<T1, T2> func)
        {
            return SafeGet(obj, func, default(T2));
        }

        public static T2 SafeGet<T1, T2>(this T1 obj, Func<T1, T2> func, T2 defaultValue)
        {
            try
            {
                return func(obj);
            }
            catch
            {
                // Any exception, such as one from a null obj, yields defaultValue; the
                // two-argument overload passes default(T2).
                return defaultValue;
            }
        }
    }
}
