#region Using Directives

using System;
using System.Drawing;
using System.IO;

using System.ComponentModel;
using System.Windows.Forms;

#endregion
namespace DatiExpert
{
	public class frmLessons : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.ListBox lstLessons;
		private System.Windows.Forms.GroupBox grpCommands;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Button cmdDoLesson;
		private System.Windows.Forms.GroupBox grpTotalStatistics;
		
		private System.Windows.Forms.Label lblTotalWordsOk;
		private System.Windows.Forms.Label lblTotalTime;
		private System.Windows.Forms.Label lblTotalWordsWrong;
		private System.Windows.Forms.Label lblTotalCharWrong;
		private System.Windows.Forms.Label lblTotalCharOk;
		private System.Windows.Forms.Label lblTotalKeysMinute;
		private System.Windows.Forms.Label lblTotalPercentOk;
		private System.Windows.Forms.TextBox txtTotalCharsWrong;
		private System.Windows.Forms.TextBox txtTotalCharsOk;
		private System.Windows.Forms.TextBox txtTotalWordsWrong;
		private System.Windows.Forms.TextBox txtTotalWordsOk;
		
		private System.Windows.Forms.TextBox txtTotalTime;
		private System.Windows.Forms.TextBox txtTotalKeysMinute;
		private System.Windows.Forms.TextBox txtTotalPercentOk;
		private System.Windows.Forms.GroupBox grpLessonStatistics;
		private System.Windows.Forms.TextBox txtKeysMinute;
		private System.Windows.Forms.TextBox txtPercentOk;
		private System.Windows.Forms.TextBox txtCharsWrong;
		private System.Windows.Forms.TextBox txtCharsOk;
		private System.Windows.Forms.TextBox txtWordsWrong;
		private System.Windows.Forms.TextBox txtWordsOk;
		private System.Windows.Forms.Label lblKeysMinute;
		private System.Windows.Forms.Label lblPercentOk;
		private System.Windows.Forms.Label lblCharsWrong;
		private System.Windows.Forms.Label lblCharsOk;
		private System.Windows.Forms.Label lblWordsWrong;
		private System.Windows.Forms.Label lblWordsOk;
		private System.Windows.Forms.Label lblTime;
		private System.Windows.Forms.TextBox txtTime;
		private System.Windows.Forms.TextBox txtTryCounter;
		private System.Windows.Forms.Label lblTryCounter;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button cmdUpdateServer;
		private System.Windows.Forms.TextBox txtLessonDescri;
		private System.Windows.Forms.Label lblInfoMessage;
		private System.Windows.Forms.Timer tmrBlink;
		private clsCourse MobjCourse;
		private clsUser MobjUser;
		private System.Windows.Forms.Button cmdDiplom;

		#region Default Constructors
		
