/*
 * Arranges nine BasicCells as a 3x3 block and acts as their single event and configuration point.
 * At load, the designer-created cells are mapped into bcCells by row and column, labelled 1 to 9,
 * made editable and given CellIDs carrying row, column and GridID. Their drop and click events are
 * routed to grid handlers, which first let every cell react and then re-raise the event with the
 * original cell as sender. SetCell, SetCellSolution, GetCell, Configure and the other helpers
 * index bcCells, so they need the Load event to have run. GridID must be set before load to reach
 * the cells.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BririMex.Soduku.UI.Controls
{
	/// <summary>
	/// Summary description for MiniGrid.
	/// </summary>
	public class MiniGrid : System.Windows.Forms.UserControl , ICellEvents
	{
		public MiniGrid()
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component
		private System.ComponentModel.Container components = null;

		private BasicCell bc12;
		private BasicCell bc13;
		private BasicCell bc21;
		private BasicCell bc22;
		private BasicCell bc23;
		private BasicCell bc31;
		private BasicCell bc32;
		private BasicCell bc33;
		private BasicCell bc11;

		/// <summary>
		/// Indexed as [row, col]. Filled only in MiniGrid_Load, so every entry is null until then.
		/// </summary>
		private BasicCell[,]   bcCells = new BasicCell[3,3];

		private void InitializeComponent()
		{
			this.bc12 = new BasicCell();
			this.bc13 = new BasicCell();
			this.bc21 = new BasicCell();
			this.bc31 = new BasicCell();
			this.bc22 = new BasicCell();
			this.bc23 = new BasicCell();
			this.bc32 = new BasicCell();
			this.bc33 = new BasicCell();
			this.bc11 = new BasicCell();
			this.SuspendLayout();
			// 
			// bc12
			// 
			this.bc12.Location = new System.Drawing.Point(56, 8);
			this.bc12.Name = "bc12";
			this.bc12.Size = new System.Drawing.Size(50, 50);
			this.bc12.TabIndex = 1;
			// 
			// bc13
			// 
			this.bc13.Location = new System.Drawing.Point(104, 8);
			this.bc13.Name = "bc13";
			this.bc13.Size = new System.Drawing.Size(50, 50);
			this.bc13.TabIndex = 2;
			// 
			// bc21
			// 
			this.bc21.Location = new System.Drawing.Point(8, 56);
			this.bc21.Name = "bc21";
			this.bc21.Size = new System.Drawing.Size(50, 50);
			this.bc21.TabIndex = 3;
			// 
			// bc31
			// 
			this.bc31.Location = new System.Drawing.Point(8, 104);
			this.bc31.Name = "bc31";
			this.bc31.Size = new System.Drawing.Size(50, 50);
			this.bc31.TabIndex = 4;
			// 
			// bc22
			// 
			this.bc22.Location = new System.Drawing.Point(56, 56);
			this.bc22.Name = "bc22";
			this.bc22.Size = new System.Drawing.Size(50, 50);
			this.bc22.TabIndex = 5;
			// 
			// bc23
			// 
			this.bc23.Location = new System.Drawing.Point(104, 56);
			this.bc23.Name = "bc23";
			this.bc23.Size = new System.Drawing.Size(50, 50);
			this.bc23.TabIndex = 6;
			// 
			// bc32
			// 
			this.bc32.Location = new System.Drawing.Point(56, 104);
			this.bc32.Name = "bc32";
			this.bc32.Size = new System.Drawing.Size(50, 50);
			this.bc32.TabIndex = 7;
			// 
			// bc33
			// 
			this.bc33.Location = new System.Drawing.Point(104, 104);
			this.bc33.Name = "bc33";
			this.bc33.Size = new System.Drawing.Size(50, 50);
			this.bc33.TabIndex = 8;
			// 
			// bc11
			// 
			this.bc11.Location = new System.Drawing.Point(8, 8);
			this.bc11.Name = "bc11";
			this.bc11.Size = new System.Drawing.Size(50, 50);
			this.bc11.TabIndex = 9;
			// 
			// MiniGrid
			// 
			this.BackColor = System.Drawing.Color.Navy;
			this.Controls.Add(this.bc11);
			this.Controls.Add(this.bc33);
			this.Controls.Add(this.bc32);
			this.Controls.Add(this.bc31);
			this.Controls.Add(this.bc23);
			this.Controls.Add(this.bc22);
			this.Controls.Add(this.bc21);
			this.Controls.Add(this.bc13);
			this.Controls.Add(this.bc12);
			this.Name = "MiniGrid";
			this.Size = new System.Drawing.Size(160, 160);
			this.Load += new System.EventHandler(this.MiniGrid_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.MiniGrid_Paint);
			this.ResumeLayout(false);

		}
		#endregion

		public void HandleNumberKey(char ch)
		{
				if(this.ClientRectangle.Contains(PointToClient(MousePosition)))
				{
					for(int i=0;i<3;i++)
					{
						for(int ii=0;ii<3;ii++)
						{
							// Each cell checks the pointer itself. A cell that takes the key, for
							// example '7', raises OnEndEdit with that cell as sender and "7" as
							// text.
							if(bcCells[i,ii].HandleNumberKey(ch))
								MiniGrid_OnEndEdit(bcCells[i,ii],new CellEventArgs(bcCells[i,ii].CellID,new string(ch,1)));
						}
					}
				}

		}
		private void MiniGrid_Load(object sender, System.EventArgs e)
		{
			bcCells[0,0] = bc11;
			bcCells[0,1] = bc12;
			bcCells[0,2] = bc13;
			bcCells[1,0] = bc21;
			bcCells[1,1] = bc22;
			bcCells[1,2] = bc23;
			bcCells[2,0] = bc31;
			bcCells[2,1] = bc32;
			bcCells[2,2] = bc33;
			CellEventHandler drop = new CellEventHandler(MiniGrid_OnDrop);
			CellEventHandler click = new CellEventHandler(MiniGrid_OnClick);
			for(int i=0;i<3;i++)
			{
				for(int ii=0;ii<3;ii++)
				{
					// Numbers the cells row by row: i=1, ii=2 gives 1*3 + 2 + 1 = 6.
					int value = ((i*3)+(ii))+1;
					bcCells[i,ii].Text = value.ToString();
					bcCells[i,ii].CellID.col = ii;
					bcCells[i,ii].CellID.row = i;
					// GridID is copied here only once, so a GridID changed after load does not
					// reach the cells.
					bcCells[i,ii].CellID.gridID = this.GridID;
					bcCells[i,ii].OnDrop +=drop;
					bcCells[i,ii].OnCellClick +=click;
					bcCells[i,ii].Editable = true;
				}
			}
		}

		public void SetCursor(Cursor cur)
		{
			this.Cursor = cur;
			for(int i=0;i<3;i++)
			{
				for(int ii=0;ii<3;ii++)
				{
					bcCells[i,ii].Cursor = cur;
				}
			}
		}
		int _id = 0;
		public int GridID
		{
			get{return _id;}
			set{_id=value;}
		}
		public void SetCellSolution(int row,int col,string text)
		{
			// An empty string is ignored. Otherwise the cell shows the solution overlay, becomes
			// read-only and switches to the Solution type, which keeps the gradient background.
			if(text != string.Empty)
			{
				bcCells[row,col].Solution = text;
				bcCells[row,col].ShowSolution = true;
				bcCells[row,col].Editable = false;
				bcCells[row,col].BasicCellType = EBasicCellType.Solution;
				bcCells[row,col].Invalidate();
			}
		}

		/// <summary>
		/// Removes only the solution overlays; the cell text, types and editability stay as they
		/// were.
		/// </summary>
		public void MiniGrid_Clear()
		{
			for(int i=0;i<3;i++)
			{
				for(int ii=0;ii<3;ii++)
				{
					bcCells[i,ii].Solution = string.Empty;
					bcCells[i,ii].ShowSolution = false;
				}
			}

		}
		public void SetCell(int row,int col,string text,EBasicCellType type)
		{
			bcCells[row,col].Text = text;
			bcCells[row,col].BasicCellType = type;
			// Only plain Cell entries stay editable; Puzzle, Hint and the other types are locked.
			if (type == EBasicCellType.Cell)
				bcCells[row,col].Editable = true;
			else
				bcCells[row,col].Editable = false;
			bcCells[row,col].Invalidate();
		}
		public string GetCell(int row,int col)
		{
			return bcCells[row,col].Text;
		}
		public void Configure(Color cellColor,Color hintColor,Color puzzelColor,Color buttonColor,Color pushedColor,Color gradientFstColor,Color gradientSndColor,Color solutionColor)
		{
			this.BackColor = cellColor;
			for(int i=0;i<3;i++)
			{
				for(int ii=0;ii<3;ii++)
				{
					bcCells[i,ii].Configure(cellColor,hintColor,puzzelColor,buttonColor,pushedColor,gradientFstColor,gradientSndColor,solutionColor);
				}
			}
			this.Invalidate();
		}

		/// <summary>
		/// Invalidates every child whenever the grid paints, so the cells repaint together with
		/// their parent.
		/// </summary>
		private void MiniGrid_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			for(int i=0;i<3;i++)
			{
				for(int ii=0;ii<3;ii++)
				{
					bcCells[i,ii].Invalidate();
				}
			}
		}
		#region ICellEvents Members

		public event CellEventHandler OnCellClick;
		public event CellEventHandler OnDClick;
		public event CellEventHandler OnStartEdit;
		public event CellEventHandler OnDrop;
		public event CellEventHandler OnEndEdit;
		public void MiniGrid_OnStartEdit(object sender, CellEventArgs args)
		{
			// Ignores calls where this grid is the sender. The event is raised upward only when
			// the cell's gridID matches this grid.
			if(this!=sender)
			{
				for(int i=0;i<3;i++)
				{
					for(int ii=0;ii<3;ii++)
					{
						bcCells[i,ii].BasicCell_OnStartEdit(sender,args);
					}
				}
				if(args.ID.gridID==this.GridID)
				{
					if(OnStartEdit!=null)
					{
						OnStartEdit(this,args);
					}
				}
			}
		}

		/// <summary>
		/// Every cell first resets to raised. The event is then re-raised with the dropping cell,
		/// not the grid, as sender.
		/// </summary>
		public void  MiniGrid_OnDrop(object sender, CellEventArgs args)
		{
			for(int i=0;i<3;i++)
			{
				for(int ii=0;ii<3;ii++)
				{
					bcCells[i,ii].BasicCell_OnDrop(sender,args);
				}
			}
			if(OnDrop!=null)
			{
				OnDrop(sender,args);
			}
		}

		/// <summary>
		/// Lets Button cells switch to pushed, then passes the click up unchanged.
		/// </summary>
		public void  MiniGrid_OnClick(object sender, CellEventArgs args)
		{
			for(int i=0;i<3;i++)
			{
				for(int ii=0;ii<3;ii++)
				{
					bcCells[i,ii].BasicCell_OnClick(sender,args);
				}
			}
			if(OnCellClick!=null)
			{
				OnCellClick(sender,args);
			}
		}

		public void  MiniGrid_OnDClick(object sender, CellEventArgs args)
		{
			for(int i=0;i<3;i++)
			{
				for(int ii=0;ii<3;ii++)
				{
					bcCells[i,ii].BasicCell_OnDClick(sender,args);
				}
			}
			if(OnDClick!=null)
			{
				OnDClick(sender,args);
			}
		}

		/// <summary>
		/// Raised only from HandleNumberKey, with the cell that took the key as sender.
		/// </summary>
		private void MiniGrid_OnEndEdit(object sender, CellEventArgs args)
		{
			if(OnEndEdit!=null)
			{
				OnEndEdit(sender,args);
			}
		}

		#endregion
	}
}
