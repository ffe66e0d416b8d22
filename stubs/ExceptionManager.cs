// Stand-in for the maker's framework exception publishing
// (BririMex.Framework.ExceptionManagement.ExceptionManager), which can't be had here:
// it writes the exception to standard error.
using System;

namespace BririMex.Framework.ExceptionManagement
{
	public class ExceptionManager
	{
		public static void Publish(Exception exception)
		{
			Console.Error.WriteLine(exception.ToString());
		}
	}
}
