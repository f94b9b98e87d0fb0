/*
 * Extension helpers that absorb failures. SafeGet runs a selector and returns a fallback when it
 * throws. SafeInvoke and SafeCall do nothing when the delegate or target is null.
 */
using System;

namespace jalvetra
{
	public static class ObjectExt
	{
		public static T2 SafeGet<T1, T2> (this T1 obj, Func<T1, T2> func)
		{
			return obj.SafeGet(func, default(T2));
		}
		
		public static T2 SafeGet<T1, T2> (this T1 obj, Func<T1, T2> func, T2 defaultValue)
		{
			try {
				return func(obj);
			} catch {
				return defaultValue;
			}
		}
		public static void SafeInvoke(this EventHandler handler, object sender)
		{
			if (handler != null)
				handler.Invoke(sender, EventArgs.Empty);
		}

		public static void SafeInvoke<T>(this Action<T> action, T obj) where T: class
		{
			if (action != null)
				action.Invoke(obj);
		}

		public static void SafeCall<T>(this T obj, Action<T> action) where T: class
		{
			if(obj != null && action != null)
				action.Invoke(obj);
		}

	}
}
