/*
 * Shows a vertical column of ten push buttons, the digits 1 to 9 and a clear button, and tracks
 * which one is pushed. The Load handler labels them, makes them push buttons, routes every click
 * to one shared handler and tags each with a cursor loaded from embedded resources. The click
 * handler stores the chosen value in _selectedButton, sets this control's cursor, raises
 * ButtonSelected, and raises every other button so at most one stays pushed. Hosts read the value
 * through GetPushedValue and restyle all buttons at once through Configure.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BririMex.Soduku.UI.Controls
{
	/// <summary>
	/// Event data for ButtonSelected, carrying the cursor the button column switched to after a
	/// click.
	/// </summary>
	public class SBSelEventArgs : EventArgs
	{
		private Cursor _cur;
		public SBSelEventArgs(Cursor cur)
		{
			_cur = cur;
		}
		public Cursor Cur
		{
			get{return _cur;}
			set{_cur = value;}
		}

	}

	/// <summary>
	/// Column of number buttons used to pick the value to place.
	/// </summary>
	public class SodukuButtons : System.Windows.Forms.UserControl
	{
		private BasicCell bc1;
		private BasicCell bc2;
		private BasicCell bc3;
		private BasicCell bc4;
		private BasicCell bc5;
		private BasicCell bc6;
		private BasicCell bc7;
		private BasicCell bc8;
		private BasicCell bc9;
		/// <summary>
		/// Default cursor restored when a button is released; created in the Load handler and
		/// disposed in Dispose.
		/// </summary>
		private System.Windows.Forms.Cursor basicCur;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Current pick: empty when nothing is pushed, a single space for the clear button,
		/// otherwise the pushed button's text such as "7".
		/// </summary>
		private string _selectedButton = string.Empty;
		private BasicCell bcClear;

		public SodukuButtons()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The per-button cursors live in each button's Tag, so they are found by type and
				// disposed here along with the default cursor.
				foreach(Control c in this.Controls)
				{
					if(c.Tag is Cursor)
						((Cursor)c.Tag).Dispose();
				}
				if(basicCur != null)
					basicCur.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.bc1 = new BasicCell();
			this.bc2 = new BasicCell();
			this.bc3 = new BasicCell();
			this.bc4 = new BasicCell();
			this.bc5 = new BasicCell();
			this.bc6 = new BasicCell();
			this.bc7 = new BasicCell();
			this.bc8 = new BasicCell();
			this.bc9 = new BasicCell();
			this.bcClear = new BasicCell();
			this.SuspendLayout();
			// 
			// bc1
			// 
			this.bc1.AllowDrop = true;
			this.bc1.BasicCellType = EBasicCellType.Cell;
			this.bc1.ButtonState = EButtonState.Raised;
			this.bc1.Copyable = false;
			this.bc1.Editable = false;
			this.bc1.HintColor = System.Drawing.Color.RosyBrown;
			this.bc1.Location = new System.Drawing.Point(8, 8);
			this.bc1.Name = "bc1";
			this.bc1.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc1.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc1.RaisedBackground = System.Drawing.Color.Silver;
			this.bc1.ShowSolution = false;
			this.bc1.Size = new System.Drawing.Size(50, 50);
			this.bc1.Solution = "";
			this.bc1.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc1.TabIndex = 0;
			// 
			// bc2
			// 
			this.bc2.AllowDrop = true;
			this.bc2.BasicCellType = EBasicCellType.Cell;
			this.bc2.ButtonState = EButtonState.Raised;
			this.bc2.Copyable = false;
			this.bc2.Editable = false;
			this.bc2.HintColor = System.Drawing.Color.RosyBrown;
			this.bc2.Location = new System.Drawing.Point(8, 56);
			this.bc2.Name = "bc2";
			this.bc2.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc2.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc2.RaisedBackground = System.Drawing.Color.Silver;
			this.bc2.ShowSolution = false;
			this.bc2.Size = new System.Drawing.Size(50, 50);
			this.bc2.Solution = "";
			this.bc2.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc2.TabIndex = 1;
			// 
			// bc3
			// 
			this.bc3.AllowDrop = true;
			this.bc3.BasicCellType = EBasicCellType.Cell;
			this.bc3.ButtonState = EButtonState.Raised;
			this.bc3.Copyable = false;
			this.bc3.Editable = false;
			this.bc3.HintColor = System.Drawing.Color.RosyBrown;
			this.bc3.Location = new System.Drawing.Point(8, 104);
			this.bc3.Name = "bc3";
			this.bc3.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc3.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc3.RaisedBackground = System.Drawing.Color.Silver;
			this.bc3.ShowSolution = false;
			this.bc3.Size = new System.Drawing.Size(50, 50);
			this.bc3.Solution = "";
			this.bc3.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc3.TabIndex = 2;
			// 
			// bc4
			// 
			this.bc4.AllowDrop = true;
			this.bc4.BasicCellType = EBasicCellType.Cell;
			this.bc4.ButtonState = EButtonState.Raised;
			this.bc4.Copyable = false;
			this.bc4.Editable = false;
			this.bc4.HintColor = System.Drawing.Color.RosyBrown;
			this.bc4.Location = new System.Drawing.Point(8, 152);
			this.bc4.Name = "bc4";
			this.bc4.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc4.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc4.RaisedBackground = System.Drawing.Color.Silver;
			this.bc4.ShowSolution = false;
			this.bc4.Size = new System.Drawing.Size(50, 50);
			this.bc4.Solution = "";
			this.bc4.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc4.TabIndex = 3;
			// 
			// bc5
			// 
			this.bc5.AllowDrop = true;
			this.bc5.BasicCellType = EBasicCellType.Cell;
			this.bc5.ButtonState = EButtonState.Raised;
			this.bc5.Copyable = false;
			this.bc5.Editable = false;
			this.bc5.HintColor = System.Drawing.Color.RosyBrown;
			this.bc5.Location = new System.Drawing.Point(8, 200);
			this.bc5.Name = "bc5";
			this.bc5.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc5.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc5.RaisedBackground = System.Drawing.Color.Silver;
			this.bc5.ShowSolution = false;
			this.bc5.Size = new System.Drawing.Size(50, 50);
			this.bc5.Solution = "";
			this.bc5.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc5.TabIndex = 4;
			// 
			// bc6
			// 
			this.bc6.AllowDrop = true;
			this.bc6.BasicCellType = EBasicCellType.Cell;
			this.bc6.ButtonState = EButtonState.Raised;
			this.bc6.Copyable = false;
			this.bc6.Editable = false;
			this.bc6.HintColor = System.Drawing.Color.RosyBrown;
			this.bc6.Location = new System.Drawing.Point(8, 248);
			this.bc6.Name = "bc6";
			this.bc6.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc6.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc6.RaisedBackground = System.Drawing.Color.Silver;
			this.bc6.ShowSolution = false;
			this.bc6.Size = new System.Drawing.Size(50, 50);
			this.bc6.Solution = "";
			this.bc6.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc6.TabIndex = 5;
			// 
			// bc7
			// 
			this.bc7.AllowDrop = true;
			this.bc7.BasicCellType = EBasicCellType.Cell;
			this.bc7.ButtonState = EButtonState.Raised;
			this.bc7.Copyable = false;
			this.bc7.Editable = false;
			this.bc7.HintColor = System.Drawing.Color.RosyBrown;
			this.bc7.Location = new System.Drawing.Point(8, 296);
			this.bc7.Name = "bc7";
			this.bc7.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc7.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc7.RaisedBackground = System.Drawing.Color.Silver;
			this.bc7.ShowSolution = false;
			this.bc7.Size = new System.Drawing.Size(50, 50);
			this.bc7.Solution = "";
			this.bc7.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc7.TabIndex = 6;
			// 
			// bc8
			// 
			this.bc8.AllowDrop = true;
			this.bc8.BasicCellType = EBasicCellType.Cell;
			this.bc8.ButtonState = EButtonState.Raised;
			this.bc8.Copyable = false;
			this.bc8.Editable = false;
			this.bc8.HintColor = System.Drawing.Color.RosyBrown;
			this.bc8.Location = new System.Drawing.Point(8, 344);
			this.bc8.Name = "bc8";
			this.bc8.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc8.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc8.RaisedBackground = System.Drawing.Color.Silver;
			this.bc8.ShowSolution = false;
			this.bc8.Size = new System.Drawing.Size(50, 50);
			this.bc8.Solution = "";
			this.bc8.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc8.TabIndex = 7;
			// 
			// bc9
			// 
			this.bc9.AllowDrop = true;
			this.bc9.BasicCellType = EBasicCellType.Cell;
			this.bc9.ButtonState = EButtonState.Raised;
			this.bc9.Copyable = false;
			this.bc9.Editable = false;
			this.bc9.HintColor = System.Drawing.Color.RosyBrown;
			this.bc9.Location = new System.Drawing.Point(8, 392);
			this.bc9.Name = "bc9";
			this.bc9.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc9.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc9.RaisedBackground = System.Drawing.Color.Silver;
			this.bc9.ShowSolution = false;
			this.bc9.Size = new System.Drawing.Size(50, 50);
			this.bc9.Solution = "";
			this.bc9.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc9.TabIndex = 8;
			// 
			// bcClear
			// 
			this.bcClear.AllowDrop = true;
			this.bcClear.BasicCellType = EBasicCellType.Cell;
			this.bcClear.ButtonState = EButtonState.Raised;
			this.bcClear.Copyable = false;
			this.bcClear.Editable = false;
			this.bcClear.HintColor = System.Drawing.Color.RosyBrown;
			this.bcClear.Location = new System.Drawing.Point(8, 440);
			this.bcClear.Name = "bcClear";
			this.bcClear.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcClear.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcClear.RaisedBackground = System.Drawing.Color.Silver;
			this.bcClear.ShowSolution = false;
			this.bcClear.Size = new System.Drawing.Size(50, 50);
			this.bcClear.Solution = "";
			this.bcClear.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcClear.TabIndex = 9;
			// 
			// SodukuButtons
			// 
			this.BackColor = System.Drawing.SystemColors.HotTrack;
			this.Controls.Add(this.bcClear);
			this.Controls.Add(this.bc9);
			this.Controls.Add(this.bc8);
			this.Controls.Add(this.bc7);
			this.Controls.Add(this.bc6);
			this.Controls.Add(this.bc5);
			this.Controls.Add(this.bc4);
			this.Controls.Add(this.bc3);
			this.Controls.Add(this.bc2);
			this.Controls.Add(this.bc1);
			this.Name = "SodukuButtons";
			this.Size = new System.Drawing.Size(64, 496);
			this.Load += new System.EventHandler(this.SodukuButtons_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Raised after each click whose sender is a BasicCell, whether the button ended pushed or
		/// raised.
		/// </summary>
		public event SBSelEventHandler ButtonSelected;

		/// <summary>
		/// Returns the stored pick as is; callers get the empty string when no button is pushed.
		/// </summary>
		public string GetPushedValue()
		{
			return _selectedButton;
		}

		/// <summary>
		/// Runs when the control loads, after InitializeComponent, and overrides the designer
		/// settings: text, Copyable true and PushButton type for all ten buttons.
		/// </summary>
		private void SodukuButtons_Load(object sender, System.EventArgs e)
		{
			//Initliaze the control text
			bc1.Text = "1";
			bc2.Text = "2";
			bc3.Text = "3";
			bc4.Text = "4";
			bc5.Text = "5";
			bc6.Text = "6";
			bc7.Text = "7";
			bc8.Text = "8";
			bc9.Text = "9";
			bcClear.Text = "E";

			//Set the copableable flag
			bc1.Copyable = true;
			bc2.Copyable = true;
			bc3.Copyable = true;
			bc4.Copyable = true;
			bc5.Copyable = true;
			bc6.Copyable = true;
			bc7.Copyable = true;
			bc8.Copyable = true;
			bc9.Copyable = true;
			bcClear.Copyable = true;

			//Setup the button type for individual button
			bc1.BasicCellType = EBasicCellType.PushButton;
			bc2.BasicCellType = EBasicCellType.PushButton;
			bc3.BasicCellType = EBasicCellType.PushButton;
			bc4.BasicCellType = EBasicCellType.PushButton;
			bc5.BasicCellType = EBasicCellType.PushButton;
			bc6.BasicCellType = EBasicCellType.PushButton;
			bc7.BasicCellType = EBasicCellType.PushButton;
			bc8.BasicCellType = EBasicCellType.PushButton;
			bc9.BasicCellType = EBasicCellType.PushButton;
			bcClear.BasicCellType = EBasicCellType.PushButton;

			//Setup the click event handler for the individual buttons
			CellEventHandler cl = new CellEventHandler(this.SodukuButtons_OnCellClick);
			// One delegate serves all ten buttons; the handler tells them apart by sender.
			bc1.OnCellClick+=cl;
			bc2.OnCellClick+=cl;
			bc3.OnCellClick+=cl;
			bc4.OnCellClick+=cl;
			bc5.OnCellClick+=cl;
			bc6.OnCellClick+=cl;
			bc7.OnCellClick+=cl;
			bc8.OnCellClick+=cl;
			bc9.OnCellClick+=cl;
			bcClear.OnCellClick+=cl;

			// Tag the cusror for the indivudual Cursor type - from reseouces.
			bc1.Tag = new Cursor(this.GetType(),"cur1.cur");
			bc2.Tag = new Cursor(this.GetType(),"cur2.cur");
			bc3.Tag = new Cursor(this.GetType(),"cur3.cur");
			bc4.Tag = new Cursor(this.GetType(),"cur4.cur");
			bc5.Tag = new Cursor(this.GetType(),"cur5.cur");
			bc6.Tag = new Cursor(this.GetType(),"cur6.cur");
			bc7.Tag = new Cursor(this.GetType(),"cur7.cur");
			bc8.Tag = new Cursor(this.GetType(),"cur8.cur");
			bc9.Tag = new Cursor(this.GetType(),"cur9.cur");
			bcClear.Tag = new Cursor(this.GetType(),"curClear.cur");

			//Set up the basic cursor to be basic Cell Cursor
			basicCur = new Cursor(this.GetType(),"curBasic.cur");
		}

		/// <summary>
		/// Pushes one colour scheme to all ten buttons through BasicCell.Configure, uses cellColor
		/// as this control's background, then repaints.
		/// </summary>
		public void Configure(Color cellColor, Color hintColor,		
			Color puzzelColor, Color buttonColor, Color pushedColor, 
			Color gradientFstColor, Color gradientSndColor, Color solutionColor)
		{
			this.BackColor = cellColor;
			bc1.Configure(cellColor,hintColor,puzzelColor,buttonColor,pushedColor,gradientFstColor, 
				gradientSndColor,solutionColor);
			bc2.Configure(cellColor,hintColor,puzzelColor,buttonColor,pushedColor,gradientFstColor, 
				gradientSndColor, solutionColor);
			bc3.Configure(cellColor,hintColor,puzzelColor,buttonColor,pushedColor,gradientFstColor, 
				gradientSndColor ,solutionColor);
			bc4.Configure(cellColor,hintColor,puzzelColor,buttonColor,pushedColor,gradientFstColor, 
				gradientSndColor ,solutionColor);
			bc5.Configure(cellColor,hintColor,puzzelColor,buttonColor,pushedColor,gradientFstColor, 
				gradientSndColor, solutionColor);
			bc6.Configure(cellColor,hintColor,puzzelColor,buttonColor,pushedColor,gradientFstColor, 
				gradientSndColor, solutionColor);
			bc7.Configure(cellColor,hintColor,puzzelColor,buttonColor,pushedColor,gradientFstColor, 
				gradientSndColor, solutionColor);
			bc8.Configure(cellColor,hintColor,puzzelColor,buttonColor,pushedColor,gradientFstColor, 
				gradientSndColor,solutionColor);
			bc9.Configure(cellColor,hintColor,puzzelColor,buttonColor,pushedColor,gradientFstColor, 
				gradientSndColor, solutionColor);
			bcClear.Configure(cellColor,hintColor,puzzelColor,buttonColor,pushedColor,gradientFstColor, 
				gradientSndColor, solutionColor);

			this.Invalidate();
		}
		private void SodukuButtons_OnCellClick(  object sender, CellEventArgs args )
		{
			// A sender that is not a BasicCell skips the selection logic but still reaches the
			// reset below, which then raises all ten buttons.
			BasicCell bc = sender as BasicCell;
			if(bc!=null)
			{
				// The state is read as it stands when the event arrives; clicking bc5 while bc3 is
				// pushed leaves _selectedButton as "5", the cursor as the one tagged on bc5 and,
				// below, bc3 raised.
				if(bc.ButtonState == EButtonState.Pushed)
				{
					if(bc == bcClear)
					{
						// use whitespace so dosent paint
						_selectedButton = " ";
					}
					else
					{
						_selectedButton = bc.Text;
					}
					this.Cursor = bc.Tag as Cursor;
				}
				else
				{
					// Any state other than Pushed is forced back to Raised, so the selection ends
					// up cleared.
					bc.ButtonState = EButtonState.Raised;
					_selectedButton = string.Empty;
					this.Cursor = basicCur;
				}
				bc.Invalidate();
				if(ButtonSelected != null)
				{
					// Subscribers get the cursor just assigned to this control, either the pushed
					// button's or the default one.
					ButtonSelected(this,new SBSelEventArgs(this.Cursor));
				}
			}

			// Every button other than the clicked one is raised and repainted, so at most one
			// button stays pushed at a time.
			if(bc1!=sender)
			{bc1.ButtonState = EButtonState.Raised; bc1.Invalidate();}
			if(bc2!=sender)
			{bc2.ButtonState = EButtonState.Raised;bc2.Invalidate();}
			if(bc3!=sender)
			{bc3.ButtonState = EButtonState.Raised;bc3.Invalidate();}
			if(bc4!=sender)
			{bc4.ButtonState = EButtonState.Raised;bc4.Invalidate();}
			if(bc5!=sender)
			{bc5.ButtonState = EButtonState.Raised;bc5.Invalidate();}
			if(bc6!=sender)
			{bc6.ButtonState = EButtonState.Raised;bc6.Invalidate();}
			if(bc7!=sender)
			{bc7.ButtonState = EButtonState.Raised;bc7.Invalidate();}
			if(bc8!=sender)
			{bc8.ButtonState = EButtonState.Raised;bc8.Invalidate();}
			if(bc9!=sender)
			{bc9.ButtonState = EButtonState.Raised;bc9.Invalidate();}
			if(bcClear!=sender)
			{bcClear.ButtonState = EButtonState.Raised;bcClear.Invalidate();}
		}
	}
}
