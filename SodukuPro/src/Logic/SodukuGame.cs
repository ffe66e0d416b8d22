/*
 * Builds and tracks one Sudoku round as four parallel 81-cell arrays in row-major order: the full
 * answer, which cells are given, which given cells came from hints, and the player's entries.
 * GenerateGame picks one of ten stored solved grids, relabels its digits and swaps rows and
 * columns within bands and stacks, then reveals cells box by box and tops up to a per-level total.
 * The UI addresses cells by box, row and column through getindex, reads them with GetCell and
 * CellType, and writes entries with SetCellSolution. Revealed cells copy their digit into the
 * entry array, so a zero entry marks a free cell for FreeCellsCount, GetIndex and the hint logic,
 * and IsSolved compares entries with the answer.
 */
using System;
using System.Xml.Serialization;
using BririMex.Soduku.UI.Controls;

namespace SodukuPro.Logic
{
	/// <summary>
	/// XmlSerializer writes the public read-write properties; the arrays become repeated elements
	/// and GameOver and Duration become attributes.
	/// </summary>
	[XmlTypeAttribute(Namespace="http://www.BririMex.com/SodukuGameSchema.xsd"), XmlRootAttribute(Namespace="http://www.BririMex.com/SodukuGameSchema.xsd", IsNullable=false)]
	public class SodukuGame
	{
		protected bool _gameOver;
		private DateTime _duration;
		/// <summary>
		/// Pairs of minimum and maximum cells revealed per box, indexed by GameLevel*2, so ten
		/// entries cover levels 0 to 4.
		/// </summary>
		private int[] levels= {2, 3 ,3 ,4 ,4 ,5, 5 ,6 ,6 ,7} ;

		/// <summary>
		/// Target number of given cells after the top-up step, indexed directly by level; level 2
		/// aims for 36.
		/// </summary>
		private int[] mincells = {23, 29, 36, 44, 54} ;
    
		/// <summary>
		/// These defaults match level 2, which reads levels[4] and levels[5].
		/// </summary>
		private int _minCells = 4;
		private int _maxCells = 5;
		private int _gameLevel = 2;

		/// <summary>
		/// _puzzle is the full answer; _solution holds the player's entries, with zero meaning
		/// empty, plus the copied digits of revealed cells.
		/// </summary>
		protected int[] _puzzle = new int[81];
		protected bool[] _showable = new bool[81];
		/// <summary>
		/// Cells revealed by GenerateAHint; each of them is also showable.
		/// </summary>
		protected bool[] _hint = new bool[81];
		protected int[] _solution = new int[81];
		/// <summary>
		/// Seeded from the clock's tick count truncated to int.
		/// </summary>
		private Random _rand = new Random((int) System.DateTime.Now.Ticks);
		public SodukuGame()
		{
		}
		/// <summary>
		/// Maps a box number 0 to 8 (left to right, top to bottom) plus a row and column 0 to 2
		/// inside it to a flat index. Example: box 4, row 1, column 2 gives 9+2+30 = 41, which is
		/// row 4, column 5 of the board.
		/// </summary>
		private int getindex(int Grid, int Row, int Col)
		{
			// This value is kept only when Grid is outside 0 to 8.
			int result = Row+Col;
			switch (Grid)
			{
				case 0:
					result = Row*9+Col;
					break;
				case 1:
					result = Row*9+Col+3;
					break;
				case 2:
					result = Row*9+Col+6;
					break;
				case 3:
					result = Row*9+Col+27;
					break;
				case 4:
					result = Row*9+Col+3+27;
					break;
				case 5:
					result = Row*9+Col+6+27;
					break;
				case 6:
					result = Row*9+Col+54;
					break;
				case 7:
					result = Row*9+Col+54+3;
					break;
				case 8:
					result = Row*9+Col+54+6;
					break;
			}
			if(result > 81)
			{
				result = 0;
			}
			return (result);
		}
		/// <summary>
		/// Picks a random free column in one row of a box by counting the free cells n, drawing a
		/// target z from 1 to n and walking to the z-th free one. Example: free columns 0 and 2
		/// give n = 2 and z of 1 or 2, returning 0 or 2. With no free cell, GetRand(0) yields 0, z
		/// = 1 is never reached and column 0 is returned.
		/// </summary>
		private int GetGridFreeCell(int grid, int row)
		{
			int result = 0;
			int n = 0;
			for (int i = 0;i < 3;i++)
			{
				int c = getindex(grid, row, i);
				if (_solution[c] == 0)
					n++;
			}
			// GetRand(n) is below n and n is at most 3, so the modulo leaves the value unchanged
			// and z falls in 1..n.
			int z = (GetRand(n) % 3) + 1;
			int m = 0;
			for (int i = 0;i < 3;i++)
			{
				int c = getindex(grid, row, i);
				if (_solution[c] == 0) m++;
				if (m == z)
				{
					result = i;
					break;
				}

			}	
			return result;
		}
		/// <summary>
		/// Reveals n cells of one box after clamping n to the level's range, choosing a random row
		/// and then a free column in it. Each reveal copies the digit into _solution, so that cell
		/// no longer counts as free.
		/// </summary>
		private void MakeShowableGrid(int grid, int n)
		{
			if (n < _minCells) n = _minCells;
			if (n > _maxCells) n = _maxCells;
			for (int i = 0;i < n;i++)
			{
				int j = GetRand(3) % 3;
				int k = GetGridFreeCell(grid, j);
				int c = getindex(grid, j, k);
				_showable[c] = true;
				_solution[c] = _puzzle[c];
			}
        
		}
		/// <summary>
		/// Setting the level also loads the per-box range; valid values are 0 to 4 because levels
		/// has ten entries and mincells has five.
		/// </summary>
		public int GameLevel
		{
			get
			{
				return _gameLevel;
			}
			set
			{
				_gameLevel = value;
				int i = value * 2;
				_minCells = levels[i];
				_maxCells = levels[i+1];
        
			}
		}
		/// <summary>
		/// Clears all flags, reveals cells in each of the nine boxes, then asks ShowExtra for
		/// enough more to reach mincells for the level. It relies on _solution being all zero
		/// beforehand, as makeBaseQuiz leaves it, so 81 minus the free count is the number
		/// revealed. Example: level 2 with 30 revealed asks for 36 - 30 = 6 more; a negative
		/// request reveals nothing.
		/// </summary>
		private void MakeShowable()
		{
			for (int i = 0;i < 81;i++) 
			{
				_showable[i] = false;
				_hint[i] = false;
			}
			for (int z = 0;z < 9;z++)
			{
				// Draws 0 to _maxCells-1; MakeShowableGrid then raises the count to at least
				// _minCells.
				int i = GetRand(_maxCells);
				MakeShowableGrid(z, i);					
			}
			ShowExtra(mincells[_gameLevel] - (81 - FreeCellsCount()));

		}
        
