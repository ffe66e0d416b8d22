// Stand-in for the maker's framework about panel (BririMex.Framework.UIControls.AboutUCPanel),
// which can't be had here: it shows the copyright text, and the icon when one is set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BririMex.Framework.UIControls
{
	public class AboutUCPanel : System.Windows.Forms.UserControl
	{
		private Icon _splashIcon = null;

		public AboutUCPanel()
		{
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.AboutUCPanel_Paint);
		}

		public string CopyRight
		{
			get{return this.Text;}
			set
			{
				this.Text = value;
				this.Invalidate();
			}
		}

		public Icon SplashIcon
		{
			get{return _splashIcon;}
			set
			{
				_splashIcon = value;
				this.Invalidate();
			}
		}

		private void AboutUCPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if(_splashIcon != null)
			{
				e.Graphics.DrawIcon(_splashIcon, 16, 16);
			}
			TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
		}
	}
}
