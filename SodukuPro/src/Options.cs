/*
 * Holds the board's display colours and a hint penalty value, each starting from the matching
 * DefaultOptions constant. The class is marked serializable, and its public read-write properties
 * expose every field. Clone gives an independent copy because every field is a value type, and
 * RestoreDefaults assigns DefaultOptions values field by field.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace SodukuPro
{
	[Serializable]
	public class Options
	{
		private Color _cellColor = DefaultOptions.CellColor;
		private Color _hintColor = DefaultOptions.HintColor;
		private Color _puzzelColor = DefaultOptions.PuzzelColor;
		private Color _buttonColor = DefaultOptions.ButtonColor;
		private Color _pushedColor = DefaultOptions.PushedColor;
		private Color _gradientFstColor = DefaultOptions.GradientFstColor;
		private Color _gradientSndColor = DefaultOptions.GradientSndColor;
		private int _hintPenalty = DefaultOptions.HintPenalty;
		private Color _solutionColor = DefaultOptions.HintColor;
		public Options()
		{
		}
		public Options Clone()
		{
			// MemberwiseClone copies every field; Color and int are value types, so changes to the
			// copy do not reach the original.
			return (Options) this.MemberwiseClone();
		}
		public void RestoreDefaults()
		{
			_cellColor = DefaultOptions.CellColor;
			_hintColor = DefaultOptions.HintColor;
			_puzzelColor = DefaultOptions.PuzzelColor;
			_buttonColor = DefaultOptions.ButtonColor;
			_pushedColor = DefaultOptions.PushedColor;
			_gradientFstColor = DefaultOptions.GradientFstColor;
			_gradientSndColor = DefaultOptions.GradientSndColor;
			_hintPenalty = DefaultOptions.HintPenalty;
        


		}
		/// <summary>
		/// XmlElement with typeof(Color) marks this property for XmlSerializer as an element of
		/// type Color; no other property here carries an XML attribute.
		/// </summary>
		[XmlElement(typeof(Color))]
		public Color CellColor
		{
			get
			{
				return _cellColor;
			}
			set
			{
				_cellColor = value;
			}
		}
		public Color HintColor
		{
			get
			{
				return _hintColor;
			}
			set
			{
				_hintColor = value;
			}
		}
		public Color PuzzelColor
		{
			get
			{
				return _puzzelColor;
			}
			set
			{
				_puzzelColor = value;
			}
		}
		public Color ButtonColor
		{
			get
			{
				return _buttonColor;
			}
			set
			{
				_buttonColor = value;
			}
		}
		public Color PushedColor
		{
			get
			{
				return _pushedColor;
			}
			set
			{
				_pushedColor = value;
			}
		}
		public Color GradientFstColor
		{
			get
			{
				return _gradientFstColor;
			}
			set
			{
				_gradientFstColor = value;
			}
		}
		public Color GradientSndColor
		{
			get
			{
				return _gradientSndColor;
			}
			set
			{
				_gradientSndColor = value;
			}
		}
		public int HintPenalty
		{
			get
			{
				return _hintPenalty;
			}
			set
			{
				_hintPenalty = value;
			}
		}

		public Color SolutionColor
		{
			get
			{
				return _solutionColor;
			}
			set
			{
				_solutionColor = value;
			}
		}
	}

	/// <summary>
	/// These static values are read both by the Options field initialisers and by RestoreDefaults.
	/// </summary>
	public class DefaultOptions
	{
		public static readonly Color CellColor = Color.Navy;
		public static readonly Color HintColor = Color.RosyBrown;
		public static readonly Color PuzzelColor = Color.SteelBlue;
		public static readonly Color ButtonColor = Color.Silver;
		public static readonly Color PushedColor = Color.WhiteSmoke;
		public static readonly Color GradientFstColor = Color.LightGoldenrodYellow;
		public static readonly Color GradientSndColor = Color.LightCyan;
		public static readonly Color SolutionColor = Color.RosyBrown;
		public static readonly int HintPenalty = 10;
	}
}
