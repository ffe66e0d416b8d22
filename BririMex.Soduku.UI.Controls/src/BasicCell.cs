/*
 * Draws one square cell as a user control: a digit centred over a gradient or flat background, an
 * optional smaller solution digit, and a thick border. The painting colours come from
 * BasicCellType, ButtonState and the colour properties, and most setters invalidate so the cell
 * repaints. A left-button press records a drag box, and moving past it on a Copyable cell starts a
 * copy drag of Text. Dropping a string on a cell sets its Text and raises OnDrop. A click raises
 * OnCellClick, except that a PushButton toggles its state and raises it on mouse down. The public
 * BasicCell_On* methods are called by the containing grid to react to events from any sibling
 * cell.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

using BririMex.Framework.UIControls;
using BririMex.Framework.ExceptionManagement;

namespace BririMex.Soduku.UI.Controls
{
	public enum EButtonState
	{
		Raised,
		Pushed
	}
	public enum EBasicCellType
	{
		Cell,
		Button,
		PushButton,
		Puzzle,
		Hint,
		Solution,
		Label
	}
	/// <summary>
	/// The string in CellEventArgs is "Start Edit" for clicks and the dropped string for drops.
	/// </summary>
	public delegate void CellEventHandler(object sender,CellEventArgs args);
	/// <summary>
	/// Implemented by both BasicCell and MiniGrid, so a grid can subscribe to its cells and expose
	/// the same events upward.
	/// </summary>
	public interface ICellEvents
	{
		event CellEventHandler OnCellClick;
		event CellEventHandler OnDrop;
	}
	public delegate void SBSelEventHandler(object sender, SBSelEventArgs args);

	/// <summary>
	/// Summary description for BasicCell.
	/// </summary>
	public class BasicCell : System.Windows.Forms.UserControl,ICellEvents
	{
		public BasicCell()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Area
		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
			this.AllowDrop = true;
			this.Name = "BasicCell";
			this.Size = new System.Drawing.Size(50, 50);
			this.Click += new System.EventHandler(this.BasicCell_Click);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.BasicCell_DragEnter);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BasicCell_MouseUp);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.BasicCell_Paint);
			this.MouseEnter += new System.EventHandler(this.BasicCell_MouseEnter);
			this.MouseHover += new System.EventHandler(this.BasicCell_MouseHover);
			this.DragLeave += new System.EventHandler(this.BasicCell_DragLeave);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.BasicCell_DragDrop);
			this.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.BasicCell_QueryContinueDrag);
			this.DragOver += new System.Windows.Forms.DragEventHandler(this.BasicCell_DragOver);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BasicCell_MouseMove);
			this.MouseLeave += new System.EventHandler(this.BasicCell_MouseLeave);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BasicCell_MouseDown);

		}
		#endregion

		/// <summary>
		/// Returns true when this cell took the key.
		/// </summary>
		public bool HandleNumberKey(char ch)
		{
			// A key is taken only when the cell is Editable and the mouse pointer is over it.
			// MousePosition is in screen coordinates, so PointToClient converts it first.
			if(Editable)
			{
				if(this.ClientRectangle.Contains(PointToClient(MousePosition)))
				{
					// The character becomes the whole text, so '5' replaces any earlier value with
					// "5".
					this.Text = new string(ch,1);
					this.Invalidate();
					return true;
				}
			}		
			return false;
		}
	
		const string FontName = "Tahoma";
		const float FontSize = 18.0f;
		const float SolutionFontSize = 14.0f;
		const float lineThickness = 4.0f;


		#region internal fonts
		private void BasicCell_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				Color textColor = this.ForeColor;
				// Only Hint and Puzzle cells change the text colour; every other type uses
				// ForeColor, which also colours the border.
				if(this._basicCellType == EBasicCellType.Hint)
				{
					textColor = this.HintColor;
				}
				else if(this._basicCellType == EBasicCellType.Puzzle)
				{
					textColor = this.PuzzelColor;
				}

				Graphics curGraphics = e.Graphics;
				curGraphics.SmoothingMode = SmoothingMode.HighQuality;

				// The pen is centred on the ClientRectangle edges, so about half of its 4-unit
				// width falls outside the visible area.
				Pen myPen = new Pen(this.ForeColor, lineThickness);
				
				curGraphics.DrawRectangle(myPen,this.ClientRectangle );
				myPen.Dispose();

				Font myFont = new Font(FontName, FontSize,
					FontStyle.Bold, GraphicsUnit.Point, 0);

				//Center the text in the cell.
				SizeF textSize = curGraphics.MeasureString(this.Text,myFont);
				// For a 50-wide cell and text 20 wide, xLoc is (50 - 20) / 2 = 15, which centres
				// the text.
				float xLoc = (this.ClientRectangle.Width - textSize.Width)/2;
				float yLoc = (this.ClientRectangle.Height - textSize.Height)/2;

				SolidBrush brush = new SolidBrush(textColor);
				curGraphics.DrawString(this.Text,myFont,brush,xLoc,yLoc);

				// The solution uses a smaller font and a third of the leftover space instead of
				// half, so it sits up and to the left. For example, (50 - 14) / 3 = 12. The font
				// and brush are disposed and recreated because this draw needs a different size
				// and colour.
				if(_showSolution)
				{
					myFont.Dispose();
					brush.Dispose();
					myFont = new Font(FontName, SolutionFontSize,
						FontStyle.Bold, GraphicsUnit.Point, 0);
					textSize = curGraphics.MeasureString(this.Solution,myFont);
					xLoc = (this.ClientRectangle.Width - textSize.Width)/3;
					yLoc = (this.ClientRectangle.Height - textSize.Height)/3;
					brush = new SolidBrush(_solutionColor);
					curGraphics.DrawString(this.Solution,myFont,brush,xLoc,yLoc);
				}
				myFont.Dispose();
				brush.Dispose();

			}
			catch(Exception exc)
			{
				// Painting errors are written to debug output and published rather than rethrown,
				// so one bad paint does not break the form.
				Debug.WriteLine(exc.Message);
				ExceptionManager.Publish(exc);
			}
		}
		#endregion

		/// <summary>
		/// Sets every colour at once with a single repaint. cellColor becomes ForeColor, used for
		/// both the border and the default text.
		/// </summary>
		public void Configure(Color cellColor,Color hintColor,Color puzzelColor,Color buttonColor,Color pushedColor,Color gradientFstColor,Color gradientSndColor,Color solutionColor)
		{
			this.ForeColor = cellColor;
			this.HintColor = hintColor;
			this.PuzzelColor = puzzelColor;
			this.RaisedBackground = buttonColor;
			this.PushedBackground = pushedColor;
			gradient.ColorA = gradientFstColor;
			gradient.ColorB = gradientSndColor;
			this.SolutionColor = solutionColor;
			this.Invalidate();
		}
		 
		#region EButtonState
		EButtonState _eButtonState = EButtonState.Raised;
		public EButtonState ButtonState
		{
			get{return _eButtonState;}
			set
			{
				_eButtonState = value;
				this.Invalidate();
			}
		}

		#endregion

		#region EBasicCellType
		EBasicCellType _basicCellType = EBasicCellType.Cell;
		/// <summary>
		/// Cell and Solution types get the gradient background; the other types get the raised or
		/// pushed flat colour.
		/// </summary>
		public EBasicCellType BasicCellType
		{
			get{return _basicCellType;}
			set
			{
				_basicCellType = value;
				this.Invalidate();
			}
		}
		#endregion

		#region RaisedBackground
		Color _raisedBackground = System.Drawing.Color.Silver;
		public Color RaisedBackground
		{
			get{return _raisedBackground;}
			set
			{
				_raisedBackground = value;
				this.Invalidate();
			}
		}
		#endregion

		#region PushedBackground
		Color _pushedBackground = System.Drawing.Color.WhiteSmoke;
		public Color PushedBackground
		{
			get{return _pushedBackground;}
			set
			{
				_pushedBackground = value;
				this.Invalidate();
			}
		}
		#endregion

		#region gradient
		/// <summary>
		/// Supplies ColorA, ColorB and the fill style that OnPaintBackground uses for Cell and
		/// Solution cells.
		/// </summary>
		GradientFill gradient = new GradientFill();
		public GradientFill GradientFill		
		{
			get{return gradient;}
			set
			{
				gradient = value;
				this.Invalidate();
			}
		}
		bool editable = false;
		/// <summary>
		/// Gates both HandleNumberKey and whether a drag over this cell is accepted. Setting it
		/// does not repaint.
		/// </summary>
		public bool Editable	
		{
			get{return editable;}
			set
			{
				editable = value;
			}
		}

		bool copyable = false;
		/// <summary>
		/// Only Copyable cells start a drag from MouseMove.
		/// </summary>
		public bool Copyable	
		{
			get{return copyable;}
			set
			{
				copyable = value;
			}
		}

		/// <summary>
		/// Sent in every CellEventArgs this cell raises. MiniGrid sets its row, col and gridID
		/// fields in place at load.
		/// </summary>
		CellID _id = new CellID();
		public CellID CellID
		{
			get{return _id;}
			set{_id = value;}
		}

		string _solution = "";
		/// <summary>
		/// Drawn only while ShowSolution is true. Setting it does not repaint on its own.
		/// </summary>
		public string Solution
		{
			get{return _solution;}
			set{_solution = value;}
		}

		/// <summary>
		/// This colour and the two below do not invalidate when set; Configure invalidates after
		/// setting them.
		/// </summary>
		Color _solutionColor = System.Drawing.Color.PaleVioletRed;
		public Color SolutionColor
		{
			get{return _solutionColor;}
			set{_solutionColor = value;}
		}

		bool _showSolution = false;
		public bool ShowSolution
		{
			get{return _showSolution;}
			set
			{
				_showSolution = value;
				this.Invalidate();
			}
		}

		Color _puzzelColor = System.Drawing.Color.SteelBlue;
		public Color PuzzelColor
		{
			get{return _puzzelColor;}
			set{_puzzelColor = value;}
		}

		Color _hintColor = System.Drawing.Color.RosyBrown;
		public Color HintColor
		{
			get{return _hintColor;}
			set{_hintColor = value;}
		}
		#endregion
	
		/// <summary>
		/// The brush spans the whole ClientRectangle but fills only ClipRectangle, so a partial
		/// repaint continues the same gradient. Other types choose BackColor from ButtonState and
		/// let the base class fill it.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e) 
		{
			if(_basicCellType == EBasicCellType.Cell ||
				_basicCellType == EBasicCellType.Solution)
			{
				LinearGradientBrush myBrush = new LinearGradientBrush(this.ClientRectangle,
					gradient.ColorA, gradient.ColorB, gradient.GradientFillStyle);
				e.Graphics.FillRectangle(myBrush, e.ClipRectangle);					
				myBrush.Dispose();
			}
			else
			{
				if(_eButtonState == EButtonState.Raised)
				{
					this.BackColor = RaisedBackground;
				}
				else
				{
					this.BackColor = PushedBackground;
				}
				base.OnPaintBackground(e);
			}
		}
		/// <summary>
		/// A DragSize rectangle centred on the mouse-down point. It is Rectangle.Empty while no
		/// button is held, which stops MouseMove from starting a drag.
		/// </summary>
		Rectangle dragBoxFromMouseDown;
		Point screenOffset;

		private void BasicCell_Load(object sender, System.EventArgs e)
		{
		}

		#region ICellEvents
    
		#region Drop
		private void BasicCell_DragEnter(object sender, DragEventArgs e)
		{
		}

		private void BasicCell_DragDrop(object sender, DragEventArgs e)
		{
			try
			{
				// Only string data is used. "E" clears the text and anything else becomes the
				// text, but OnDrop still receives the raw string, including "E".
				if (e.Data.GetDataPresent(typeof(String)))
				{
					string data = e.Data.GetData(typeof(String)) as string;
					if(data.CompareTo("E")==0)
						this.Text = string.Empty;
					else
						this.Text = data;
					this.Invalidate();
					// The dropped string goes out with the event, so the host enters what was dropped.
					if (OnDrop!=null)
						OnDrop(this,new CellEventArgs(this.CellID,data));
				}

			}
			catch(Exception exc)
			{
				Debug.WriteLine(exc.Message);
				ExceptionManager.Publish(exc);
			}
		}

		private void BasicCell_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
		{
			// Set cursor as default arrow cursor.
			e.UseDefaultCursors = true;
		}

		private void BasicCell_DragLeave(object sender, EventArgs e)
		{
		}

		private void BasicCell_DragOver(object sender, DragEventArgs e)
		{
			// Sets the drag cursor feedback: non-editable cells show no-drop, editable cells show
			// copy.
			if(!Editable)
			{
				e.Effect = DragDropEffects.None;
			}
			else
			{
				e.Effect = DragDropEffects.Copy;
			}
		}

		private void BasicCell_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
		{
		}
		#endregion

		#region Mouse
		private void BasicCell_Click(object sender, System.EventArgs e)
		{
			// A push button raised OnCellClick on the mouse down already.
			if(OnCellClick!=null && _basicCellType != EBasicCellType.PushButton)
			{
				OnCellClick(this,new CellEventArgs(this.CellID,"Start Edit"));
			}

		}

		private void BasicCell_MouseEnter(object sender, EventArgs e)
		{
		}
		private void BasicCell_MouseHover(object sender, EventArgs e)
		{
		}
		private void BasicCell_MouseLeave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// With a DragSize of 4x4 and a mouse down at (20,20), the box is (18,18,4,4). Moving to
		/// (23,20) leaves it, so the drag starts. DoDragDrop returns only when the drag ends.
		/// </summary>
		private void BasicCell_MouseMove(object sender, MouseEventArgs e)
		{
			// Only copyable cells can be dragged.
			if(Copyable)
			{
				// Get the current state of the left mouse button.
				if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
				{
					// If the mouse has exceeded the bounds of that box, drag box is no longer valid.
					if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
					{
						screenOffset = SystemInformation.WorkingArea.Location;

						// Proceed with the drag-and-drop, passing in the cell text.                    
						this.DoDragDrop(
							this.Text, 
							DragDropEffects.Copy);
					}
				}
			}

		}


		/// <summary>
		/// Runs on every mouse button, so the drag box is refreshed before any MouseMove can test
		/// it.
		/// </summary>
		private void BasicCell_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Remember the point where the mouse down occured. 
			// The DragSize indicates the size that the mouse can move
			// before a drag event should be started.                
			Size dragSize = SystemInformation.DragSize;
                
			// Create a rectangle using the DragSize, with the mouse position being
			// at the center of the rectangle.
			dragBoxFromMouseDown = new Rectangle(new System.Drawing.Point(e.X - (dragSize.Width / 2),
				e.Y - (dragSize.Height / 2)), dragSize);

			// Fire the event 

			if(_basicCellType == EBasicCellType.PushButton)
			{
				// Toggles through the ButtonState setter, which invalidates and so repaints the
				// raised or pushed background.
				if(ButtonState == EButtonState.Pushed)
				{
					ButtonState = EButtonState.Raised;
				}
				else
				{
					ButtonState = EButtonState.Pushed;
				}
				if(OnCellClick!=null)
					OnCellClick(this,new CellEventArgs(this.CellID,"Start Edit"));
			}

		}

		private void BasicCell_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Reset the drag rectangle when the mouse button is raised.
			dragBoxFromMouseDown = Rectangle.Empty;

		}
		#endregion
		#endregion

		#region ICellEvents Members

		public event CellEventHandler OnCellClick;
		public event CellEventHandler OnDrop;
		/// <summary>
		/// Together with the other BasicCell_On* handlers, called by MiniGrid on all nine cells
		/// whenever any one cell raises the event.
		/// </summary>
		public void BasicCell_OnStartEdit(object sender, CellEventArgs args)
		{
		}

		public void BasicCell_OnDrop(object sender, CellEventArgs args)
		{
			// After any drop in the grid, every cell returns to the raised state.
			ButtonState = EButtonState.Raised;
		}

		public void  BasicCell_OnClick(object sender, CellEventArgs args)
		{
			// Only Button cells react: a click anywhere in the grid leaves each Button cell
			// pushed.
			if(BasicCellType == EBasicCellType.Button)
			{
				ButtonState = EButtonState.Pushed;
				this.Invalidate();
			}
		}

		public void  BasicCell_OnDClick(object sender, CellEventArgs args)
		{

		}

		#endregion


	}
}
