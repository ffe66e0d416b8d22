using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SodukuPro
{
	/// <summary>
	/// Game over box: shows the time, and asks for a name when the time is a top score.
	/// </summary>
	public class GameOverForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblAnnounce;
		public System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.Button btnOK;
		private System.ComponentModel.Container components = null;

		public GameOverForm()
		{
			//
			// Required for Windows Form Designer support
			//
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblAnnounce = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblAnnounce
			// 
			this.lblAnnounce.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAnnounce.Location = new System.Drawing.Point(16, 16);
			this.lblAnnounce.Name = "lblAnnounce";
			this.lblAnnounce.Size = new System.Drawing.Size(360, 32);
			this.lblAnnounce.TabIndex = 0;
			this.lblAnnounce.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(16, 64);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(360, 20);
			this.tbName.TabIndex = 1;
			this.tbName.Text = "";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(152, 104);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 28);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			// 
			// GameOverForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(392, 148);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tbName);
			this.Controls.Add(this.lblAnnounce);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GameOverForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Game Over";
			this.ResumeLayout(false);

		}
		#endregion

		public string Announce
		{
			get{return lblAnnounce.Text;}
			set{lblAnnounce.Text = value;}
		}
	}
}
