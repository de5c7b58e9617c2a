/*
 * Modal course picker for a user. SelectCourse filters OperContext.GobjData.Courses by each
 * course's access rule against the user and lists the matches. It enables OK only when at least
 * one course qualified, then blocks in ShowDialog. OK opens the lesson window for the selected
 * course, then a donation window unless the user opted out, then closes. On load, the form sets
 * its background image and the language resources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DatiExpert
{
    /// <summary>
    /// Summary description for frmSelectCourse.
    /// </summary>
    public class frmSelectCourse : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label lblCourse;
        private System.Windows.Forms.ListBox lstCourses;

        /// <summary>
        /// Set by SelectCourse and used later by cmdOK_Click when opening the lesson and donation
        /// windows.
        /// </summary>
        clsUser MobjUser;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lblCourse = new System.Windows.Forms.Label();
            this.lstCourses = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            //
            // cmdCancel
            //
            this.cmdCancel.BackColor = System.Drawing.Color.Transparent;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdCancel.Font = new System.Drawing.Font("Palatino Linotype", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdCancel.ForeColor = System.Drawing.Color.White;
            this.cmdCancel.Location = new System.Drawing.Point(193, 160);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(111, 40);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "&Cancelar";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            //
            // cmdOK
            //
            this.cmdOK.BackColor = System.Drawing.Color.Transparent;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdOK.Font = new System.Drawing.Font("Palatino Linotype", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdOK.ForeColor = System.Drawing.Color.White;
            this.cmdOK.Location = new System.Drawing.Point(66, 160);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(111, 40);
            this.cmdOK.TabIndex = 6;
            this.cmdOK.Text = "&Ok";
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            //
            // lblCourse
            //
            this.lblCourse.AutoSize = true;
            this.lblCourse.BackColor = System.Drawing.Color.Transparent;
            this.lblCourse.Font = new System.Drawing.Font("Palatino Linotype", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCourse.ForeColor = System.Drawing.Color.White;
            this.lblCourse.Location = new System.Drawing.Point(31, 25);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Size = new System.Drawing.Size(62, 22);
            this.lblCourse.TabIndex = 8;
            this.lblCourse.Text = "Cursos";
            //
            // lstCourses
            //
            this.lstCourses.Font = new System.Drawing.Font("Palatino Linotype", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstCourses.FormattingEnabled = true;
            this.lstCourses.ItemHeight = 22;
            this.lstCourses.Location = new System.Drawing.Point(35, 50);
            this.lstCourses.Name = "lstCourses";
            this.lstCourses.Size = new System.Drawing.Size(300, 92);
            this.lstCourses.TabIndex = 9;
            this.lstCourses.SelectedIndexChanged += new System.EventHandler(this.lstCourses_SelectedIndexChanged);
            //
            // frmSelectCourse
            //
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(370, 212);
            this.ControlBox = false;
            this.Controls.Add(this.lstCourses);
            this.Controls.Add(this.lblCourse);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSelectCourse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmSelectCourse_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public frmSelectCourse()
        {
            InitializeComponent();
        }

        public void SelectCourse(clsUser PobjUser)
        {
            MobjUser = PobjUser;

            bool blnAccess;

            foreach(clsCourse objCourse in OperContext.GobjData.Courses)
            {
                // Access is reset for each course, so a course is listed only if one branch below
                // grants it; any other access level value is left out.
                blnAccess = false;

                if(objCourse.AccessLevel == clsCourse.enumAccessLevel.AllUsers)
                    blnAccess = true;
                else if(objCourse.AccessLevel == clsCourse.enumAccessLevel.UserLevel)
                {
                    // Higher levels pass, so a course needing level 3 is listed for users at level
                    // 3 or above.
                    if(MobjUser.Level >= objCourse.UserLevel)
                        blnAccess = true;
                }
                else if(objCourse.AccessLevel == clsCourse.enumAccessLevel.Groups)
                {
                    // A user without a group never sees group-restricted courses; membership is
                    // matched by group name, not by object.
                    if(MobjUser.Group != null)
                    {
                        foreach(clsGroup objGroup in objCourse.Groups)
                            if(objGroup.Name == MobjUser.Group.Name)
                            {
                                blnAccess = true;
                                break;
                            }
                    }
                }

                if(blnAccess)
                    lstCourses.Items.Add(objCourse);
            }

            // Selecting the first entry gives OK a course to use; with an empty list OK is
            // disabled and only Cancel (or Escape, the CancelButton) remains.
            if(lstCourses.Items.Count > 0)
            {
                lstCourses.SelectedIndex = 0;
                cmdOK.Enabled = true;
            }
            else
                cmdOK.Enabled = false;

            this.ShowDialog();
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void frmSelectCourse_Load(object sender, System.EventArgs e)
        {
            try
            {
                // A missing image only shows a message; loading continues without the background.
                this.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "SelectCourse.jpg");
            }
            catch
            {
                MessageBox.Show("The Main screen can\'t be loaded!", "File doesn\'t exist!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Language resources are applied after the image, whether or not the image loaded.
            OperContext.GobjLanguage.LoadWindowResources(this);
        }

        private void lstCourses_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any change of selection re-enables OK.
            cmdOK.Enabled = true;
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            frmLessons objfrm = new frmLessons();
            // The lesson window is opened for the chosen course before the donation window is
            // considered.
            objfrm.ShowLessonWindow(MobjUser, (clsCourse)lstCourses.SelectedItem);

            // The donation window appears only for users whose opt-out flag is false.
            if(!MobjUser.DontShowDonation)
            {
                frmDonation objfrmDonate = new frmDonation();
                objfrmDonate.ShowDonation(MobjUser);

                objfrmDonate = null;
            }

            // Closing here makes ShowDialog in SelectCourse return.
            this.Close();
        }
    }
}
