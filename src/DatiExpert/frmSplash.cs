/*
 * Shows a small borderless loading window with Splash.jpg behind a centred label, and Message
 * replaces the label's text while loading goes on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DatiExpert
{
	/// <summary>
	/// The small borderless window that StartMain shows while the program loads.
	/// </summary>
	public class frmSplash : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblMessage;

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
			this.lblMessage = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// lblMessage
			//
			this.lblMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMessage.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.lblMessage.Location = new System.Drawing.Point(0, 0);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(400, 120);
			this.lblMessage.TabIndex = 0;
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// frmSplash
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.ClientSize = new System.Drawing.Size(400, 120);
			this.ControlBox = false;
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmSplash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmSplash_Load);
			this.ResumeLayout(false);
		}
		#endregion

		public frmSplash()
		{
			InitializeComponent();
		}

		private void frmSplash_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "Splash.jpg");
			}
			catch
			{
				MessageBox.Show("The Splash screen can't be loaded!", "File doesn't exist!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			OperContext.GobjLanguage.LoadWindowResources(this);
		}

		/// <summary>
		/// Shows what StartMain is loading at the moment.
		/// </summary>
		public void Message(string PstrMessage)
		{
			lblMessage.Text = PstrMessage;
			// Refresh repaints the label at once, so the new text appears even while the caller
			// keeps the UI thread busy and no paint messages are processed.
			lblMessage.Refresh();
		}
	}
}
