/*
 * Sends a student's course results to the server and port typed in the window. ShowWindow stores
 * the student and the course and opens the dialog, and Load writes the heading. Send connects,
 * sends one line for each lesson that has a result, and lists what comes back under the lesson's
 * name; Close only closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DatiExpert
{
    /// <summary>
    /// Sends the student's results of a course to the course server, one line per lesson, and
    /// lists the server's answers.
    /// </summary>
    public class frmUpdateServer : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.ListBox lstAnswers;
        private System.Windows.Forms.Button cmdSend;
        private System.Windows.Forms.Button cmdClose;

        clsUser MobjUser;
        clsCourse MobjCourse;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lstAnswers = new System.Windows.Forms.ListBox();
            this.cmdSend = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblInfo
            //
            this.lblInfo.BorderStyle = BorderStyle.FixedSingle;
            this.lblInfo.Font = new Font("Palatino Linotype", 12, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblInfo.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(556, 60);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            //
            // lblServer
            //
            this.lblServer.ForeColor = Color.White;
            this.lblServer.Location = new System.Drawing.Point(12, 80);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(70, 22);
            this.lblServer.TabIndex = 1;
            this.lblServer.Text = "Servidor";
            //
            // txtServer
            //
            this.txtServer.BorderStyle = BorderStyle.FixedSingle;
            this.txtServer.Location = new System.Drawing.Point(82, 78);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(300, 22);
            this.txtServer.TabIndex = 2;
            this.txtServer.Text = "localhost";
            //
            // lblPort
            //
            this.lblPort.ForeColor = Color.White;
            this.lblPort.Location = new System.Drawing.Point(400, 80);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(50, 22);
            this.lblPort.TabIndex = 3;
            this.lblPort.Text = "Porta";
            //
            // txtPort
            //
            this.txtPort.BorderStyle = BorderStyle.FixedSingle;
            this.txtPort.Location = new System.Drawing.Point(450, 78);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(118, 22);
            this.txtPort.TabIndex = 4;
            this.txtPort.Text = "8050";
            //
            // lstAnswers
            //
            this.lstAnswers.Location = new System.Drawing.Point(12, 110);
            this.lstAnswers.Name = "lstAnswers";
            this.lstAnswers.Size = new System.Drawing.Size(556, 120);
            this.lstAnswers.TabIndex = 5;
            //
            // cmdSend
            //
            this.cmdSend.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cmdSend.Location = new System.Drawing.Point(12, 240);
            this.cmdSend.Name = "cmdSend";
            this.cmdSend.Size = new System.Drawing.Size(249, 32);
            this.cmdSend.TabIndex = 6;
            this.cmdSend.Text = "Enviar";
            this.cmdSend.UseVisualStyleBackColor = true;
            this.cmdSend.Click += new System.EventHandler(this.cmdSend_Click);
            //
            // cmdClose
            //
            this.cmdClose.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cmdClose.Location = new System.Drawing.Point(319, 240);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(249, 32);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "Fechar";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            //
            // frmUpdateServer
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(27, 27, 80);
            this.ClientSize = new System.Drawing.Size(580, 284);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdSend);
            this.Controls.Add(this.lstAnswers);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.lblInfo);
            this.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmUpdateServer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmUpdateServer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public frmUpdateServer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the student and the course before showing the dialog modally.
        /// </summary>
        public void ShowWindow(clsUser PobjUser, clsCourse PobjCourse)
        {
            MobjUser = PobjUser;
            MobjCourse = PobjCourse;
            this.ShowDialog();
        }

        private void frmUpdateServer_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "UpdateServer.jpg");
            }
            catch
            {
                MessageBox.Show("The Update Server screen can't be loaded!", "File doesn't exist!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            OperContext.GobjLanguage.LoadWindowResources(this);
            lblInfo.Text = OperContext.getMsg("UpdateServerInfo", "Enviar ao servidor os resultados do aluno") + " " + MobjUser.Name + " - " + MobjCourse.Name;
        }

        private void cmdSend_Click(object sender, System.EventArgs e)
        {
            // Each press starts a fresh list of replies.
            lstAnswers.Items.Clear();

            ClientServer.clsTCPClient objClient = new ClientServer.clsTCPClient();
            // The port is checked as numeric first, and || stops there, so int.Parse and Connect
            // are reached only with a number. A failed connection shows a message and sends
            // nothing.
            if (!ValnoLia.Utils.isNumeric(txtPort.Text) || !objClient.Connect(txtServer.Text, int.Parse(txtPort.Text)))
            {
                OperContext.ShowMsg("UpdateServerConnectError", "Não foi possível conectar ao servidor!");
                return;
            }

            // One line for each lesson of the course that the student has a result for.
            foreach (clsLesson objLesson in MobjCourse.Lessons)
            {
                clsResult objResult = MobjUser.GetResult(objLesson);
                // Lessons the student has no result for are skipped, so the list can hold fewer
                // lines than the course has lessons.
                if (objResult != null)
                {
                    // Thirteen fields joined by "|": nickname, e-mail, Reg, course name, lesson
                    // file name, words right and wrong, characters right and wrong, percent right,
                    // keys per minute, TryCounter and Passed.
                    string strLine = MobjUser.NickName + "|" + MobjUser.Email + "|" + MobjUser.Reg + "|" + MobjCourse.Name + "|" + objLesson.OnlyFileName + "|" +
                        objResult.WordsOk + "|" + objResult.WordsWrong + "|" + objResult.CharsOk + "|" + objResult.CharsWrong + "|" +
                        objResult.PercentOk + "|" + objResult.KeysMinute + "|" + objResult.TryCounter + "|" + objResult.Passed;
                    // Each line is sent ending in "\r\n", and the string Send returns is trimmed
                    // and shown after the lesson's name.
                    lstAnswers.Items.Add(objLesson.Name + ": " + objClient.Send(strLine + "\r\n").Trim());
                }
            }
        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
