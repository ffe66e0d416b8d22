// Stand-in for Internet Explorer's ActiveX browser control (AxSHDocVw.AxWebBrowser), which doesn't
// exist here: a plain control that shows the text of the local file that Navigate2 is given.
using System;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class AxWebBrowser : System.Windows.Forms.UserControl, ISupportInitialize
	{
		private System.Windows.Forms.TextBox tbPage;
		private ContainerControl _containingControl;
		private AxHost.State _ocxState;

		public AxWebBrowser()
		{
			this.tbPage = new System.Windows.Forms.TextBox();
			this.tbPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbPage.Multiline = true;
			this.tbPage.ReadOnly = true;
			this.tbPage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Controls.Add(this.tbPage);
		}

		public ContainerControl ContainingControl
		{
			get{return _containingControl;}
			set{_containingControl = value;}
		}

		public AxHost.State OcxState
		{
			get{return _ocxState;}
			set{_ocxState = value;}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// Shows the text of the file the URL names, without its mark-up; a file that can't be read
		/// gives a short line instead.
		/// </summary>
		public void Navigate2(ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			try
			{
				string page = File.ReadAllText(URL.ToString());
				page = Regex.Replace(page, "<[^>]*>", String.Empty);
				tbPage.Text = System.Net.WebUtility.HtmlDecode(page).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
			}
			catch(Exception)
			{
				tbPage.Text = "The page " + URL + " could not be shown.";
			}
		}
	}
}
