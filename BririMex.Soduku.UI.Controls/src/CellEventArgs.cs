/*
 * Carries cell-event data: CellID holds a grid number, row and column as public fields, and
 * CellEventArgs pairs one such ID with a free-text info string.
 */
using System;

namespace BririMex.Soduku.UI.Controls
{
	public class CellID
	{
		public int gridID;
		public int row;
		public int col;
		public CellID()
		{

		}
	}
	/// <summary>
	/// Summary description for CellEventArgs.
	/// </summary>
	public class CellEventArgs : EventArgs
	{
		private CellID _id;
		private string _info;

		public CellEventArgs(CellID id, string info)
		{
			_id = id;
			_info = info;
		}
		public CellID ID
		{
			get {return _id;}
			set {_id = value;}
		}
		public string Info
		{
			get {return _info;}
			set {_info = value;}
		}
	}
}