		public frmLessons()
		{	
			InitializeComponent();
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Dispose the designer components
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer Generated Code
		/// <summary>
		/// Required method for Visual Designer support. Do not edit the method
		/// contents inside the source code editor. The Visual Designer will
		/// regenerate this method.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.lstLessons = new System.Windows.Forms.ListBox();
			this.grpCommands = new System.Windows.Forms.GroupBox();
			this.cmdDiplom = new System.Windows.Forms.Button();
			this.cmdUpdateServer = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdDoLesson = new System.Windows.Forms.Button();
			this.grpTotalStatistics = new System.Windows.Forms.GroupBox();
			this.txtTotalKeysMinute = new System.Windows.Forms.TextBox();
			this.txtTotalPercentOk = new System.Windows.Forms.TextBox();
			this.txtTotalCharsWrong = new System.Windows.Forms.TextBox();
			this.txtTotalCharsOk = new System.Windows.Forms.TextBox();
			this.txtTotalWordsWrong = new System.Windows.Forms.TextBox();
			this.txtTotalWordsOk = new System.Windows.Forms.TextBox();
			this.lblTotalKeysMinute = new System.Windows.Forms.Label();
			this.lblTotalPercentOk = new System.Windows.Forms.Label();
			this.lblTotalCharWrong = new System.Windows.Forms.Label();
			this.lblTotalCharOk = new System.Windows.Forms.Label();
			this.lblTotalWordsWrong = new System.Windows.Forms.Label();
			this.lblTotalWordsOk = new System.Windows.Forms.Label();
			this.lblTotalTime = new System.Windows.Forms.Label();
			this.txtTotalTime = new System.Windows.Forms.TextBox();
			this.grpLessonStatistics = new System.Windows.Forms.GroupBox();
			this.txtTryCounter = new System.Windows.Forms.TextBox();
			this.lblTryCounter = new System.Windows.Forms.Label();
			this.txtKeysMinute = new System.Windows.Forms.TextBox();
			this.txtPercentOk = new System.Windows.Forms.TextBox();
			this.txtCharsWrong = new System.Windows.Forms.TextBox();
			this.txtCharsOk = new System.Windows.Forms.TextBox();
			this.txtWordsWrong = new System.Windows.Forms.TextBox();
			this.txtWordsOk = new System.Windows.Forms.TextBox();
			this.lblKeysMinute = new System.Windows.Forms.Label();
			this.lblPercentOk = new System.Windows.Forms.Label();
			this.lblCharsWrong = new System.Windows.Forms.Label();
			this.lblCharsOk = new System.Windows.Forms.Label();
			this.lblWordsWrong = new System.Windows.Forms.Label();
			this.lblWordsOk = new System.Windows.Forms.Label();
			this.lblTime = new System.Windows.Forms.Label();
			this.txtTime = new System.Windows.Forms.TextBox();
			this.txtLessonDescri = new System.Windows.Forms.TextBox();
			this.lblInfoMessage = new System.Windows.Forms.Label();
			this.tmrBlink = new System.Windows.Forms.Timer(this.components);
			this.grpCommands.SuspendLayout();
			this.grpTotalStatistics.SuspendLayout();
			this.grpLessonStatistics.SuspendLayout();
			this.SuspendLayout();
			// 
			// imgList
			// 
			this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imgList.ImageSize = new System.Drawing.Size(16, 16);
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lstLessons
			// 
			this.lstLessons.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.lstLessons.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstLessons.ForeColor = System.Drawing.Color.White;
			this.lstLessons.FormattingEnabled = true;
			this.lstLessons.ItemHeight = 21;
			this.lstLessons.Location = new System.Drawing.Point(22, 265);
			this.lstLessons.Name = "lstLessons";
			this.lstLessons.Size = new System.Drawing.Size(318, 235);
			this.lstLessons.TabIndex = 2;
			this.lstLessons.SelectedIndexChanged += new System.EventHandler(this.lstLessons_SelectedIndexChanged);
			// 
			// grpCommands
			// 
			this.grpCommands.BackColor = System.Drawing.Color.Transparent;
			this.grpCommands.Controls.Add(this.cmdDiplom);
			this.grpCommands.Controls.Add(this.cmdUpdateServer);
			this.grpCommands.Controls.Add(this.cmdClose);
			this.grpCommands.Controls.Add(this.cmdDoLesson);
			this.grpCommands.ForeColor = System.Drawing.Color.White;
			this.grpCommands.Location = new System.Drawing.Point(22, 505);
			this.grpCommands.Name = "grpCommands";
			this.grpCommands.Size = new System.Drawing.Size(766, 72);
			this.grpCommands.TabIndex = 4;
			this.grpCommands.TabStop = false;
			this.grpCommands.Text = "Comandos";
			// 
			// cmdDiplom
			// 
			this.cmdDiplom.BackColor = System.Drawing.Color.Transparent;
			this.cmdDiplom.Enabled = false;
			this.cmdDiplom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdDiplom.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdDiplom.ForeColor = System.Drawing.Color.White;
			this.cmdDiplom.Location = new System.Drawing.Point(324, 25);
			this.cmdDiplom.Name = "cmdDiplom";
			this.cmdDiplom.Size = new System.Drawing.Size(136, 40);
			this.cmdDiplom.TabIndex = 3;
			this.cmdDiplom.Text = "Diploma";
			this.cmdDiplom.UseVisualStyleBackColor = false;
			this.cmdDiplom.Click += new System.EventHandler(this.cmdDiplom_Click);
			// 
			// cmdUpdateServer
			// 
			this.cmdUpdateServer.BackColor = System.Drawing.Color.Transparent;
			this.cmdUpdateServer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdUpdateServer.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdUpdateServer.ForeColor = System.Drawing.Color.White;
			this.cmdUpdateServer.Location = new System.Drawing.Point(172, 25);
			this.cmdUpdateServer.Name = "cmdUpdateServer";
			this.cmdUpdateServer.Size = new System.Drawing.Size(136, 40);
			this.cmdUpdateServer.TabIndex = 1;
			this.cmdUpdateServer.Text = "&Atualizar Servidor";
			this.cmdUpdateServer.UseVisualStyleBackColor = false;
			this.cmdUpdateServer.Click += new System.EventHandler(this.cmdUpdateServer_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.BackColor = System.Drawing.Color.Transparent;
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdClose.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdClose.ForeColor = System.Drawing.Color.White;
			this.cmdClose.Location = new System.Drawing.Point(639, 25);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(111, 40);
			this.cmdClose.TabIndex = 2;
			this.cmdClose.Text = "Fecha&r";
			this.cmdClose.UseVisualStyleBackColor = false;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// cmdDoLesson
			// 
			this.cmdDoLesson.BackColor = System.Drawing.Color.Transparent;
			this.cmdDoLesson.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdDoLesson.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdDoLesson.ForeColor = System.Drawing.Color.White;
			this.cmdDoLesson.Location = new System.Drawing.Point(18, 25);
			this.cmdDoLesson.Name = "cmdDoLesson";
			this.cmdDoLesson.Size = new System.Drawing.Size(136, 40);
			this.cmdDoLesson.TabIndex = 0;
			this.cmdDoLesson.Text = "&Fazer Aula";
			this.cmdDoLesson.UseVisualStyleBackColor = false;
			this.cmdDoLesson.Click += new System.EventHandler(this.cmdDoLesson_Click);
			// 
			// grpTotalStatistics
			// 
			this.grpTotalStatistics.BackColor = System.Drawing.Color.Transparent;
			this.grpTotalStatistics.Controls.Add(this.txtTotalKeysMinute);
			this.grpTotalStatistics.Controls.Add(this.txtTotalPercentOk);
			this.grpTotalStatistics.Controls.Add(this.txtTotalCharsWrong);
			this.grpTotalStatistics.Controls.Add(this.txtTotalCharsOk);
			this.grpTotalStatistics.Controls.Add(this.txtTotalWordsWrong);
			this.grpTotalStatistics.Controls.Add(this.txtTotalWordsOk);
			this.grpTotalStatistics.Controls.Add(this.lblTotalKeysMinute);
			this.grpTotalStatistics.Controls.Add(this.lblTotalPercentOk);
			this.grpTotalStatistics.Controls.Add(this.lblTotalCharWrong);
			this.grpTotalStatistics.Controls.Add(this.lblTotalCharOk);
			this.grpTotalStatistics.Controls.Add(this.lblTotalWordsWrong);
			this.grpTotalStatistics.Controls.Add(this.lblTotalWordsOk);
			this.grpTotalStatistics.Controls.Add(this.lblTotalTime);
			this.grpTotalStatistics.Controls.Add(this.txtTotalTime);
			this.grpTotalStatistics.ForeColor = System.Drawing.Color.White;
			this.grpTotalStatistics.Location = new System.Drawing.Point(22, 5);
			this.grpTotalStatistics.Name = "grpTotalStatistics";
			this.grpTotalStatistics.Size = new System.Drawing.Size(318, 250);
			this.grpTotalStatistics.TabIndex = 0;
			this.grpTotalStatistics.TabStop = false;
			this.grpTotalStatistics.Text = "Estatísticas Totais";
			// 
			// txtTotalKeysMinute
			// 
			this.txtTotalKeysMinute.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtTotalKeysMinute.Enabled = false;
			this.txtTotalKeysMinute.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtTotalKeysMinute.Location = new System.Drawing.Point(210, 196);
			this.txtTotalKeysMinute.Name = "txtTotalKeysMinute";
			this.txtTotalKeysMinute.ReadOnly = true;
			this.txtTotalKeysMinute.Size = new System.Drawing.Size(92, 29);
			this.txtTotalKeysMinute.TabIndex = 13;
			this.txtTotalKeysMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTotalKeysMinute.WordWrap = false;
			// 
			// txtTotalPercentOk
			// 
			this.txtTotalPercentOk.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtTotalPercentOk.Enabled = false;
			this.txtTotalPercentOk.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtTotalPercentOk.Location = new System.Drawing.Point(210, 170);
			this.txtTotalPercentOk.Name = "txtTotalPercentOk";
			this.txtTotalPercentOk.ReadOnly = true;
			this.txtTotalPercentOk.Size = new System.Drawing.Size(92, 29);
			this.txtTotalPercentOk.TabIndex = 11;
			this.txtTotalPercentOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTotalPercentOk.WordWrap = false;
			// 
			// txtTotalCharsWrong
			// 
			this.txtTotalCharsWrong.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtTotalCharsWrong.Enabled = false;
			this.txtTotalCharsWrong.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtTotalCharsWrong.Location = new System.Drawing.Point(210, 145);
			this.txtTotalCharsWrong.Name = "txtTotalCharsWrong";
			this.txtTotalCharsWrong.ReadOnly = true;
			this.txtTotalCharsWrong.Size = new System.Drawing.Size(92, 29);
			this.txtTotalCharsWrong.TabIndex = 9;
			this.txtTotalCharsWrong.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTotalCharsWrong.WordWrap = false;
			this.txtTotalCharsWrong.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
			// 
			// txtTotalCharsOk
			// 
			this.txtTotalCharsOk.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtTotalCharsOk.Enabled = false;
			this.txtTotalCharsOk.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtTotalCharsOk.Location = new System.Drawing.Point(210, 118);
			this.txtTotalCharsOk.Name = "txtTotalCharsOk";
			this.txtTotalCharsOk.ReadOnly = true;
			this.txtTotalCharsOk.Size = new System.Drawing.Size(92, 29);
			this.txtTotalCharsOk.TabIndex = 7;
			this.txtTotalCharsOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTotalCharsOk.WordWrap = false;
			// 
			// txtTotalWordsWrong
			// 
			this.txtTotalWordsWrong.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtTotalWordsWrong.Enabled = false;
			this.txtTotalWordsWrong.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtTotalWordsWrong.Location = new System.Drawing.Point(210, 91);
			this.txtTotalWordsWrong.Name = "txtTotalWordsWrong";
			this.txtTotalWordsWrong.ReadOnly = true;
			this.txtTotalWordsWrong.Size = new System.Drawing.Size(92, 29);
			this.txtTotalWordsWrong.TabIndex = 5;
			this.txtTotalWordsWrong.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTotalWordsWrong.WordWrap = false;
			this.txtTotalWordsWrong.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
			// 
			// txtTotalWordsOk
			// 
			this.txtTotalWordsOk.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtTotalWordsOk.Enabled = false;
			this.txtTotalWordsOk.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtTotalWordsOk.Location = new System.Drawing.Point(210, 64);
			this.txtTotalWordsOk.Name = "txtTotalWordsOk";
			this.txtTotalWordsOk.ReadOnly = true;
			this.txtTotalWordsOk.Size = new System.Drawing.Size(92, 29);
			this.txtTotalWordsOk.TabIndex = 3;
			this.txtTotalWordsOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTotalWordsOk.WordWrap = false;
			// 
			// lblTotalKeysMinute
			// 
			this.lblTotalKeysMinute.Location = new System.Drawing.Point(15, 196);
			this.lblTotalKeysMinute.Name = "lblTotalKeysMinute";
			this.lblTotalKeysMinute.Size = new System.Drawing.Size(189, 26);
			this.lblTotalKeysMinute.TabIndex = 12;
			this.lblTotalKeysMinute.Text = "Teclas por Minuto";
			// 
			// lblTotalPercentOk
			// 
			this.lblTotalPercentOk.Location = new System.Drawing.Point(15, 170);
			this.lblTotalPercentOk.Name = "lblTotalPercentOk";
			this.lblTotalPercentOk.Size = new System.Drawing.Size(189, 26);
			this.lblTotalPercentOk.TabIndex = 10;
			this.lblTotalPercentOk.Text = "Porcentagem de Acerto";
			// 
			// lblTotalCharWrong
			// 
			this.lblTotalCharWrong.Location = new System.Drawing.Point(15, 144);
			this.lblTotalCharWrong.Name = "lblTotalCharWrong";
			this.lblTotalCharWrong.Size = new System.Drawing.Size(189, 26);
			this.lblTotalCharWrong.TabIndex = 8;
			this.lblTotalCharWrong.Text = "Letras Erradas";
			// 
			// lblTotalCharOk
			// 
			this.lblTotalCharOk.Location = new System.Drawing.Point(15, 118);
			this.lblTotalCharOk.Name = "lblTotalCharOk";
			this.lblTotalCharOk.Size = new System.Drawing.Size(189, 26);
			this.lblTotalCharOk.TabIndex = 6;
			this.lblTotalCharOk.Text = "Letras Ok";
			// 
			// lblTotalWordsWrong
			// 
			this.lblTotalWordsWrong.Location = new System.Drawing.Point(15, 92);
			this.lblTotalWordsWrong.Name = "lblTotalWordsWrong";
			this.lblTotalWordsWrong.Size = new System.Drawing.Size(189, 26);
			this.lblTotalWordsWrong.TabIndex = 4;
			this.lblTotalWordsWrong.Text = "Palavras Erradas";
			this.lblTotalWordsWrong.Click += new System.EventHandler(this.label1_Click);
			// 
			// lblTotalWordsOk
			// 
			this.lblTotalWordsOk.Location = new System.Drawing.Point(15, 66);
			this.lblTotalWordsOk.Name = "lblTotalWordsOk";
			this.lblTotalWordsOk.Size = new System.Drawing.Size(189, 26);
			this.lblTotalWordsOk.TabIndex = 2;
			this.lblTotalWordsOk.Text = "Palavras Ok";
			// 
			// lblTotalTime
			// 
			this.lblTotalTime.Location = new System.Drawing.Point(15, 40);
			this.lblTotalTime.Name = "lblTotalTime";
			this.lblTotalTime.Size = new System.Drawing.Size(189, 26);
			this.lblTotalTime.TabIndex = 0;
			this.lblTotalTime.Text = "Tempo Total";
			// 
			// txtTotalTime
			// 
			this.txtTotalTime.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtTotalTime.Enabled = false;
			this.txtTotalTime.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtTotalTime.Location = new System.Drawing.Point(210, 37);
			this.txtTotalTime.Name = "txtTotalTime";
			this.txtTotalTime.ReadOnly = true;
			this.txtTotalTime.Size = new System.Drawing.Size(92, 29);
			this.txtTotalTime.TabIndex = 1;
			this.txtTotalTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTotalTime.WordWrap = false;
			// 
			// grpLessonStatistics
			// 
			this.grpLessonStatistics.BackColor = System.Drawing.Color.Transparent;
			this.grpLessonStatistics.Controls.Add(this.txtTryCounter);
			this.grpLessonStatistics.Controls.Add(this.lblTryCounter);
			this.grpLessonStatistics.Controls.Add(this.txtKeysMinute);
			this.grpLessonStatistics.Controls.Add(this.txtPercentOk);
			this.grpLessonStatistics.Controls.Add(this.txtCharsWrong);
			this.grpLessonStatistics.Controls.Add(this.txtCharsOk);
			this.grpLessonStatistics.Controls.Add(this.txtWordsWrong);
			this.grpLessonStatistics.Controls.Add(this.txtWordsOk);
			this.grpLessonStatistics.Controls.Add(this.lblKeysMinute);
			this.grpLessonStatistics.Controls.Add(this.lblPercentOk);
			this.grpLessonStatistics.Controls.Add(this.lblCharsWrong);
			this.grpLessonStatistics.Controls.Add(this.lblCharsOk);
			this.grpLessonStatistics.Controls.Add(this.lblWordsWrong);
			this.grpLessonStatistics.Controls.Add(this.lblWordsOk);
			this.grpLessonStatistics.Controls.Add(this.lblTime);
			this.grpLessonStatistics.Controls.Add(this.txtTime);
			this.grpLessonStatistics.ForeColor = System.Drawing.Color.White;
			this.grpLessonStatistics.Location = new System.Drawing.Point(418, 5);
			this.grpLessonStatistics.Name = "grpLessonStatistics";
			this.grpLessonStatistics.Size = new System.Drawing.Size(318, 250);
			this.grpLessonStatistics.TabIndex = 1;
			this.grpLessonStatistics.TabStop = false;
			this.grpLessonStatistics.Text = "Estatísticas da Aula";
			// 
			// txtTryCounter
			// 
			this.txtTryCounter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtTryCounter.Enabled = false;
			this.txtTryCounter.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtTryCounter.Location = new System.Drawing.Point(210, 208);
			this.txtTryCounter.Name = "txtTryCounter";
			this.txtTryCounter.ReadOnly = true;
			this.txtTryCounter.Size = new System.Drawing.Size(92, 29);
			this.txtTryCounter.TabIndex = 15;
			this.txtTryCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTryCounter.WordWrap = false;
			// 
			// lblTryCounter
			// 
			this.lblTryCounter.Location = new System.Drawing.Point(15, 208);
			this.lblTryCounter.Name = "lblTryCounter";
			this.lblTryCounter.Size = new System.Drawing.Size(189, 26);
			this.lblTryCounter.TabIndex = 14;
			this.lblTryCounter.Text = "Número de Tentativas";
			// 
			// txtKeysMinute
			// 
			this.txtKeysMinute.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtKeysMinute.Enabled = false;
			this.txtKeysMinute.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtKeysMinute.Location = new System.Drawing.Point(210, 181);
			this.txtKeysMinute.Name = "txtKeysMinute";
			this.txtKeysMinute.ReadOnly = true;
			this.txtKeysMinute.Size = new System.Drawing.Size(92, 29);
			this.txtKeysMinute.TabIndex = 13;
			this.txtKeysMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtKeysMinute.WordWrap = false;
			// 
			// txtPercentOk
			// 
			this.txtPercentOk.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtPercentOk.Enabled = false;
			this.txtPercentOk.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtPercentOk.Location = new System.Drawing.Point(210, 155);
			this.txtPercentOk.Name = "txtPercentOk";
			this.txtPercentOk.ReadOnly = true;
			this.txtPercentOk.Size = new System.Drawing.Size(92, 29);
			this.txtPercentOk.TabIndex = 11;
			this.txtPercentOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtPercentOk.WordWrap = false;
			// 
			// txtCharsWrong
			// 
			this.txtCharsWrong.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtCharsWrong.Enabled = false;
			this.txtCharsWrong.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtCharsWrong.Location = new System.Drawing.Point(210, 130);
			this.txtCharsWrong.Name = "txtCharsWrong";
			this.txtCharsWrong.ReadOnly = true;
			this.txtCharsWrong.Size = new System.Drawing.Size(92, 29);
			this.txtCharsWrong.TabIndex = 9;
			this.txtCharsWrong.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCharsWrong.WordWrap = false;
			// 
			// txtCharsOk
			// 
			this.txtCharsOk.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtCharsOk.Enabled = false;
			this.txtCharsOk.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtCharsOk.Location = new System.Drawing.Point(210, 103);
			this.txtCharsOk.Name = "txtCharsOk";
			this.txtCharsOk.ReadOnly = true;
			this.txtCharsOk.Size = new System.Drawing.Size(92, 29);
			this.txtCharsOk.TabIndex = 7;
			this.txtCharsOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCharsOk.WordWrap = false;
			// 
			// txtWordsWrong
			// 
			this.txtWordsWrong.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtWordsWrong.Enabled = false;
			this.txtWordsWrong.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtWordsWrong.Location = new System.Drawing.Point(210, 76);
			this.txtWordsWrong.Name = "txtWordsWrong";
			this.txtWordsWrong.ReadOnly = true;
			this.txtWordsWrong.Size = new System.Drawing.Size(92, 29);
			this.txtWordsWrong.TabIndex = 5;
			this.txtWordsWrong.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtWordsWrong.WordWrap = false;
			// 
			// txtWordsOk
			// 
			this.txtWordsOk.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtWordsOk.Enabled = false;
			this.txtWordsOk.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtWordsOk.Location = new System.Drawing.Point(210, 49);
			this.txtWordsOk.Name = "txtWordsOk";
			this.txtWordsOk.ReadOnly = true;
			this.txtWordsOk.Size = new System.Drawing.Size(92, 29);
			this.txtWordsOk.TabIndex = 3;
			this.txtWordsOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtWordsOk.WordWrap = false;
			// 
			// lblKeysMinute
			// 
			this.lblKeysMinute.Location = new System.Drawing.Point(15, 181);
			this.lblKeysMinute.Name = "lblKeysMinute";
			this.lblKeysMinute.Size = new System.Drawing.Size(189, 26);
			this.lblKeysMinute.TabIndex = 12;
			this.lblKeysMinute.Text = "Teclas por Minuto";
			// 
			// lblPercentOk
			// 
			this.lblPercentOk.Location = new System.Drawing.Point(15, 155);
			this.lblPercentOk.Name = "lblPercentOk";
			this.lblPercentOk.Size = new System.Drawing.Size(189, 26);
			this.lblPercentOk.TabIndex = 10;
			this.lblPercentOk.Text = "Porcentagem de Acerto";
			// 
			// lblCharsWrong
			// 
			this.lblCharsWrong.Location = new System.Drawing.Point(15, 129);
			this.lblCharsWrong.Name = "lblCharsWrong";
			this.lblCharsWrong.Size = new System.Drawing.Size(189, 26);
			this.lblCharsWrong.TabIndex = 8;
			this.lblCharsWrong.Text = "Letras Erradas";
			this.lblCharsWrong.Click += new System.EventHandler(this.label3_Click);
			// 
			// lblCharsOk
			// 
			this.lblCharsOk.Location = new System.Drawing.Point(15, 103);
			this.lblCharsOk.Name = "lblCharsOk";
			this.lblCharsOk.Size = new System.Drawing.Size(189, 26);
			this.lblCharsOk.TabIndex = 6;
			this.lblCharsOk.Text = "Letras Ok";
			// 
			// lblWordsWrong
			// 
			this.lblWordsWrong.Location = new System.Drawing.Point(15, 77);
			this.lblWordsWrong.Name = "lblWordsWrong";
			this.lblWordsWrong.Size = new System.Drawing.Size(189, 26);
			this.lblWordsWrong.TabIndex = 4;
			this.lblWordsWrong.Text = "Palavras Erradas";
			// 
			// lblWordsOk
			// 
			this.lblWordsOk.Location = new System.Drawing.Point(15, 51);
			this.lblWordsOk.Name = "lblWordsOk";
			this.lblWordsOk.Size = new System.Drawing.Size(189, 26);
			this.lblWordsOk.TabIndex = 2;
			this.lblWordsOk.Text = "Palavras Ok";
			this.lblWordsOk.Click += new System.EventHandler(this.label6_Click);
			// 
			// lblTime
			// 
			this.lblTime.Location = new System.Drawing.Point(15, 25);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(189, 26);
			this.lblTime.TabIndex = 0;
			this.lblTime.Text = "Tempo Total";
			// 
			// txtTime
			// 
			this.txtTime.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtTime.Enabled = false;
			this.txtTime.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtTime.Location = new System.Drawing.Point(210, 22);
			this.txtTime.Name = "txtTime";
			this.txtTime.ReadOnly = true;
			this.txtTime.Size = new System.Drawing.Size(92, 29);
			this.txtTime.TabIndex = 1;
			this.txtTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTime.WordWrap = false;
			// 
			// txtLessonDescri
			// 
			this.txtLessonDescri.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.txtLessonDescri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLessonDescri.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLessonDescri.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtLessonDescri.Location = new System.Drawing.Point(346, 265);
			this.txtLessonDescri.Multiline = true;
			this.txtLessonDescri.Name = "txtLessonDescri";
			this.txtLessonDescri.ReadOnly = true;
			this.txtLessonDescri.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtLessonDescri.Size = new System.Drawing.Size(442, 181);
			this.txtLessonDescri.TabIndex = 3;
			// 
			// lblInfoMessage
			// 
			this.lblInfoMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInfoMessage.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInfoMessage.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.lblInfoMessage.Location = new System.Drawing.Point(346, 445);
			this.lblInfoMessage.Name = "lblInfoMessage";
			this.lblInfoMessage.Size = new System.Drawing.Size(442, 58);
			this.lblInfoMessage.TabIndex = 5;
			this.lblInfoMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblInfoMessage.Click += new System.EventHandler(this.lblInfoMessage_Click);
			// 
			// tmrBlink
			// 
			this.tmrBlink.Enabled = true;
			this.tmrBlink.Interval = 250;
			this.tmrBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
			// 
			// frmLessons
			// 
			this.AcceptButton = this.cmdDoLesson;
			this.AutoScaleBaseSize = new System.Drawing.Size(8, 22);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.ControlBox = false;
			this.Controls.Add(this.lblInfoMessage);
			this.Controls.Add(this.txtLessonDescri);
			this.Controls.Add(this.grpLessonStatistics);
			this.Controls.Add(this.grpTotalStatistics);
			this.Controls.Add(this.grpCommands);
			this.Controls.Add(this.lstLessons);
			this.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLessons";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmLessons_Load);
			this.grpCommands.ResumeLayout(false);
			this.grpTotalStatistics.ResumeLayout(false);
			this.grpTotalStatistics.PerformLayout();
			this.grpLessonStatistics.ResumeLayout(false);
			this.grpLessonStatistics.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Private Methods
		private void frmLessons_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "Lessons.jpg");
			}
			catch
			{
				MessageBox.Show("The Lessons screen can't be loaded!", "File doesn't exist!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			// carregar strings conforme a linguagem em uso
			OperContext.GobjLanguage.LoadWindowResources(this);
			// os totais do aluno por cima dos textos do arquivo de linguagem
			UpdateTotalsInScreen();

			// habilitar o button de aulas somente se tiver alguma aula
			if(lstLessons.Items.Count > 0)
			{
				// selecionar a aula corrente (última aula feita)
				lstLessons.SelectedIndex = 0;
				lstLessons_SelectedIndexChanged(sender, e);
			}
		}
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			// Encerrar a janela
			Close();
		}

