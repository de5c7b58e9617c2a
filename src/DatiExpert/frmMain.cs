/*
 * Runs the main window: Load lists the stored students and groups and, depending on the settings,
 * opens the wizard and the startup help. The new-student box saves a student and adds it to both
 * the shared data and the list, and the course and registration buttons hand the selected student
 * to their windows. The exit button also closes the wizard if one is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DatiExpert
{
	/// <summary>
	/// The main window: picks or adds a student and opens the course choice, the registration
	/// and the settings. Sair writes config.dat and ends the program.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblUsers;
		private System.Windows.Forms.ListBox lstUsers;
		private System.Windows.Forms.GroupBox grpNewUser;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label lblNickName;
		private System.Windows.Forms.TextBox txtNickName;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.Label lblGroup;
		private System.Windows.Forms.ComboBox cmbGroup;
		private System.Windows.Forms.Button cmdAddUser;
		private System.Windows.Forms.Button cmdCourses;
		private System.Windows.Forms.Button cmdRegister;
		private System.Windows.Forms.Button cmdConfig;
		private System.Windows.Forms.Button cmdExit;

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
			this.lblUsers = new System.Windows.Forms.Label();
			this.lstUsers = new System.Windows.Forms.ListBox();
			this.grpNewUser = new System.Windows.Forms.GroupBox();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblNickName = new System.Windows.Forms.Label();
			this.txtNickName = new System.Windows.Forms.TextBox();
			this.lblEmail = new System.Windows.Forms.Label();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.lblGroup = new System.Windows.Forms.Label();
			this.cmbGroup = new System.Windows.Forms.ComboBox();
			this.cmdAddUser = new System.Windows.Forms.Button();
			this.cmdCourses = new System.Windows.Forms.Button();
			this.cmdRegister = new System.Windows.Forms.Button();
			this.cmdConfig = new System.Windows.Forms.Button();
			this.cmdExit = new System.Windows.Forms.Button();
			this.grpNewUser.SuspendLayout();
			this.SuspendLayout();
			//
			// lblUsers
			//
			this.lblUsers.AutoSize = true;
			this.lblUsers.BackColor = System.Drawing.Color.Transparent;
			this.lblUsers.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUsers.ForeColor = System.Drawing.Color.White;
			this.lblUsers.Location = new System.Drawing.Point(22, 15);
			this.lblUsers.Name = "lblUsers";
			this.lblUsers.Size = new System.Drawing.Size(62, 22);
			this.lblUsers.TabIndex = 0;
			this.lblUsers.Text = "Alunos";
			//
			// lstUsers
			//
			this.lstUsers.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lstUsers.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstUsers.ForeColor = System.Drawing.Color.White;
			this.lstUsers.FormattingEnabled = true;
			this.lstUsers.ItemHeight = 22;
			this.lstUsers.Location = new System.Drawing.Point(22, 40);
			this.lstUsers.Name = "lstUsers";
			this.lstUsers.Size = new System.Drawing.Size(270, 246);
			this.lstUsers.TabIndex = 1;
			//
			// grpNewUser
			//
			this.grpNewUser.BackColor = System.Drawing.Color.Transparent;
			this.grpNewUser.Controls.Add(this.lblName);
			this.grpNewUser.Controls.Add(this.txtName);
			this.grpNewUser.Controls.Add(this.lblNickName);
			this.grpNewUser.Controls.Add(this.txtNickName);
			this.grpNewUser.Controls.Add(this.lblEmail);
			this.grpNewUser.Controls.Add(this.txtEmail);
			this.grpNewUser.Controls.Add(this.lblGroup);
			this.grpNewUser.Controls.Add(this.cmbGroup);
			this.grpNewUser.Controls.Add(this.cmdAddUser);
			this.grpNewUser.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpNewUser.ForeColor = System.Drawing.Color.White;
			this.grpNewUser.Location = new System.Drawing.Point(310, 15);
			this.grpNewUser.Name = "grpNewUser";
			this.grpNewUser.Size = new System.Drawing.Size(268, 271);
			this.grpNewUser.TabIndex = 2;
			this.grpNewUser.TabStop = false;
			this.grpNewUser.Text = "Novo Aluno";
			//
			// lblName
			//
			this.lblName.Location = new System.Drawing.Point(12, 24);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(240, 19);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Nome";
			//
			// txtName
			//
			this.txtName.Location = new System.Drawing.Point(12, 44);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(244, 25);
			this.txtName.TabIndex = 1;
			//
			// lblNickName
			//
			this.lblNickName.Location = new System.Drawing.Point(12, 74);
			this.lblNickName.Name = "lblNickName";
			this.lblNickName.Size = new System.Drawing.Size(240, 19);
			this.lblNickName.TabIndex = 2;
			this.lblNickName.Text = "Apelido";
			//
			// txtNickName
			//
			this.txtNickName.Location = new System.Drawing.Point(12, 94);
			this.txtNickName.Name = "txtNickName";
			this.txtNickName.Size = new System.Drawing.Size(244, 25);
			this.txtNickName.TabIndex = 3;
			//
			// lblEmail
			//
			this.lblEmail.Location = new System.Drawing.Point(12, 124);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(240, 19);
			this.lblEmail.TabIndex = 4;
			this.lblEmail.Text = "E-mail";
			//
			// txtEmail
			//
			this.txtEmail.Location = new System.Drawing.Point(12, 144);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(244, 25);
			this.txtEmail.TabIndex = 5;
			//
			// lblGroup
			//
			this.lblGroup.Location = new System.Drawing.Point(12, 174);
			this.lblGroup.Name = "lblGroup";
			this.lblGroup.Size = new System.Drawing.Size(240, 19);
			this.lblGroup.TabIndex = 6;
			this.lblGroup.Text = "Turma (opcional)";
			//
			// cmbGroup
			//
			this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGroup.FormattingEnabled = true;
			this.cmbGroup.Location = new System.Drawing.Point(12, 194);
			this.cmbGroup.Name = "cmbGroup";
			this.cmbGroup.Size = new System.Drawing.Size(244, 25);
			this.cmbGroup.TabIndex = 7;
			//
			// cmdAddUser
			//
			this.cmdAddUser.BackColor = System.Drawing.Color.Transparent;
			this.cmdAddUser.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdAddUser.ForeColor = System.Drawing.Color.White;
			this.cmdAddUser.Location = new System.Drawing.Point(12, 229);
			this.cmdAddUser.Name = "cmdAddUser";
			this.cmdAddUser.Size = new System.Drawing.Size(244, 32);
			this.cmdAddUser.TabIndex = 8;
			this.cmdAddUser.Text = "&Adicionar Aluno";
			this.cmdAddUser.UseVisualStyleBackColor = false;
			this.cmdAddUser.Click += new System.EventHandler(this.cmdAddUser_Click);
			//
			// cmdCourses
			//
			this.cmdCourses.BackColor = System.Drawing.Color.Transparent;
			this.cmdCourses.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCourses.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCourses.ForeColor = System.Drawing.Color.White;
			this.cmdCourses.Location = new System.Drawing.Point(22, 305);
			this.cmdCourses.Name = "cmdCourses";
			this.cmdCourses.Size = new System.Drawing.Size(130, 40);
			this.cmdCourses.TabIndex = 3;
			this.cmdCourses.Text = "&Cursos";
			this.cmdCourses.UseVisualStyleBackColor = false;
			this.cmdCourses.Click += new System.EventHandler(this.cmdCourses_Click);
			//
			// cmdRegister
			//
			this.cmdRegister.BackColor = System.Drawing.Color.Transparent;
			this.cmdRegister.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdRegister.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdRegister.ForeColor = System.Drawing.Color.White;
			this.cmdRegister.Location = new System.Drawing.Point(162, 305);
			this.cmdRegister.Name = "cmdRegister";
			this.cmdRegister.Size = new System.Drawing.Size(130, 40);
			this.cmdRegister.TabIndex = 4;
			this.cmdRegister.Text = "&Registrar";
			this.cmdRegister.UseVisualStyleBackColor = false;
			this.cmdRegister.Click += new System.EventHandler(this.cmdRegister_Click);
			//
			// cmdConfig
			//
			this.cmdConfig.BackColor = System.Drawing.Color.Transparent;
			this.cmdConfig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdConfig.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdConfig.ForeColor = System.Drawing.Color.White;
			this.cmdConfig.Location = new System.Drawing.Point(310, 305);
			this.cmdConfig.Name = "cmdConfig";
			this.cmdConfig.Size = new System.Drawing.Size(150, 40);
			this.cmdConfig.TabIndex = 5;
			this.cmdConfig.Text = "C&onfigurações";
			this.cmdConfig.UseVisualStyleBackColor = false;
			this.cmdConfig.Click += new System.EventHandler(this.cmdConfig_Click);
			//
			// cmdExit
			//
			this.cmdExit.BackColor = System.Drawing.Color.Transparent;
			this.cmdExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdExit.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdExit.ForeColor = System.Drawing.Color.White;
			this.cmdExit.Location = new System.Drawing.Point(470, 305);
			this.cmdExit.Name = "cmdExit";
			this.cmdExit.Size = new System.Drawing.Size(108, 40);
			this.cmdExit.TabIndex = 6;
			this.cmdExit.Text = "&Sair";
			this.cmdExit.UseVisualStyleBackColor = false;
			this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
			//
			// frmMain
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.ClientSize = new System.Drawing.Size(600, 362);
			this.ControlBox = false;
			this.Controls.Add(this.lblUsers);
			this.Controls.Add(this.lstUsers);
			this.Controls.Add(this.grpNewUser);
			this.Controls.Add(this.cmdCourses);
			this.Controls.Add(this.cmdRegister);
			this.Controls.Add(this.cmdConfig);
			this.Controls.Add(this.cmdExit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.grpNewUser.ResumeLayout(false);
			this.grpNewUser.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public frmMain()
		{
			InitializeComponent();
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "Main.jpg");
			}
			catch
			{
				MessageBox.Show("The Main screen can't be loaded!", "File doesn't exist!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			OperContext.GobjLanguage.LoadWindowResources(this);

			// Items are the clsUser objects themselves, so the list shows each one's ToString text
			// and SelectedItem gives the student back.
			foreach (clsUser objUser in OperContext.GobjData.Users)
			{
				lstUsers.Items.Add(objUser);
			}
			// Preselecting the first student lets Cursos and Registrar work without a click, while
			// an empty list leaves the index at -1.
			if (lstUsers.Items.Count > 0)
				lstUsers.SelectedIndex = 0;

			// The empty first entry leaves the new student without a group.
			cmbGroup.Items.Add("");
			foreach (clsGroup objGroup in OperContext.GobjData.Groups)
			{
				cmbGroup.Items.Add(objGroup);
			}

			if (OperContext.GbooWizardEnabled)
			{
				OperContext.GfrmWizard = new frmWizard();
				OperContext.GfrmWizard.StartPosition = FormStartPosition.Manual;
				// The wizard is placed against this window's right edge at its top, and Show(this)
				// makes it a non-modal window owned by the main window.
				OperContext.GfrmWizard.Location = new Point(this.Right, this.Top);
				OperContext.GfrmWizard.Show(this);
			}

			if (!OperContext.GbooDontShowStartupHelp)
				OperContext.ShowMsg("StartupHelp", "Bem-vindo! Escolha seu nome na lista de alunos ou cadastre-se em 'Novo Aluno'.\\r\\nDepois clique em 'Cursos', escolha um curso e faça as aulas na ordem.\\r\\nEm 'Configurações' você escolhe o teclado, o assistente e o idioma, e pode desligar esta ajuda.");
		}

		private void cmdAddUser_Click(object sender, System.EventArgs e)
		{
			// Only the name is required; nickname, e-mail and group may stay empty.
			if (txtName.Text == "")
			{
				OperContext.ShowMsg("UserNameVerify", "Você deve digitar o nome do aluno!");
				txtName.Focus();
				return;
			}

			clsUser objUser = new clsUser(OperContext.GstrUsersPath);
			objUser.Name = txtName.Text;
			objUser.NickName = txtNickName.Text;
			objUser.Email = txtEmail.Text;
			// The empty first entry is a string, not a clsGroup, so both it and no selection give
			// a null group.
			objUser.Group = cmbGroup.SelectedItem as clsGroup;
			objUser.Save();

			OperContext.GobjData.Users.Add(objUser);
			// Items.Add returns the new item's index, so the new student is selected at once.
			lstUsers.SelectedIndex = lstUsers.Items.Add(objUser);

			txtName.Text = "";
			txtNickName.Text = "";
			txtEmail.Text = "";
			// Setting -1 clears the group choice for the next student.
			cmbGroup.SelectedIndex = -1;
		}

		/// <summary>
		/// The course choice and the registration both need a student.
		/// </summary>
		private clsUser MFUNC_SelectedUser()
		{
			// With nothing selected, the message is shown and SelectedItem is null, so the callers
			// open nothing.
			if (lstUsers.SelectedIndex == -1)
				OperContext.ShowMsg("SelectUser", "Você deve escolher um aluno na lista!");
			return (clsUser)lstUsers.SelectedItem;
		}

		private void cmdCourses_Click(object sender, System.EventArgs e)
		{
			clsUser objUser = MFUNC_SelectedUser();
			if (objUser != null)
				new frmSelectCourse().SelectCourse(objUser);
		}

		private void cmdRegister_Click(object sender, System.EventArgs e)
		{
			clsUser objUser = MFUNC_SelectedUser();
			if (objUser != null)
				new frmRegUser().RegisterUser(objUser);
		}

		private void cmdConfig_Click(object sender, System.EventArgs e)
		{
			new frmConfig().ShowDialog();
		}

		private void cmdExit_Click(object sender, System.EventArgs e)
		{
			OperContext.SaveConfigFile();
			if (OperContext.GfrmWizard != null)
				OperContext.GfrmWizard.Close();
			this.Close();
		}
	}
}
