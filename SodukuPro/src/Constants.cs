/*
 * Holds the help page name, stored with a leading backslash.
 */
using System;

namespace SodukuPro
{
	public class Constants
	{
		public Constants()
		{
		}
		public static readonly String HelpFileName = "\\Help.htm";
	}
}
