/*
 * Builds and runs the main window of a sudoku game, with tabs for play, high scores, colour
 * options, a help browser and an about panel. One SodukuGame object holds the puzzle, its
 * solution, the elapsed Duration and the GameOver flag. Nine MiniGrid controls each show one 3x3
 * box, found by GridID. Clicks, drops, edits and digit keys write into both the grid and the game,
 * and most handlers then call CheckGame, which spots a solved puzzle, stops the once-a-second
 * timer and records a high score. Colour edits collect in a working Options copy until Apply
 * pushes them to every control. Scores (XML) and options (binary) are read from the startup folder
 * on load and written back when the window closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;
using BririMex.Soduku.UI.Controls;
using BririMex.Framework;
using BririMex.Framework.UIControls;

namespace SodukuPro
{
	/// <summary>
	/// Main window of the game.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The leading backslash lets the name be appended straight to Application.StartupPath,
		/// which ends without a separator. The file holds XmlSerializer output of the Scores
		/// object.
		/// </summary>
		private const string scoresFileName = @"\Scores.sdk";
		/// <summary>
		/// Appended to Application.StartupPath the same way. This file holds BinaryFormatter
		/// output, so it only reads back into an Options type that can be serialized that way.
		/// </summary>
		private const string optionsFileName = @"\SodukuOptions.dat";
		private System.Windows.Forms.TabControl tbcMainControl;
		private System.Windows.Forms.TabPage tpHelp;
		private System.Windows.Forms.TabPage tpAbout;
		private System.Windows.Forms.TabPage tpPLay;
		private BririMex.Soduku.UI.Controls.BasicCell bcbackGround;
		private BririMex.Soduku.UI.Controls.SodukuButtons sodukuButtons1;
		private BririMex.Soduku.UI.Controls.BasicCell bcPlaySolve;
		private BririMex.Soduku.UI.Controls.BasicCell bcPlayNew2;
		/// <summary>
		/// The nine box controls, laid out left to right and top to bottom from miniGrid1 to
		/// miniGrid9. Their GridID values are reassigned in the constructor.
		/// </summary>
		private BririMex.Soduku.UI.Controls.MiniGrid miniGrid9;
		private BririMex.Soduku.UI.Controls.MiniGrid miniGrid8;
		private BririMex.Soduku.UI.Controls.MiniGrid miniGrid7;
		private BririMex.Soduku.UI.Controls.MiniGrid miniGrid6;
		private BririMex.Soduku.UI.Controls.MiniGrid miniGrid5;
		private BririMex.Soduku.UI.Controls.MiniGrid miniGrid4;
		private BririMex.Soduku.UI.Controls.MiniGrid miniGrid3;
		private BririMex.Soduku.UI.Controls.MiniGrid miniGrid2;
		private BririMex.Soduku.UI.Controls.MiniGrid miniGrid1;
		private System.Windows.Forms.TabPage tpOptions;
		/// <summary>
		/// Shows the game's elapsed time as HH:mm:ss text; RefreshTimer rewrites it after every
		/// tick, new game or loaded game.
		/// </summary>
		private BririMex.Soduku.UI.Controls.BasicCell bcTimerButton;
		private BririMex.Soduku.UI.Controls.BasicCell bcHint;
		private BririMex.Soduku.UI.Controls.BasicCell bcSaveGame;
		private BririMex.Soduku.UI.Controls.BasicCell bcLoadGame;
		private BririMex.Framework.UIControls.AboutUCPanel aboutUCPanel;
		private BririMex.Soduku.UI.Controls.BasicCell bcPause;
		private BririMex.Soduku.UI.Controls.BasicCell bcResume;
		private System.Windows.Forms.TabPage tpScores;
		private AxSHDocVw.AxWebBrowser axwbHelp;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		/// <summary>
		/// Ticks every 1000 ms, and each tick adds exactly one second to game.Duration, so the
		/// clock counts only while the timer is enabled. Pausing, solving or showing the solution
		/// stops it.
		/// </summary>
		private System.Windows.Forms.Timer gameTimer;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Main;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Name1;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Time1;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_HeaderTime;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_NameHeader;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Time2;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Name2;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Time3;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Name3;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Time4;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Name4;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Time5;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Name5;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Time6;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Name6;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Time7;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Name7;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Time9;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Name9;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Time8;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Name8;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Time10;
		private BririMex.Soduku.UI.Controls.BasicCell bc_Scores_Name10;
		private System.Windows.Forms.ColorDialog colorDialog;
		private System.Windows.Forms.Button btnCellColor;
		private System.Windows.Forms.Button btnHintColor;
		private System.Windows.Forms.Button btnPuzzelColor;
		private System.Windows.Forms.Button btnSolutionColor;
		private System.Windows.Forms.Button btnButtonColor;
		private System.Windows.Forms.Button btnPushedColor;
		private System.Windows.Forms.Label lblHintPenalty;
		/// <summary>
		/// Number of seconds added to the game time for each hint. The spinner keeps its default
		/// minimum of 0 and has a maximum of 120.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nudHintPenalty;
		private System.Windows.Forms.Button btnColorGrdnt1;
		private System.Windows.Forms.Button btnColorGrdnt2;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.Button btnDefaults;
		/// <summary>
		/// Overlay text shown while the game is paused. CheckGame reads its Visible flag to decide
		/// whether play is allowed, so it doubles as the paused state.
		/// </summary>
		private BririMex.Soduku.UI.Controls.BasicCell bcPaused;
		private System.Windows.Forms.ImageList imlIcons;
		/// <summary>
		/// Level selector whose tbLevel value becomes the difficulty of every puzzle NewGame
		/// generates.
		/// </summary>
		private BririMex.Soduku.UI.Controls.GameLevel glMain;
		private BririMex.Soduku.UI.Controls.BasicCell bcExit;
		//
		// Soduku Variables
		//
		private SodukuPro.Logic.SodukuGame game = new SodukuPro.Logic.SodukuGame();
		/// <summary>
		/// High-score table shown on the Scores tab. It is replaced wholesale by LoadScores and
		/// grows through AddScore in CheckGame.
		/// </summary>
		private Scores _scores = new Scores();
		/// <summary>
		/// Live options, the ones ApplyOptions pushes onto the controls and SaveOptions writes to
		/// disk.
		/// </summary>
		private Options _options = new Options();
		/// <summary>
		/// Working copy changed by the colour buttons. It only reaches _options, and so the screen,
		/// when Apply clones it over.
		/// </summary>
		private Options _editoptions = new Options();

		/// <summary>
		/// Container that owns the image list and the game timer; Dispose releases it with the
		/// form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		//
		// Software Piracy Protection
		//
		private bool bNoLicense = false;

		/// <summary>
		/// The string is passed to HelperMethods.Initialize before any control exists. The GridID
		/// values are set after InitializeComponent, because InitializeComponent assigns its own
		/// values to each grid.
		/// </summary>
		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			// Software Piracy Scheme
			//
			String SoftPiracy = "3C-00-3F-00-78-00-6D-00-6C-00-20-00-76-00-65-00-72-00-73-00-69-00-6F-00-6E-00-3D-00-22-00-31-00-2E-00-30-00-22-00-20-00-65-00-6E-00-63-00-6F-00-64-00-69-00-6E-00-67-00-3D-00-22-00-75-00-74-00-66-00-2D-00-31-00-36-00-22-00-3F-00-3E-00-0D-00-0A-00-3C-00-53-00-65-00-63-00-75-00-72-00-65-00-4D-00-65-00-73-00-73-00-61-00-67-00-65-00-20-00-78-00-6D-00-6C-00-6E-00-73-00-3A-00-78-00-73-00-69-00-3D-00-22-00-68-00-74-00-74-00-70-00-3A-00-2F-00-2F-00-77-00-77-00-77-00-2E-00-77-00-33-00-2E-00-6F-00-72-00-67-00-2F-00-32-00-30-00-30-00-31-00-2F-00-58-00-4D-00-4C-00-53-00-63-00-68-00-65-00-6D-00-61-00-2D-00-69-00-6E-00-73-00-74-00-61-00-6E-00-63-00-65-00-22-00-20-00-78-00-6D-00-6C-00-6E-00-73-00-3A-00-78-00-73-00-64-00-3D-00-22-00-68-00-74-00-74-00-70-00-3A-00-2F-00-2F-00-77-00-77-00-77-00-2E-00-77-00-33-00-2E-00-6F-00-72-00-67-00-2F-00-32-00-30-00-30-00-31-00-2F-00-58-00-4D-00-4C-00-53-00-63-00-68-00-65-00-6D-00-61-00-22-00-20-00-78-00-6D-00-6C-00-6E-00-73-00-3D-00-22-00-68-00-74-00-74-00-70-00-3A-00-2F-00-2F-00-77-00-77-00-77-00-2E-00-47-00-65-00-6E-00-65-00-74-00-69-00-63-00-54-00-68-00-6F-00-75-00-67-00-68-00-74-00-2E-00-63-00-6F-00-6D-00-2F-00-53-00-65-00-63-00-75-00-72-00-65-00-4D-00-65-00-73-00-73-00-61-00-67-00-65-00-53-00-63-00-68-00-65-00-6D-00-61-00-2E-00-78-00-73-00-64-00-22-00-3E-00-0D-00-0A-00-20-00-20-00-3C-00-44-00-61-00-74-00-61-00-3E-00-37-00-62-00-37-00-72-00-34-00-52-00-4F-00-65-00-45-00-4B-00-78-00-79-00-49-00-65-00-41-00-31-00-70-00-4D-00-64-00-32-00-2B-00-38-00-6A-00-63-00-52-00-6E-00-7A-00-5A-00-72-00-79-00-76-00-30-00-77-00-78-00-37-00-70-00-6C-00-5A-00-4F-00-43-00-6C-00-79-00-68-00-42-00-72-00-35-00-76-00-65-00-57-00-31-00-6C-00-57-00-2F-00-36-00-5A-00-77-00-5A-00-2F-00-51-00-33-00-2F-00-77-00-6A-00-42-00-4C-00-43-00-6F-00-64-00-7A-00-62-00-39-00-42-00-2B-00-32-00-47-00-6E-00-68-00-71-00-33-00-2B-00-7A-00-75-00-4F-00-36-00-6B-00-7A-00-7A-00-76-00-46-00-67-00-6D-00-4A-00-59-00-79-00-54-00-31-00-65-00-2B-00-46-00-55-00-74-00-79-00-73-00-54-00-70-00-46-00-55-00-31-00-30-00-38-00-50-00-4A-00-57-00-71-00-31-00-4B-00-32-00-45-00-36-00-59-00-31-00-76-00-64-00-66-00-71-00-47-00-48-00-66-00-32-00-50-00-6A-00-68-00-61-00-36-00-73-00-33-00-4C-00-5A-00-42-00-6C-00-6E-00-4D-00-78-00-62-00-4E-00-61-00-36-00-44-00-35-00-6F-00-46-00-41-00-4B-00-76-00-6A-00-36-00-47-00-6E-00-36-00-55-00-58-00-44-00-42-00-50-00-6D-00-4F-00-5A-00-5A-00-64-00-52-00-56-00-4B-00-47-00-41-00-7A-00-6F-00-34-00-4E-00-71-00-35-00-57-00-66-00-78-00-63-00-69-00-48-00-64-00-2B-00-4D-00-34-00-6C-00-71-00-58-00-72-00-66-00-50-00-4A-00-52-00-72-00-77-00-44-00-46-00-72-00-56-00-76-00-38-00-4B-00-57-00-51-00-5A-00-65-00-64-00-47-00-43-00-38-00-6B-00-56-00-38-00-74-00-50-00-45-00-34-00-57-00-68-00-4A-00-48-00-54-00-79-00-57-00-67-00-77-00-48-00-67-00-4F-00-51-00-54-00-62-00-63-00-47-00-49-00-4A-00-57-00-4E-00-6A-00-6C-00-45-00-61-00-51-00-4C-00-41-00-72-00-35-00-44-00-76-00-2F-00-64-00-31-00-67-00-4B-00-66-00-62-00-5A-00-4C-00-2B-00-4C-00-2B-00-68-00-43-00-53-00-4B-00-66-00-53-00-50-00-73-00-56-00-79-00-75-00-2B-00-63-00-4C-00-39-00-57-00-77-00-72-00-6F-00-78-00-73-00-4F-00-57-00-61-00-32-00-56-00-42-00-65-00-41-00-76-00-45-00-56-00-6C-00-6F-00-73-00-76-00-53-00-66-00-45-00-64-00-37-00-6C-00-4E-00-54-00-39-00-78-00-70-00-67-00-41-00-33-00-36-00-34-00-59-00-30-00-66-00-4E-00-79-00-32-00-63-00-41-00-4F-00-45-00-77-00-4C-00-76-00-62-00-49-00-6E-00-4D-00-71-00-65-00-4E-00-46-00-38-00-36-00-74-00-62-00-43-00-7A-00-33-00-75-00-74-00-62-00-6E-00-4F-00-37-00-49-00-6E-00-6A-00-6C-00-32-00-72-00-38-00-36-00-59-00-69-00-75-00-36-00-66-00-2B-00-5A-00-63-00-75-00-48-00-6A-00-75-00-36-00-35-00-58-00-66-00-6A-00-5A-00-34-00-73-00-47-00-50-00-4C-00-75-00-49-00-30-00-32-00-59-00-65-00-38-00-76-00-55-00-65-00-6D-00-79-00-61-00-4C-00-75-00-6D-00-4A-00-4C-00-54-00-49-00-63-00-59-00-76-00-4B-00-76-00-62-00-44-00-34-00-34-00-31-00-52-00-30-00-58-00-77-00-33-00-30-00-53-00-4C-00-57-00-36-00-42-00-61-00-72-00-55-00-62-00-62-00-61-00-4D-00-62-00-49-00-51-00-68-00-37-00-56-00-31-00-35-00-7A-00-4C-00-36-00-6A-00-56-00-50-00-32-00-79-00-6F-00-63-00-67-00-50-00-63-00-35-00-76-00-33-00-6A-00-68-00-4A-00-57-00-45-00-45-00-6E-00-59-00-32-00-42-00-62-00-54-00-61-00-67-00-6B-00-4C-00-55-00-4F-00-36-00-57-00-62-00-57-00-59-00-2F-00-75-00-39-00-70-00-47-00-54-00-41-00-78-00-73-00-58-00-44-00-71-00-79-00-4C-00-71-00-61-00-63-00-2B-00-79-00-44-00-79-00-4F-00-69-00-70-00-31-00-52-00-57-00-43-00-78-00-52-00-6F-00-43-00-72-00-53-00-69-00-43-00-4C-00-68-00-64-00-34-00-59-00-6E-00-76-00-32-00-69-00-51-00-4B-00-2B-00-57-00-79-00-45-00-66-00-7A-00-75-00-6C-00-77-00-3D-00-3D-00-3C-00-2F-00-44-00-61-00-74-00-61-00-3E-00-0D-00-0A-00-20-00-20-00-3C-00-4B-00-65-00-79-00-53-00-74-00-72-00-69-00-6E-00-67-00-3E-00-6C-00-45-00-52-00-51-00-52-00-52-00-38-00-58-00-46-00-71-00-74-00-2B-00-49-00-33-00-7A-00-77-00-72-00-71-00-6F-00-69-00-39-00-55-00-6A-00-4E-00-48-00-6B-00-4B-00-66-00-45-00-61-00-7A-00-34-00-3C-00-2F-00-4B-00-65-00-79-00-53-00-74-00-72-00-69-00-6E-00-67-00-3E-00-0D-00-0A-00-20-00-20-00-3C-00-49-00-56-00-53-00-74-00-72-00-69-00-6E-00-67-00-3E-00-53-00-36-00-72-00-57-00-2F-00-52-00-4B-00-34-00-61-00-51-00-55-00-3D-00-3C-00-2F-00-49-00-56-00-53-00-74-00-72-00-69-00-6E-00-67-00-3E-00-0D-00-0A-00-3C-00-2F-00-53-00-65-00-63-00-75-00-72-00-65-00-4D-00-65-00-73-00-73-00-61-00-67-00-65-00-3E-00";
			// Paired with HelperMethods.End, which MainForm_Closing calls on both of its exit
			// paths.
			HelperMethods.Initialize(SoftPiracy);
			//
			// Soduku Controls
			//
			InitializeComponent();

			// These assignments replace the values set in InitializeComponent. They give miniGrid1
			// (top left) ID 0 through miniGrid9 (bottom right) ID 8. The same 0-8 numbering is
			// what SetCellValue's switch and the game's GetCell and CellType calls expect.
			this.miniGrid9.GridID = 8;
			this.miniGrid8.GridID = 7;
			this.miniGrid7.GridID = 6;
			this.miniGrid6.GridID = 5;
			this.miniGrid5.GridID = 4;
			this.miniGrid4.GridID = 3;
			this.miniGrid3.GridID = 2;
			this.miniGrid2.GridID = 1;
			this.miniGrid1.GridID = 0;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on an explicit dispose are the managed components released; the base class
			// always runs last.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.tbcMainControl = new System.Windows.Forms.TabControl();
			this.tpPLay = new System.Windows.Forms.TabPage();
			this.bcExit = new BririMex.Soduku.UI.Controls.BasicCell();
			this.glMain = new BririMex.Soduku.UI.Controls.GameLevel();
			this.bcPaused = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bcResume = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bcPause = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bcLoadGame = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bcSaveGame = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bcHint = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bcTimerButton = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bcPlayNew2 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.sodukuButtons1 = new BririMex.Soduku.UI.Controls.SodukuButtons();
			this.bcPlaySolve = new BririMex.Soduku.UI.Controls.BasicCell();
			this.miniGrid9 = new BririMex.Soduku.UI.Controls.MiniGrid();
			this.miniGrid8 = new BririMex.Soduku.UI.Controls.MiniGrid();
			this.miniGrid7 = new BririMex.Soduku.UI.Controls.MiniGrid();
			this.miniGrid6 = new BririMex.Soduku.UI.Controls.MiniGrid();
			this.miniGrid5 = new BririMex.Soduku.UI.Controls.MiniGrid();
			this.miniGrid4 = new BririMex.Soduku.UI.Controls.MiniGrid();
			this.miniGrid3 = new BririMex.Soduku.UI.Controls.MiniGrid();
			this.miniGrid2 = new BririMex.Soduku.UI.Controls.MiniGrid();
			this.miniGrid1 = new BririMex.Soduku.UI.Controls.MiniGrid();
			this.bcbackGround = new BririMex.Soduku.UI.Controls.BasicCell();
			this.tpScores = new System.Windows.Forms.TabPage();
			this.bc_Scores_Time10 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Name10 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Time8 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Name8 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Time9 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Name9 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Time7 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Name7 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Time6 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Name6 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Time5 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Name5 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Time4 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Name4 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Time3 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Name3 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Time2 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Name2 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_HeaderTime = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_NameHeader = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Time1 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Name1 = new BririMex.Soduku.UI.Controls.BasicCell();
			this.bc_Scores_Main = new BririMex.Soduku.UI.Controls.BasicCell();
			this.tpOptions = new System.Windows.Forms.TabPage();
			this.btnDefaults = new System.Windows.Forms.Button();
			this.btnApply = new System.Windows.Forms.Button();
			this.nudHintPenalty = new System.Windows.Forms.NumericUpDown();
			this.lblHintPenalty = new System.Windows.Forms.Label();
			this.btnColorGrdnt2 = new System.Windows.Forms.Button();
			this.btnPushedColor = new System.Windows.Forms.Button();
			this.btnButtonColor = new System.Windows.Forms.Button();
			this.btnSolutionColor = new System.Windows.Forms.Button();
			this.btnPuzzelColor = new System.Windows.Forms.Button();
			this.btnHintColor = new System.Windows.Forms.Button();
			this.btnCellColor = new System.Windows.Forms.Button();
			this.btnColorGrdnt1 = new System.Windows.Forms.Button();
			this.tpHelp = new System.Windows.Forms.TabPage();
			this.axwbHelp = new AxSHDocVw.AxWebBrowser();
			this.tpAbout = new System.Windows.Forms.TabPage();
			this.aboutUCPanel = new BririMex.Framework.UIControls.AboutUCPanel();
			this.imlIcons = new System.Windows.Forms.ImageList(this.components);
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.gameTimer = new System.Windows.Forms.Timer(this.components);
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.tbcMainControl.SuspendLayout();
			this.tpPLay.SuspendLayout();
			this.tpScores.SuspendLayout();
			this.tpOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudHintPenalty)).BeginInit();
			this.tpHelp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axwbHelp)).BeginInit();
			this.tpAbout.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbcMainControl
			// 
			this.tbcMainControl.Controls.Add(this.tpPLay);
			this.tbcMainControl.Controls.Add(this.tpScores);
			this.tbcMainControl.Controls.Add(this.tpOptions);
			this.tbcMainControl.Controls.Add(this.tpHelp);
			this.tbcMainControl.Controls.Add(this.tpAbout);
			this.tbcMainControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbcMainControl.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbcMainControl.ImageList = this.imlIcons;
			this.tbcMainControl.Location = new System.Drawing.Point(0, 0);
			this.tbcMainControl.Name = "tbcMainControl";
			this.tbcMainControl.SelectedIndex = 0;
			this.tbcMainControl.Size = new System.Drawing.Size(846, 643);
			this.tbcMainControl.TabIndex = 1;
			this.tbcMainControl.SelectedIndexChanged += new System.EventHandler(this.tbcMainControl_SelectedIndexChanged);
			// 
			// tpPLay
			// 
			this.tpPLay.Controls.Add(this.bcExit);
			this.tpPLay.Controls.Add(this.glMain);
			this.tpPLay.Controls.Add(this.bcPaused);
			this.tpPLay.Controls.Add(this.bcResume);
			this.tpPLay.Controls.Add(this.bcPause);
			this.tpPLay.Controls.Add(this.bcLoadGame);
			this.tpPLay.Controls.Add(this.bcSaveGame);
			this.tpPLay.Controls.Add(this.bcHint);
			this.tpPLay.Controls.Add(this.bcTimerButton);
			this.tpPLay.Controls.Add(this.bcPlayNew2);
			this.tpPLay.Controls.Add(this.sodukuButtons1);
			this.tpPLay.Controls.Add(this.bcPlaySolve);
			this.tpPLay.Controls.Add(this.miniGrid9);
			this.tpPLay.Controls.Add(this.miniGrid8);
			this.tpPLay.Controls.Add(this.miniGrid7);
			this.tpPLay.Controls.Add(this.miniGrid6);
			this.tpPLay.Controls.Add(this.miniGrid5);
			this.tpPLay.Controls.Add(this.miniGrid4);
			this.tpPLay.Controls.Add(this.miniGrid3);
			this.tpPLay.Controls.Add(this.miniGrid2);
			this.tpPLay.Controls.Add(this.miniGrid1);
			this.tpPLay.Controls.Add(this.bcbackGround);
			this.tpPLay.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tpPLay.ForeColor = System.Drawing.SystemColors.Highlight;
			this.tpPLay.ImageIndex = 0;
			this.tpPLay.Location = new System.Drawing.Point(4, 32);
			this.tpPLay.Name = "tpPLay";
			this.tpPLay.Size = new System.Drawing.Size(838, 607);
			this.tpPLay.TabIndex = 4;
			this.tpPLay.Tag = "Play";
			this.tpPLay.Text = "Game";
			// 
			// bcExit
			// 
			this.bcExit.AllowDrop = true;
			this.bcExit.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcExit.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bcExit.Copyable = false;
			this.bcExit.Editable = false;
			this.bcExit.HintColor = System.Drawing.Color.RosyBrown;
			this.bcExit.Location = new System.Drawing.Point(600, 471);
			this.bcExit.Name = "bcExit";
			this.bcExit.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcExit.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcExit.RaisedBackground = System.Drawing.Color.Silver;
			this.bcExit.ShowSolution = false;
			this.bcExit.Size = new System.Drawing.Size(224, 50);
			this.bcExit.Solution = "";
			this.bcExit.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcExit.TabIndex = 34;
			// 
			// glMain
			// 
			this.glMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.glMain.Location = new System.Drawing.Point(0, 0);
			this.glMain.Name = "glMain";
			this.glMain.Size = new System.Drawing.Size(838, 40);
			this.glMain.TabIndex = 33;
			// 
			// bcPaused
			// 
			this.bcPaused.AllowDrop = true;
			this.bcPaused.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcPaused.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bcPaused.Copyable = false;
			this.bcPaused.Editable = false;
			this.bcPaused.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.bcPaused.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.bcPaused.HintColor = System.Drawing.Color.RosyBrown;
			this.bcPaused.Location = new System.Drawing.Point(88, 288);
			this.bcPaused.Name = "bcPaused";
			this.bcPaused.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcPaused.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcPaused.RaisedBackground = System.Drawing.Color.Silver;
			this.bcPaused.ShowSolution = false;
			this.bcPaused.Size = new System.Drawing.Size(488, 80);
			this.bcPaused.Solution = "";
			this.bcPaused.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcPaused.TabIndex = 32;
			this.bcPaused.Visible = false;
			// 
			// bcResume
			// 
			this.bcResume.AllowDrop = true;
			this.bcResume.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcResume.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bcResume.Copyable = false;
			this.bcResume.Editable = false;
			this.bcResume.HintColor = System.Drawing.Color.RosyBrown;
			this.bcResume.Location = new System.Drawing.Point(600, 300);
			this.bcResume.Name = "bcResume";
			this.bcResume.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcResume.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcResume.RaisedBackground = System.Drawing.Color.Silver;
			this.bcResume.ShowSolution = false;
			this.bcResume.Size = new System.Drawing.Size(224, 50);
			this.bcResume.Solution = "";
			this.bcResume.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcResume.TabIndex = 31;
			// 
			// bcPause
			// 
			this.bcPause.AllowDrop = true;
			this.bcPause.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcPause.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bcPause.Copyable = false;
			this.bcPause.Editable = false;
			this.bcPause.HintColor = System.Drawing.Color.RosyBrown;
			this.bcPause.Location = new System.Drawing.Point(600, 243);
			this.bcPause.Name = "bcPause";
			this.bcPause.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcPause.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcPause.RaisedBackground = System.Drawing.Color.Silver;
			this.bcPause.ShowSolution = false;
			this.bcPause.Size = new System.Drawing.Size(224, 50);
			this.bcPause.Solution = "";
			this.bcPause.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcPause.TabIndex = 30;
			// 
			// bcLoadGame
			// 
			this.bcLoadGame.AllowDrop = true;
			this.bcLoadGame.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcLoadGame.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bcLoadGame.Copyable = false;
			this.bcLoadGame.Editable = false;
			this.bcLoadGame.HintColor = System.Drawing.Color.RosyBrown;
			this.bcLoadGame.Location = new System.Drawing.Point(600, 414);
			this.bcLoadGame.Name = "bcLoadGame";
			this.bcLoadGame.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcLoadGame.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcLoadGame.RaisedBackground = System.Drawing.Color.Silver;
			this.bcLoadGame.ShowSolution = false;
			this.bcLoadGame.Size = new System.Drawing.Size(224, 50);
			this.bcLoadGame.Solution = "";
			this.bcLoadGame.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcLoadGame.TabIndex = 28;
			// 
			// bcSaveGame
			// 
			this.bcSaveGame.AllowDrop = true;
			this.bcSaveGame.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcSaveGame.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bcSaveGame.Copyable = false;
			this.bcSaveGame.Editable = false;
			this.bcSaveGame.HintColor = System.Drawing.Color.RosyBrown;
			this.bcSaveGame.Location = new System.Drawing.Point(600, 357);
			this.bcSaveGame.Name = "bcSaveGame";
			this.bcSaveGame.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcSaveGame.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcSaveGame.RaisedBackground = System.Drawing.Color.Silver;
			this.bcSaveGame.ShowSolution = false;
			this.bcSaveGame.Size = new System.Drawing.Size(224, 50);
			this.bcSaveGame.Solution = "";
			this.bcSaveGame.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcSaveGame.TabIndex = 27;
			// 
			// bcHint
			// 
			this.bcHint.AllowDrop = true;
			this.bcHint.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcHint.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bcHint.Copyable = false;
			this.bcHint.Editable = false;
			this.bcHint.HintColor = System.Drawing.Color.RosyBrown;
			this.bcHint.Location = new System.Drawing.Point(600, 186);
			this.bcHint.Name = "bcHint";
			this.bcHint.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcHint.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcHint.RaisedBackground = System.Drawing.Color.Silver;
			this.bcHint.ShowSolution = false;
			this.bcHint.Size = new System.Drawing.Size(224, 50);
			this.bcHint.Solution = "";
			this.bcHint.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcHint.TabIndex = 26;
			// 
			// bcTimerButton
			// 
			this.bcTimerButton.AllowDrop = true;
			this.bcTimerButton.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcTimerButton.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bcTimerButton.Copyable = false;
			this.bcTimerButton.Editable = false;
			this.bcTimerButton.HintColor = System.Drawing.Color.RosyBrown;
			this.bcTimerButton.Location = new System.Drawing.Point(600, 544);
			this.bcTimerButton.Name = "bcTimerButton";
			this.bcTimerButton.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcTimerButton.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcTimerButton.RaisedBackground = System.Drawing.Color.Silver;
			this.bcTimerButton.ShowSolution = false;
			this.bcTimerButton.Size = new System.Drawing.Size(224, 50);
			this.bcTimerButton.Solution = "";
			this.bcTimerButton.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcTimerButton.TabIndex = 25;
			// 
			// bcPlayNew2
			// 
			this.bcPlayNew2.AllowDrop = true;
			this.bcPlayNew2.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcPlayNew2.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bcPlayNew2.Copyable = false;
			this.bcPlayNew2.Editable = false;
			this.bcPlayNew2.HintColor = System.Drawing.Color.RosyBrown;
			this.bcPlayNew2.Location = new System.Drawing.Point(600, 72);
			this.bcPlayNew2.Name = "bcPlayNew2";
			this.bcPlayNew2.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcPlayNew2.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcPlayNew2.RaisedBackground = System.Drawing.Color.Silver;
			this.bcPlayNew2.ShowSolution = false;
			this.bcPlayNew2.Size = new System.Drawing.Size(224, 50);
			this.bcPlayNew2.Solution = "";
			this.bcPlayNew2.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcPlayNew2.TabIndex = 24;
			this.bcPlayNew2.DoubleClick += new System.EventHandler(this.bcPlayNew2_DoubleClick);
			// 
			// sodukuButtons1
			// 
			this.sodukuButtons1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.sodukuButtons1.Location = new System.Drawing.Point(0, 72);
			this.sodukuButtons1.Name = "sodukuButtons1";
			this.sodukuButtons1.Size = new System.Drawing.Size(64, 496);
			this.sodukuButtons1.TabIndex = 23;
			this.sodukuButtons1.ButtonSelected += new BririMex.Soduku.UI.Controls.SBSelEventHandler(this.sodukuButtons1_ButtonSelected);
			// 
			// bcPlaySolve
			// 
			this.bcPlaySolve.AllowDrop = true;
			this.bcPlaySolve.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcPlaySolve.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bcPlaySolve.Copyable = false;
			this.bcPlaySolve.Editable = false;
			this.bcPlaySolve.HintColor = System.Drawing.Color.RosyBrown;
			this.bcPlaySolve.Location = new System.Drawing.Point(600, 129);
			this.bcPlaySolve.Name = "bcPlaySolve";
			this.bcPlaySolve.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcPlaySolve.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcPlaySolve.RaisedBackground = System.Drawing.Color.Silver;
			this.bcPlaySolve.ShowSolution = false;
			this.bcPlaySolve.Size = new System.Drawing.Size(224, 50);
			this.bcPlaySolve.Solution = "";
			this.bcPlaySolve.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcPlaySolve.TabIndex = 22;
			// 
			// miniGrid9
			// 
			this.miniGrid9.BackColor = System.Drawing.Color.Navy;
			this.miniGrid9.GridID = 9;
			this.miniGrid9.Location = new System.Drawing.Point(416, 392);
			this.miniGrid9.Name = "miniGrid9";
			this.miniGrid9.Size = new System.Drawing.Size(160, 160);
			this.miniGrid9.TabIndex = 20;
			// 
			// miniGrid8
			// 
			this.miniGrid8.BackColor = System.Drawing.Color.Navy;
			this.miniGrid8.GridID = 1;
			this.miniGrid8.Location = new System.Drawing.Point(256, 392);
			this.miniGrid8.Name = "miniGrid8";
			this.miniGrid8.Size = new System.Drawing.Size(160, 160);
			this.miniGrid8.TabIndex = 19;
			// 
			// miniGrid7
			// 
			this.miniGrid7.BackColor = System.Drawing.Color.Navy;
			this.miniGrid7.GridID = 2;
			this.miniGrid7.Location = new System.Drawing.Point(96, 392);
			this.miniGrid7.Name = "miniGrid7";
			this.miniGrid7.Size = new System.Drawing.Size(160, 160);
			this.miniGrid7.TabIndex = 18;
			// 
			// miniGrid6
			// 
			this.miniGrid6.BackColor = System.Drawing.Color.Navy;
			this.miniGrid6.GridID = 3;
			this.miniGrid6.Location = new System.Drawing.Point(416, 232);
			this.miniGrid6.Name = "miniGrid6";
			this.miniGrid6.Size = new System.Drawing.Size(160, 160);
			this.miniGrid6.TabIndex = 17;
			// 
			// miniGrid5
			// 
			this.miniGrid5.BackColor = System.Drawing.Color.Navy;
			this.miniGrid5.GridID = 4;
			this.miniGrid5.Location = new System.Drawing.Point(256, 232);
			this.miniGrid5.Name = "miniGrid5";
			this.miniGrid5.Size = new System.Drawing.Size(160, 160);
			this.miniGrid5.TabIndex = 16;
			// 
			// miniGrid4
			// 
			this.miniGrid4.BackColor = System.Drawing.Color.Navy;
			this.miniGrid4.GridID = 5;
			this.miniGrid4.Location = new System.Drawing.Point(96, 232);
			this.miniGrid4.Name = "miniGrid4";
			this.miniGrid4.Size = new System.Drawing.Size(160, 160);
			this.miniGrid4.TabIndex = 15;
			// 
			// miniGrid3
			// 
			this.miniGrid3.BackColor = System.Drawing.Color.Navy;
			this.miniGrid3.GridID = 6;
			this.miniGrid3.Location = new System.Drawing.Point(416, 72);
			this.miniGrid3.Name = "miniGrid3";
			this.miniGrid3.Size = new System.Drawing.Size(160, 160);
			this.miniGrid3.TabIndex = 14;
			// 
			// miniGrid2
			// 
			this.miniGrid2.BackColor = System.Drawing.Color.Navy;
			this.miniGrid2.GridID = 7;
			this.miniGrid2.Location = new System.Drawing.Point(256, 72);
			this.miniGrid2.Name = "miniGrid2";
			this.miniGrid2.Size = new System.Drawing.Size(160, 160);
			this.miniGrid2.TabIndex = 13;
			// 
			// miniGrid1
			// 
			this.miniGrid1.BackColor = System.Drawing.Color.Navy;
			this.miniGrid1.GridID = 8;
			this.miniGrid1.Location = new System.Drawing.Point(96, 72);
			this.miniGrid1.Name = "miniGrid1";
			this.miniGrid1.Size = new System.Drawing.Size(160, 160);
			this.miniGrid1.TabIndex = 12;
			// 
			// bcbackGround
			// 
			this.bcbackGround.AllowDrop = true;
			this.bcbackGround.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bcbackGround.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bcbackGround.Copyable = false;
			this.bcbackGround.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bcbackGround.Editable = false;
			this.bcbackGround.HintColor = System.Drawing.Color.RosyBrown;
			this.bcbackGround.Location = new System.Drawing.Point(0, 0);
			this.bcbackGround.Name = "bcbackGround";
			this.bcbackGround.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bcbackGround.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bcbackGround.RaisedBackground = System.Drawing.Color.Silver;
			this.bcbackGround.ShowSolution = false;
			this.bcbackGround.Size = new System.Drawing.Size(838, 607);
			this.bcbackGround.Solution = "";
			this.bcbackGround.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bcbackGround.TabIndex = 0;
			// 
			// tpScores
			// 
			this.tpScores.Controls.Add(this.bc_Scores_Time10);
			this.tpScores.Controls.Add(this.bc_Scores_Name10);
			this.tpScores.Controls.Add(this.bc_Scores_Time8);
			this.tpScores.Controls.Add(this.bc_Scores_Name8);
			this.tpScores.Controls.Add(this.bc_Scores_Time9);
			this.tpScores.Controls.Add(this.bc_Scores_Name9);
			this.tpScores.Controls.Add(this.bc_Scores_Time7);
			this.tpScores.Controls.Add(this.bc_Scores_Name7);
			this.tpScores.Controls.Add(this.bc_Scores_Time6);
			this.tpScores.Controls.Add(this.bc_Scores_Name6);
			this.tpScores.Controls.Add(this.bc_Scores_Time5);
			this.tpScores.Controls.Add(this.bc_Scores_Name5);
			this.tpScores.Controls.Add(this.bc_Scores_Time4);
			this.tpScores.Controls.Add(this.bc_Scores_Name4);
			this.tpScores.Controls.Add(this.bc_Scores_Time3);
			this.tpScores.Controls.Add(this.bc_Scores_Name3);
			this.tpScores.Controls.Add(this.bc_Scores_Time2);
			this.tpScores.Controls.Add(this.bc_Scores_Name2);
			this.tpScores.Controls.Add(this.bc_Scores_HeaderTime);
			this.tpScores.Controls.Add(this.bc_Scores_NameHeader);
			this.tpScores.Controls.Add(this.bc_Scores_Time1);
			this.tpScores.Controls.Add(this.bc_Scores_Name1);
			this.tpScores.Controls.Add(this.bc_Scores_Main);
			this.tpScores.ImageIndex = 4;
			this.tpScores.Location = new System.Drawing.Point(4, 32);
			this.tpScores.Name = "tpScores";
			this.tpScores.Size = new System.Drawing.Size(838, 607);
			this.tpScores.TabIndex = 6;
			this.tpScores.Tag = "Scores";
			this.tpScores.Text = "Scores";
			// 
			// bc_Scores_Time10
			// 
			this.bc_Scores_Time10.AllowDrop = true;
			this.bc_Scores_Time10.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Time10.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Time10.Copyable = false;
			this.bc_Scores_Time10.Editable = false;
			this.bc_Scores_Time10.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Time10.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Time10.Location = new System.Drawing.Point(616, 512);
			this.bc_Scores_Time10.Name = "bc_Scores_Time10";
			this.bc_Scores_Time10.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Time10.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Time10.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Time10.ShowSolution = false;
			this.bc_Scores_Time10.Size = new System.Drawing.Size(216, 40);
			this.bc_Scores_Time10.Solution = "";
			this.bc_Scores_Time10.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Time10.TabIndex = 22;
			// 
			// bc_Scores_Name10
			// 
			this.bc_Scores_Name10.AllowDrop = true;
			this.bc_Scores_Name10.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Name10.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Name10.Copyable = false;
			this.bc_Scores_Name10.Editable = false;
			this.bc_Scores_Name10.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Name10.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Name10.Location = new System.Drawing.Point(32, 512);
			this.bc_Scores_Name10.Name = "bc_Scores_Name10";
			this.bc_Scores_Name10.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Name10.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Name10.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Name10.ShowSolution = false;
			this.bc_Scores_Name10.Size = new System.Drawing.Size(536, 40);
			this.bc_Scores_Name10.Solution = "";
			this.bc_Scores_Name10.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Name10.TabIndex = 21;
			// 
			// bc_Scores_Time8
			// 
			this.bc_Scores_Time8.AllowDrop = true;
			this.bc_Scores_Time8.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Time8.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Time8.Copyable = false;
			this.bc_Scores_Time8.Editable = false;
			this.bc_Scores_Time8.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Time8.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Time8.Location = new System.Drawing.Point(616, 416);
			this.bc_Scores_Time8.Name = "bc_Scores_Time8";
			this.bc_Scores_Time8.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Time8.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Time8.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Time8.ShowSolution = false;
			this.bc_Scores_Time8.Size = new System.Drawing.Size(216, 40);
			this.bc_Scores_Time8.Solution = "";
			this.bc_Scores_Time8.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Time8.TabIndex = 20;
			// 
			// bc_Scores_Name8
			// 
			this.bc_Scores_Name8.AllowDrop = true;
			this.bc_Scores_Name8.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Name8.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Name8.Copyable = false;
			this.bc_Scores_Name8.Editable = false;
			this.bc_Scores_Name8.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Name8.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Name8.Location = new System.Drawing.Point(32, 416);
			this.bc_Scores_Name8.Name = "bc_Scores_Name8";
			this.bc_Scores_Name8.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Name8.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Name8.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Name8.ShowSolution = false;
			this.bc_Scores_Name8.Size = new System.Drawing.Size(536, 40);
			this.bc_Scores_Name8.Solution = "";
			this.bc_Scores_Name8.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Name8.TabIndex = 19;
			// 
			// bc_Scores_Time9
			// 
			this.bc_Scores_Time9.AllowDrop = true;
			this.bc_Scores_Time9.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Time9.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Time9.Copyable = false;
			this.bc_Scores_Time9.Editable = false;
			this.bc_Scores_Time9.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Time9.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Time9.Location = new System.Drawing.Point(616, 464);
			this.bc_Scores_Time9.Name = "bc_Scores_Time9";
			this.bc_Scores_Time9.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Time9.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Time9.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Time9.ShowSolution = false;
			this.bc_Scores_Time9.Size = new System.Drawing.Size(216, 40);
			this.bc_Scores_Time9.Solution = "";
			this.bc_Scores_Time9.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Time9.TabIndex = 18;
			// 
			// bc_Scores_Name9
			// 
			this.bc_Scores_Name9.AllowDrop = true;
			this.bc_Scores_Name9.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Name9.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Name9.Copyable = false;
			this.bc_Scores_Name9.Editable = false;
			this.bc_Scores_Name9.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Name9.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Name9.Location = new System.Drawing.Point(32, 464);
			this.bc_Scores_Name9.Name = "bc_Scores_Name9";
			this.bc_Scores_Name9.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Name9.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Name9.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Name9.ShowSolution = false;
			this.bc_Scores_Name9.Size = new System.Drawing.Size(536, 40);
			this.bc_Scores_Name9.Solution = "";
			this.bc_Scores_Name9.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Name9.TabIndex = 17;
			// 
			// bc_Scores_Time7
			// 
			this.bc_Scores_Time7.AllowDrop = true;
			this.bc_Scores_Time7.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Time7.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Time7.Copyable = false;
			this.bc_Scores_Time7.Editable = false;
			this.bc_Scores_Time7.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Time7.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Time7.Location = new System.Drawing.Point(616, 368);
			this.bc_Scores_Time7.Name = "bc_Scores_Time7";
			this.bc_Scores_Time7.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Time7.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Time7.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Time7.ShowSolution = false;
			this.bc_Scores_Time7.Size = new System.Drawing.Size(216, 40);
			this.bc_Scores_Time7.Solution = "";
			this.bc_Scores_Time7.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Time7.TabIndex = 16;
			// 
			// bc_Scores_Name7
			// 
			this.bc_Scores_Name7.AllowDrop = true;
			this.bc_Scores_Name7.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Name7.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Name7.Copyable = false;
			this.bc_Scores_Name7.Editable = false;
			this.bc_Scores_Name7.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Name7.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Name7.Location = new System.Drawing.Point(32, 368);
			this.bc_Scores_Name7.Name = "bc_Scores_Name7";
			this.bc_Scores_Name7.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Name7.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Name7.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Name7.ShowSolution = false;
			this.bc_Scores_Name7.Size = new System.Drawing.Size(536, 40);
			this.bc_Scores_Name7.Solution = "";
			this.bc_Scores_Name7.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Name7.TabIndex = 15;
			// 
			// bc_Scores_Time6
			// 
			this.bc_Scores_Time6.AllowDrop = true;
			this.bc_Scores_Time6.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Time6.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Time6.Copyable = false;
			this.bc_Scores_Time6.Editable = false;
			this.bc_Scores_Time6.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Time6.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Time6.Location = new System.Drawing.Point(616, 312);
			this.bc_Scores_Time6.Name = "bc_Scores_Time6";
			this.bc_Scores_Time6.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Time6.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Time6.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Time6.ShowSolution = false;
			this.bc_Scores_Time6.Size = new System.Drawing.Size(216, 40);
			this.bc_Scores_Time6.Solution = "";
			this.bc_Scores_Time6.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Time6.TabIndex = 14;
			// 
			// bc_Scores_Name6
			// 
			this.bc_Scores_Name6.AllowDrop = true;
			this.bc_Scores_Name6.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Name6.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Name6.Copyable = false;
			this.bc_Scores_Name6.Editable = false;
			this.bc_Scores_Name6.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Name6.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Name6.Location = new System.Drawing.Point(32, 312);
			this.bc_Scores_Name6.Name = "bc_Scores_Name6";
			this.bc_Scores_Name6.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Name6.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Name6.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Name6.ShowSolution = false;
			this.bc_Scores_Name6.Size = new System.Drawing.Size(536, 40);
			this.bc_Scores_Name6.Solution = "";
			this.bc_Scores_Name6.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Name6.TabIndex = 13;
			// 
			// bc_Scores_Time5
			// 
			this.bc_Scores_Time5.AllowDrop = true;
			this.bc_Scores_Time5.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Time5.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Time5.Copyable = false;
			this.bc_Scores_Time5.Editable = false;
			this.bc_Scores_Time5.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Time5.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Time5.Location = new System.Drawing.Point(616, 264);
			this.bc_Scores_Time5.Name = "bc_Scores_Time5";
			this.bc_Scores_Time5.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Time5.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Time5.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Time5.ShowSolution = false;
			this.bc_Scores_Time5.Size = new System.Drawing.Size(216, 40);
			this.bc_Scores_Time5.Solution = "";
			this.bc_Scores_Time5.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Time5.TabIndex = 12;
			// 
			// bc_Scores_Name5
			// 
			this.bc_Scores_Name5.AllowDrop = true;
			this.bc_Scores_Name5.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Name5.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Name5.Copyable = false;
			this.bc_Scores_Name5.Editable = false;
			this.bc_Scores_Name5.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Name5.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Name5.Location = new System.Drawing.Point(32, 264);
			this.bc_Scores_Name5.Name = "bc_Scores_Name5";
			this.bc_Scores_Name5.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Name5.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Name5.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Name5.ShowSolution = false;
			this.bc_Scores_Name5.Size = new System.Drawing.Size(536, 40);
			this.bc_Scores_Name5.Solution = "";
			this.bc_Scores_Name5.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Name5.TabIndex = 11;
			// 
			// bc_Scores_Time4
			// 
			this.bc_Scores_Time4.AllowDrop = true;
			this.bc_Scores_Time4.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Time4.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Time4.Copyable = false;
			this.bc_Scores_Time4.Editable = false;
			this.bc_Scores_Time4.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Time4.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Time4.Location = new System.Drawing.Point(616, 216);
			this.bc_Scores_Time4.Name = "bc_Scores_Time4";
			this.bc_Scores_Time4.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Time4.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Time4.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Time4.ShowSolution = false;
			this.bc_Scores_Time4.Size = new System.Drawing.Size(216, 40);
			this.bc_Scores_Time4.Solution = "";
			this.bc_Scores_Time4.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Time4.TabIndex = 10;
			// 
			// bc_Scores_Name4
			// 
			this.bc_Scores_Name4.AllowDrop = true;
			this.bc_Scores_Name4.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Name4.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Name4.Copyable = false;
			this.bc_Scores_Name4.Editable = false;
			this.bc_Scores_Name4.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Name4.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Name4.Location = new System.Drawing.Point(32, 216);
			this.bc_Scores_Name4.Name = "bc_Scores_Name4";
			this.bc_Scores_Name4.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Name4.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Name4.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Name4.ShowSolution = false;
			this.bc_Scores_Name4.Size = new System.Drawing.Size(536, 40);
			this.bc_Scores_Name4.Solution = "";
			this.bc_Scores_Name4.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Name4.TabIndex = 9;
			// 
			// bc_Scores_Time3
			// 
			this.bc_Scores_Time3.AllowDrop = true;
			this.bc_Scores_Time3.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Time3.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Time3.Copyable = false;
			this.bc_Scores_Time3.Editable = false;
			this.bc_Scores_Time3.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Time3.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Time3.Location = new System.Drawing.Point(616, 160);
			this.bc_Scores_Time3.Name = "bc_Scores_Time3";
			this.bc_Scores_Time3.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Time3.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Time3.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Time3.ShowSolution = false;
			this.bc_Scores_Time3.Size = new System.Drawing.Size(216, 40);
			this.bc_Scores_Time3.Solution = "";
			this.bc_Scores_Time3.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Time3.TabIndex = 8;
			// 
			// bc_Scores_Name3
			// 
			this.bc_Scores_Name3.AllowDrop = true;
			this.bc_Scores_Name3.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Name3.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Name3.Copyable = false;
			this.bc_Scores_Name3.Editable = false;
			this.bc_Scores_Name3.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Name3.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Name3.Location = new System.Drawing.Point(32, 160);
			this.bc_Scores_Name3.Name = "bc_Scores_Name3";
			this.bc_Scores_Name3.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Name3.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Name3.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Name3.ShowSolution = false;
			this.bc_Scores_Name3.Size = new System.Drawing.Size(536, 40);
			this.bc_Scores_Name3.Solution = "";
			this.bc_Scores_Name3.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Name3.TabIndex = 7;
			// 
			// bc_Scores_Time2
			// 
			this.bc_Scores_Time2.AllowDrop = true;
			this.bc_Scores_Time2.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Time2.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Time2.Copyable = false;
			this.bc_Scores_Time2.Editable = false;
			this.bc_Scores_Time2.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Time2.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Time2.Location = new System.Drawing.Point(616, 112);
			this.bc_Scores_Time2.Name = "bc_Scores_Time2";
			this.bc_Scores_Time2.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Time2.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Time2.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Time2.ShowSolution = false;
			this.bc_Scores_Time2.Size = new System.Drawing.Size(216, 40);
			this.bc_Scores_Time2.Solution = "";
			this.bc_Scores_Time2.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Time2.TabIndex = 6;
			// 
			// bc_Scores_Name2
			// 
			this.bc_Scores_Name2.AllowDrop = true;
			this.bc_Scores_Name2.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Name2.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Name2.Copyable = false;
			this.bc_Scores_Name2.Editable = false;
			this.bc_Scores_Name2.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Name2.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Name2.Location = new System.Drawing.Point(32, 112);
			this.bc_Scores_Name2.Name = "bc_Scores_Name2";
			this.bc_Scores_Name2.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Name2.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Name2.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Name2.ShowSolution = false;
			this.bc_Scores_Name2.Size = new System.Drawing.Size(536, 40);
			this.bc_Scores_Name2.Solution = "";
			this.bc_Scores_Name2.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Name2.TabIndex = 5;
			// 
			// bc_Scores_HeaderTime
			// 
			this.bc_Scores_HeaderTime.AllowDrop = true;
			this.bc_Scores_HeaderTime.BackColor = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_HeaderTime.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Label;
			this.bc_Scores_HeaderTime.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Pushed;
			this.bc_Scores_HeaderTime.Copyable = false;
			this.bc_Scores_HeaderTime.Editable = false;
			this.bc_Scores_HeaderTime.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.bc_Scores_HeaderTime.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_HeaderTime.Location = new System.Drawing.Point(616, 8);
			this.bc_Scores_HeaderTime.Name = "bc_Scores_HeaderTime";
			this.bc_Scores_HeaderTime.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_HeaderTime.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_HeaderTime.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_HeaderTime.ShowSolution = false;
			this.bc_Scores_HeaderTime.Size = new System.Drawing.Size(216, 40);
			this.bc_Scores_HeaderTime.Solution = "";
			this.bc_Scores_HeaderTime.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_HeaderTime.TabIndex = 4;
			// 
			// bc_Scores_NameHeader
			// 
			this.bc_Scores_NameHeader.AllowDrop = true;
			this.bc_Scores_NameHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_NameHeader.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Label;
			this.bc_Scores_NameHeader.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Pushed;
			this.bc_Scores_NameHeader.Copyable = false;
			this.bc_Scores_NameHeader.Editable = false;
			this.bc_Scores_NameHeader.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.bc_Scores_NameHeader.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_NameHeader.Location = new System.Drawing.Point(32, 8);
			this.bc_Scores_NameHeader.Name = "bc_Scores_NameHeader";
			this.bc_Scores_NameHeader.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_NameHeader.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_NameHeader.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_NameHeader.ShowSolution = false;
			this.bc_Scores_NameHeader.Size = new System.Drawing.Size(536, 40);
			this.bc_Scores_NameHeader.Solution = "";
			this.bc_Scores_NameHeader.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_NameHeader.TabIndex = 3;
			// 
			// bc_Scores_Time1
			// 
			this.bc_Scores_Time1.AllowDrop = true;
			this.bc_Scores_Time1.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Time1.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Time1.Copyable = false;
			this.bc_Scores_Time1.Editable = false;
			this.bc_Scores_Time1.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Time1.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Time1.Location = new System.Drawing.Point(616, 56);
			this.bc_Scores_Time1.Name = "bc_Scores_Time1";
			this.bc_Scores_Time1.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Time1.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Time1.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Time1.ShowSolution = false;
			this.bc_Scores_Time1.Size = new System.Drawing.Size(216, 40);
			this.bc_Scores_Time1.Solution = "";
			this.bc_Scores_Time1.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Time1.TabIndex = 2;
			// 
			// bc_Scores_Name1
			// 
			this.bc_Scores_Name1.AllowDrop = true;
			this.bc_Scores_Name1.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Cell;
			this.bc_Scores_Name1.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Raised;
			this.bc_Scores_Name1.Copyable = false;
			this.bc_Scores_Name1.Editable = false;
			this.bc_Scores_Name1.ForeColor = System.Drawing.SystemColors.Desktop;
			this.bc_Scores_Name1.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Name1.Location = new System.Drawing.Point(32, 56);
			this.bc_Scores_Name1.Name = "bc_Scores_Name1";
			this.bc_Scores_Name1.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Name1.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Name1.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Name1.ShowSolution = false;
			this.bc_Scores_Name1.Size = new System.Drawing.Size(536, 40);
			this.bc_Scores_Name1.Solution = "";
			this.bc_Scores_Name1.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Name1.TabIndex = 1;
			// 
			// bc_Scores_Main
			// 
			this.bc_Scores_Main.AllowDrop = true;
			this.bc_Scores_Main.BackColor = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Main.BasicCellType = BririMex.Soduku.UI.Controls.EBasicCellType.Label;
			this.bc_Scores_Main.ButtonState = BririMex.Soduku.UI.Controls.EButtonState.Pushed;
			this.bc_Scores_Main.Copyable = false;
			this.bc_Scores_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bc_Scores_Main.Editable = false;
			this.bc_Scores_Main.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.bc_Scores_Main.HintColor = System.Drawing.Color.RosyBrown;
			this.bc_Scores_Main.Location = new System.Drawing.Point(0, 0);
			this.bc_Scores_Main.Name = "bc_Scores_Main";
			this.bc_Scores_Main.PushedBackground = System.Drawing.Color.WhiteSmoke;
			this.bc_Scores_Main.PuzzelColor = System.Drawing.Color.SteelBlue;
			this.bc_Scores_Main.RaisedBackground = System.Drawing.Color.Silver;
			this.bc_Scores_Main.ShowSolution = false;
			this.bc_Scores_Main.Size = new System.Drawing.Size(838, 607);
			this.bc_Scores_Main.Solution = "";
			this.bc_Scores_Main.SolutionColor = System.Drawing.Color.PaleVioletRed;
			this.bc_Scores_Main.TabIndex = 0;
			// 
			// tpOptions
			// 
			this.tpOptions.Controls.Add(this.btnDefaults);
			this.tpOptions.Controls.Add(this.btnApply);
			this.tpOptions.Controls.Add(this.nudHintPenalty);
			this.tpOptions.Controls.Add(this.lblHintPenalty);
			this.tpOptions.Controls.Add(this.btnColorGrdnt2);
			this.tpOptions.Controls.Add(this.btnPushedColor);
			this.tpOptions.Controls.Add(this.btnButtonColor);
			this.tpOptions.Controls.Add(this.btnSolutionColor);
			this.tpOptions.Controls.Add(this.btnPuzzelColor);
			this.tpOptions.Controls.Add(this.btnHintColor);
			this.tpOptions.Controls.Add(this.btnCellColor);
			this.tpOptions.Controls.Add(this.btnColorGrdnt1);
			this.tpOptions.ImageIndex = 2;
			this.tpOptions.Location = new System.Drawing.Point(4, 32);
			this.tpOptions.Name = "tpOptions";
			this.tpOptions.Size = new System.Drawing.Size(838, 607);
			this.tpOptions.TabIndex = 5;
			this.tpOptions.Tag = "Options";
			this.tpOptions.Text = "Options";
			// 
			// btnDefaults
			// 
			this.btnDefaults.Location = new System.Drawing.Point(664, 96);
			this.btnDefaults.Name = "btnDefaults";
			this.btnDefaults.Size = new System.Drawing.Size(192, 40);
			this.btnDefaults.TabIndex = 17;
			this.btnDefaults.Text = "Restore Defaults";
			this.btnDefaults.Click += new System.EventHandler(this.btnDefaults_Click);
			// 
			// btnApply
			// 
			this.btnApply.Location = new System.Drawing.Point(664, 40);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(192, 40);
			this.btnApply.TabIndex = 16;
			this.btnApply.Text = "Apply";
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// nudHintPenalty
			// 
			this.nudHintPenalty.Location = new System.Drawing.Point(504, 40);
			this.nudHintPenalty.Maximum = new System.Decimal(new int[] {
																		   120,
																		   0,
																		   0,
																		   0});
			this.nudHintPenalty.Name = "nudHintPenalty";
			this.nudHintPenalty.Size = new System.Drawing.Size(64, 30);
			this.nudHintPenalty.TabIndex = 15;
			// 
			// lblHintPenalty
			// 
			this.lblHintPenalty.Location = new System.Drawing.Point(360, 40);
			this.lblHintPenalty.Name = "lblHintPenalty";
			this.lblHintPenalty.Size = new System.Drawing.Size(144, 23);
			this.lblHintPenalty.TabIndex = 14;
			this.lblHintPenalty.Text = "Hint Penalty:";
			// 
			// btnColorGrdnt2
			// 
			this.btnColorGrdnt2.Location = new System.Drawing.Point(48, 467);
			this.btnColorGrdnt2.Name = "btnColorGrdnt2";
			this.btnColorGrdnt2.Size = new System.Drawing.Size(240, 40);
			this.btnColorGrdnt2.TabIndex = 13;
			this.btnColorGrdnt2.Text = "Cell Second Back Color";
			this.btnColorGrdnt2.Click += new System.EventHandler(this.btnColorGrdnt2_Click);
			// 
			// btnPushedColor
			// 
			this.btnPushedColor.Location = new System.Drawing.Point(48, 345);
			this.btnPushedColor.Name = "btnPushedColor";
			this.btnPushedColor.Size = new System.Drawing.Size(240, 40);
			this.btnPushedColor.TabIndex = 12;
			this.btnPushedColor.Text = "Pushed Button Color";
			this.btnPushedColor.Click += new System.EventHandler(this.btnPushedColor_Click);
			// 
			// btnButtonColor
			// 
			this.btnButtonColor.Location = new System.Drawing.Point(48, 284);
			this.btnButtonColor.Name = "btnButtonColor";
			this.btnButtonColor.Size = new System.Drawing.Size(240, 40);
			this.btnButtonColor.TabIndex = 11;
			this.btnButtonColor.Text = "Button Color";
			this.btnButtonColor.Click += new System.EventHandler(this.btnButtonColor_Click);
			// 
			// btnSolutionColor
			// 
			this.btnSolutionColor.Location = new System.Drawing.Point(48, 223);
			this.btnSolutionColor.Name = "btnSolutionColor";
			this.btnSolutionColor.Size = new System.Drawing.Size(240, 40);
			this.btnSolutionColor.TabIndex = 10;
			this.btnSolutionColor.Text = "Solution Color";
			this.btnSolutionColor.Click += new System.EventHandler(this.btnSolutionColor_Click);
			// 
			// btnPuzzelColor
			// 
			this.btnPuzzelColor.Location = new System.Drawing.Point(48, 162);
			this.btnPuzzelColor.Name = "btnPuzzelColor";
			this.btnPuzzelColor.Size = new System.Drawing.Size(240, 40);
			this.btnPuzzelColor.TabIndex = 9;
			this.btnPuzzelColor.Text = "Puzzel Color";
			this.btnPuzzelColor.Click += new System.EventHandler(this.btnPuzzelColor_Click);
			// 
			// btnHintColor
			// 
			this.btnHintColor.Location = new System.Drawing.Point(48, 101);
			this.btnHintColor.Name = "btnHintColor";
			this.btnHintColor.Size = new System.Drawing.Size(240, 40);
			this.btnHintColor.TabIndex = 8;
			this.btnHintColor.Text = "Hint Color";
			this.btnHintColor.Click += new System.EventHandler(this.btnHintColor_Click);
			// 
			// btnCellColor
			// 
			this.btnCellColor.Location = new System.Drawing.Point(48, 40);
			this.btnCellColor.Name = "btnCellColor";
			this.btnCellColor.Size = new System.Drawing.Size(240, 40);
			this.btnCellColor.TabIndex = 7;
			this.btnCellColor.Text = "Cell Color";
			this.btnCellColor.Click += new System.EventHandler(this.btnCellColor_Click);
			// 
			// btnColorGrdnt1
			// 
			this.btnColorGrdnt1.Location = new System.Drawing.Point(48, 406);
			this.btnColorGrdnt1.Name = "btnColorGrdnt1";
			this.btnColorGrdnt1.Size = new System.Drawing.Size(240, 40);
			this.btnColorGrdnt1.TabIndex = 6;
			this.btnColorGrdnt1.Text = "Cell First Back Color";
			this.btnColorGrdnt1.Click += new System.EventHandler(this.btnColorGrdnt1_Click);
			// 
			// tpHelp
			// 
			this.tpHelp.Controls.Add(this.axwbHelp);
			this.tpHelp.ImageIndex = 3;
			this.tpHelp.Location = new System.Drawing.Point(4, 32);
			this.tpHelp.Name = "tpHelp";
			this.tpHelp.Size = new System.Drawing.Size(838, 607);
			this.tpHelp.TabIndex = 2;
			this.tpHelp.Text = "Help";
			// 
			// axwbHelp
			// 
			this.axwbHelp.ContainingControl = this;
			this.axwbHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axwbHelp.Enabled = true;
			this.axwbHelp.Location = new System.Drawing.Point(0, 0);
			this.axwbHelp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axwbHelp.OcxState")));
			this.axwbHelp.Size = new System.Drawing.Size(838, 607);
			this.axwbHelp.TabIndex = 0;
			// 
			// tpAbout
			// 
			this.tpAbout.Controls.Add(this.aboutUCPanel);
			this.tpAbout.ImageIndex = 1;
			this.tpAbout.Location = new System.Drawing.Point(4, 32);
			this.tpAbout.Name = "tpAbout";
			this.tpAbout.Size = new System.Drawing.Size(838, 607);
			this.tpAbout.TabIndex = 3;
			this.tpAbout.Text = "About";
			// 
			// aboutUCPanel
			// 
			this.aboutUCPanel.CopyRight = "Copyright © 2006 BririMex Software Inc. All rights reserved.";
			this.aboutUCPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aboutUCPanel.Location = new System.Drawing.Point(0, 0);
			this.aboutUCPanel.Name = "aboutUCPanel";
			this.aboutUCPanel.Size = new System.Drawing.Size(838, 607);
			this.aboutUCPanel.SplashIcon = null;
			this.aboutUCPanel.TabIndex = 0;
			// 
			// imlIcons
			// 
			this.imlIcons.ImageSize = new System.Drawing.Size(16, 16);
			this.imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
			this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// gameTimer
			// 
			this.gameTimer.Interval = 1000;
			this.gameTimer.Tick += new System.EventHandler(this.gametimer_Tick);
			// 
			// colorDialog
			// 
			this.colorDialog.AnyColor = true;
			this.colorDialog.FullOpen = true;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(846, 643);
			this.Controls.Add(this.tbcMainControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = "Soduku - Pro";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.tbcMainControl.ResumeLayout(false);
			this.tpPLay.ResumeLayout(false);
			this.tpScores.ResumeLayout(false);
			this.tpOptions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudHintPenalty)).EndInit();
			this.tpHelp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axwbHelp)).EndInit();
			this.tpAbout.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			//
			// Soduku - Pro
			//
			try
			{
				// Runs the message loop on this thread until the main form closes.
				Application.Run(new MainForm());
			}
			catch (Exception exc)
			{
				// Any exception that escapes the message loop, the constructor or the load handler
				// ends up here as a single error box, after which Main returns and the process
				// exits.
				MessageBox.Show(exc.Message, "Soduku Pro Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Does the start-up wiring in this order: license event hook and level controls, splash
		/// screen, button captions and handlers, help page, grid events, first puzzle, score
		/// headers, then saved scores and options.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			//
			// Get the splash screen
			//
			SplashScreen s = new SplashScreen();
			//
			// Catch license events
			//
			BririMex.Framework.LicenseManager.Instance.LicenseEvents += new BririMex.Framework.LicenseManager.LicenseEvent(Instance_LicenseEvents);
			//
			// Disable and enable level controls.
			//
			glMain.Disable_Leveling(!BririMex.Framework.LicenseManager.Instance.IsCommunityLicense() && BririMex.Framework.LicenseManager.Instance.IsLicensed());
			//
			// Load the main form after splash screen.
			//
			s.Icon = this.Icon;
			// If the splash screen fails the form is asked to close, but the rest of this method
			// still runs before the close takes effect.
			try
			{
				s.Start();
			}
			catch (Exception) 
			{
				this.Close();
			}

			//
			// Start a new game
			//
			this.bcPlayNew2.Text = "New Game";
			// Switching the cell type to Button makes these display cells act as buttons; each
			// one's click is routed to a handler below through OnCellClick.
			this.bcPlayNew2.BasicCellType = EBasicCellType.Button;
			this.bcPlayNew2.OnCellClick += new BririMex.Soduku.UI.Controls.CellEventHandler(this.bcPlayNew2_OnCellClick);
			this.bcPlaySolve.Text = "Show Solution";
			this.bcPlaySolve.BasicCellType = EBasicCellType.Button;
			this.bcPlaySolve.OnCellClick += new BririMex.Soduku.UI.Controls.CellEventHandler(this.bcPlaySolve_OnCellClick);
			this.bcSaveGame.Text = "Save Game";
			this.bcSaveGame.BasicCellType = EBasicCellType.Button;
			this.bcSaveGame.OnCellClick += new BririMex.Soduku.UI.Controls.CellEventHandler(this.bcSaveGame_OnCellClick);
			this.bcLoadGame.Text = "Load Game";
			this.bcLoadGame.BasicCellType = EBasicCellType.Button;
			this.bcLoadGame.OnCellClick += new BririMex.Soduku.UI.Controls.CellEventHandler(this.bcLoadGame_OnCellClick);
			this.bcHint.Text = "Give me a Hint";
			this.bcHint.BasicCellType = EBasicCellType.Button;
			this.bcHint.OnCellClick += new BririMex.Soduku.UI.Controls.CellEventHandler(this.bcHint_OnCellClick);
			this.bcResume.Text = "Resume";
			this.bcResume.BasicCellType = EBasicCellType.Button;
			this.bcResume.OnCellClick += new BririMex.Soduku.UI.Controls.CellEventHandler(this.bcResume_OnCellClick);
			this.bcPause.Text = "Pause";
			this.bcPause.BasicCellType = EBasicCellType.Button;
			this.bcPause.OnCellClick += new BririMex.Soduku.UI.Controls.CellEventHandler(this.bcPause_OnCellClick);
			// One delegate instance per event kind is shared by all nine grids, so every handler
			// learns which box raised it from args.ID.gridID, not from sender.
			CellEventHandler startedit = new CellEventHandler(MainForm_OnStartEdit);
			// The help page is looked up beside the current working directory, not the program
			// folder. Missing.Value fills the optional COM arguments of Navigate2.
			String sPath = System.IO.Directory.GetCurrentDirectory();
			object url = sPath + Constants.HelpFileName;
			object Empty = System.Reflection.Missing.Value;
			axwbHelp.Navigate2(ref url, ref Empty, ref Empty, ref Empty, ref Empty);
				
			// Any grid that begins an edit triggers MainForm_OnStartEdit, which passes the event
			// on to all nine grids.
			miniGrid1.OnStartEdit += startedit;
			miniGrid2.OnStartEdit += startedit;
			miniGrid3.OnStartEdit += startedit;
			miniGrid4.OnStartEdit += startedit;
			miniGrid5.OnStartEdit += startedit;
			miniGrid6.OnStartEdit += startedit;
			miniGrid7.OnStartEdit += startedit;
			miniGrid8.OnStartEdit += startedit;
			miniGrid9.OnStartEdit += startedit;
			// Clicks on any box cell go to MainForm_OnCellClick, which places the digit chosen in
			// the number buttons.
			CellEventHandler cell_click = new CellEventHandler(MainForm_OnCellClick);
			miniGrid1.OnCellClick += cell_click;
			miniGrid2.OnCellClick += cell_click;
			miniGrid3.OnCellClick += cell_click;
			miniGrid4.OnCellClick += cell_click;
			miniGrid5.OnCellClick += cell_click;
			miniGrid6.OnCellClick += cell_click;
			miniGrid7.OnCellClick += cell_click;
			miniGrid8.OnCellClick += cell_click;
			miniGrid9.OnCellClick += cell_click;
			// Dropped digits go through MainForm_OnDrop into the same SetCellValue path as clicks.
			CellEventHandler drop = new CellEventHandler(MainForm_OnDrop);
			miniGrid1.OnDrop += drop;
			miniGrid2.OnDrop += drop;
			miniGrid3.OnDrop += drop;
			miniGrid4.OnDrop += drop;
			miniGrid5.OnDrop += drop;
			miniGrid6.OnDrop += drop;
			miniGrid7.OnDrop += drop;
			miniGrid8.OnDrop += drop;
			miniGrid9.OnDrop += drop;
			// A finished in-cell edit writes its digit straight into the game in
			// MainForm_OnEndEdit.
			CellEventHandler endedit = new CellEventHandler(MainForm_OnEndEdit);
			miniGrid1.OnEndEdit += endedit;
			miniGrid2.OnEndEdit += endedit;
			miniGrid3.OnEndEdit += endedit;
			miniGrid4.OnEndEdit += endedit;
			miniGrid5.OnEndEdit += endedit;
			miniGrid6.OnEndEdit += endedit;
			miniGrid7.OnEndEdit += endedit;
			miniGrid8.OnEndEdit += endedit;
			miniGrid9.OnEndEdit += endedit;
			// The first puzzle is built and shown before the saved scores and options are loaded,
			// so ApplyOptions recolours an already filled board.
			NewGame();
			//
			// Scores
			//
			bc_Scores_HeaderTime.Text = "Time";
			bc_Scores_NameHeader.Text = "Name";
			//
			// Options
			//
			nudHintPenalty.Value = _options.HintPenalty;
			//
			// Play
			//
			bcPaused.Text = "GAME IS PAUSED";
			// The Exit cell closes the form, so it goes through the same confirm-and-save path in
			// MainForm_Closing as the window's own close box.
			bcExit.Text = "Exit";
			bcExit.BasicCellType = EBasicCellType.Button;
			bcExit.OnCellClick += new BririMex.Soduku.UI.Controls.CellEventHandler(this.bcExit_OnCellClick);
			//
			// Load Scores
			//
			LoadScores();
			//
			// Load Options
			//
			LoadOptions();
		}

		/// <summary>
		/// Sets bNoLicense before calling Close. MainForm_Closing then skips the confirmation and
		/// the score and option saves, and only calls HelperMethods.End.
		/// </summary>
		private void ExitNoLicense()
		{
			bNoLicense = true;
			MessageBox.Show(BririMex.Framework.Constants.LicenseInvalidExit, BririMex.Framework.Constants.Error, 
				MessageBoxButtons.OK, MessageBoxIcon.Hand);
			this.Close();
		}

		/// <summary>
		/// Parameterless delegate used only to marshal ExitNoLicense onto the form's UI thread.
		/// </summary>
		private delegate void ExitApplication();

		/// <summary>
		/// The license manager may raise this from any thread, so only an expired license acts, and
		/// it does so through Invoke. If Invoke throws, for example because the window is already
		/// gone, the event is dropped.
		/// </summary>
		private void Instance_LicenseEvents(object sender, LicenseEventArgs args)
		{
			if (args.Expired)
			{
				try
				{
					this.Invoke(new ExitApplication(ExitNoLicense));
				}
				catch(Exception) 
				{
					return;
				}
			}
		}

		/// <summary>
		/// Handler is wired to tab changes but does nothing.
		/// </summary>
		private void tbcMainControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// A double-click on the New Game cell does the same as its click: ask for confirmation,
		/// then build and repaint a fresh puzzle.
		/// </summary>
		private void bcPlayNew2_DoubleClick(object sender, System.EventArgs e)
		{
			if ( ContinueAction("End current game and start a new one?"))
			{
				NewGame();
				RefreshPlayGrid();
			}
		}

		/// <summary>
		/// ContinueAction asks only while a game is running, so after a finished game a new one
		/// starts without a prompt.
		/// </summary>
		private void bcPlayNew2_OnCellClick(object sender, BririMex.Soduku.UI.Controls.CellEventArgs args)
		{
			if ( ContinueAction("End current game and start a new one?"))		
			{
				NewGame();
				RefreshPlayGrid();
			}
		}

		/// <summary>
		/// The solution is only revealed when CheckGame says play is allowed, meaning the game is
		/// not paused and not over. Every box is then filled with its answers and the game is
		/// marked over, so it can no longer reach the high-score table.
		/// </summary>
		private void bcPlaySolve_OnCellClick(object sender, BririMex.Soduku.UI.Controls.CellEventArgs args)
		{
			if (CheckGame())
			{
				FillMiniGridSolution(this.miniGrid1);
				FillMiniGridSolution(this.miniGrid2);
				FillMiniGridSolution(this.miniGrid3);
				FillMiniGridSolution(this.miniGrid4);
				FillMiniGridSolution(this.miniGrid5);
				FillMiniGridSolution(this.miniGrid6);
				FillMiniGridSolution(this.miniGrid7);
				FillMiniGridSolution(this.miniGrid8);
				FillMiniGridSolution(this.miniGrid9);
				//
				// This game is LOST!
				//
				game.GameOver = true;
			}
			// The second check sees GameOver set and stops the timer. When the first check
			// refused, this call just repeats the same test.
			CheckGame();
		}

		/// <summary>
		/// Writes the whole SodukuGame object, including board, solution and Duration, as XML to
		/// the chosen file, overwriting it. A cancelled dialog writes nothing. Any exception from
		/// the dialog, serializer or stream produces the one error box.
		/// </summary>
		private void bcSaveGame_OnCellClick(object sender, BririMex.Soduku.UI.Controls.CellEventArgs args)
		{
			//
			// Save a game
			//
			saveFileDialog.Filter="Game files (*.sdk)|*.sdk|All files (*.*)|*.*";
			try
			{
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					XmlSerializer s = new XmlSerializer(typeof(SodukuPro.Logic.SodukuGame));
					System.IO.FileStream fs = new System.IO.FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
					s.Serialize(fs, game);
					fs.Close();
				}
			}
			catch (System.Exception)
			{
				MessageBox.Show(this, "Error Saving the game.", "Soduku Pro Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Loading asks first, like New Game, then replaces the game from the chosen XML file. If
		/// anything fails, a fresh puzzle is generated before the error is shown, so the board
		/// never shows a half-read game.
		/// </summary>
		private void bcLoadGame_OnCellClick(object sender, BririMex.Soduku.UI.Controls.CellEventArgs args)
		{
			if (ContinueAction("End current game and load a saved one?"))
			{
				//
				// Load a game
				//
				openFileDialog.Filter="Game files (*.sdk)|*.sdk|All files (*.*)|*.*";
				try
				{
					if (openFileDialog.ShowDialog() == DialogResult.OK)
					{
						XmlSerializer s = new XmlSerializer(typeof(SodukuPro.Logic.SodukuGame));
						using (System.IO.FileStream fs = new System.IO.FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
						{
							// The loaded object replaces the game outright, so its GameOver flag
							// and Duration come from the file. The timer stays in its current
							// state until the next StartGame call or pause.
							game = (SodukuPro.Logic.SodukuGame) s.Deserialize(fs);
						}
						// FillPlayGrid clears each box before copying, so answers from an earlier
						// Show Solution are not left on screen.
						FillPlayGrid();
						bcPaused.Visible = false;
						RefreshTimer();
					}
				}
				catch(System.Exception)
				{
					//
					//Warn about Load
					//
					NewGame();
					MessageBox.Show(this, "Error Loading the game.", "Soduku Pro Error", 
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// A hint is given only when play is allowed. It starts the clock, lets the game reveal a
		/// cell, then charges the penalty: with a penalty of 30 and a time of 00:02:10, the clock
		/// jumps to 00:02:40.
		/// </summary>
		private void bcHint_OnCellClick(object sender, BririMex.Soduku.UI.Controls.CellEventArgs args)
		{
			if (CheckGame())
			{
				StartGame();
				game.GenerateAHint();
				game.Duration = game.Duration.AddSeconds(_options.HintPenalty);
				// Redraws every box from the game so the newly revealed cell appears.
				FillPlayGrid();
			}
			CheckGame();
		}

		/// <summary>
		/// Resuming works only from the paused state of a running game; it restarts the timer and
		/// hides the overlay, and CheckGame then reports the state.
		/// </summary>
		private void bcResume_OnCellClick(object sender, BririMex.Soduku.UI.Controls.CellEventArgs args)
		{
			if (bcPaused.Visible == true && game.GameOver == false)
			{
				gameTimer.Enabled = true;
				bcPaused.Visible = false;
			}
			CheckGame();
		}

		/// <summary>
		/// Pausing is allowed only while play is allowed, so a game already paused or over is left
		/// as it is.
		/// </summary>
		private void bcPause_OnCellClick(object sender, BririMex.Soduku.UI.Controls.CellEventArgs args)
		{
			if (CheckGame())
			{
				gameTimer.Enabled = false;
				bcPaused.Visible = true;
			}
			CheckGame();
		}
		
		/// <summary>
		/// The digit placed is whichever number button is currently pushed. When none is pushed,
		/// GetPushedValue's empty result leaves the cell unchanged in SetCellValue.
		/// </summary>
		private void MainForm_OnCellClick(object sender, BririMex.Soduku.UI.Controls.CellEventArgs args)
		{
			if (game.GameOver == false)
			{
				SetCellValue(args, sodukuButtons1.GetPushedValue());
				CheckGame();
			}
		}

		/// <summary>
		/// Places value in one cell of both the on-screen box and the game. Only cells the game
		/// reports as Cell type can change, so puzzle givens stay fixed. An empty value is ignored,
		/// and a single space clears the cell. Every exception, including a value int.Parse
		/// rejects, is swallowed.
		/// </summary>
		private void SetCellValue(BririMex.Soduku.UI.Controls.CellEventArgs args, string value)
		{
			if (game.GameOver == false)
			{
				//
				// Find out which minigrid the event came from and it will then set the cell
				//
				try
				{
					MiniGrid mg = null;
					// Maps the 0-8 GridID set in the constructor back to the box control; an
					// unknown ID leaves mg null and nothing is written.
					switch(args.ID.gridID)
					{
						case 0: mg = miniGrid1;
							break;
						case 1: mg = miniGrid2;
							break;
						case 2: mg = miniGrid3;
							break;
						case 3: mg = miniGrid4;
							break;
						case 4: mg = miniGrid5;
							break;
						case 5: mg = miniGrid6;
							break;
						case 6: mg = miniGrid7;
							break;
						case 7: mg = miniGrid8;
							break;
						case 8: mg = miniGrid9;
							break;
					}

					//
					// Set Cells
					//
					if (mg != null)
					{
						// The cell type comes from the game, not from the control, so the game
						// decides which cells are editable.
						if (game.CellType(args.ID.gridID, args.ID.row, args.ID.col) == EBasicCellType.Cell)
						{

							// An empty string means no number button was pushed.
							if (value != String.Empty)
							{
								mg.SetCell(args.ID.row, args.ID.col, value, EBasicCellType.Cell);
								// E gives a space: the cell is empty again, 0 for the game.
								game.SetCellSolution(args.ID.gridID, args.ID.row, args.ID.col, value == " " ? 0 : int.Parse(value));
							}
						}
					}
					// Reached whenever no exception occurred, even if the cell was fixed and
					// nothing changed, so any attempt to play starts the clock.
					StartGame();
				}
				catch (Exception) 
				{
				}
			}
		}

		/// <summary>
		/// Runs the same cell-setting path as a click, followed by a win check.
		/// </summary>
		private void MainForm_OnDrop(object sender, BririMex.Soduku.UI.Controls.CellEventArgs args)
		{
			if (game.GameOver == false)
			{
				// The drop carries its own digit, or E to clear: the number button may have been
				// un-picked by the mouse down that began the drag.
				SetCellValue(args, args.Info == "E" ? " " : args.Info);
				CheckGame();
			}
		}

		/// <summary>
		/// Writes the edited digit straight into the game, without the cell-type test that
		/// SetCellValue applies. args.Info must hold an integer for int.Parse.
		/// </summary>
		private void MainForm_OnEndEdit(object sender, BririMex.Soduku.UI.Controls.CellEventArgs args)
		{
			if (game.GameOver == false)
			{
				game.SetCellSolution(args.ID.gridID, args.ID.row, args.ID.col, int.Parse(args.Info));
				CheckGame();
			}
		}

		/// <summary>
		/// Only asks the nine boxes to repaint; it copies no game state into them.
		/// </summary>
		private void RefreshPlayGrid()
		{
			this.miniGrid1.Invalidate();
			this.miniGrid2.Invalidate();
			this.miniGrid3.Invalidate();
			this.miniGrid4.Invalidate();
			this.miniGrid5.Invalidate();
			this.miniGrid6.Invalidate();
			this.miniGrid7.Invalidate();
			this.miniGrid8.Invalidate();
			this.miniGrid9.Invalidate();
		}

		/// <summary>
		/// Copies the game's current values and cell types into all nine boxes, one box at a time.
		/// </summary>
		private void FillPlayGrid()
		{
			FillMiniGrid(this.miniGrid1);
			FillMiniGrid(this.miniGrid2);
			FillMiniGrid(this.miniGrid3);
			FillMiniGrid(this.miniGrid4);
			FillMiniGrid(this.miniGrid5);
			FillMiniGrid(this.miniGrid6);
			FillMiniGrid(this.miniGrid7);
			FillMiniGrid(this.miniGrid8);
			FillMiniGrid(this.miniGrid9);
		}

		/// <summary>
		/// Hands the same sender and args to every box, including the one that raised the event,
		/// and then starts the clock. Any exception stops the rest of the calls without a message.
		/// </summary>
		private void MainForm_OnStartEdit(object sender, BririMex.Soduku.UI.Controls.CellEventArgs args)
		{
			//
			// One minigrid will get this and will propagate it to the others.
			//
			try
			{
				this.miniGrid1.MiniGrid_OnStartEdit(sender, args);
				this.miniGrid2.MiniGrid_OnStartEdit(sender, args);
				this.miniGrid3.MiniGrid_OnStartEdit(sender, args);
				this.miniGrid4.MiniGrid_OnStartEdit(sender, args);
				this.miniGrid5.MiniGrid_OnStartEdit(sender, args);
				this.miniGrid6.MiniGrid_OnStartEdit(sender, args);
				this.miniGrid7.MiniGrid_OnStartEdit(sender, args);
				this.miniGrid8.MiniGrid_OnStartEdit(sender, args);
				this.miniGrid9.MiniGrid_OnStartEdit(sender, args);
				StartGame();
			}
			catch (Exception) 
			{
			}
		}

		/// <summary>
		/// Safe to call repeatedly: the timer is started only when it is not already running.
		/// Exceptions are swallowed.
		/// </summary>
		private void StartGame()
		{
			try
			{
				if (gameTimer.Enabled == false)
				{
					gameTimer.Start();
					gameTimer.Enabled = true;
				}
			}
			catch (Exception) 
			{
			}
		}

		/// <summary>
		/// Order matters: the level is read before GenerateGame, and the boxes are cleared before
		/// FillPlayGrid copies the new board. Duration is reset and shown before the player's first
		/// move starts the clock.
		/// </summary>
		private void NewGame()
		{
			//
			// Disable and enable level controls.
			//
			glMain.Disable_Leveling(!BririMex.Framework.LicenseManager.Instance.IsCommunityLicense() && BririMex.Framework.LicenseManager.Instance.IsLicensed());
			// The slider value is handed to the game unchanged as its level.
			game.GameLevel = glMain.tbLevel.Value;
			game.GenerateGame();
			this.miniGrid1.MiniGrid_Clear();
			this.miniGrid2.MiniGrid_Clear();
			this.miniGrid3.MiniGrid_Clear();
			this.miniGrid4.MiniGrid_Clear();
			this.miniGrid5.MiniGrid_Clear();
			this.miniGrid6.MiniGrid_Clear();
			this.miniGrid7.MiniGrid_Clear();
			this.miniGrid8.MiniGrid_Clear();
			this.miniGrid9.MiniGrid_Clear();
			FillPlayGrid();
			// Zero ticks, which the HH:mm:ss format shows as 00:00:00.
			game.Duration = new System.DateTime(0);
			bcPaused.Visible = false;
			RefreshTimer();
		}

		/// <summary>
		/// i is the row and j the column within the box, each 0 to 2. Each cell gets the game's
		/// value and its type, so givens and player cells are drawn differently. Any exception
		/// leaves the box partly filled.
		/// </summary>
		private void FillMiniGrid(MiniGrid grid)
		{
			try
			{
				// Answers of a solution shown before go, so a loaded game shows none.
				grid.MiniGrid_Clear();
				for (int i=0;i<3;i++)
				for (int j=0;j<3;j++)
				{
					grid.SetCell(i, j, game.GetCell(grid.GridID, i, j),
						game.CellType(grid.GridID, i, j));
				}
			}
			catch (Exception) {}
		}

		/// <summary>
		/// Writes the answer for each of the nine cells through SetCellSolution. The player's own
		/// entries are not cleared first.
		/// </summary>
		private void FillMiniGridSolution(MiniGrid grid)
		{
			try
			{
				for (int i=0;i<3;i++)
					for (int j=0;j<3;j++)
					{
						grid.SetCellSolution(i, j, game.GetCellSolution(grid.GridID, i, j));
					}
			}
			catch (Exception) {}
		}

		/// <summary>
		/// Has two roles. It announces a newly solved game once, with the high-score prompt. It
		/// also returns whether play may continue: true only when the game is neither paused nor
		/// over. A paused, unfinished game therefore returns false.
		/// </summary>
		private bool CheckGame()
		{
			GameOverForm go;
			// A game already over is announced no more.
			if (game.GameOver == false && game.IsSolved())
			{
				go = new GameOverForm();
				//
				// Game Over.  Check for High Score
				//
				gameTimer.Stop();
				// TopScore decides whether this time earns a place, and the name box is shown only
				// then. The timer is stopped before the dialog so waiting on it adds no time.
				bool high = _scores.TopScore(game.Duration);
				if (high)
				{
					go.tbName.Visible = true;
				}
				else
				{
					go.tbName.Visible = false;
				}
				// Duration is a DateTime used as a clock, so 1 hour 2 minutes 5 seconds reads
				// "01:02:05"; only the time-of-day part is shown.
				go.Announce = "Game Over your time is: " + String.Format("{0:HH}:{0:mm}:{0:ss}", game.Duration);
				go.ShowDialog();
				if (high)
				{
					// The name is read after the modal dialog returns, and the table on the Scores
					// tab is refreshed straight away.
					_scores.AddScore(go.tbName.Text, game.Duration);
					RefreshScores();
				}
			}
			if (game.GameOver == true)
			{
				gameTimer.Stop();
			}
			// With the pause overlay hidden and the game not over, the result is true; either
			// condition alone makes it false.
			bool fPlayable = (bcPaused.Visible == false);
			if (game.GameOver == true)
			{
				fPlayable = false;
			}
			return fPlayable;
		}

		/// <summary>
		/// Overwrites the scores file with FileMode.Create. Any error is silently ignored, so a
		/// failed save loses the scores of this session.
		/// </summary>
		private void SaveScores()
		{
			try
			{
				String path = Application.StartupPath + scoresFileName;
				XmlSerializer s = new XmlSerializer(typeof(Scores));
				System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read);
				s.Serialize(fs, _scores);
				fs.Close();
			}
			catch(System.Exception)
			{
			}

		}

		/// <summary>
		/// A missing or unreadable file yields an empty table, and the score rows are redrawn in
		/// either case.
		/// </summary>
		private void LoadScores()
		{
			try
			{
				String path = Application.StartupPath + scoresFileName;
				XmlSerializer s = new XmlSerializer(typeof(Scores));
				using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
				{
					_scores = (Scores) s.Deserialize(fs);
				}
			}
			catch(System.Exception)
			{
				_scores = new Scores();
			}
			RefreshScores();
		}

		/// <summary>
		/// Fills the on-screen rows in the order Entries returns them. Only the first ten entries
		/// are shown, and rows past the end of the list keep whatever text they held before.
		/// </summary>
		private void RefreshScores()
		{
			// Counts from 1 to match the row numbers in the control names.
			int i = 1;
			foreach (Score s in _scores.Entries)
			{
				switch(i)
				{
					case 1:
						this.bc_Scores_Name1.Text = s.Name;
						this.bc_Scores_Time1.Text = String.Format("{0:HH}:{0:mm}:{0:ss}", s.Duration);
						this.bc_Scores_Name1.Invalidate();
						this.bc_Scores_Time1.Invalidate();
						break;
					case 2:
						bc_Scores_Name2.Text = s.Name;
						bc_Scores_Time2.Text = String.Format("{0:HH}:{0:mm}:{0:ss}", s.Duration);
						this.bc_Scores_Name2.Invalidate();
						this.bc_Scores_Time2.Invalidate();
						break;
					case 3:
						bc_Scores_Name3.Text = s.Name;
						bc_Scores_Time3.Text = String.Format("{0:HH}:{0:mm}:{0:ss}", s.Duration);
						this.bc_Scores_Name3.Invalidate();
						this.bc_Scores_Time3.Invalidate();
						break;
					case 4:
						bc_Scores_Name4.Text = s.Name;
						bc_Scores_Time4.Text = String.Format("{0:HH}:{0:mm}:{0:ss}", s.Duration);
						this.bc_Scores_Name4.Invalidate();
						this.bc_Scores_Time4.Invalidate();
						break;
					case 5:
						bc_Scores_Name5.Text = s.Name;
						bc_Scores_Time5.Text = String.Format("{0:HH}:{0:mm}:{0:ss}", s.Duration);
						this.bc_Scores_Name5.Invalidate();
						this.bc_Scores_Time5.Invalidate();
						break;
					case 6:
						bc_Scores_Name6.Text = s.Name;
						bc_Scores_Time6.Text = String.Format("{0:HH}:{0:mm}:{0:ss}", s.Duration);
						this.bc_Scores_Name6.Invalidate();
						this.bc_Scores_Time6.Invalidate();
						break;
					case 7:
						bc_Scores_Name7.Text = s.Name;
						bc_Scores_Time7.Text = String.Format("{0:HH}:{0:mm}:{0:ss}", s.Duration);
						this.bc_Scores_Name7.Invalidate();
						this.bc_Scores_Time7.Invalidate();
						break;
					case 8:
						bc_Scores_Name8.Text = s.Name;
						bc_Scores_Time8.Text = String.Format("{0:HH}:{0:mm}:{0:ss}", s.Duration);
						this.bc_Scores_Name8.Invalidate();
						this.bc_Scores_Time8.Invalidate();
						break;
					case 9:
						bc_Scores_Name9.Text = s.Name;
						bc_Scores_Time9.Text = String.Format("{0:HH}:{0:mm}:{0:ss}", s.Duration);
						this.bc_Scores_Name9.Invalidate();
						this.bc_Scores_Time9.Invalidate();
						break;
					case 10:
						bc_Scores_Name10.Text = s.Name;
						bc_Scores_Time10.Text = String.Format("{0:HH}:{0:mm}:{0:ss}", s.Duration);
						this.bc_Scores_Name10.Invalidate();
						this.bc_Scores_Time10.Invalidate();
						break;
					default:
						break;
				}
				i++;
			}
		}

		/// <summary>
		/// Overwrites the options file in binary form; any error is ignored.
		/// </summary>
		private void SaveOptions()
		{
			try
			{
				String path = Application.StartupPath + optionsFileName;
				BinaryFormatter fmt = new BinaryFormatter();
				System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read);
				fmt.Serialize(fs, _options);
				fs.Close();
			}
			catch(System.Exception)
			{
			}

		}

		/// <summary>
		/// Falls back to default Options when the file is absent or cannot be read. The working
		/// copy is then re-cloned so colour edits start from the live values, and the result is
		/// applied to the screen.
		/// </summary>
		private void LoadOptions()
		{
			try
			{
				String path = Application.StartupPath + optionsFileName;
				using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
				{
					BinaryFormatter fmt = new BinaryFormatter();
					_options = (Options) fmt.Deserialize(fs);
				}
			}
			catch(System.Exception)
			{
				_options = new Options();
			}
			_editoptions = _options.Clone();
			ApplyOptions();
		}

		/// <summary>
		/// Pushes the same eight colours, in the same argument order, to every themed control on
		/// the play and score tabs. The spinner is synced last so the Options tab shows the live
		/// penalty.
		/// </summary>
		private void ApplyOptions()
		{
			this.bcbackGround.Configure(_options.CellColor, _options.HintColor, 
										_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.sodukuButtons1.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bcPlaySolve.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bcPlayNew2.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.miniGrid9.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.miniGrid8.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.miniGrid7.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.miniGrid6.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.miniGrid5.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.miniGrid4.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.miniGrid3.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.miniGrid2.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.miniGrid1.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bcTimerButton.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bcHint.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bcSaveGame.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bcLoadGame.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bcPause.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bcResume.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Main.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Name1.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Time1.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_HeaderTime.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_NameHeader.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Time2.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Name2.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Time3.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Name3.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Time4.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Name4.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Time5.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Name5.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Time6.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Name6.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Time7.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Name7.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Time9.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Name9.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Time8.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Name8.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Time10.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.bc_Scores_Name10.Configure(_options.CellColor, _options.HintColor, 
				_options.PuzzelColor, _options.ButtonColor, _options.PushedColor,
				_options.GradientFstColor, _options.GradientSndColor, _options.SolutionColor);
			this.nudHintPenalty.Value = _options.HintPenalty;
		}

		/// <summary>
		/// Adds one second per tick; a paused or finished game has its timer stopped, so no ticks
		/// arrive.
		/// </summary>
		private void gametimer_Tick(object sender, System.EventArgs e)
		{
			game.Duration =  game.Duration.AddSeconds(1);
			RefreshTimer();
		}

		/// <summary>
		/// Uses the same HH:mm:ss format as the score table and the game-over message.
		/// </summary>
		private void RefreshTimer()
		{
			this.bcTimerButton.Text = String.Format("{0:HH}:{0:mm}:{0:ss}", game.Duration);
			this.bcTimerButton.Invalidate();
		}

		/// <summary>
		/// The normal path asks for confirmation while a game is running. A refusal cancels the
		/// close. Acceptance saves scores and options (not the game) and calls HelperMethods.End.
		/// The expired-license path goes straight to HelperMethods.End with no prompt and no saves.
		/// </summary>
		private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (bNoLicense == false)
			{
				if ( ContinueAction("Exit without saving the current game?"))
				{
					SaveScores();
					SaveOptions();
					HelperMethods.End();
				}
				else
				{
					e.Cancel = true;
				}
			}
			else
			{
				HelperMethods.End();
			}
		}

		/// <summary>
		/// Empty handler.
		/// </summary>
		private void label1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void btnColorGrdnt_Click(object sender, System.EventArgs e)
		{
			this.colorDialog.Color = _editoptions.GradientFstColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				_editoptions.GradientFstColor = this.colorDialog.Color;
			}		
		}

		/// <summary>
		/// Each colour button follows one pattern. The dialog opens on the current working value,
		/// only OK stores the pick in _editoptions, and nothing changes on screen until Apply.
		/// </summary>
		private void btnCellColor_Click(object sender, System.EventArgs e)
		{
			this.colorDialog.Color = _editoptions.CellColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				_editoptions.CellColor = this.colorDialog.Color;
			}		
		}

		private void btnHintColor_Click(object sender, System.EventArgs e)
		{
			this.colorDialog.Color = _editoptions.HintColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				_editoptions.HintColor = this.colorDialog.Color;
			}		
		}

		private void btnPuzzelColor_Click(object sender, System.EventArgs e)
		{
			this.colorDialog.Color = _editoptions.PuzzelColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				_editoptions.PuzzelColor = this.colorDialog.Color;
			}		
		}

		private void btnSolutionColor_Click(object sender, System.EventArgs e)
		{
			this.colorDialog.Color = _editoptions.SolutionColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				_editoptions.SolutionColor = this.colorDialog.Color;
			}		
		}

		private void btnButtonColor_Click(object sender, System.EventArgs e)
		{
			this.colorDialog.Color = _editoptions.ButtonColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				_editoptions.ButtonColor = this.colorDialog.Color;
			}		
		}

		private void btnPushedColor_Click(object sender, System.EventArgs e)
		{
			this.colorDialog.Color = _editoptions.PushedColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				_editoptions.PushedColor = this.colorDialog.Color;
			}		
		}

		/// <summary>
		/// Edits the first gradient colour, shown as "Cell First Back Color".
		/// </summary>
		private void btnColorGrdnt1_Click(object sender, System.EventArgs e)
		{
			this.colorDialog.Color = _editoptions.GradientFstColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				_editoptions.GradientFstColor = this.colorDialog.Color;
			}		
		}

		/// <summary>
		/// Edits the second gradient colour, shown as "Cell Second Back Color".
		/// </summary>
		private void btnColorGrdnt2_Click(object sender, System.EventArgs e)
		{
			this.colorDialog.Color = _editoptions.GradientSndColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				_editoptions.GradientSndColor = this.colorDialog.Color;
			}		
		}

		/// <summary>
		/// Resets both the live and the working options but does not reconfigure any control or the
		/// spinner. The old colours stay visible until Apply. Apply then copies the spinner's
		/// current value back into HintPenalty.
		/// </summary>
		private void btnDefaults_Click(object sender, System.EventArgs e)
		{
			this._options.RestoreDefaults();
			this._editoptions.RestoreDefaults();
		}

		private void btnApply_Click(object sender, System.EventArgs e)
		{
			// The spinner is read into the working copy first, so the penalty and the colour edits
			// take effect together.
			this._editoptions.HintPenalty = (int) nudHintPenalty.Value;
			// Cloning keeps later colour edits in _editoptions from changing the live options
			// before the next Apply.
			this._options = this._editoptions.Clone();
			ApplyOptions();
		}

		private void MainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

		}

		/// <summary>
		/// KeyPreview is set on the form, so digit keys arrive here before the focused control.
		/// Only 1 to 9 are used, and only while play is allowed. Each key is offered to all nine
		/// boxes and then marked handled so the focused control does not also receive it.
		/// </summary>
		private void MainForm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (CheckGame() == true)
			{
				// Zero is excluded, so the keyboard cannot clear a cell.
				if (Char.IsDigit(e.KeyChar) && e.KeyChar != '0')
				{
					StartGame();
					this.miniGrid1.HandleNumberKey(e.KeyChar);
					this.miniGrid2.HandleNumberKey(e.KeyChar);
					this.miniGrid3.HandleNumberKey(e.KeyChar);
					this.miniGrid4.HandleNumberKey(e.KeyChar);
					this.miniGrid5.HandleNumberKey(e.KeyChar);
					this.miniGrid6.HandleNumberKey(e.KeyChar);
					this.miniGrid7.HandleNumberKey(e.KeyChar);
					this.miniGrid8.HandleNumberKey(e.KeyChar);
					this.miniGrid9.HandleNumberKey(e.KeyChar);
					e.Handled=true;
				}
			}
			CheckGame();
		}

		/// <summary>
		/// The cursor picked in the number buttons is set on every box, so it shows the same
		/// wherever the pointer goes.
		/// </summary>
		private void sodukuButtons1_ButtonSelected(object sender, BririMex.Soduku.UI.Controls.SBSelEventArgs args)
		{
			this.miniGrid1.SetCursor(args.Cur);
			this.miniGrid2.SetCursor(args.Cur);
			this.miniGrid3.SetCursor(args.Cur);
			this.miniGrid4.SetCursor(args.Cur);
			this.miniGrid5.SetCursor(args.Cur);
			this.miniGrid6.SetCursor(args.Cur);
			this.miniGrid7.SetCursor(args.Cur);
			this.miniGrid8.SetCursor(args.Cur);
			this.miniGrid9.SetCursor(args.Cur);
		}

		/// <summary>
		/// Closing runs MainForm_Closing, so exiting here also asks for confirmation and saves
		/// scores and options.
		/// </summary>
		private void bcExit_OnCellClick(object sender, BririMex.Soduku.UI.Controls.CellEventArgs args)
		{
			this.Close();
		}

		/// <summary>
		/// Asks the yes/no question only while a game is running, with No as the default button.
		/// Once the game is over it returns true without asking.
		/// </summary>
		private bool ContinueAction(String warn)
		{
			bool fRet = true;

			if (game.GameOver == false)
			{
				fRet = (System.Windows.Forms.MessageBox.Show(warn, this.Text,
					MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) == DialogResult.Yes);
			}
			return fRet;
		}

		private void sodukuButtons1_Load(object sender, System.EventArgs e)
		{

		}
	}
}