		public void ShowLessonWindow(clsUser PobjUser, clsCourse PobjCourse)
		{
			MobjUser   = PobjUser;
			MobjCourse = PobjCourse;

			// percorrer as aulas
			if(PobjCourse.Lessons != null)
			{
				foreach(clsLesson objLesson in PobjCourse.Lessons)
				{
					lstLessons.Items.Add(objLesson);
				}

				// marcar a última aula usada como corrente
				if(lstLessons.Items.Count > 0)
				{
					lstLessons.SelectedIndex = 0;
				}
			}

			UpdateTotalsInScreen();

			// exibir a janela
			ShowDialog();
		}

		private void label1_Click(object sender, System.EventArgs e)
		{
			
		}

		private void textBox4_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		private void textBox2_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		private void label6_Click(object sender, System.EventArgs e)
		{
			
		}

		private void label3_Click(object sender, System.EventArgs e)
		{
			
		}
		#endregion


		private void UpdateTotalsInScreen()
		{
			clsResult objTot = MobjUser.Total;

			// atualizar os campos da janela com os dados
			txtTotalTime.Text = objTot.ElapsedTimeSum.TimeOfDay.ToString().Substring(0, 8);
			txtTotalWordsOk.Text = objTot.WordsOk.ToString();
			txtTotalWordsWrong.Text = objTot.WordsWrong.ToString();
			txtTotalCharsOk.Text = objTot.CharsOk.ToString();
			txtTotalCharsWrong.Text = objTot.CharsWrong.ToString();
			txtTotalPercentOk.Text = objTot.PercentOk.ToString() + "%";
			txtTotalKeysMinute.Text = objTot.KeysMinute.ToString();
		}

