// Stand-in for the maker's framework gradient settings (BririMex.Framework.UIControls.GradientFill),
// which can't be had here: the two colours and the direction that BasicCell paints its background with.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BririMex.Framework.UIControls
{
	public class GradientFill
	{
		private Color _colorA = Color.LightGoldenrodYellow;
		private Color _colorB = Color.LightCyan;
		private LinearGradientMode _gradientFillStyle = LinearGradientMode.ForwardDiagonal;

		public Color ColorA
		{
			get{return _colorA;}
			set{_colorA = value;}
		}

		public Color ColorB
		{
			get{return _colorB;}
			set{_colorB = value;}
		}

		public LinearGradientMode GradientFillStyle
		{
			get{return _gradientFillStyle;}
			set{_gradientFillStyle = value;}
		}
	}
}
