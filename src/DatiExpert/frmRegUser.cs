/*
 * Modal dialog that takes a registration code for a user. RegisterUser stores the user, fills the
 * info label and blocks in ShowDialog until the dialog closes. The save button passes the typed
 * text and that stored user to OperContext.ValidateRegister. A result of zero stores the code on
 * the user, saves it and closes the dialog. Any other result is shown to the user with the number
 * appended, and the dialog stays open. RegisterUser must run before the save button is used, since
 * it is the only place the user is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DatiExpert
{
    /// <summary>
    /// Summary description for frmRegUser.
    /// </summary>
    public class frmRegUser : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Button cmdSaveCode;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.LinkLabel lblLinkSite;

        /// <summary>
        /// Set by RegisterUser and read by cmdSaveCode_Click; it stays null if the form is shown
        /// any other way.
        /// </summary>
        clsUser MobjUser;

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, not from the finalizer
            // path.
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.cmdSaveCode = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.lblLinkSite = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            //
            // lblInfo
            //
            this.lblInfo.BorderStyle = BorderStyle.FixedSingle;
            this.lblInfo.Font = new Font("Palatino Linotype", 12, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblInfo.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(556, 98);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Message goes here";
            this.lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            //
            // txtCode
            //
            this.txtCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(12, 134);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(556, 22);
            this.txtCode.TabIndex = 2;
            //
            // cmdSaveCode
            //
            this.cmdSaveCode.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cmdSaveCode.Location = new System.Drawing.Point(12, 167);
            this.cmdSaveCode.Name = "cmdSaveCode";
            this.cmdSaveCode.Size = new System.Drawing.Size(249, 32);
            this.cmdSaveCode.TabIndex = 3;
            this.cmdSaveCode.Text = "Salvar Código";
            this.cmdSaveCode.UseVisualStyleBackColor = true;
            this.cmdSaveCode.Click += new System.EventHandler(this.cmdSaveCode_Click);
            //
            // cmdClose
            //
            this.cmdClose.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cmdClose.Location = new System.Drawing.Point(319, 167);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(249, 32);
            this.cmdClose.TabIndex = 4;
            this.cmdClose.Text = "Fechar";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            //
            // lblLinkSite
            //
            this.lblLinkSite.BorderStyle = BorderStyle.FixedSingle;
            this.lblLinkSite.LinkColor = Color.FromArgb(192, 192, 255);
            this.lblLinkSite.Location = new System.Drawing.Point(12, 107);
            this.lblLinkSite.Name = "lblLinkSite";
            this.lblLinkSite.Size = new System.Drawing.Size(556, 24);
            this.lblLinkSite.TabIndex = 5;
            this.lblLinkSite.TabStop = true;
            this.lblLinkSite.Text = "http://www.coursesite.example/datiexpert2.php";
            this.lblLinkSite.TextAlign = ContentAlignment.MiddleCenter;
            this.lblLinkSite.VisitedLinkColor = Color.FromArgb(255, 192, 192);
            this.lblLinkSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkSite_LinkClicked);
            //
            // frmRegUser
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(27, 27, 80);
            this.ClientSize = new System.Drawing.Size(580, 210);
            this.Controls.Add(this.lblLinkSite);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdSaveCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblInfo);
            this.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmRegUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmRegUser_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public frmRegUser()
        {
            InitializeComponent();
        }

        private void frmRegUser_Load(object sender, System.EventArgs e)
        {

        }

        public void RegisterUser(clsUser PobjUser)
        {
            this.MobjUser = PobjUser;
            // The text is set before ShowDialog so the message is already in place when the modal
            // window appears.
            lblInfo.Text = OperContext.getMsg("RegInfo", "Para receber o código de registro você deverá se cadastrar no site. O cadastro é feito de forma rápida e simples. !!! O cadastro é totalmente gratuíto !!!");

            // ShowDialog blocks, so RegisterUser returns only after a successful save or the close
            // button.
            this.ShowDialog();
        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void lblSiteLink_Click(object sender, System.EventArgs e)
        {

        }

        private void lblLinkSite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Starts a separate process with the registration page; the empty catch means a
                // failed launch leaves the dialog open with no message.
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.coursesite.example/datiexpert2.php");
            }
            catch
            {
            }
        }

        private void cmdSaveCode_Click(object sender, System.EventArgs e)
        {
            // Zero means the code was accepted; any other value is treated as an error number.
            int erro = OperContext.ValidateRegister(txtCode.Text, MobjUser);
            if(erro == 0)
            {
                // The code is copied to the user only after validation and before Save, so Save
                // persists it.
                MobjUser.Reg = txtCode.Text;
                MobjUser.Save();
                OperContext.ShowMsg("RegSuccess", "!!! Registro Atualizado com sucesso !!!");
                this.Close();
            }
            else
            {
                // The number is appended after the message, so error 3 ends the text with "Código
                // de Erro: 3".
                MessageBox.Show(OperContext.getMsg("RegInvalidCodeExcept", "O código digitado não é válido! Verifique se o número" + " de registro, apelido ou email estão corretos! Código de Erro: ") + erro.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
