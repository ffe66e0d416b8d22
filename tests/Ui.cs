using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BririMex.Soduku.UI.Controls;
using SodukuPro.Logic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SodukuPro.Tests
{
	/// <summary>
	/// Starts MainForm as Main does, under the display, and reaches its parts the way its own
	/// handlers do. The scores and options files beside the program are removed before and after.
	/// </summary>
	public class Ui : IDisposable
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		public static readonly string ScoresFile = Path.Combine(Application.StartupPath, "Scores.sdk");
		public static readonly string OptionsFile = Path.Combine(Application.StartupPath, "SodukuOptions.dat");
		public readonly MainForm Form;
		public bool KeepFiles;

		public Ui() : this(true) { }

		public Ui(bool fresh)
		{
			if (fresh)
				RemoveFiles();
			Form = new MainForm();
			Form.Show();
			Pump(200);
		}

		public static void RemoveFiles()
		{
			File.Delete(ScoresFile);
			File.Delete(OptionsFile);
		}

		public static object Get(object o, string name)
		{
			return o.GetType().GetField(name, Any).GetValue(o);
		}

		public static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, Any).Invoke(o, args);
		}

		public T Field<T>(string name)
		{
			return (T)Get(Form, name);
		}

		public SodukuGame Game { get { return Field<SodukuGame>("game"); } }

		public MiniGrid Grid(int id)
		{
			return Field<MiniGrid>("miniGrid" + (id + 1));
		}

		public BasicCell Cell(int grid, int row, int col)
		{
			return ((BasicCell[,])Get(Grid(grid), "bcCells"))[row, col];
		}

		/// <summary>Board index of a cell, as the game keeps it: row-major over the 9x9 board.</summary>
		public static int Index(int grid, int row, int col)
		{
			return (grid / 3 * 3 + row) * 9 + grid % 3 * 3 + col;
		}

		/// <summary>Grid, row and column of a board index.</summary>
		public static int[] CellAt(int index)
		{
			return new int[] { index / 27 * 3 + index % 9 / 3, index / 9 % 3, index % 3 };
		}

		/// <summary>The first given cell.</summary>
		public int[] Given()
		{
			return CellAt(Array.IndexOf(Game.Showable, true));
		}

		/// <summary>The n-th open cell (0-based) as grid, row and column.</summary>
		public int[] Open(int n)
		{
			for (int g = 0; g < 9; g++)
				for (int r = 0; r < 3; r++)
					for (int c = 0; c < 3; c++)
						if (!Game.Showable[Index(g, r, c)] && n-- == 0)
							return new int[] { g, r, c };
			return null;
		}

		public int Answer(int[] cell)
		{
			return Game.Puzzle[Index(cell[0], cell[1], cell[2])];
		}

		public static void Pump(int ms)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			do
			{
				Application.DoEvents();
				Thread.Sleep(10);
			} while (DateTime.Now < end);
		}

		/// <summary>A user's click: the mouse goes down and up on the control.</summary>
		public static void Click(Control c)
		{
			Call(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
			Call(c, "OnClick", EventArgs.Empty);
			Call(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
			Pump(20);
		}

		public void Click(string name)
		{
			Click(Field<Control>(name));
		}

		public void Click(int[] cell)
		{
			Click(Cell(cell[0], cell[1], cell[2]));
		}

		/// <summary>Clicks the number button with this text, 1 to 9 or E.</summary>
		public BasicCell Pick(string text)
		{
			BasicCell b = (BasicCell)Get(Field<SodukuButtons>("sodukuButtons1"), text == "E" ? "bcClear" : "bc" + text);
			Click(b);
			return b;
		}

		/// <summary>Puts the mouse over the cell, then presses the key.</summary>
		public void Type(int[] cell, char key)
		{
			BasicCell c = Cell(cell[0], cell[1], cell[2]);
			Cursor.Position = c.PointToScreen(new System.Drawing.Point(c.Width / 2, c.Height / 2));
			Pump(20);
			Call(Form, "OnKeyPress", new KeyPressEventArgs(key));
		}

		public static DragEventArgs Drag(string text)
		{
			return new DragEventArgs(new DataObject(text), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
		}

		/// <summary>Every cell shows what the game holds for it.</summary>
		public void AssertBoardShowsGame()
		{
			for (int g = 0; g < 9; g++)
				for (int r = 0; r < 3; r++)
					for (int c = 0; c < 3; c++)
						Assert.Equal(Game.GetCell(g, r, c), Grid(g).GetCell(r, c));
		}

		/// <summary>
		/// Runs the action and answers each modal box that comes up meanwhile: answer gets the box
		/// first, then the button whose text is one of the given ones is pressed; a box without one is
		/// closed. Gives the boxes seen.
		/// </summary>
		public static List<Form> Modal(Action action, Action<Form> answer, params string[] press)
		{
			List<Form> seen = new List<Form>();
			System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (f.Modal && !seen.Contains(f))
					{
						seen.Add(f);
						if (answer != null)
							answer(f);
						Button b = FindButton(f, press);
						if (b != null)
							b.PerformClick();
						else
							f.Close();
					}
				}
			};
			t.Start();
			try
			{
				action();
			}
			finally
			{
				t.Stop();
				t.Dispose();
			}
			return seen;
		}

		static Button FindButton(Control parent, string[] texts)
		{
			foreach (Control c in parent.Controls)
			{
				if (c is Button && Array.IndexOf(texts, c.Text.Replace("&", "")) >= 0)
					return (Button)c;
				Button b = FindButton(c, texts);
				if (b != null)
					return b;
			}
			return null;
		}

		public void Dispose()
		{
			Form.Dispose();
			Pump(50);
			if (!KeepFiles)
				RemoveFiles();
		}
	}
}