		private void lstLessons_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			clsLesson   objLesson, objLast;
			clsResult   objResult;

			string      strMess1;

			// verificar se existe alguma aula selecionada
			if(lstLessons.SelectedIndex >= 0)
			{
				// pegar as estatísticas da aula em questão
				objLesson = (clsLesson) lstLessons.SelectedItem;

				// atualizar a janela com o descritivo da aula
				txtLessonDescri.Text = objLesson.Descri;

				// pegar o resultado para a aula em questão
				objResult = MobjUser.GetResult(objLesson);

				if(objResult != null)
				{
					// atualizar os campos da janela com os dados
					txtTime.Text = objResult.ElapsedTime.TimeOfDay.ToString().Substring(0, 8);
					txtWordsOk.Text = objResult.WordsOk.ToString();
					txtWordsWrong.Text = objResult.WordsWrong.ToString();
					txtCharsOk.Text = objResult.CharsOk.ToString();
					txtCharsWrong.Text = objResult.CharsWrong.ToString();
					txtPercentOk.Text = objResult.PercentOk.ToString() + "%";
					txtTryCounter.Text = objResult.TryCounter.ToString();
					txtKeysMinute.Text = objResult.KeysMinute.ToString();
					cmdDoLesson.Enabled = true;
					lblInfoMessage.Text = "";

					// pegar o resultado da última aula
					objLast = (clsLesson)lstLessons.Items[lstLessons.Items.Count - 1];
					objResult = MobjUser.GetResult(objLast);
					if(objResult != null)
					{
						cmdDiplom.Enabled = objResult.Passed;
					}
					else
						cmdDiplom.Enabled = false;

					return;
				}
				else
				{
					// se a primeira aula, então habilitar para o usuário fazer ela
					if(lstLessons.SelectedIndex == 0)
					{
						cmdDoLesson.Enabled = true;
					}
					else if(lstLessons.Items.Count > 0)
					{
						//pegar a aula anterior, e caso exista um resultado para ela, e ela tenha sido aprovada, 
						//então permitir que o usuário faça esta aula
						objResult = MobjUser.GetResult((clsLesson)lstLessons.Items[lstLessons.SelectedIndex - 1]);
						if(objResult != null)
						{
							if(objResult.Passed == true)
							{
								cmdDoLesson.Enabled = true;
							}
							else
							{
								cmdDoLesson.Enabled = false;
							}
						}
						else
						{
							cmdDoLesson.Enabled = false;
						}
					}

					if(OperContext.ValidateRegister(MobjUser.Reg, MobjUser) == 0)
						cmdUpdateServer.Enabled = true;
					else
						cmdUpdateServer.Enabled = false;

				}
			}
			else
			{
				cmdDoLesson.Enabled = false; //colocado para corrigir o bug em que os campos de texto ficavam vazios e se podia chamar a aula
				cmdUpdateServer.Enabled = false;
			}

