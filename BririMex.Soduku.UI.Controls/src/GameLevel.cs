/*
 * Lays out a level picker: an "Easy" cell docked left, a "Hard" cell docked right, a track bar
 * filling the space between, and a wide cell, added last and so lowest in z-order, sized to the
 * whole control behind them. Hosts read the chosen level through the public tbLevel field and
 * switch it on or off with Disable_Leveling.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BririMex.Soduku.UI.Controls
{
	/// <summary>
	/// User Control for collecting the level for the game
	/// </summary>
	public class GameLevel : System.Windows.Forms.UserControl
	{
		private BasicCell bcMain;
		private BasicCell bcEasy;
		private BasicCell bcHard;
		/// <summary>
		/// Range 0 to 4 (Minimum stays at the TrackBar default of 0), starting at 2.
		/// </summary>
		public TrackBar tbLevel;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GameLevel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			bcEasy.Text = "Easy";
			bcHard.Text = "Hard";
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
			BririMex.Soduku.UI.Controls.CellID cellID1 = new BririMex.Soduku.UI.Controls.CellID();
			BririMex.Framework.UIControls.GradientFill gradientFill1 = new BririMex.Framework.UIControls.GradientFill();
			BririMex.Soduku.UI.Controls.CellID cellID2 = new BririMex.Soduku.UI.Controls.CellID();
			BririMex.Framework.UIControls.GradientFill gradientFill2 = new BririMex.Framework.UIControls.GradientFill();
			BririMex.Soduku.UI.Controls.CellID cellID3 = new BririMex.Soduku.UI.Controls.CellID();
			BririMex.Framework.UIControls.GradientFill gradientFill3 = new BririMex.Framework.UIControls.GradientFill();
			this.bcMain = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bcEasy = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bcHard = new BririMex.Soduku.UI.Controls.BasicCell();
			this.tbLevel = new System.Windows.Forms.TrackBar();
			((System.ComponentModel.ISupportInitialize)(this.tbLevel)).BeginInit();
			this.SuspendLayout();
			// 
			// bcMain
			// 
			this.bcMain.AllowDrop = true;
			this.bcMain.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcMain.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			cellID1.col = 0;
			cellID1.gridID = 0;
			cellID1.row = 0;
			this.bcMain.CellID = cellID1;
			this.bcMain.Copyable = false;
			this.bcMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bcMain.Editable = false;
			gradientFill1.ColorA = System.Drawing.Color.LightGoldenrodYellow;
			gradientFill1.ColorB = System.Drawing.Color.LightCyan;
			gradientFill1.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.bcMain.GradientFill = gradientFill1;
			this.bcMain.HintColor = System.Drawing.Color.RosyBrown;
			this.bcMain.Location = new System.Drawing.Point(0, 0);
			this.bcMain.Name = "bcMain";
			this.bcMain.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcMain.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcMain.RaisedBackground = System.Drawing.Color.Silver;
			this.bcMain.ShowSolution = false;
			this.bcMain.Size = new System.Drawing.Size(872, 72);
			this.bcMain.Solution = "";
			this.bcMain.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcMain.TabIndex = 1;
			// 
			// bcEasy
			// 
			this.bcEasy.AllowDrop = true;
			this.bcEasy.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcEasy.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			cellID2.col = 0;
			cellID2.gridID = 0;
			cellID2.row = 0;
			this.bcEasy.CellID = cellID2;
			this.bcEasy.Copyable = false;
			this.bcEasy.Dock = System.Windows.Forms.DockStyle.Left;
			this.bcEasy.Editable = false;
			gradientFill2.ColorA = System.Drawing.Color.LightGoldenrodYellow;
			gradientFill2.ColorB = System.Drawing.Color.LightCyan;
			gradientFill2.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.bcEasy.GradientFill = gradientFill2;
			this.bcEasy.HintColor = System.Drawing.Color.RosyBrown;
			this.bcEasy.Location = new System.Drawing.Point(0, 0);
			this.bcEasy.Name = "bcEasy";
			this.bcEasy.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcEasy.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcEasy.RaisedBackground = System.Drawing.Color.Silver;
			this.bcEasy.ShowSolution = false;
			this.bcEasy.Size = new System.Drawing.Size(136, 72);
			this.bcEasy.Solution = "";
			this.bcEasy.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcEasy.TabIndex = 2;
			// 
			// bcHard
			// 
			this.bcHard.AllowDrop = true;
			this.bcHard.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcHard.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			cellID3.col = 0;
			cellID3.gridID = 0;
			cellID3.row = 0;
			this.bcHard.CellID = cellID3;
			this.bcHard.Copyable = false;
			this.bcHard.Dock = System.Windows.Forms.DockStyle.Right;
			this.bcHard.Editable = false;
			gradientFill3.ColorA = System.Drawing.Color.LightGoldenrodYellow;
			gradientFill3.ColorB = System.Drawing.Color.LightCyan;
			gradientFill3.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.bcHard.GradientFill = gradientFill3;
			this.bcHard.HintColor = System.Drawing.Color.RosyBrown;
			this.bcHard.Location = new System.Drawing.Point(752, 0);
			this.bcHard.Name = "bcHard";
			this.bcHard.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcHard.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcHard.RaisedBackground = System.Drawing.Color.Silver;
			this.bcHard.ShowSolution = false;
			this.bcHard.Size = new System.Drawing.Size(120, 72);
			this.bcHard.Solution = "";
			this.bcHard.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcHard.TabIndex = 3;
			this.bcHard.Load += new System.EventHandler(this.bcHard_Load);
			// 
			// tbLevel
			// 
			this.tbLevel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbLevel.Location = new System.Drawing.Point(136, 0);
			this.tbLevel.Maximum = 4;
			this.tbLevel.Name = "tbLevel";
			this.tbLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tbLevel.Size = new System.Drawing.Size(616, 72);
			this.tbLevel.TabIndex = 4;
			this.tbLevel.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.tbLevel.Value = 2;
			// 
			// GameLevel
			// 
			this.Controls.Add(this.tbLevel);
			this.Controls.Add(this.bcHard);
			this.Controls.Add(this.bcEasy);
			this.Controls.Add(this.bcMain);
			this.Name = "GameLevel";
			this.Size = new System.Drawing.Size(872, 72);
			((System.ComponentModel.ISupportInitialize)(this.tbLevel)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Let Calling app disable the leveling variable
		/// </summary>
		public void Disable_Leveling(bool enabled)
		{
			// The argument is assigned to Enabled unchanged, so true enables the track bar and
			// false disables it.
			tbLevel.Enabled = enabled;
		}

		private void bcHard_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
