/*
 * Helpers that run a delegate and turn exceptions into nothing or into default(T), either for
 * every exception or only for the listed types. A null delegate always throws
 * ArgumentNullException.
 */
using System;
using System.Linq;

namespace CalvaRio.Common
{
	public static class SafeCall
	{
		public static void SwallowException(Action action)
		{
			if (action == null)
			{
				throw new ArgumentNullException(nameof(action));
			}
			try
			{
				action.Invoke();
			}
			catch
			{
			}
		}
		public static TReturn DefaultOnException<TReturn>(Func<TReturn> action)
		{
			if (action == null)
			{
				throw new ArgumentNullException(nameof(action));
			}
			try
			{
				return action.Invoke();
			}
			catch
			{
				return default(TReturn);
			}
		}
		public static TReturn DefaultOnException<TReturn>(Func<TReturn> action, params Type[] exceptionTypes)
		{
			if (action == null)
			{
				throw new ArgumentNullException(nameof(action));
			}
			try
			{
				return action.Invoke();
			}
			catch (Exception ex)
			{
				// Matches the exact runtime type only, so a subclass of a listed type is rethrown;
				// the bare throw keeps the original stack trace.
				if (exceptionTypes.Contains(ex.GetType()))
				{
					return default(TReturn);
				}
				throw;
			}
		}
	}
}
