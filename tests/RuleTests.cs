/*
 * Checks SodukuGame, Scores, Options and MiniGrid directly, without MainForm. Ui's helpers map
 * grid, row and column onto the 81-cell board; for example, Ui.Index(4, 1, 1) is (3 + 1) * 9 + 3 +
 * 1 = 40, the board's centre.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BririMex.Soduku.UI.Controls;
using SodukuPro.Logic;
using Xunit;

namespace SodukuPro.Tests
{
	/// <summary>
	/// The rules under the jobs: the puzzle, the score table, the options and the grid's cells.
	/// </summary>
	public class RuleTests
	{
		static DateTime Seconds(int s)
		{
			return new DateTime(0).AddSeconds(s);
		}

		[Fact]
		public void ANewGameAtEachLevelIsASolvedGridWithAtLeastTheLevelsCellsGiven()
		{
			// The fewest given cells for levels 0 to 4, in order.
			int[] target = { 23, 29, 36, 44, 54 };
			for (int level = 0; level < 5; level++)
			{
				SodukuGame game = new SodukuGame();
				game.GameLevel = level;
				game.GenerateGame();
				for (int i = 0; i < 9; i++)
				{
					// Each row, column and box sorts to 1..9, so Puzzle holds the full answer and
					// not only the givens; j / 3 and j % 3 walk box i row by row.
					Assert.Equal(Enumerable.Range(1, 9), Enumerable.Range(0, 9).Select(j => game.Puzzle[i * 9 + j]).OrderBy(d => d));
					Assert.Equal(Enumerable.Range(1, 9), Enumerable.Range(0, 9).Select(j => game.Puzzle[j * 9 + i]).OrderBy(d => d));
					Assert.Equal(Enumerable.Range(1, 9), Enumerable.Range(0, 9).Select(j => game.Puzzle[Ui.Index(i, j / 3, j % 3)]).OrderBy(d => d));
				}
				Assert.True(game.Showable.Count(s => s) >= target[level]);
				for (int g = 0; g < 9; g++)
					for (int r = 0; r < 3; r++)
						for (int c = 0; c < 3; c++)
						{
							int i = Ui.Index(g, r, c);
							string digit = game.Puzzle[i].ToString();
							bool given = game.Showable[i];
							// A given cell reports its digit through GetCell and nothing as a
							// solution; an open cell does the reverse.
							Assert.Equal(given ? EBasicCellType.Puzzle : EBasicCellType.Cell, game.CellType(g, r, c));
							Assert.Equal(given ? digit : String.Empty, game.GetCell(g, r, c));
							Assert.Equal(given ? String.Empty : digit, game.GetCellSolution(g, r, c));
						}
				Assert.False(game.GameOver);
			}
		}

		[Fact]
		public void EachHintGivesOneMoreCellAsAHintUntilNoneIsOpen()
		{
			SodukuGame game = new SodukuGame();
			game.GenerateGame();
			int given = game.Showable.Count(s => s);
			// Hints are requested until all 81 cells show, and a board filled by hints counts as
			// solved.
			for (int shown = given; shown < 81; shown++)
			{
				game.GenerateAHint();
				Assert.Equal(shown + 1, game.Showable.Count(s => s));
				Assert.Equal(shown + 1 - given, game.Hint.Count(h => h));
			}
			int[] cell = Ui.CellAt(Array.IndexOf(game.Hint, true));
			Assert.Equal(EBasicCellType.Hint, game.CellType(cell[0], cell[1], cell[2]));
			Assert.True(game.IsSolved());
		}

		[Fact]
		public void OnlyAFullyRightBoardIsSolvedAndThatEndsTheGame()
		{
			SodukuGame game = new SodukuGame();
			game.GenerateGame();
			int[] open = Ui.CellAt(Array.IndexOf(game.Showable, false));
			// Writes the answers straight into the array that Solution returns.
			for (int i = 0; i < 81; i++)
				game.Solution[i] = game.Puzzle[i];
			int right = game.Puzzle[Ui.Index(open[0], open[1], open[2])];
			// right % 9 + 1 is always a different digit in 1..9: 9 gives 1, and 4 gives 5.
			game.SetCellSolution(open[0], open[1], open[2], right % 9 + 1);
			Assert.False(game.IsSolved());
			Assert.False(game.GameOver);

			game.SetCellSolution(open[0], open[1], open[2], right);
			Assert.True(game.IsSolved());
			Assert.True(game.GameOver);
		}

		[Fact]
		public void TheTopTenTakeFasterTimesInOrderWithNewTiesAfterOldOnes()
		{
			Scores scores = new Scores();
			Assert.True(scores.TopScore(Seconds(500)));
			// Times from 100 down to 10 seconds are added slowest first, and the table sorts them
			// into P1..P10.
			for (int i = 10; i > 0; i--)
				scores.AddScore("P" + i, Seconds(i * 10));
			// The 50-second tie goes after P5's equal time and pushes P10 out.
			scores.AddScore("Tie", Seconds(50));
			Assert.Equal(10, scores.Entries.Count);
			Assert.Equal(new[] { "P1", "P2", "P3", "P4", "P5", "Tie", "P6", "P7", "P8", "P9" },
				scores.Entries.Cast<Score>().Select(s => s.Name));

			// A time must beat the tenth entry strictly: 90 equals P9's time and is refused, while
			// 89 is taken.
			Assert.False(scores.TopScore(Seconds(90)));
			Assert.False(scores.TopScore(Seconds(100)));
			Assert.True(scores.TopScore(Seconds(89)));
		}

		[Fact]
		public void RestoreDefaultsResetsEveryOptionButTheSolutionColour()
		{
			Options options = new Options();
			options.CellColor = Color.Red;
			options.HintColor = Color.Red;
			options.PuzzelColor = Color.Red;
			options.ButtonColor = Color.Red;
			options.PushedColor = Color.Red;
			options.GradientFstColor = Color.Red;
			options.GradientSndColor = Color.Red;
			// SolutionColor is set too, so its staying red shows that RestoreDefaults leaves it
			// alone.
			options.SolutionColor = Color.Red;
			options.HintPenalty = 99;
			options.RestoreDefaults();
			Assert.Equal(new object[] { DefaultOptions.CellColor, DefaultOptions.HintColor, DefaultOptions.PuzzelColor,
				DefaultOptions.ButtonColor, DefaultOptions.PushedColor, DefaultOptions.GradientFstColor,
				DefaultOptions.GradientSndColor, DefaultOptions.HintPenalty, Color.Red },
				new object[] { options.CellColor, options.HintColor, options.PuzzelColor, options.ButtonColor,
				options.PushedColor, options.GradientFstColor, options.GradientSndColor, options.HintPenalty, options.SolutionColor });
		}

		[Fact]
		public void OnlyAPlainCellOfTheGridTakesNumbers()
		{
			using (Form host = new Form())
			{
				MiniGrid grid = new MiniGrid();
				host.Controls.Add(grid);
				host.Show();
				// The host is shown and its messages pumped before any cell is set.
				Ui.Pump(50);
				foreach (EBasicCellType type in new[] { EBasicCellType.Puzzle, EBasicCellType.Hint, EBasicCellType.Solution,
					EBasicCellType.Button, EBasicCellType.PushButton, EBasicCellType.Label, EBasicCellType.Cell })
				{
					grid.SetCell(1, 2, "3", type);
					// The same cell gets each type in turn, and only Cell leaves it editable.
					Assert.Equal(type == EBasicCellType.Cell, ((BasicCell[,])Ui.Get(grid, "bcCells"))[1, 2].Editable);
				}
			}
		}
	}
}
