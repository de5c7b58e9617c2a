/*
 * Fills the primary screen with a borderless window showing Back.jpg from the image folder. If
 * that file can't be loaded, it shows only its solid back colour, and then it takes the language
 * texts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DatiExpert
{
	/// <summary>
	/// The borderless full-screen background that StartMain shows, disabled, behind the main
	/// window.
	/// </summary>
	public class frmBack : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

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
			this.SuspendLayout();
			//
			// frmBack
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmBack";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Load += new System.EventHandler(this.frmBack_Load);
			this.ResumeLayout(false);
		}
		#endregion

		public frmBack()
		{
			InitializeComponent();
		}

		private void frmBack_Load(object sender, System.EventArgs e)
		{
			// Bounds are set on Load rather than in the designer, so the window matches the
			// primary screen's size when it opens; the Manual start position keeps them as set.
			this.Bounds = Screen.PrimaryScreen.Bounds;
			try
			{
				this.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "Back.jpg");
			}
			catch
			{
				MessageBox.Show("The Background screen can't be loaded!", "File doesn't exist!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			OperContext.GobjLanguage.LoadWindowResources(this);
		}
	}
}
