// Stand-in for the maker's framework splash screen (BririMex.Framework.UIControls.SplashScreen),
// which can't be had here: a plain window with the program's name that closes itself after a moment.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BririMex.Framework.UIControls
{
	public class SplashScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Timer closeTimer;

		public SplashScreen()
		{
			InitializeComponent();
			lblName.Text = Application.ProductName;
		}

		private void InitializeComponent()
		{
			this.lblName = new System.Windows.Forms.Label();
			this.closeTimer = new System.Windows.Forms.Timer();
			this.SuspendLayout();
			// 
			// lblName
			// 
			this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// closeTimer
			// 
			this.closeTimer.Interval = 1500;
			this.closeTimer.Tick += new System.EventHandler(this.closeTimer_Tick);
			// 
			// SplashScreen
			// 
			this.ClientSize = new System.Drawing.Size(400, 200);
			this.Controls.Add(this.lblName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Shows the splash window and returns at once; the window closes itself.
		/// </summary>
		public void Start()
		{
			this.Show();
			this.Refresh();
			closeTimer.Start();
		}

		private void closeTimer_Tick(object sender, System.EventArgs e)
		{
			closeTimer.Stop();
			this.Close();
		}
	}
}
