namespace DatiExpert
{
    partial class frmDoLesson
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblLessonName = new System.Windows.Forms.Label();
            this.pctImage = new System.Windows.Forms.PictureBox();
            this.pnlStartMessage = new System.Windows.Forms.Panel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.grpInstructions = new System.Windows.Forms.GroupBox();
            this.txtInstructions = new System.Windows.Forms.TextBox();
            this.grpStatistics = new System.Windows.Forms.GroupBox();
            this.lblExpectedPercentOut = new System.Windows.Forms.Label();
            this.lblExpectedPercent = new System.Windows.Forms.Label();
            this.lblKeysMinuteOut = new System.Windows.Forms.Label();
            this.lblKeysMinute = new System.Windows.Forms.Label();
            this.lblPercentOut = new System.Windows.Forms.Label();
            this.lblPercent = new System.Windows.Forms.Label();
            this.lblCharsWrongOut = new System.Windows.Forms.Label();
            this.lblCharsWrong = new System.Windows.Forms.Label();
            this.lblCharsOkOut = new System.Windows.Forms.Label();
            this.lblCharsOk = new System.Windows.Forms.Label();
            this.lblWordsWrongOut = new System.Windows.Forms.Label();
            this.lblWordsWrong = new System.Windows.Forms.Label();
            this.lblWordsOkOut = new System.Windows.Forms.Label();
            this.lblWordsOk = new System.Windows.Forms.Label();
            this.lblExpectedWordsOut = new System.Windows.Forms.Label();
            this.lblExpectedWords = new System.Windows.Forms.Label();
            this.lblElapsedTimeOut = new System.Windows.Forms.Label();
            this.lblElapsedTime = new System.Windows.Forms.Label();
            this.lblExpectedTimeOut = new System.Windows.Forms.Label();
            this.lblExpectedTime = new System.Windows.Forms.Label();
            this.tmrDoAnimation = new System.Windows.Forms.Timer(this.components);
            this.txtInputBox = new System.Windows.Forms.RichTextBox();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctImage)).BeginInit();
            this.pnlStartMessage.SuspendLayout();
            this.grpInstructions.SuspendLayout();
            this.grpStatistics.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeader.Controls.Add(this.lblLessonName);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(800, 49);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblLessonName
            // 
            this.lblLessonName.Font = new System.Drawing.Font("Palatino Linotype", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLessonName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblLessonName.Location = new System.Drawing.Point(10, 7);
            this.lblLessonName.Name = "lblLessonName";
            this.lblLessonName.Size = new System.Drawing.Size(776, 28);
            this.lblLessonName.TabIndex = 0;
            this.lblLessonName.Text = "Aula Inicial - (Nome do Aluno)";
            this.lblLessonName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctImage
            // 
            this.pctImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctImage.Location = new System.Drawing.Point(42, 93);
            this.pctImage.Name = "pctImage";
            this.pctImage.Size = new System.Drawing.Size(161, 135);
            this.pctImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctImage.TabIndex = 1;
            this.pctImage.TabStop = false;
            // 
            // pnlStartMessage
            // 
            this.pnlStartMessage.BackColor = System.Drawing.Color.Transparent;
            this.pnlStartMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStartMessage.Controls.Add(this.lblMessage);
            this.pnlStartMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStartMessage.Location = new System.Drawing.Point(0, 49);
            this.pnlStartMessage.Name = "pnlStartMessage";
            this.pnlStartMessage.Size = new System.Drawing.Size(800, 30);
            this.pnlStartMessage.TabIndex = 3;
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblMessage.Location = new System.Drawing.Point(10, -2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(776, 28);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "Tecle F7 para iniciar esta aula ou <ESC> para Fechar";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpInstructions
            // 
            this.grpInstructions.BackColor = System.Drawing.Color.Transparent;
            this.grpInstructions.Controls.Add(this.txtInstructions);
            this.grpInstructions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpInstructions.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpInstructions.ForeColor = System.Drawing.Color.White;
            this.grpInstructions.Location = new System.Drawing.Point(245, 85);
            this.grpInstructions.Name = "grpInstructions";
            this.grpInstructions.Size = new System.Drawing.Size(543, 261);
            this.grpInstructions.TabIndex = 5;
            this.grpInstructions.TabStop = false;
            this.grpInstructions.Text = "Instruções";
            // 
            // txtInstructions
            // 
            this.txtInstructions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(80)))));
            this.txtInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInstructions.ForeColor = System.Drawing.Color.White;
            this.txtInstructions.Location = new System.Drawing.Point(18, 24);
            this.txtInstructions.Multiline = true;
            this.txtInstructions.Name = "txtInstructions";
            this.txtInstructions.ReadOnly = true;
            this.txtInstructions.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtInstructions.Size = new System.Drawing.Size(513, 223);
            this.txtInstructions.TabIndex = 0;
            this.txtInstructions.TabStop = false;
            // 
            // grpStatistics
            // 
            this.grpStatistics.BackColor = System.Drawing.Color.Transparent;
            this.grpStatistics.Controls.Add(this.lblExpectedPercentOut);
            this.grpStatistics.Controls.Add(this.lblExpectedPercent);
            this.grpStatistics.Controls.Add(this.lblKeysMinuteOut);
            this.grpStatistics.Controls.Add(this.lblKeysMinute);
            this.grpStatistics.Controls.Add(this.lblPercentOut);
            this.grpStatistics.Controls.Add(this.lblPercent);
            this.grpStatistics.Controls.Add(this.lblCharsWrongOut);
            this.grpStatistics.Controls.Add(this.lblCharsWrong);
            this.grpStatistics.Controls.Add(this.lblCharsOkOut);
            this.grpStatistics.Controls.Add(this.lblCharsOk);
            this.grpStatistics.Controls.Add(this.lblWordsWrongOut);
            this.grpStatistics.Controls.Add(this.lblWordsWrong);
            this.grpStatistics.Controls.Add(this.lblWordsOkOut);
            this.grpStatistics.Controls.Add(this.lblWordsOk);
            this.grpStatistics.Controls.Add(this.lblExpectedWordsOut);
            this.grpStatistics.Controls.Add(this.lblExpectedWords);
            this.grpStatistics.Controls.Add(this.lblElapsedTimeOut);
            this.grpStatistics.Controls.Add(this.lblElapsedTime);
            this.grpStatistics.Controls.Add(this.lblExpectedTimeOut);
            this.grpStatistics.Controls.Add(this.lblExpectedTime);
            this.grpStatistics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpStatistics.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpStatistics.ForeColor = System.Drawing.Color.White;
            this.grpStatistics.Location = new System.Drawing.Point(9, 245);
            this.grpStatistics.Name = "grpStatistics";
            this.grpStatistics.Size = new System.Drawing.Size(225, 343);
            this.grpStatistics.TabIndex = 6;
            this.grpStatistics.TabStop = false;
            this.grpStatistics.Text = "Estatísticas";
            // 
            // lblExpectedPercentOut
            // 
            this.lblExpectedPercentOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblExpectedPercentOut.Location = new System.Drawing.Point(156, 242);
            this.lblExpectedPercentOut.Name = "lblExpectedPercentOut";
            this.lblExpectedPercentOut.Size = new System.Drawing.Size(60, 19);
            this.lblExpectedPercentOut.TabIndex = 19;
            this.lblExpectedPercentOut.Text = "0%";
            this.lblExpectedPercentOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblExpectedPercentOut.Click += new System.EventHandler(this.label1_Click);
            // 
            // lblExpectedPercent
            // 
            this.lblExpectedPercent.Location = new System.Drawing.Point(6, 242);
            this.lblExpectedPercent.Name = "lblExpectedPercent";
            this.lblExpectedPercent.Size = new System.Drawing.Size(146, 19);
            this.lblExpectedPercent.TabIndex = 18;
            this.lblExpectedPercent.Text = "% Acerto Esperada";
            // 
            // lblKeysMinuteOut
            // 
            this.lblKeysMinuteOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblKeysMinuteOut.Location = new System.Drawing.Point(156, 280);
            this.lblKeysMinuteOut.Name = "lblKeysMinuteOut";
            this.lblKeysMinuteOut.Size = new System.Drawing.Size(60, 19);
            this.lblKeysMinuteOut.TabIndex = 17;
            this.lblKeysMinuteOut.Text = "0";
            this.lblKeysMinuteOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKeysMinute
            // 
            this.lblKeysMinute.Location = new System.Drawing.Point(6, 280);
            this.lblKeysMinute.Name = "lblKeysMinute";
            this.lblKeysMinute.Size = new System.Drawing.Size(146, 19);
            this.lblKeysMinute.TabIndex = 16;
            this.lblKeysMinute.Text = "Teclas p/ Minuto";
            // 
            // lblPercentOut
            // 
            this.lblPercentOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPercentOut.Location = new System.Drawing.Point(156, 261);
            this.lblPercentOut.Name = "lblPercentOut";
            this.lblPercentOut.Size = new System.Drawing.Size(60, 19);
            this.lblPercentOut.TabIndex = 15;
            this.lblPercentOut.Text = "0%";
            this.lblPercentOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPercent
            // 
            this.lblPercent.Location = new System.Drawing.Point(6, 261);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(146, 19);
            this.lblPercent.TabIndex = 14;
            this.lblPercent.Text = "Porcentagem Acerto";
            // 
            // lblCharsWrongOut
            // 
            this.lblCharsWrongOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCharsWrongOut.Location = new System.Drawing.Point(156, 197);
            this.lblCharsWrongOut.Name = "lblCharsWrongOut";
            this.lblCharsWrongOut.Size = new System.Drawing.Size(60, 19);
            this.lblCharsWrongOut.TabIndex = 13;
            this.lblCharsWrongOut.Text = "0";
            this.lblCharsWrongOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharsWrong
            // 
            this.lblCharsWrong.Location = new System.Drawing.Point(6, 197);
            this.lblCharsWrong.Name = "lblCharsWrong";
            this.lblCharsWrong.Size = new System.Drawing.Size(146, 19);
            this.lblCharsWrong.TabIndex = 12;
            this.lblCharsWrong.Text = "Letras Erradas";
            // 
            // lblCharsOkOut
            // 
            this.lblCharsOkOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCharsOkOut.Location = new System.Drawing.Point(156, 178);
            this.lblCharsOkOut.Name = "lblCharsOkOut";
            this.lblCharsOkOut.Size = new System.Drawing.Size(60, 19);
            this.lblCharsOkOut.TabIndex = 11;
            this.lblCharsOkOut.Text = "0";
            this.lblCharsOkOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharsOk
            // 
            this.lblCharsOk.Location = new System.Drawing.Point(6, 178);
            this.lblCharsOk.Name = "lblCharsOk";
            this.lblCharsOk.Size = new System.Drawing.Size(146, 19);
            this.lblCharsOk.TabIndex = 10;
            this.lblCharsOk.Text = "Letras Corretas";
            // 
            // lblWordsWrongOut
            // 
            this.lblWordsWrongOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWordsWrongOut.Location = new System.Drawing.Point(156, 132);
            this.lblWordsWrongOut.Name = "lblWordsWrongOut";
            this.lblWordsWrongOut.Size = new System.Drawing.Size(60, 19);
            this.lblWordsWrongOut.TabIndex = 9;
            this.lblWordsWrongOut.Text = "0";
            this.lblWordsWrongOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWordsWrong
            // 
            this.lblWordsWrong.Location = new System.Drawing.Point(6, 132);
            this.lblWordsWrong.Name = "lblWordsWrong";
            this.lblWordsWrong.Size = new System.Drawing.Size(146, 19);
            this.lblWordsWrong.TabIndex = 8;
            this.lblWordsWrong.Text = "Palavras Erradas";
            // 
            // lblWordsOkOut
            // 
            this.lblWordsOkOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWordsOkOut.Location = new System.Drawing.Point(156, 113);
            this.lblWordsOkOut.Name = "lblWordsOkOut";
            this.lblWordsOkOut.Size = new System.Drawing.Size(60, 19);
            this.lblWordsOkOut.TabIndex = 7;
            this.lblWordsOkOut.Text = "0";
            this.lblWordsOkOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWordsOk
            // 
            this.lblWordsOk.Location = new System.Drawing.Point(6, 113);
            this.lblWordsOk.Name = "lblWordsOk";
            this.lblWordsOk.Size = new System.Drawing.Size(146, 19);
            this.lblWordsOk.TabIndex = 6;
            this.lblWordsOk.Text = "Palavras Corretas";
            // 
            // lblExpectedWordsOut
            // 
            this.lblExpectedWordsOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblExpectedWordsOut.Location = new System.Drawing.Point(156, 94);
            this.lblExpectedWordsOut.Name = "lblExpectedWordsOut";
            this.lblExpectedWordsOut.Size = new System.Drawing.Size(60, 19);
            this.lblExpectedWordsOut.TabIndex = 5;
            this.lblExpectedWordsOut.Text = "50";
            this.lblExpectedWordsOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExpectedWords
            // 
            this.lblExpectedWords.Location = new System.Drawing.Point(6, 94);
            this.lblExpectedWords.Name = "lblExpectedWords";
            this.lblExpectedWords.Size = new System.Drawing.Size(146, 19);
            this.lblExpectedWords.TabIndex = 4;
            this.lblExpectedWords.Text = "Palavras Esperadas";
            // 
            // lblElapsedTimeOut
            // 
            this.lblElapsedTimeOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblElapsedTimeOut.Location = new System.Drawing.Point(156, 51);
            this.lblElapsedTimeOut.Name = "lblElapsedTimeOut";
            this.lblElapsedTimeOut.Size = new System.Drawing.Size(60, 19);
            this.lblElapsedTimeOut.TabIndex = 3;
            this.lblElapsedTimeOut.Text = "00:00:00";
            this.lblElapsedTimeOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblElapsedTime
            // 
            this.lblElapsedTime.Location = new System.Drawing.Point(6, 51);
            this.lblElapsedTime.Name = "lblElapsedTime";
            this.lblElapsedTime.Size = new System.Drawing.Size(146, 19);
            this.lblElapsedTime.TabIndex = 2;
            this.lblElapsedTime.Text = "Tempo Decorrido";
            // 
            // lblExpectedTimeOut
            // 
            this.lblExpectedTimeOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblExpectedTimeOut.Location = new System.Drawing.Point(156, 32);
            this.lblExpectedTimeOut.Name = "lblExpectedTimeOut";
            this.lblExpectedTimeOut.Size = new System.Drawing.Size(60, 19);
            this.lblExpectedTimeOut.TabIndex = 1;
            this.lblExpectedTimeOut.Text = "00:00:00";
            this.lblExpectedTimeOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExpectedTime
            // 
            this.lblExpectedTime.Location = new System.Drawing.Point(6, 32);
            this.lblExpectedTime.Name = "lblExpectedTime";
            this.lblExpectedTime.Size = new System.Drawing.Size(146, 19);
            this.lblExpectedTime.TabIndex = 0;
            this.lblExpectedTime.Text = "Tempo Esperado";
            // 
            // tmrDoAnimation
            // 
            this.tmrDoAnimation.Enabled = true;
            this.tmrDoAnimation.Interval = 250;
            this.tmrDoAnimation.Tick += new System.EventHandler(this.tmrDoAnimation_Tick);
            // 
            // txtInputBox
            // 
            this.txtInputBox.BackColor = System.Drawing.Color.White;
            this.txtInputBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInputBox.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInputBox.Location = new System.Drawing.Point(245, 358);
            this.txtInputBox.Name = "txtInputBox";
            this.txtInputBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtInputBox.ShortcutsEnabled = false;
            this.txtInputBox.Size = new System.Drawing.Size(543, 230);
            this.txtInputBox.TabIndex = 7;
            this.txtInputBox.Text = "";
            this.txtInputBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInputBox_KeyPress);
            this.txtInputBox.TextChanged += new System.EventHandler(this.txtInputBox_TextChanged);
            // 
            // frmDoLesson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(80)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.txtInputBox);
            this.Controls.Add(this.grpStatistics);
            this.Controls.Add(this.grpInstructions);
            this.Controls.Add(this.pnlStartMessage);
            this.Controls.Add(this.pctImage);
            this.Controls.Add(this.pnlHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmDoLesson";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmDoLesson_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDoLesson_KeyUp);
            this.Load += new System.EventHandler(this.frmDoLesson_Load);
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctImage)).EndInit();
            this.pnlStartMessage.ResumeLayout(false);
            this.grpInstructions.ResumeLayout(false);
            this.grpInstructions.PerformLayout();
            this.grpStatistics.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblLessonName;
        private System.Windows.Forms.PictureBox pctImage;
        private System.Windows.Forms.Panel pnlStartMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.GroupBox grpInstructions;
        private System.Windows.Forms.TextBox txtInstructions;
        private System.Windows.Forms.GroupBox grpStatistics;
        private System.Windows.Forms.Timer tmrDoAnimation;
        private System.Windows.Forms.Label lblExpectedTimeOut;
        private System.Windows.Forms.Label lblExpectedTime;
        private System.Windows.Forms.Label lblWordsOkOut;
        private System.Windows.Forms.Label lblWordsOk;
        private System.Windows.Forms.Label lblExpectedWordsOut;
        private System.Windows.Forms.Label lblExpectedWords;
        private System.Windows.Forms.Label lblElapsedTimeOut;
        private System.Windows.Forms.Label lblElapsedTime;
        private System.Windows.Forms.Label lblCharsWrongOut;
        private System.Windows.Forms.Label lblCharsWrong;
        private System.Windows.Forms.Label lblCharsOkOut;
        private System.Windows.Forms.Label lblCharsOk;
        private System.Windows.Forms.Label lblWordsWrongOut;
        private System.Windows.Forms.Label lblWordsWrong;
        private System.Windows.Forms.Label lblKeysMinuteOut;
        private System.Windows.Forms.Label lblKeysMinute;
        private System.Windows.Forms.Label lblPercentOut;
        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.RichTextBox txtInputBox;
        private System.Windows.Forms.Label lblExpectedPercentOut;
        private System.Windows.Forms.Label lblExpectedPercent;
    }
}
