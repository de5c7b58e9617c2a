/*
 * Shows a borderless, centred donation dialog with a link and a checkbox tied to the user's
 * DontShowDonation flag. ShowDonation seeds the checkbox from the clsUser object, waits on
 * ShowDialog, then writes the checkbox state back and saves only if it changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DatiExpert {
    public class frmDonation : Form {
        private IContainer components;
        private CheckBox chkDontShowAgain;
        private Button cmdClose;
        private Panel pnlNoConnection;
        private Label lblTitle;
        private Label lblInfo;
        private Label lblClikHere;
        private LinkLabel lnkSite;
        /// <summary>
        /// Mirrors chkDontShowAgain.Checked; ShowDonation reads it after the dialog closes.
        /// </summary>
        private bool MbooDontShowDialog;

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmDonation));
            this.chkDontShowAgain = new CheckBox();
            this.cmdClose = new Button();
            this.pnlNoConnection = new Panel();
            this.lnkSite = new LinkLabel();
            this.lblClikHere = new Label();
            this.lblTitle = new Label();
            this.lblInfo = new Label();
            this.pnlNoConnection.SuspendLayout();
            base.SuspendLayout();
            this.chkDontShowAgain.AutoSize = true;
            this.chkDontShowAgain.Font = new Font("Palatino Linotype", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkDontShowAgain.ForeColor = Color.FromArgb(100, 100, 255);
            this.chkDontShowAgain.Location = new Point(29, 291);
            this.chkDontShowAgain.Name = "chkDontShowAgain";
            this.chkDontShowAgain.Size = new Size(215, 20);
            this.chkDontShowAgain.TabIndex = 4;
            this.chkDontShowAgain.Text = "Não exibir novamente esta mensagem";
            this.chkDontShowAgain.UseVisualStyleBackColor = true;
            this.chkDontShowAgain.CheckedChanged += new EventHandler(this.chkDontShowAgain_CheckedChanged);
            this.cmdClose.Font = new Font("Palatino Linotype", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdClose.ForeColor = Color.White;
            this.cmdClose.Location = new Point(361, 286);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(149, 24);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Fechar";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            this.pnlNoConnection.BorderStyle = BorderStyle.Fixed3D;
            this.pnlNoConnection.Controls.Add(this.lnkSite);
            this.pnlNoConnection.Controls.Add(this.lblClikHere);
            this.pnlNoConnection.Controls.Add(this.lblTitle);
            this.pnlNoConnection.Controls.Add(this.lblInfo);
            this.pnlNoConnection.Location = new Point(29, 15);
            this.pnlNoConnection.Name = "pnlNoConnection";
            this.pnlNoConnection.Size = new Size(481, 256);
            this.pnlNoConnection.TabIndex = 5;
            this.pnlNoConnection.Paint += new PaintEventHandler(this.pnlNoConnection_Paint);
            this.lnkSite.AutoSize = true;
            this.lnkSite.Font = new Font("Palatino Linotype", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkSite.Location = new Point(24, 214);
            this.lnkSite.Name = "lnkSite";
            this.lnkSite.Size = new Size(267, 22);
            this.lnkSite.TabIndex = 4;
            this.lnkSite.TabStop = true;
            this.lnkSite.Text = "http://www.donate.example/donation.php";
            this.lnkSite.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkSite_LinkClicked);
            this.lblClikHere.Font = new Font("Palatino Linotype", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblClikHere.ForeColor = Color.White;
            this.lblClikHere.Location = new Point(22, 173);
            this.lblClikHere.Name = "lblClikHere";
            this.lblClikHere.Size = new Size(190, 30);
            this.lblClikHere.TabIndex = 3;
            this.lblClikHere.Text = "Clique aqui para doar:";
            this.lblClikHere.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitle.Font = new Font("Palatino Linotype", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitle.ForeColor = Color.Yellow;
            this.lblTitle.Location = new Point(22, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(435, 49);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Doação aos Desenvolvedores";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblInfo.Font = new Font("Palatino Linotype", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblInfo.ForeColor = Color.White;
            this.lblInfo.Location = new Point(24, 49);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(435, 111);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = componentResourceManager.GetString("lblInfo.Text");
            this.lblInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(27, 27, 80);
            base.ClientSize = new Size(538, 325);
            base.Controls.Add(this.pnlNoConnection);
            base.Controls.Add(this.chkDontShowAgain);
            base.Controls.Add(this.cmdClose);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmDonation";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.frmDonation_Load);
            this.pnlNoConnection.ResumeLayout(false);
            this.pnlNoConnection.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public frmDonation() {
            this.InitializeComponent();
        }

        public void ShowDonation(clsUser PobjUser) {
            // Setting true raises CheckedChanged, copying it into MbooDontShowDialog; setting
            // false raises nothing, but the field's default false already matches.
            this.chkDontShowAgain.Checked = PobjUser.DontShowDonation;
            base.ShowDialog();
            if (PobjUser.DontShowDonation != this.MbooDontShowDialog) {
                PobjUser.DontShowDonation = this.MbooDontShowDialog;
                PobjUser.Save();
            }
        }

        private void cmdClose_Click(object sender, EventArgs e) {
            base.Close();
        }

        private void chkDontShowAgain_CheckedChanged(object sender, EventArgs e) {
            this.MbooDontShowDialog = this.chkDontShowAgain.Checked;
        }

        private void frmDonation_Load(object sender, EventArgs e) {
            // Runs on Load, after InitializeComponent, so it comes after the designer values.
            OperContext.GobjLanguage.LoadWindowResources(this);
        }

        private void lnkSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                System.Diagnostics.Process.Start("IExplore.exe", this.lnkSite.Text);
            } catch {
            }
        }

        private void pnlNoConnection_Paint(object sender, PaintEventArgs e) {
        }
    }
}