		/// <summary>
		/// Reveals n more free cells, picking a random free cell while more than five remain and
		/// the last free cell otherwise. A pick that is already showable is retried, and only
		/// successful reveals decrease n and the free count m.
		/// </summary>
		private void ShowExtra(int n)
		{
			int m = FreeCellsCount();

			while (n > 0)
			{
				int c = 0;
				if (m > 5)
				{
					// GetRand(m) can return 0, and GetIndex(0) returns cell 0, which may already
					// be shown; the loop then draws again.
					c = GetIndex(GetRand(m));
				}
				else
				{
					c = GetIndex(m);
				}
				if (!_showable[c])
				{
					_showable[c] = true;
					_solution[c] = _puzzle[c];
					n--;
					m--;
				}
			}
		}
    
		/// <summary>
		/// Text for a cell: the answer digit for given cells, otherwise the player's entry, or an
		/// empty string when the entry is zero.
		/// </summary>
		public string GetCell(int Grid, int Row, int Col)
		{
			int c = getindex(Grid, Row, Col);
			if (!_showable[c])
			{
				if (_solution[c] == 0)
				{
					return String.Empty;
				}
				else
				{
					return _solution[c].ToString();
				}
			}
			else
			{
				return _puzzle[c].ToString();
			}
		}
		public bool IsHint(int Grid, int Row, int Col)
		{
			int c = getindex(Grid, Row, Col);
			return (_hint[c]);
		}
		/// <summary>
		/// Hint is checked last so it wins over Puzzle, since hint cells are also showable.
		/// </summary>
		public EBasicCellType CellType(int Grid, int Row, int Col)
		{
			int c = getindex(Grid, Row, Col);
			EBasicCellType result = EBasicCellType.Cell;
			if (_showable[c]) 
			{
				result = EBasicCellType.Puzzle;
			}
			if (_hint[c])
			{
				result = EBasicCellType.Hint;
			}
			return result;
		}
		/// <summary>
		/// Reveals the answer only for cells the player must fill; given cells return an empty
		/// string.
		/// </summary>
		public string GetCellSolution(int Grid, int Row, int Col)
		{
			int c = getindex(Grid, Row, Col);
			if (!_showable[c])
			{
				return _puzzle[c].ToString();
			}
			else
			{
				return String.Empty;
			}
			
		}
		/// <summary>
		/// Stores the player's entry as is; zero makes the cell free again for the counting
		/// methods.
		/// </summary>
		public void SetCellSolution(int Grid, int Row, int Col, int sol)
		{
			int c = getindex(Grid, Row, Col);
			_solution[c] = sol;
		}
		/// <summary>
		/// Reveals one free cell and marks it as a hint.
		/// </summary>
		public void GenerateAHint()
		{
			int freecells = FreeCellsCount();
			int i = 0;
			// With more than five free cells, GetRand(freecells)+1 picks a 1-based position among
			// them, for example 1 to 20 for 20 free cells; otherwise the last free cell is used.
			if (freecells > 5)
			{
				i = GetIndex(GetRand(freecells) + 1);
			} 
			else
			{
				i = GetIndex(freecells);
			}
			// If the chosen cell is already showable, nothing changes.
			if (_showable[i])
			{
				return;
			}
			_showable[i] = true;
			_hint[i] = true;
			_solution[i] = _puzzle[i];
			
		}
    
