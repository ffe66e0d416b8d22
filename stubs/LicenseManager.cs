// Stand-in for the maker's licence server client (BririMex.Framework.HelperMethods, LicenseManager,
// LicenseEventArgs, Constants), which can't be had here. It always refuses: no licence of any kind
// is granted, it reads no key, setting or date, and it raises no licence event by itself.
using System;

namespace BririMex.Framework
{
	public class HelperMethods
	{
		/// <summary>
		/// Takes the program's protected licence message as it is; it is neither decoded nor used.
		/// </summary>
		public static void Initialize(string secureMessage)
		{
		}

		public static void End()
		{
		}
	}

	public class LicenseEventArgs : EventArgs
	{
		private bool _expired;

		public LicenseEventArgs(bool expired)
		{
			_expired = expired;
		}

		public bool Expired
		{
			get{return _expired;}
		}
	}

	public class LicenseManager
	{
		public delegate void LicenseEvent(object sender, LicenseEventArgs args);
		public event LicenseEvent LicenseEvents;

		private static LicenseManager _instance = new LicenseManager();

		private LicenseManager()
		{
		}

		public static LicenseManager Instance
		{
			get{return _instance;}
		}

		public bool IsCommunityLicense()
		{
			return false;
		}

		public bool IsLicensed()
		{
			return false;
		}
	}

	public class Constants
	{
		public static readonly String LicenseInvalidExit = "The licence is not valid. The program will close.";
		public static readonly String Error = "Error";
	}
}
