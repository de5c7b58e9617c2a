/*
 * Shows a borderless modal dialog that reports whether a lesson was passed. ShowResult applies
 * localized window resources, picks the status and instruction texts from the result, and then
 * blocks in ShowDialog. On load the form sets its background image. A timer flips the two labels'
 * colors every 150 ms, and Enter or Escape closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace DatiExpert
{
	public class frmShowResult : System.Windows.Forms.Form
	{
	private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlResults;
		private System.Windows.Forms.Label lblShowInstruction;
		private System.Windows.Forms.Label lblResultStatus;
		private System.Windows.Forms.Label lblExitInfo;
		private System.Windows.Forms.Timer tmrBlink;

		#region overridden
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlResults = new System.Windows.Forms.Panel();
			this.lblResultStatus = new System.Windows.Forms.Label();
			this.lblShowInstruction = new System.Windows.Forms.Label();
			this.lblExitInfo = new System.Windows.Forms.Label();
			this.tmrBlink = new System.Windows.Forms.Timer(this.components);
			this.pnlResults.SuspendLayout();
			this.SuspendLayout();
			//
			// pnlResults
			//
			this.pnlResults.BackColor = System.Drawing.Color.Transparent;
			this.pnlResults.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlResults.Controls.Add(this.lblExitInfo);
			this.pnlResults.Controls.Add(this.lblShowInstruction);
			this.pnlResults.Controls.Add(this.lblResultStatus);
			this.pnlResults.Location = new System.Drawing.Point(12, 12);
			this.pnlResults.Name = "pnlResults";
			this.pnlResults.Size = new System.Drawing.Size(310, 216);
			this.pnlResults.TabIndex = 0;
			//
			// lblResultStatus
			//
			this.lblResultStatus.Font = new System.Drawing.Font("Palatino Linotype", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResultStatus.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.lblResultStatus.Location = new System.Drawing.Point(8, 10);
			this.lblResultStatus.Name = "lblResultStatus";
			this.lblResultStatus.Size = new System.Drawing.Size(289, 42);
			this.lblResultStatus.TabIndex = 0;
			this.lblResultStatus.Text = "Parabéns";
			this.lblResultStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblShowInstruction
			//
			this.lblShowInstruction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblShowInstruction.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblShowInstruction.ForeColor = System.Drawing.Color.White;
			this.lblShowInstruction.Location = new System.Drawing.Point(14, 62);
			this.lblShowInstruction.Name = "lblShowInstruction";
			this.lblShowInstruction.Size = new System.Drawing.Size(275, 123);
			this.lblShowInstruction.TabIndex = 1;
			this.lblShowInstruction.Text = "Você precisa treinar mais...";
			this.lblShowInstruction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblExitInfo
			//
			this.lblExitInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblExitInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblExitInfo.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblExitInfo.ForeColor = System.Drawing.Color.White;
			this.lblExitInfo.Location = new System.Drawing.Point(0, 186);
			this.lblExitInfo.Name = "lblExitInfo";
			this.lblExitInfo.Size = new System.Drawing.Size(306, 26);
			this.lblExitInfo.TabIndex = 2;
			this.lblExitInfo.Text = "Tecle <ENTER> ou <ESC> para Fechar";
			this.lblExitInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tmrBlink
			//
			this.tmrBlink.Enabled = true;
			this.tmrBlink.Interval = 150;
			this.tmrBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
			//
			// frmShowResult
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.ClientSize = new System.Drawing.Size(334, 240);
			this.ControlBox = false;
			this.Controls.Add(this.pnlResults);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmShowResult";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmShowResult_KeyUp);
			this.Load += new System.EventHandler(this.frmShowResult_Load);
			this.pnlResults.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		public frmShowResult()
		{
			InitializeComponent();
		}

		#region Events-Handling
		private void frmShowResult_Load(object sender, System.EventArgs e)
		{
			try
			{
				// The image path is built by plain concatenation, so GstrImgPath must end with a
				// separator. If loading fails, a warning is shown and the form stays open without
				// a background.
				this.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "ShowResults.jpg");		
			}
			catch
			{
				MessageBox.Show("The \"Show Results\" screen can't be loaded!", "File doesn't exist!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion

		#region Globals
		public void ShowResult(clsLesson PobjLesson, clsResult PobjResult)
		{
			OperContext.GobjLanguage.LoadWindowResources(this);
			if(PobjResult.Passed)
			{
				lblResultStatus.Text = OperContext.getMsg("ResultStatusOk","!!! Parabéns !!!");
				lblShowInstruction.Text = OperContext.getMsg("ResultInstructionOk","Agora você está habilitado à fazer a próxima aula.");
			}
			else
			{
				lblResultStatus.Text = OperContext.getMsg("ResultStatusFail","!!! Treine Mais !!!");
				// A failed result at or above the lesson's percent is reported as a time-out. For
				// example, with Percent 80 and PercentOk 85, the time-limit text is shown.
				if(PobjResult.PercentOk<PobjLesson.Percent)
				{
					lblShowInstruction.Text = OperContext.getMsg("ResultLowPercent","A porcentagem de acerto está abaixo do esperado.");
				}
				else
				{
					lblShowInstruction.Text = OperContext.getMsg("ResultTimeOut","A porcentagem de acerto está boa, porém o tempo limite foi estourado.");
				}
			}
			lblExitInfo.Text = OperContext.getMsg("ResultExitInfo","Tecle <ENTER> ou <ESC> para fechar");
			// Blocks until a key handler closes the form, so callers resume only after the user
			// dismisses it.
			this.ShowDialog();
		}
		#endregion

		#region events-handling
		private void tmrBlink_Tick(object sender, System.EventArgs e)
		{
			// The designer color (255,255,192) differs from LightYellow (255,255,224), so the
			// first tick sets LightYellow. Later ticks alternate with LightSeaGreen.
			if(lblResultStatus.ForeColor == Color.LightYellow)
			{
				lblResultStatus.ForeColor = Color.LightSeaGreen;
			}
			else
			{
				lblResultStatus.ForeColor = Color.LightYellow;
			}
			// Starts from White, so the first tick gives LightSeaGreen. From then on it runs in
			// opposite phase to the status label.
			if(lblShowInstruction.ForeColor == Color.LightSeaGreen)
			{
				lblShowInstruction.ForeColor = Color.LightYellow;
			}
			else
			{
				lblShowInstruction.ForeColor = Color.LightSeaGreen;
			}
		}
		private void frmShowResult_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter || e.KeyCode==Keys.Escape)
			{
				this.Close();
			}
		}
		#endregion
	}
}