			// colocar os campos desse resultado em branco
			txtTime.Text = "";
			txtWordsOk.Text = "";
			txtWordsWrong.Text = "";
			txtCharsOk.Text = "";
			txtCharsWrong.Text = "";
			txtPercentOk.Text = "";
			txtTryCounter.Text = "";
			txtKeysMinute.Text = "";

			strMess1 = OperContext.getMsg("UserNotAllowed", "Registre-se gratuitamente no site para acessar as outras aulas.") + " http://www.typingcourse.example/register.php";
			if(cmdDoLesson.Enabled)
			{
				if(lstLessons.SelectedIndex == 0)
					lblInfoMessage.Text = "";
				else
				{
					if(OperContext.ValidateRegister(MobjUser.Reg, MobjUser) == 0)
						lblInfoMessage.Text = "";
					else
					{
						cmdDoLesson.Enabled = false;
						lblInfoMessage.Text = strMess1;
					}
				}
			}
			else
			{

				if(OperContext.ValidateRegister(MobjUser.Reg, MobjUser) == 0)
				{
					// mensagem de aula desabilitada
					lblInfoMessage.Text = OperContext.getMsg("LessonDisabled", "Para habilitar esta aula é necessário terminar a aula anterior.");

				}
				else
					lblInfoMessage.Text = strMess1;

			}
		}

		private void cmdDoLesson_Click(object sender, System.EventArgs e)
		{
			clsResult  objResult;
			clsLesson objLesson;
			frmDoLesson  objFrm;

			// verificar se existe alguma aula selecionada
			if(lstLessons.SelectedIndex >= 0)
			{
				// aula selecionada
				objLesson = (clsLesson) lstLessons.SelectedItem;

				// zerar o resultado
				objResult = new clsResult();

				objFrm = new frmDoLesson();

				if(objFrm.ShowDoLessonWindow(MobjUser, objLesson, objResult) == true)
				{
					// incluir o resultado na collection do usuário, sobrepondo se já existir
					MobjUser.AddResult(objLesson, objResult);

					// salvar os totais do usuário em arquivo
					MobjUser.Save();

					// exibir os totais no campo da janela
					UpdateTotalsInScreen();

					// repintar o form
					lstLessons_SelectedIndexChanged(this, null);
				}
			}
			else
			{
				// desabilitar o comando de realizar a aula
				cmdDoLesson.Enabled = false;
			}
		}

		private void cmdUpdateServer_Click(object sender, System.EventArgs e)
		{
			frmUpdateServer frm = new frmUpdateServer();
			frm.ShowWindow(MobjUser, MobjCourse);
			frm = null;

		}

		private void tmrBlink_Tick(object sender, System.EventArgs e)
		{
			if(this.lblInfoMessage.ForeColor == Color.LightSeaGreen)
				lblInfoMessage.ForeColor = Color.Red;
			else
				lblInfoMessage.ForeColor = Color.LightSeaGreen;
		}

		private void cmdDiplom_Click(object sender, System.EventArgs e)
		{
			frmDiplom frm = new frmDiplom();
			frm.ShowDiplom(MobjCourse, MobjUser);
			frm = null;
		}

		private void lblInfoMessage_Click(object sender, System.EventArgs e)
		{
			if(cmdUpdateServer.Enabled == false)
			{
					try
					{
						System.Diagnostics.Process.Start("IExplore.exe", "http://www.typingcourse.example/register.php");
					}
					catch {}
			}
		}

	}
}

// END OF FILE
