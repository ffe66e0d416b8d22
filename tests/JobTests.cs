/*
 * Drives the whole program through its own handlers, one test for each job a player does. Each
 * test builds a Ui, which opens MainForm after removing the scores and options files. It then
 * clicks, types, drags or answers dialogs through Ui's reflection helpers, and checks both the
 * SodukuGame state and what the board's cells show. Ui.Modal's timer answers the modal boxes while
 * the handler that raised them waits, so the button texts passed to it must match the boxes in the
 * order they come up. Tests that pass false to Ui read back files that an earlier Ui kept by
 * setting KeepFiles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BririMex.Framework;
using BririMex.Framework.UIControls;
using BririMex.Soduku.UI.Controls;
using Xunit;

namespace SodukuPro.Tests
{
	/// <summary>
	/// One test a job of the program, started as Main starts it and driven through its own handlers.
	/// </summary>
	public class JobTests
	{
		/// <summary>
		/// Durations are held as DateTime values counted from tick zero, so Seconds(75) is the time
		/// the clock shows as 00:01:15.
		/// </summary>
		static DateTime Seconds(int s)
		{
			return new DateTime(0).AddSeconds(s);
		}

		[Fact]
		public void StartShowsTheFiveTabsAndANewPuzzle()
		{
			using (Ui ui = new Ui())
			{
				TabControl tabs = ui.Field<TabControl>("tbcMainControl");
				Assert.Equal(new[] { "Game", "Scores", "Options", "Help", "About" },
					tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
				ui.AssertBoardShowsGame();
				// Level 2 is the starting level, and 36 is the fewest givens RuleTests expects at
				// that level.
				Assert.True(ui.Game.Showable.Count(s => s) >= 36);
				Assert.False(ui.Game.GameOver);
			}
		}

		[Fact]
		public void NewGameAsksWhileAGameRunsThenDealsANewPuzzle()
		{
			using (Ui ui = new Ui())
			{
				int[] puzzle = (int[])ui.Game.Puzzle.Clone();
				// While a game runs, the New Game button raises one confirmation box, and
				// answering No keeps the very same puzzle.
				Assert.Single(Ui.Modal(() => ui.Click("bcPlayNew2"), null, "No"));
				Assert.Equal(puzzle, ui.Game.Puzzle);

				Assert.Single(Ui.Modal(() => ui.Click("bcPlayNew2"), null, "Yes"));
				Assert.NotEqual(puzzle, ui.Game.Puzzle);
				ui.AssertBoardShowsGame();

				// a game that is over is left without asking
				ui.Game.GameOver = true;
				// Once the game is over no box comes up at all, and the new deal clears GameOver.
				Assert.Empty(Ui.Modal(() => ui.Click("bcPlayNew2"), null, "No"));
				Assert.False(ui.Game.GameOver);
			}
		}

		[Fact]
		public void TheLevelSliderIsLockedWithoutALicenceAndReadByEachNewGame()
		{
			using (Ui ui = new Ui())
			{
				TrackBar level = ui.Field<GameLevel>("glMain").tbLevel;
				Assert.False(level.Enabled);
				Assert.Equal(2, level.Value);
				Assert.Equal(2, ui.Game.GameLevel);

				// The slider is disabled but its value can still be set from code, and the next
				// new game reads it: level 4, with at least 54 givens.
				level.Value = 4;
				Ui.Modal(() => ui.Click("bcPlayNew2"), null, "Yes");
				Assert.Equal(4, ui.Game.GameLevel);
				Assert.True(ui.Game.Showable.Count(s => s) >= 54);
				Assert.False(level.Enabled);
			}
		}

		[Fact]
		public void PickingANumberKeepsOneButtonPushedAndTheGridCursorFollows()
		{
			using (Ui ui = new Ui())
			{
				SodukuButtons buttons = ui.Field<SodukuButtons>("sodukuButtons1");
				int selected = 0;
				// Counts ButtonSelected raises so the test can tell that one pick fires the event
				// exactly once.
				buttons.ButtonSelected += delegate { selected++; };
				BasicCell five = ui.Pick("5");
				Assert.Equal(1, selected);
				Assert.Equal("5", buttons.GetPushedValue());
				Assert.Equal(EButtonState.Pushed, five.ButtonState);
				// The grid's cursor is the picked button's Tag; the checks look at grids 4, 0 and
				// 8 in turn.
				Assert.Same(five.Tag, ui.Grid(4).Cursor);

				BasicCell clear = ui.Pick("E");
				// Picking E pushes the clear button, whose pushed value is a single space, not an
				// empty string.
				Assert.Equal(" ", buttons.GetPushedValue());
				Assert.Equal(EButtonState.Raised, five.ButtonState);
				Assert.Same(clear.Tag, ui.Grid(0).Cursor);

				// Clicking the pushed button again raises it, so nothing is pushed, the value is
				// empty and the cursor falls back to the buttons' basicCur.
				ui.Pick("E");
				Assert.Equal(String.Empty, buttons.GetPushedValue());
				Assert.Equal(EButtonState.Raised, clear.ButtonState);
				Assert.Same(Ui.Get(buttons, "basicCur"), ui.Grid(8).Cursor);
			}
		}

		[Fact]
		public void ClickingAnOpenCellWithANumberPickedEntersIt()
		{
			using (Ui ui = new Ui())
			{
				int[] open = ui.Open(0);
				int index = Ui.Index(open[0], open[1], open[2]);
				// With no number picked, a click on an open cell leaves its answer at zero.
				ui.Click(open);
				Assert.Equal(0, ui.Game.Solution[index]);

				ui.Pick("7");
				ui.Click(open);
				Assert.Equal("7", ui.Grid(open[0]).GetCell(open[1], open[2]));
				Assert.Equal(7, ui.Game.Solution[index]);
				// The first entered number starts the game clock.
				Assert.True(ui.Field<Timer>("gameTimer").Enabled);

				// a given digit stays
				int shown = Array.IndexOf(ui.Game.Showable, true);
				int[] given = Ui.CellAt(shown);
				// The 7 is still picked here, yet the given cell keeps its puzzle digit in both
				// the game and the grid.
				ui.Click(given);
				Assert.Equal(ui.Game.Puzzle[shown], ui.Game.Solution[shown]);
				Assert.Equal(ui.Game.Puzzle[shown].ToString(), ui.Grid(given[0]).GetCell(given[1], given[2]));
			}
		}

		[Fact]
		public void DroppingANumberButtonOnAnOpenCellEntersIt()
		{
			using (Ui ui = new Ui())
			{
				BasicCell seven = ui.Pick("7");
				Assert.True(seven.Copyable);
				int[] open = ui.Open(0);
				BasicCell cell = ui.Cell(open[0], open[1], open[2]);
				// Ui.Drag offers Copy with the effect at None, so a Copy effect after OnDragOver
				// means the cell accepted the text.
				DragEventArgs over = Ui.Drag(seven.Text);
				Ui.Call(cell, "OnDragOver", over);
				Assert.Equal(DragDropEffects.Copy, over.Effect);

				Ui.Call(cell, "OnDragDrop", Ui.Drag(seven.Text));
				Assert.Equal("7", cell.Text);
				Assert.Equal(7, ui.Game.Solution[Ui.Index(open[0], open[1], open[2])]);

				// the drag of the picked button begins with a mouse down that un-picks it
				int[] next = ui.Open(1);
				Ui.Call(seven, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
				Assert.Equal(String.Empty, ui.Field<SodukuButtons>("sodukuButtons1").GetPushedValue());
				// The drop still enters the digit after the un-pick, because the dragged data
				// carries the digit's text rather than the pushed state.
				Ui.Call(ui.Cell(next[0], next[1], next[2]), "OnDragDrop", Ui.Drag(seven.Text));
				Assert.Equal(7, ui.Game.Solution[Ui.Index(next[0], next[1], next[2])]);

				// a given digit refuses the drop
				over = Ui.Drag(seven.Text);
				int[] given = ui.Given();
				Ui.Call(ui.Cell(given[0], given[1], given[2]), "OnDragOver", over);
				// Over a given cell the effect stays at None.
				Assert.Equal(DragDropEffects.None, over.Effect);
			}
		}

		[Fact]
		public void ATypedNumberOverAnOpenCellReachesTheGame()
		{
			using (Ui ui = new Ui())
			{
				int[] open = ui.Open(0);
				// Type moves the real mouse pointer to the cell's centre and sends the key to the
				// form; the form is expected to enter it in the cell under the pointer.
				ui.Type(open, '6');
				Assert.Equal("6", ui.Grid(open[0]).GetCell(open[1], open[2]));
				Assert.Equal(6, ui.Game.Solution[Ui.Index(open[0], open[1], open[2])]);

				// over a given digit, or away from the board, a key changes nothing
				int[] solution = (int[])ui.Game.Solution.Clone();
				int[] given = ui.Given();
				string digit = ui.Grid(given[0]).GetCell(given[1], given[2]);
				// The key differs from the digit shown, so any change would be seen.
				ui.Type(given, digit == "6" ? '5' : '6');
				Assert.Equal(digit, ui.Grid(given[0]).GetCell(given[1], given[2]));
				// The form's client point (2, 2) lies off the board, and the solution snapshot
				// taken before the given-cell key covers both refused keys.
				Cursor.Position = ui.Form.PointToScreen(new Point(2, 2));
				Ui.Call(ui.Form, "OnKeyPress", new KeyPressEventArgs('6'));
				Assert.Equal(solution, ui.Game.Solution);
			}
		}

		[Fact]
		public void ClearingACellEmptiesItForTheGame()
		{
			using (Ui ui = new Ui())
			{
				int[] a = ui.Open(0), b = ui.Open(1);
				ui.Pick("4");
				ui.Click(a);
				ui.Click(b);

				ui.Pick("E");
				ui.Click(a);
				// A cleared cell may hold a space in the grid, so its text is trimmed before the
				// check.
				Assert.Equal(String.Empty, ui.Grid(a[0]).GetCell(a[1], a[2]).Trim());
				Assert.Equal(0, ui.Game.Solution[Ui.Index(a[0], a[1], a[2])]);

				// Dropping E's text clears a cell the same way as clicking it with E picked.
				Ui.Call(ui.Cell(b[0], b[1], b[2]), "OnDragDrop", Ui.Drag("E"));
				Assert.Equal(String.Empty, ui.Grid(b[0]).GetCell(b[1], b[2]).Trim());
				Assert.Equal(0, ui.Game.Solution[Ui.Index(b[0], b[1], b[2])]);
			}
		}

		[Fact]
		public void AHintShowsOneMoreCellInTheHintColourAndCostsThePenalty()
		{
			using (Ui ui = new Ui())
			{
				int shown = ui.Game.Showable.Count(s => s);
				ui.Click("bcHint");
				Assert.Equal(shown + 1, ui.Game.Showable.Count(s => s));
				// The clock has not started, so the whole move from zero to ten seconds is the
				// penalty under fresh options.
				Assert.Equal(Seconds(10), ui.Game.Duration);
				// Game.Hint marks the cells shown by hints; the first such cell must carry the
				// Hint type and the puzzle's digit.
				int hint = Array.IndexOf(ui.Game.Hint, true);
				int[] cell = Ui.CellAt(hint);
				Assert.Equal(EBasicCellType.Hint, ui.Cell(cell[0], cell[1], cell[2]).BasicCellType);
				Assert.Equal(ui.Game.Puzzle[hint].ToString(), ui.Grid(cell[0]).GetCell(cell[1], cell[2]));
			}
		}

		[Fact]
		public void ShowSolutionEndsTheGameWithTheAnswersInTheOpenCells()
		{
			using (Ui ui = new Ui())
			{
				ui.Click("bcPlaySolve");
				Assert.True(ui.Game.GameOver);
				for (int g = 0; g < 9; g++)
					for (int r = 0; r < 3; r++)
						for (int c = 0; c < 3; c++)
						{
							BasicCell cell = ui.Cell(g, r, c);
							bool open = !ui.Game.Showable[Ui.Index(g, r, c)];
							// Only open cells show a solution, and each one shows the puzzle's
							// digit for it.
							Assert.Equal(open, cell.ShowSolution);
							if (open)
								Assert.Equal(ui.Game.Puzzle[Ui.Index(g, r, c)].ToString(), cell.Solution);
						}

				// no move is taken after it
				int[] open0 = ui.Open(0);
				ui.Pick("3");
				ui.Click(open0);
				// After the solution is shown, the click is ignored and the clock stays off.
				Assert.Equal(0, ui.Game.Solution[Ui.Index(open0[0], open0[1], open0[2])]);
				Assert.False(ui.Field<Timer>("gameTimer").Enabled);
			}
		}

		[Fact]
		public void PauseStopsTheClockAndResumeRestartsIt()
		{
			using (Ui ui = new Ui())
			{
				Timer timer = ui.Field<Timer>("gameTimer");
				BasicCell paused = ui.Field<BasicCell>("bcPaused");
				Assert.False(timer.Enabled);
				ui.Pick("1");
				ui.Click(ui.Open(0));
				Assert.True(timer.Enabled);
				ui.Game.Duration = Seconds(59);
				// Calls the tick handler directly instead of waiting for the timer; one tick adds
				// a second, turning 59 seconds into 00:01:00.
				Ui.Call(ui.Form, "gametimer_Tick", timer, EventArgs.Empty);
				Assert.Equal("00:01:00", ui.Field<BasicCell>("bcTimerButton").Text);

				ui.Click("bcPause");
				Assert.False(timer.Enabled);
				Assert.True(paused.Visible);
				Assert.Equal("GAME IS PAUSED", paused.Text);

				ui.Click("bcResume");
				Assert.True(timer.Enabled);
				Assert.False(paused.Visible);
			}
		}

		[Fact]
		public void SaveAndLoadKeepTheGameAndABadFileGivesAnErrorAndANewGame()
		{
			// The game file lives in the temp folder and is deleted before and after, so a
			// leftover file is never loaded.
			string file = Path.Combine(Path.GetTempPath(), "soduku-job-test.sdk");
			File.Delete(file);
			using (Ui ui = new Ui())
			{
				int[] open = ui.Open(0);
				ui.Game.SetCellSolution(open[0], open[1], open[2], 8);
				ui.Game.GenerateAHint();
				ui.Game.Duration = Seconds(42);
				int[] puzzle = (int[])ui.Game.Puzzle.Clone(), solution = (int[])ui.Game.Solution.Clone();
				bool[] showable = (bool[])ui.Game.Showable.Clone(), hint = (bool[])ui.Game.Hint.Clone();
				ui.Field<SaveFileDialog>("saveFileDialog").FileName = file;
				// The save dialog is a modal box too; its FileName is set beforehand, so pressing
				// Save writes the game to that file.
				Ui.Modal(() => ui.Click("bcSaveGame"), null, "Save");

				ui.Click("bcPlaySolve");
				ui.Field<OpenFileDialog>("openFileDialog").FileName = file;
				// The game is over after bcPlaySolve, so loading shows only the open dialog, with
				// no confirmation box.
				List<Form> boxes = Ui.Modal(() => ui.Click("bcLoadGame"), null, "Open");
				Assert.Single(boxes);
				Assert.Equal(puzzle, ui.Game.Puzzle);
				Assert.Equal(solution, ui.Game.Solution);
				Assert.Equal(showable, ui.Game.Showable);
				Assert.Equal(hint, ui.Game.Hint);
				Assert.Equal(Seconds(42), ui.Game.Duration);
				Assert.False(ui.Game.GameOver);
				Assert.Equal("8", ui.Grid(open[0]).GetCell(open[1], open[2]));
				// Loading clears the shown solution that the solve left on the cell.
				Assert.False(ui.Cell(open[0], open[1], open[2]).ShowSolution);

				// a save that can't be written leaves the game as it is and says so
				ui.Field<SaveFileDialog>("saveFileDialog").FileName = Path.Combine(Path.GetTempPath(), "no-such-folder", "x.sdk");
				// The path names a folder that doesn't exist, so Save is followed by an error box
				// that is closed with OK.
				boxes = Ui.Modal(() => ui.Click("bcSaveGame"), null, "Save", "OK");
				Assert.Equal("Soduku Pro Error", boxes.Last().Text);
				Assert.Equal(puzzle, ui.Game.Puzzle);
				Assert.Equal(Seconds(42), ui.Game.Duration);

				File.WriteAllText(file, "not a game");
				// The boxes come in this order: the confirmation, because the loaded game is
				// running, then the open dialog, then the error; after the error a new puzzle is
				// dealt.
				boxes = Ui.Modal(() => ui.Click("bcLoadGame"), null, "Yes", "Open", "OK");
				Assert.Equal(3, boxes.Count);
				Assert.Equal("Soduku Pro Error", boxes[2].Text);
				Assert.NotEqual(puzzle, ui.Game.Puzzle);
				ui.AssertBoardShowsGame();
			}
			File.Delete(file);
		}

		/// <summary>Enters every answer but the last one, as the game's handlers do.</summary>
		static int[] AllButOne(Ui ui)
		{
			// Open(n) gives null past the last open cell, so the loop fills every open cell with
			// its answer; the last one is then set back to zero, leaving exactly one move to
			// finish.
			int[] last = null;
			for (int n = 0; ui.Open(n) != null; n++)
			{
				last = ui.Open(n);
				ui.Game.SetCellSolution(last[0], last[1], last[2], ui.Answer(last));
			}
			ui.Game.SetCellSolution(last[0], last[1], last[2], 0);
			return last;
		}

		[Fact]
		public void FinishingAPuzzleAnnouncesTheTimeOnceAndATopTimeEntersTheScores()
		{
			using (Ui ui = new Ui())
			{
				int[] last = AllButOne(ui);
				ui.Game.Duration = Seconds(75);
				bool asked = false;
				// The typed digit is the last cell's answer; the callback records whether the name
				// box shows and fills in a name before OK is pressed.
				List<Form> boxes = Ui.Modal(() => ui.Type(last, (char)('0' + ui.Answer(last))),
					f => { asked = ((GameOverForm)f).tbName.Visible; ((GameOverForm)f).tbName.Text = "Ann"; }, "OK");
				Assert.Single(boxes);
				Assert.True(asked);
				Assert.Equal("Game Over your time is: 00:01:15", ((GameOverForm)boxes[0]).Announce);
				Assert.True(ui.Game.GameOver);
				Assert.False(ui.Field<Timer>("gameTimer").Enabled);
				Assert.Equal("Ann", ui.Field<BasicCell>("bc_Scores_Name1").Text);
				Assert.Equal("00:01:15", ui.Field<BasicCell>("bc_Scores_Time1").Text);

				// a slower time than the ten best is announced without a name box, finished by a click
				Scores scores = ui.Field<Scores>("_scores");
				// Nine 60-second times plus Ann's 75 fill the table to ten, so 80 seconds is
				// slower than every entry.
				for (int i = 0; i < 9; i++)
					scores.AddScore("Fast", Seconds(60));
				Ui.Modal(() => ui.Click("bcPlayNew2"), null, "Yes");
				last = AllButOne(ui);
				ui.Game.Duration = Seconds(80);
				ui.Pick(ui.Answer(last).ToString());
				boxes = Ui.Modal(() => ui.Click(last), f => asked = ((GameOverForm)f).tbName.Visible, "OK");
				Assert.Single(boxes);
				Assert.False(asked);
				Assert.Equal(10, scores.Entries.Count);
				// The slow time is announced but not kept: there are still ten entries, and none
				// at 80 seconds.
				Assert.DoesNotContain(scores.Entries.Cast<Score>(), s => s.Duration == Seconds(80));
			}
		}

		[Fact]
		public void ScoresAreKeptBesideTheProgramAndShownOnTheScoresTab()
		{
			using (Ui ui = new Ui())
			{
				// KeepFiles stops Dispose from removing the files that Exit writes, and Ui(false)
				// opens the next form without removing them.
				ui.KeepFiles = true;
				Scores scores = ui.Field<Scores>("_scores");
				scores.AddScore("Bob", Seconds(90));
				scores.AddScore("Ann", Seconds(60));
				Ui.Modal(() => ui.Click("bcExit"), null, "Yes");
			}
			using (Ui ui = new Ui(false))
			{
				// Ann's 60 seconds beats Bob's 90, so she is first even though she was added
				// second.
				Assert.Equal("Ann", ui.Field<BasicCell>("bc_Scores_Name1").Text);
				Assert.Equal("00:01:00", ui.Field<BasicCell>("bc_Scores_Time1").Text);
				Assert.Equal("Bob", ui.Field<BasicCell>("bc_Scores_Name2").Text);
				Assert.Equal("00:01:30", ui.Field<BasicCell>("bc_Scores_Time2").Text);
			}
		}

		/// <summary>
		/// Searches the colour dialog's controls depth-first for the first one whose type is named
		/// SmallColorControl, and gives null when there is none.
		/// </summary>
		static Control Swatch(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				Control found = c.GetType().Name == "SmallColorControl" ? c : Swatch(c);
				if (found != null)
					return found;
			}
			return null;
		}

		[Fact]
		public void OptionsAreAppliedToTheCellsKeptAndRestored()
		{
			Color picked;
			using (Ui ui = new Ui())
			{
				ui.KeepFiles = true;
				ui.Field<TabControl>("tbcMainControl").SelectedTab = ui.Field<TabPage>("tpOptions");
				// the colour dialog: a swatch, then OK
				Ui.Modal(() => ui.Field<Button>("btnCellColor").PerformClick(),
					f => Ui.Click(Swatch(f)), "OK");
				// The pick lands only in _editoptions; the cells keep the default colour until
				// Apply copies it into _options and onto them.
				picked = ui.Field<Options>("_editoptions").CellColor;
				Assert.NotEqual(DefaultOptions.CellColor.ToArgb(), picked.ToArgb());
				ui.Field<NumericUpDown>("nudHintPenalty").Value = 25;
				Assert.Equal(DefaultOptions.CellColor, ui.Cell(0, 0, 0).ForeColor);
				ui.Field<Button>("btnApply").PerformClick();
				Assert.Equal(picked, ui.Cell(0, 0, 0).ForeColor);
				Assert.Equal(25, ui.Field<Options>("_options").HintPenalty);
				Ui.Modal(() => ui.Click("bcExit"), null, "Yes");
			}
			using (Ui ui = new Ui(false))
			{
				// Colours are compared by ARGB value, since a colour read back from the file need
				// not equal a named Color under Color's equality.
				Assert.Equal(picked.ToArgb(), ui.Cell(4, 1, 1).ForeColor.ToArgb());
				Assert.Equal(25, ui.Field<NumericUpDown>("nudHintPenalty").Value);
				ui.Field<TabControl>("tbcMainControl").SelectedTab = ui.Field<TabPage>("tpOptions");
				// Defaults resets the edited options, and Apply is still needed to put them on the
				// cells.
				ui.Field<Button>("btnDefaults").PerformClick();
				ui.Field<Button>("btnApply").PerformClick();
				Assert.Equal(DefaultOptions.CellColor, ui.Cell(4, 1, 1).ForeColor);
			}
		}

		[Fact]
		public void TheHelpTabShowsTheHelpFile()
		{
			using (Ui ui = new Ui())
			{
				Control help = ui.Field<Control>("axwbHelp");
				Assert.Equal("tpHelp", help.Parent.Name);
				// The help control's first child is the read-only text box that holds the loaded
				// page's text, here the help file's.
				Assert.Contains("Give me a Hint", help.Controls[0].Text);
			}
		}

		[Fact]
		public void TheAboutTabShowsTheCopyright()
		{
			using (Ui ui = new Ui())
			{
				AboutUCPanel about = ui.Field<AboutUCPanel>("aboutUCPanel");
				Assert.Equal("tpAbout", about.Parent.Name);
				Assert.StartsWith("Copyright", about.CopyRight);
			}
		}

		[Fact]
		public void ExitAsksWhileAGameRunsThenSavesScoresAndOptions()
		{
			using (Ui ui = new Ui())
			{
				Ui.Modal(() => ui.Click("bcExit"), null, "No");
				Assert.False(ui.Form.IsDisposed);
				// The files were removed when the Ui opened, so finding them after Yes shows that
				// Exit wrote them.
				Assert.False(File.Exists(Ui.ScoresFile));

				Ui.Modal(() => ui.Click("bcExit"), null, "Yes");
				Assert.True(ui.Form.IsDisposed);
				Assert.True(File.Exists(Ui.ScoresFile));
				Assert.True(File.Exists(Ui.OptionsFile));
			}
		}

		[Fact]
		public void AnExpiredLicenceClosesTheProgramWithAMessage()
		{
			using (Ui ui = new Ui())
			{
				Ui.Call(ui.Form, "Instance_LicenseEvents", LicenseManager.Instance, new LicenseEventArgs(false));
				Assert.False(ui.Form.IsDisposed);

				// Only an event with Expired set closes the program: one box comes up, then the
				// form is disposed without the scores file being written.
				List<Form> boxes = Ui.Modal(() => Ui.Call(ui.Form, "Instance_LicenseEvents", LicenseManager.Instance, new LicenseEventArgs(true)), null, "OK");
				Assert.Single(boxes);
				Assert.True(ui.Form.IsDisposed);
				Assert.False(File.Exists(Ui.ScoresFile));
			}
		}
	}
}
