/*
 * Shows a small modal window that counts down from 3, once a second, and closes itself.
 * StartCounter sets the count and starts the timer, Load shows the first number, and each tick
 * lowers it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DatiExpert
{
	/// <summary>
	/// The countdown (3, 2, 1) that frmDoLesson shows before a lesson starts. It closes itself.
	/// </summary>
	public class frmCounter : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblCounter;
		private System.Windows.Forms.Timer tmrCounter;
		private int MintCount;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblCounter = new System.Windows.Forms.Label();
			this.tmrCounter = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			//
			// lblCounter
			//
			this.lblCounter.BackColor = System.Drawing.Color.Transparent;
			this.lblCounter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCounter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCounter.Font = new System.Drawing.Font("Palatino Linotype", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCounter.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.lblCounter.Location = new System.Drawing.Point(0, 0);
			this.lblCounter.Name = "lblCounter";
			this.lblCounter.Size = new System.Drawing.Size(150, 150);
			this.lblCounter.TabIndex = 0;
			this.lblCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tmrCounter
			//
			this.tmrCounter.Interval = 1000;
			this.tmrCounter.Tick += new System.EventHandler(this.tmrCounter_Tick);
			//
			// frmCounter
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.ClientSize = new System.Drawing.Size(150, 150);
			this.ControlBox = false;
			this.Controls.Add(this.lblCounter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCounter";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmCounter_Load);
			this.ResumeLayout(false);
		}
		#endregion

		public frmCounter()
		{
			InitializeComponent();
		}

		private void frmCounter_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "Counter.jpg");
			}
			catch
			{
				MessageBox.Show("The Counter screen can't be loaded!", "File doesn't exist!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			OperContext.GobjLanguage.LoadWindowResources(this);
			lblCounter.Text = MintCount.ToString();
		}

		/// <summary>
		/// Counts 3, 2, 1, a second each, and returns when the window has closed itself.
		/// </summary>
		public void StartCounter()
		{
			MintCount = 3;
			// The timer is enabled before ShowDialog, whose modal loop then delivers the ticks,
			// and ShowDialog only returns once the last tick has closed the window.
			tmrCounter.Enabled = true;
			this.ShowDialog();
		}

		private void tmrCounter_Tick(object sender, System.EventArgs e)
		{
			// With a start of 3, the ticks show 2 and then 1, and the third tick reaches 0, stops
			// the timer and closes the window, so it stays up about three seconds.
			MintCount--;
			if (MintCount > 0)
			{
				lblCounter.Text = MintCount.ToString();
			}
			else
			{
				tmrCounter.Enabled = false;
				this.Close();
			}
		}
	}
}
