/*
 * Shows a modal diploma for a student and a course. ShowDiplom stores both and opens the window,
 * and Load fills the labels from the language texts, the student's name, the course name and the
 * student's totals. Enter or Escape closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DatiExpert
{
	/// <summary>
	/// The diploma of a course whose last lesson the student passed.
	/// </summary>
	public class frmDiplom : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlDiplom;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblStudent;
		private System.Windows.Forms.Label lblCourseInfo;
		private System.Windows.Forms.Label lblCourse;
		private System.Windows.Forms.Label lblTotals;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Label lblExitInfo;
		private clsCourse MobjCourse;
		private clsUser MobjUser;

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
			this.pnlDiplom = new System.Windows.Forms.Panel();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblStudent = new System.Windows.Forms.Label();
			this.lblCourseInfo = new System.Windows.Forms.Label();
			this.lblCourse = new System.Windows.Forms.Label();
			this.lblTotals = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.lblExitInfo = new System.Windows.Forms.Label();
			this.pnlDiplom.SuspendLayout();
			this.SuspendLayout();
			//
			// pnlDiplom
			//
			this.pnlDiplom.BackColor = System.Drawing.Color.Transparent;
			this.pnlDiplom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlDiplom.Controls.Add(this.lblTitle);
			this.pnlDiplom.Controls.Add(this.lblInfo);
			this.pnlDiplom.Controls.Add(this.lblStudent);
			this.pnlDiplom.Controls.Add(this.lblCourseInfo);
			this.pnlDiplom.Controls.Add(this.lblCourse);
			this.pnlDiplom.Controls.Add(this.lblTotals);
			this.pnlDiplom.Controls.Add(this.lblDate);
			this.pnlDiplom.Controls.Add(this.lblExitInfo);
			this.pnlDiplom.Location = new System.Drawing.Point(12, 12);
			this.pnlDiplom.Name = "pnlDiplom";
			this.pnlDiplom.Size = new System.Drawing.Size(476, 336);
			this.pnlDiplom.TabIndex = 0;
			//
			// lblTitle
			//
			this.lblTitle.Font = new System.Drawing.Font("Palatino Linotype", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.Yellow;
			this.lblTitle.Location = new System.Drawing.Point(8, 10);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(456, 48);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblInfo
			//
			this.lblInfo.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInfo.ForeColor = System.Drawing.Color.White;
			this.lblInfo.Location = new System.Drawing.Point(8, 62);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(456, 26);
			this.lblInfo.TabIndex = 1;
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblStudent
			//
			this.lblStudent.Font = new System.Drawing.Font("Palatino Linotype", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStudent.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.lblStudent.Location = new System.Drawing.Point(8, 90);
			this.lblStudent.Name = "lblStudent";
			this.lblStudent.Size = new System.Drawing.Size(456, 40);
			this.lblStudent.TabIndex = 2;
			this.lblStudent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblCourseInfo
			//
			this.lblCourseInfo.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCourseInfo.ForeColor = System.Drawing.Color.White;
			this.lblCourseInfo.Location = new System.Drawing.Point(8, 134);
			this.lblCourseInfo.Name = "lblCourseInfo";
			this.lblCourseInfo.Size = new System.Drawing.Size(456, 26);
			this.lblCourseInfo.TabIndex = 3;
			this.lblCourseInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblCourse
			//
			this.lblCourse.Font = new System.Drawing.Font("Palatino Linotype", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCourse.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.lblCourse.Location = new System.Drawing.Point(8, 162);
			this.lblCourse.Name = "lblCourse";
			this.lblCourse.Size = new System.Drawing.Size(456, 40);
			this.lblCourse.TabIndex = 4;
			this.lblCourse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblTotals
			//
			this.lblTotals.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTotals.ForeColor = System.Drawing.Color.White;
			this.lblTotals.Location = new System.Drawing.Point(8, 210);
			this.lblTotals.Name = "lblTotals";
			this.lblTotals.Size = new System.Drawing.Size(456, 50);
			this.lblTotals.TabIndex = 5;
			this.lblTotals.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblDate
			//
			this.lblDate.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDate.ForeColor = System.Drawing.Color.White;
			this.lblDate.Location = new System.Drawing.Point(8, 264);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(456, 26);
			this.lblDate.TabIndex = 6;
			this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblExitInfo
			//
			this.lblExitInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblExitInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblExitInfo.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblExitInfo.ForeColor = System.Drawing.Color.White;
			this.lblExitInfo.Location = new System.Drawing.Point(0, 306);
			this.lblExitInfo.Name = "lblExitInfo";
			this.lblExitInfo.Size = new System.Drawing.Size(472, 26);
			this.lblExitInfo.TabIndex = 7;
			this.lblExitInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// frmDiplom
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.ClientSize = new System.Drawing.Size(500, 360);
			this.ControlBox = false;
			this.Controls.Add(this.pnlDiplom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDiplom";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDiplom_KeyUp);
			this.Load += new System.EventHandler(this.frmDiplom_Load);
			this.pnlDiplom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		public frmDiplom()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Use this rather than ShowDialog alone, because Load reads both objects and needs them
		/// set before the window opens.
		/// </summary>
		public void ShowDiplom(clsCourse PobjCourse, clsUser PobjUser)
		{
			MobjCourse = PobjCourse;
			MobjUser = PobjUser;
			this.ShowDialog();
		}

		private void frmDiplom_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "Diplom.jpg");
			}
			catch
			{
				MessageBox.Show("The Diplom screen can't be loaded!", "File doesn't exist!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			// The texts below are set after the language resources, so that the student's and the
			// course's names are never replaced by those stored in the language file.
			OperContext.GobjLanguage.LoadWindowResources(this);

			lblTitle.Text = OperContext.getMsg("DiplomTitle", "Diploma");
			lblInfo.Text = OperContext.getMsg("DiplomInfo", "Certificamos que");
			lblStudent.Text = MobjUser.Name;
			lblCourseInfo.Text = OperContext.getMsg("DiplomCourseInfo", "concluiu com aproveitamento o curso");
			lblCourse.Text = MobjCourse.Name;
			// Two lines, the hit percentage and the keys per minute, both taken from the student's
			// Total rather than from a single lesson.
			lblTotals.Text = OperContext.getMsg("DiplomPercent", "Porcentagem de acerto: ") + MobjUser.Total.PercentOk.ToString() + "%" + Environment.NewLine +
				OperContext.getMsg("DiplomKeysMinute", "Teclas por minuto: ") + MobjUser.Total.KeysMinute.ToString();
			// The date is today's when the window opens, in the short date format of the current
			// culture.
			lblDate.Text = OperContext.getMsg("DiplomDate", "Data: ") + DateTime.Today.ToShortDateString();
			lblExitInfo.Text = OperContext.getMsg("ResultExitInfo", "Tecle <ENTER> ou <ESC> para fechar");
		}

		private void frmDiplom_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so the form sees this key whichever control has the focus.
			if(e.KeyCode==Keys.Enter || e.KeyCode==Keys.Escape)
			{
				this.Close();
			}
		}
	}
}
