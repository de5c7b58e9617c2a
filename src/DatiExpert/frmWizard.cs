/*
 * Shows a small topmost borderless window that draws a single bitmap. Black form pixels are
 * transparent through TransparencyKey, and blue bitmap pixels are skipped through the color key,
 * so only the figure is visible. Load sets the size, color key and image. Paint draws the image,
 * and Dispose releases it along with the attributes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace DatiExpert
{
	public class frmWizard : System.Windows.Forms.Form
	{
		private const int Mint_WIDTH =123;
		private const int Mint_HEIGHT =186;

		private System.ComponentModel.Container components = null;
		private ImageAttributes MimgAttr ;
		private Bitmap MbitImage;

		public frmWizard()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				if (MbitImage != null)
				{
					MbitImage.Dispose();
				}
				if (MimgAttr != null)
				{
					MimgAttr.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(152, 248);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmWizard";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.TransparencyKey = System.Drawing.Color.Black;
			this.Load += new System.EventHandler(this.frmWizard_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmWizard_Paint);
		}

		private void frmWizard_Load(object sender, System.EventArgs e)
		{
			this.Width = Mint_WIDTH;
			this.Height = Mint_HEIGHT;
			MimgAttr = new ImageAttributes();
			MimgAttr.SetColorKey(Color.Blue, Color.Blue);	

			// The Bitmap constructor throws if the file cannot be opened, and nothing here catches
			// it.
			MbitImage= new Bitmap(OperContext.GstrWizardPath + "stop_001.bmp");
		}
		private void frmWizard_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Copies the top-left 123x186 pixel area of the bitmap one-to-one into the same area
			// of the form, with blue keyed out.
			e.Graphics.DrawImage(MbitImage,
				new Rectangle(0, 0, Mint_WIDTH,Mint_HEIGHT),
				0,0,Mint_WIDTH,Mint_HEIGHT,GraphicsUnit.Pixel,MimgAttr);
		}
	}
}