		/// <summary>
		/// Returns the flat index of the first-th free cell, counting from 1, by scanning until
		/// that many zero entries are seen and then stepping back one. Example: free cells at 4, 7
		/// and 9 with first = 2 stop with j = 8 and return 7. A value of 0 for first returns 0
		/// without checking that cell.
		/// </summary>
		private int GetIndex(int first)
		{
			int result = 0;
			int j = 0;
			while (result < first)
			{
				if (_solution[j] == 0)
				{
					result++;
				}
				j++;
			}
			if (j > 0)	
			{
				j--;
			}
			return (j);
		}
        
		private int FreeCellsCount()
		{
			int freecnt = 0;
			for (int i = 0;i < 81; i++)
			{
				if (_solution[i] == 0)
				{
					freecnt++;
				}
			}
			return freecnt;
		}
        
		/// <summary>
		/// Sums the absolute differences between answer and entries; the total is zero only when
		/// every cell matches, which also sets GameOver.
		/// </summary>
		public bool IsSolved()
		{
			long r = 0;
			for (int i = 0;i < 81;i++)
			{
				r = r + System.Math.Abs(_puzzle[i] - _solution[i]);
			}
			if (r == 0) _gameOver = true;
			return (r == 0);
		}
		/// <summary>
		/// The setters replace the arrays wholesale; other methods index them up to 80, so loaded
		/// arrays need 81 elements.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Puzzle")]
		public int[] Puzzle
		{
			get
			{
				return _puzzle;
			}
			set 
			{
				_puzzle = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute("Showable")]
		public bool[] Showable
		{
			get
			{
				return _showable;
			}
			set 
			{
				_showable = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Hint")]
		public bool[] Hint
		{
			get
			{
				return _hint;
			}
			set 
			{
				_hint= value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute("Solution")]
		public int[] Solution
		{
			get
			{
				return _solution;
			}
			set 
			{
				_solution = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool GameOver
		{
			get
			{
				return _gameOver;
			}
			set 
			{
				_gameOver = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public DateTime Duration
		{
			get
			{
				return _duration;
			}
			set 
			{
				_duration = value;
			}
		}
		/// <summary>
		/// Both overloads create the generator from the clock if the field is null.
		/// </summary>
		private int GetRand()
		{
			if (_rand == null)
			{
				_rand = new Random((int)System.DateTime.Now.Ticks);
			}
			return _rand.Next();
		}
		private int GetRand(int MaxValue)
		{
			if (_rand == null)
			{
				_rand = new Random((int)System.DateTime.Now.Ticks);
			}
			return _rand.Next(MaxValue);
		}

		/// <summary>
		/// Copies one of ten fixed solved grids, chosen at random, into q and zeroes every entry in
		/// _solution, so the new round starts with all cells free.
		/// </summary>
		private void makeBaseQuiz(int [] q)
		{
			int[] Quiz1= { 6,9,3,7,1,8,4,2,5,
                           1,4,7,5,2,9,6,8,3,
                           5,8,2,6,3,4,1,7,9,
                           7,2,8,4,5,6,9,3,1,
                           3,6,4,9,7,1,2,5,8,
                           9,5,1,3,8,2,7,4,6,
                           2,7,9,8,6,5,3,1,4,
                           8,3,6,1,4,7,5,9,2,
                           4,1,5,2,9,3,8,6,7};

			int[] Quiz2 = { 8,3,4,7,9,2,5,6,1,
                           5,9,7,1,4,6,3,8,2,
                           1,6,2,3,8,5,9,7,4,
                           9,2,3,5,1,7,6,4,8,
                           6,5,1,4,3,8,7,2,9,
                           7,4,8,6,2,9,1,5,3,
                           4,7,9,2,6,1,8,3,5,
                           3,8,5,9,7,4,2,1,6,
                           2,1,6,8,5,3,4,9,7};
			int[] Quiz3 = { 3,9,5,1,2,8,6,7,4,
                           1,8,4,6,7,3,2,9,5,
                           2,6,7,5,4,9,1,8,3,
                           4,7,8,9,3,6,5,2,1,
                           9,3,6,2,1,5,8,4,7,
                           5,1,2,4,8,7,3,6,9,
                           7,5,3,8,9,2,4,1,6,
                           6,2,1,7,5,4,9,3,8,
                           8,4,9,3,6,1,7,5,2};
			int[] Quiz4 = { 1,2,6,4,7,5,9,3,8,
                           4,7,8,9,3,6,1,2,5,
                           3,9,5,8,2,1,7,4,6,
                           8,3,9,1,6,2,4,5,7,
                           5,4,7,3,8,9,2,6,1,
                           2,6,1,5,4,7,3,8,9,
                           7,8,2,6,9,4,5,1,3,
                           9,5,3,2,1,8,6,7,4,
                           6,1,4,7,5,3,8,9,2};
			int[] Quiz5 = { 6,3,9,2,4,8,7,5,1,
                           4,8,2,1,7,5,3,6,9,
                           7,5,1,9,6,3,8,4,2,
                           1,7,5,3,9,6,2,8,4,
                           9,6,3,4,8,2,1,7,5,
                           8,2,4,5,1,7,6,9,3,
                           2,4,6,8,5,1,9,3,7,
                           5,1,8,7,3,9,4,2,6,
                           3,9,7,6,2,4,5,1,8};
			int[] Quiz6 = { 9,6,3,1,7,4,2,5,8,
                           1,7,8,3,2,5,6,4,9,
                           2,5,4,6,8,9,7,3,1,
                           8,2,1,4,3,7,5,9,6,
                           4,9,6,8,5,2,3,1,7,
                           7,3,5,9,6,1,8,2,4,
                           5,8,9,7,1,3,4,6,2,
                           3,1,7,2,4,6,9,8,5,
                           6,4,2,5,9,8,1,7,3};
			int[] Quiz7 = { 9,6,7,5,1,4,3,2,8,
                           5,3,8,9,6,2,7,4,1,
                           2,1,4,3,7,8,5,6,9,
                           3,8,1,2,4,6,9,7,5,
                           4,5,9,7,3,1,2,8,6,
                           7,2,6,8,9,5,1,3,4,
                           6,9,2,4,5,3,8,1,7,
                           1,7,3,6,8,9,4,5,2,
                           8,4,5,1,2,7,6,9,3};
			int[] Quiz8 = { 6,1,7,8,2,4,3,9,5,
                           2,9,8,3,7,5,4,1,6,
                           4,3,5,9,6,1,2,7,8,
                           3,5,6,7,9,2,8,4,1,
                           1,8,9,4,5,6,7,2,3,
                           7,2,4,1,8,3,6,5,9,
                           5,4,1,6,3,7,9,8,2,
                           9,6,2,5,4,8,1,3,7,
                           8,7,3,2,1,9,5,6,4};
			int[] Quiz9 = { 9,1,2,8,5,6,4,7,3,
                           8,3,5,7,9,4,2,1,6,
                           6,4,7,1,2,3,5,8,9,
                           2,7,8,6,3,9,1,5,4,
                           1,9,4,5,7,8,3,6,2,
                           3,5,6,2,4,1,7,9,8,
                           5,8,1,3,6,2,9,4,7,
                           7,2,9,4,8,5,6,3,1,
                           4,6,3,9,1,7,8,2,5};
			int[] Quiz10 = {4,6,2,5,8,1,3,7,9,
                           8,3,9,7,6,2,4,5,1,
                           1,5,7,9,3,4,8,6,2,
                           3,4,5,1,2,8,7,9,6,
                           9,2,6,4,7,5,1,8,3,
                           7,8,1,3,9,6,5,2,4,
                           5,7,3,2,1,9,6,4,8,
                           6,9,4,8,5,3,2,1,7,
                           2,1,8,6,4,7,9,3,5};
			int[] Quiz;

			// GetRand(10) returns 0 to 9, so the default branch is not reached.
			switch (GetRand(10))
			{
				case 0:
					Quiz = Quiz1;
					break;
				case 1:
					Quiz = Quiz2;
					break;
				case 2:
					Quiz = Quiz3;
					break;
				case 3:
					Quiz = Quiz4;
					break;
				case 4:
					Quiz = Quiz5;
					break;
				case 5:
					Quiz = Quiz6;
					break;
				case 6:
					Quiz = Quiz7;
					break;
				case 7:
					Quiz = Quiz8;
					break;
				case 8:
					Quiz = Quiz9;
					break;
				case 9:
					Quiz = Quiz10;
					break;
				default:
					Quiz = Quiz3;
					break;
			}

			for (int i = 0;i < 81;i++)
			{
				q[i] = Quiz[i];
				_solution[i] = 0;
			}

		}
		/// <summary>
		/// Relabels digits, swaps rows within bands and swaps fixed column pairs within stacks;
		/// each step keeps every row, column and box a permutation of 1 to 9, so _puzzle stays a
		/// valid solved grid.
		/// </summary>
		public void GenerateGame()
		{
			int[] q = new int[81];
			makeBaseQuiz(q);
			int[] indx = new int[9];
			// indx is a random permutation of 1 to 9, and digit d becomes indx[d-1]. Example: indx
			// starting 4,7 turns every 1 into 4 and every 2 into 7.
			makeRandomIndex(indx, 9);

			for (int i = 0;i < 9;i++)
			{
				for (int j = 0;j < 9; j++)
				{
					int j1 = q[(i*9)+j];
					_puzzle[(i*9)+j] = indx[j1-1];
				}
			}

			// The inner loop runs once, swapping the first row of band k with a random row of the
			// same band, possibly itself. Example: k = 1 and ri[0] = 3 swaps rows 3 and 5.
			for (int k = 0;k < 3;k++)
			{
				int[] ri = new int[3];
				makeRandomIndex(ri, 3);	
				for (int m = 0;m < 1 ;m++)
				{
					int r1 = m+(k*3);
					int r2 = ri[m]-1+(k*3);
					interchangeRows(_puzzle, r1, r2);
				}
			}
        
			// Columns 0 and 2, 3 and 4, and 7 and 8 each lie in the same stack, so these swaps
			// keep boxes intact.
			interchangeCols(_puzzle, 0, 2);
			interchangeCols(_puzzle, 3, 4);
			interchangeCols(_puzzle, 8, 7);
			_gameOver = false;
			// MakeShowable needs the zeroed _solution left by makeBaseQuiz.
			MakeShowable();
		}

		/// <summary>
		/// Sorts the first n elements of a in ascending order by exchanging each later smaller
		/// value into position i, and mirrors every exchange in b so the pairs stay aligned.
		/// </summary>
		private void sortTwoArrays(int[] a, int[] b, int n)
		{
			for(int i = 0;i < n;i++)
			{
				
				int x = a[i];
				int y = b[i];
				
				for(int j = i+1;j < n; j++)
				{
					if (a[j] < x)
					{
						x = a[j];
						a[j] = a[i];
						a[i] = x;
						y = b[j];
						b[j] = b[i];
						b[i] = y;
					}
				}
			}
		}
		/// <summary>
		/// Produces a random ordering of 1 to n in indx by pairing each number with a random key
		/// and sorting on the keys.
		/// </summary>
		private void makeRandomIndex(int[] indx, int n)
		{
			int[] d = new int[n];
        
			for (int i = 0; i < n;i++)
			{
				d[i] = GetRand();        // Fill d with random numbers.
				indx[i] = i+1;            // Initialize indx with the index number.
			}
        
			sortTwoArrays(d, indx, n);// Sort both lists by the random numbers.
        
        
		}

		private void interchangeRows(int[] q, int i, int j) //Interchange rows i and j of array q[]
		{
			for (int cnt = 0;cnt < 9;cnt++)
			{
				// Row r occupies q[r*9] through q[r*9+8].
				int tmp = q[(i*9) + cnt];
				q[(i*9) + cnt] = q[(j*9) + cnt];
				q[(j*9) + cnt] = tmp;
			}
		}

		private void interchangeCols(int[] q, int i, int j) //Interchange columns i and j of array q[]
		{

			for (int cnt = 0;cnt < 9;cnt++)
			{
				int tmp = q[(cnt*9) + i];
				q[(cnt*9) + i] = q[(cnt*9) + j];
				q[(cnt*9) + j] = tmp;
			}
		}

	}
}
