/*
 * Edits program settings and course and lesson content in one borderless form, reading and writing
 * the shared state held in OperContext. On the general tab, each change to keyboard, voice,
 * startup help, wizard or language enables Save and Cancel. Save copies the controls back into
 * OperContext, and Cancel reloads the controls from it. On the editor tab, lstItems lists either
 * courses or lessons from OperContext.GobjData, depending on the inner tab. Picking an item fills
 * the fields, and New or Edit switch to edit mode, where cmdSave validates the fields, writes the
 * object, calls its Save and adds new objects to the shared collections. frmConfig_Load fills the
 * combos before loading settings, because MSUB_LoadConfigFile searches their items.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace DatiExpert
{
	/// <summary>
	/// Keeps no data of its own besides its controls; every value shown is read from OperContext
	/// and written back there.
	/// </summary>
	public class frmConfig : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.TabControl tabOptions;
		private System.Windows.Forms.TabPage tabGeneral;
		private System.Windows.Forms.TabPage tabEditor;
		private System.Windows.Forms.ListBox lstItems;
		private System.Windows.Forms.TabControl tabEditorOption;
		private System.Windows.Forms.TabPage tabCourses;
		private System.Windows.Forms.TabPage tabLessons;
		private System.Windows.Forms.TextBox txtCourseName;
		private System.Windows.Forms.Label lblCourseName;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.Button cmdEdit;
		private System.Windows.Forms.Button cmdNew;
		private System.Windows.Forms.GroupBox grpCourseAccessLevel;
		private System.Windows.Forms.RadioButton optCourseByGroups;
		private System.Windows.Forms.RadioButton optCourseLevel;
		private System.Windows.Forms.RadioButton optCourseAllUsers;
		private System.Windows.Forms.TextBox txtCourseUsersLevel;
		private System.Windows.Forms.TextBox txtLessonName;
		private System.Windows.Forms.Label lblLessonName;
		private System.Windows.Forms.Label lblLessonEstimatedTime;
		private System.Windows.Forms.TextBox txtLessonTextToType;
		private System.Windows.Forms.Label lblLessonTextToType;
		private System.Windows.Forms.TextBox txtLessonDescription;
		private System.Windows.Forms.Label lblLessonDescription;
		private System.Windows.Forms.MaskedTextBox txtLessonExpectedTime;
		private System.Windows.Forms.TextBox txtLessonMinDone;
		private System.Windows.Forms.Label lblLessonMinDone;
		private System.Windows.Forms.Label lblLessonImage;
		private System.Windows.Forms.PictureBox pctLessonImage;
		private System.Windows.Forms.Button cmdLessonOpenImage;
		private System.Windows.Forms.ListBox lstCoursesAllGroups;
		private System.Windows.Forms.ListBox lstCoursesGroups;
		private System.Windows.Forms.Button cmdCourseDelGroup;
		private System.Windows.Forms.Button cmdCoursesAddGroup;
		private System.Windows.Forms.ListBox lstCourseAllLesson;
		private System.Windows.Forms.Button cmdCourseDelLesson;
		private System.Windows.Forms.Button cmdCourseAddLesson;
		private System.Windows.Forms.ListBox lstCourseLessons;
		private System.Windows.Forms.Label lblCourseLessons;
		private System.Windows.Forms.Button cmdLessonClearImage;
		private System.Windows.Forms.OpenFileDialog dlgOpenPhoto;
		private System.Windows.Forms.Button cmdCancelChanges;
		private System.Windows.Forms.Button cmdSaveChanges;
		private System.Windows.Forms.GroupBox grpTeacher;
		private System.Windows.Forms.CheckBox chkWizardEnabled;
		private System.Windows.Forms.PictureBox pctBackOptions;
		private System.Windows.Forms.TextBox txtRepetition;
		private System.Windows.Forms.Label lblRepetitions;
		private System.Windows.Forms.GroupBox grpKeyboard;
		private System.Windows.Forms.RadioButton optABNTII;
		private System.Windows.Forms.RadioButton optABNTI;
		private System.Windows.Forms.Label lblInfo;
		/// <summary>
		/// Enabled from the start with a 250 ms interval; each tick swaps lblInfo between two
		/// colours, so the read-only warning completes one blink cycle every 500 ms.
		/// </summary>
		private System.Windows.Forms.Timer tmrBlink;
		private System.Windows.Forms.GroupBox grpOtherOptions;
		private System.Windows.Forms.CheckBox chkShowStartUpHelp;
		private System.Windows.Forms.ComboBox cmbWizards;
		private System.Windows.Forms.RadioButton optBrNativo;
		private System.Windows.Forms.GroupBox grpLanguageSelection;
		private System.Windows.Forms.ComboBox cmbLanguage;
        private RadioButton optNaturalKey;
        /// <summary>
        /// Owns tmrBlink, which was created with this container, so Dispose stops and releases the
        /// timer with it.
        /// </summary>
        private System.ComponentModel.IContainer components;


		/// <summary>
		/// Only builds the controls; nothing is read from OperContext until frmConfig_Load runs.
		/// </summary>
		public frmConfig()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cmdClose = new System.Windows.Forms.Button();
			this.tabOptions = new System.Windows.Forms.TabControl();
			this.tabGeneral = new System.Windows.Forms.TabPage();
			this.grpLanguageSelection = new System.Windows.Forms.GroupBox();
			this.cmbLanguage = new System.Windows.Forms.ComboBox();
			this.grpOtherOptions = new System.Windows.Forms.GroupBox();
			this.chkShowStartUpHelp = new System.Windows.Forms.CheckBox();
			this.grpKeyboard = new System.Windows.Forms.GroupBox();
			this.optNaturalKey = new System.Windows.Forms.RadioButton();
			this.optBrNativo = new System.Windows.Forms.RadioButton();
			this.optABNTII = new System.Windows.Forms.RadioButton();
			this.optABNTI = new System.Windows.Forms.RadioButton();
			this.grpTeacher = new System.Windows.Forms.GroupBox();
			this.cmbWizards = new System.Windows.Forms.ComboBox();
			this.chkWizardEnabled = new System.Windows.Forms.CheckBox();
			this.pctBackOptions = new System.Windows.Forms.PictureBox();
			this.cmdCancelChanges = new System.Windows.Forms.Button();
			this.cmdSaveChanges = new System.Windows.Forms.Button();
			this.tabEditor = new System.Windows.Forms.TabPage();
			this.lblInfo = new System.Windows.Forms.Label();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdDelete = new System.Windows.Forms.Button();
			this.cmdEdit = new System.Windows.Forms.Button();
			this.cmdNew = new System.Windows.Forms.Button();
			this.tabEditorOption = new System.Windows.Forms.TabControl();
			this.tabCourses = new System.Windows.Forms.TabPage();
			this.lstCourseAllLesson = new System.Windows.Forms.ListBox();
			this.cmdCourseDelLesson = new System.Windows.Forms.Button();
			this.cmdCourseAddLesson = new System.Windows.Forms.Button();
			this.lstCourseLessons = new System.Windows.Forms.ListBox();
			this.lblCourseLessons = new System.Windows.Forms.Label();
			this.grpCourseAccessLevel = new System.Windows.Forms.GroupBox();
			this.cmdCourseDelGroup = new System.Windows.Forms.Button();
			this.cmdCoursesAddGroup = new System.Windows.Forms.Button();
			this.lstCoursesAllGroups = new System.Windows.Forms.ListBox();
			this.lstCoursesGroups = new System.Windows.Forms.ListBox();
			this.txtCourseUsersLevel = new System.Windows.Forms.TextBox();
			this.optCourseByGroups = new System.Windows.Forms.RadioButton();
			this.optCourseLevel = new System.Windows.Forms.RadioButton();
			this.optCourseAllUsers = new System.Windows.Forms.RadioButton();
			this.txtCourseName = new System.Windows.Forms.TextBox();
			this.lblCourseName = new System.Windows.Forms.Label();
			this.tabLessons = new System.Windows.Forms.TabPage();
			this.txtRepetition = new System.Windows.Forms.TextBox();
			this.lblRepetitions = new System.Windows.Forms.Label();
			this.cmdLessonClearImage = new System.Windows.Forms.Button();
			this.cmdLessonOpenImage = new System.Windows.Forms.Button();
			this.pctLessonImage = new System.Windows.Forms.PictureBox();
			this.lblLessonImage = new System.Windows.Forms.Label();
			this.txtLessonMinDone = new System.Windows.Forms.TextBox();
			this.lblLessonMinDone = new System.Windows.Forms.Label();
			this.txtLessonExpectedTime = new System.Windows.Forms.MaskedTextBox();
			this.lblLessonEstimatedTime = new System.Windows.Forms.Label();
			this.txtLessonTextToType = new System.Windows.Forms.TextBox();
			this.lblLessonTextToType = new System.Windows.Forms.Label();
			this.txtLessonDescription = new System.Windows.Forms.TextBox();
			this.lblLessonDescription = new System.Windows.Forms.Label();
			this.txtLessonName = new System.Windows.Forms.TextBox();
			this.lblLessonName = new System.Windows.Forms.Label();
			this.lstItems = new System.Windows.Forms.ListBox();
			this.dlgOpenPhoto = new System.Windows.Forms.OpenFileDialog();
			this.tmrBlink = new System.Windows.Forms.Timer(this.components);
			this.tabOptions.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			this.grpLanguageSelection.SuspendLayout();
			this.grpOtherOptions.SuspendLayout();
			this.grpKeyboard.SuspendLayout();
			this.grpTeacher.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctBackOptions)).BeginInit();
			this.tabEditor.SuspendLayout();
			this.tabEditorOption.SuspendLayout();
			this.tabCourses.SuspendLayout();
			this.grpCourseAccessLevel.SuspendLayout();
			this.tabLessons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctLessonImage)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdClose
			// 
			this.cmdClose.BackColor = System.Drawing.Color.Transparent;
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdClose.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdClose.ForeColor = System.Drawing.Color.White;
			this.cmdClose.Location = new System.Drawing.Point(567, 540);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(221, 48);
			this.cmdClose.TabIndex = 8;
			this.cmdClose.Text = "Fechar";
			this.cmdClose.UseVisualStyleBackColor = false;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// tabOptions
			// 
			this.tabOptions.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabOptions.Controls.Add(this.tabGeneral);
			this.tabOptions.Controls.Add(this.tabEditor);
			this.tabOptions.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabOptions.Location = new System.Drawing.Point(22, 23);
			this.tabOptions.Name = "tabOptions";
			this.tabOptions.SelectedIndex = 0;
			this.tabOptions.Size = new System.Drawing.Size(766, 511);
			this.tabOptions.TabIndex = 9;
			// 
			// tabGeneral
			// 
			this.tabGeneral.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.tabGeneral.Controls.Add(this.grpLanguageSelection);
			this.tabGeneral.Controls.Add(this.grpOtherOptions);
			this.tabGeneral.Controls.Add(this.grpKeyboard);
			this.tabGeneral.Controls.Add(this.grpTeacher);
			this.tabGeneral.Controls.Add(this.pctBackOptions);
			this.tabGeneral.Controls.Add(this.cmdCancelChanges);
			this.tabGeneral.Controls.Add(this.cmdSaveChanges);
			this.tabGeneral.Location = new System.Drawing.Point(4, 29);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
			this.tabGeneral.Size = new System.Drawing.Size(758, 478);
			this.tabGeneral.TabIndex = 0;
			this.tabGeneral.Text = "Geral";
			// 
			// grpLanguageSelection
			// 
			this.grpLanguageSelection.BackColor = System.Drawing.Color.Transparent;
			this.grpLanguageSelection.Controls.Add(this.cmbLanguage);
			this.grpLanguageSelection.ForeColor = System.Drawing.Color.White;
			this.grpLanguageSelection.Location = new System.Drawing.Point(398, 38);
			this.grpLanguageSelection.Name = "grpLanguageSelection";
			this.grpLanguageSelection.Size = new System.Drawing.Size(233, 80);
			this.grpLanguageSelection.TabIndex = 23;
			this.grpLanguageSelection.TabStop = false;
			this.grpLanguageSelection.Text = "Idioma das Telas";
			// 
			// cmbLanguage
			// 
			this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLanguage.FormattingEnabled = true;
			this.cmbLanguage.Location = new System.Drawing.Point(17, 29);
			this.cmbLanguage.Name = "cmbLanguage";
			this.cmbLanguage.Size = new System.Drawing.Size(201, 25);
			this.cmbLanguage.Sorted = true;
			this.cmbLanguage.TabIndex = 2;
			this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
			// 
			// grpOtherOptions
			// 
			this.grpOtherOptions.BackColor = System.Drawing.Color.Transparent;
			this.grpOtherOptions.Controls.Add(this.chkShowStartUpHelp);
			this.grpOtherOptions.ForeColor = System.Drawing.Color.White;
			this.grpOtherOptions.Location = new System.Drawing.Point(34, 215);
			this.grpOtherOptions.Name = "grpOtherOptions";
			this.grpOtherOptions.Size = new System.Drawing.Size(347, 65);
			this.grpOtherOptions.TabIndex = 2;
			this.grpOtherOptions.TabStop = false;
			this.grpOtherOptions.Text = "Outras Opções";
			// 
			// chkShowStartUpHelp
			// 
			this.chkShowStartUpHelp.AutoSize = true;
			this.chkShowStartUpHelp.Checked = true;
			this.chkShowStartUpHelp.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkShowStartUpHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkShowStartUpHelp.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.chkShowStartUpHelp.Location = new System.Drawing.Point(21, 34);
			this.chkShowStartUpHelp.Name = "chkShowStartUpHelp";
			this.chkShowStartUpHelp.Size = new System.Drawing.Size(142, 21);
			this.chkShowStartUpHelp.TabIndex = 1;
			this.chkShowStartUpHelp.Text = "Exibir Ajuda ao Iniciar";
			this.chkShowStartUpHelp.UseVisualStyleBackColor = true;
			this.chkShowStartUpHelp.CheckedChanged += new System.EventHandler(this.chkWizardEnabled_CheckedChanged);
			// 
			// grpKeyboard
			// 
			this.grpKeyboard.BackColor = System.Drawing.Color.Transparent;
			this.grpKeyboard.Controls.Add(this.optNaturalKey);
			this.grpKeyboard.Controls.Add(this.optBrNativo);
			this.grpKeyboard.Controls.Add(this.optABNTII);
			this.grpKeyboard.Controls.Add(this.optABNTI);
			this.grpKeyboard.ForeColor = System.Drawing.Color.White;
			this.grpKeyboard.Location = new System.Drawing.Point(34, 37);
			this.grpKeyboard.Name = "grpKeyboard";
			this.grpKeyboard.Size = new System.Drawing.Size(347, 157);
			this.grpKeyboard.TabIndex = 0;
			this.grpKeyboard.TabStop = false;
			this.grpKeyboard.Text = "Tipo de Teclado";
			// 
			// optNaturalKey
			// 
			this.optNaturalKey.AutoSize = true;
			this.optNaturalKey.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.optNaturalKey.Location = new System.Drawing.Point(21, 114);
			this.optNaturalKey.Name = "optNaturalKey";
			this.optNaturalKey.Size = new System.Drawing.Size(236, 21);
			this.optNaturalKey.TabIndex = 3;
			this.optNaturalKey.Text = "Natural Keyboard (Padrão Americano)";
			this.optNaturalKey.UseVisualStyleBackColor = true;
			this.optNaturalKey.CheckedChanged += new System.EventHandler(this.optNaturalKey_CheckedChanged);
			// 
			// optBrNativo
			// 
			this.optBrNativo.AutoSize = true;
			this.optBrNativo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.optBrNativo.Location = new System.Drawing.Point(21, 87);
			this.optBrNativo.Name = "optBrNativo";
			this.optBrNativo.Size = new System.Drawing.Size(314, 21);
			this.optBrNativo.TabIndex = 2;
			this.optBrNativo.Text = "BR-Nativo (Padrão voltado para a língua portuguesa)";
			this.optBrNativo.UseVisualStyleBackColor = true;
			this.optBrNativo.CheckedChanged += new System.EventHandler(this.optBrNativo_CheckedChanged);
			// 
			// optABNTII
			// 
			this.optABNTII.AutoSize = true;
			this.optABNTII.Checked = true;
			this.optABNTII.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.optABNTII.Location = new System.Drawing.Point(21, 60);
			this.optABNTII.Name = "optABNTII";
			this.optABNTII.Size = new System.Drawing.Size(231, 21);
			this.optABNTII.TabIndex = 1;
			this.optABNTII.TabStop = true;
			this.optABNTII.Text = "ABNT-II (Teclado que inclui a tecla Ç)";
			this.optABNTII.UseVisualStyleBackColor = true;
			this.optABNTII.CheckedChanged += new System.EventHandler(this.optABNTII_CheckedChanged);
			// 
			// optABNTI
			// 
			this.optABNTI.AutoSize = true;
			this.optABNTI.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.optABNTI.Location = new System.Drawing.Point(21, 33);
			this.optABNTI.Name = "optABNTI";
			this.optABNTI.Size = new System.Drawing.Size(268, 21);
			this.optABNTI.TabIndex = 0;
			this.optABNTI.Text = "ABNT-I (Parecido com o padrão Americano)";
			this.optABNTI.UseVisualStyleBackColor = true;
			this.optABNTI.CheckedChanged += new System.EventHandler(this.optABNTI_CheckedChanged);
			// 
			// grpTeacher
			// 
			this.grpTeacher.BackColor = System.Drawing.Color.Transparent;
			this.grpTeacher.Controls.Add(this.cmbWizards);
			this.grpTeacher.Controls.Add(this.chkWizardEnabled);
			this.grpTeacher.ForeColor = System.Drawing.Color.White;
			this.grpTeacher.Location = new System.Drawing.Point(398, 124);
			this.grpTeacher.Name = "grpTeacher";
			this.grpTeacher.Size = new System.Drawing.Size(233, 156);
			this.grpTeacher.TabIndex = 1;
			this.grpTeacher.TabStop = false;
			this.grpTeacher.Text = "Professor Assistente";
			// 
			// cmbWizards
			// 
			this.cmbWizards.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWizards.FormattingEnabled = true;
			this.cmbWizards.Location = new System.Drawing.Point(17, 29);
			this.cmbWizards.Name = "cmbWizards";
			this.cmbWizards.Size = new System.Drawing.Size(201, 25);
			this.cmbWizards.Sorted = true;
			this.cmbWizards.TabIndex = 2;
			this.cmbWizards.SelectedIndexChanged += new System.EventHandler(this.cmbWizards_SelectedIndexChanged);
			// 
			// chkWizardEnabled
			// 
			this.chkWizardEnabled.AutoSize = true;
			this.chkWizardEnabled.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkWizardEnabled.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.chkWizardEnabled.Location = new System.Drawing.Point(17, 71);
			this.chkWizardEnabled.Name = "chkWizardEnabled";
			this.chkWizardEnabled.Size = new System.Drawing.Size(111, 21);
			this.chkWizardEnabled.TabIndex = 0;
			this.chkWizardEnabled.Text = "Reproduzir Voz";
			this.chkWizardEnabled.UseVisualStyleBackColor = true;
			this.chkWizardEnabled.CheckedChanged += new System.EventHandler(this.chkWizardEnabled_CheckedChanged);
			// 
			// pctBackOptions
			// 
			this.pctBackOptions.Location = new System.Drawing.Point(19, 19);
			this.pctBackOptions.Name = "pctBackOptions";
			this.pctBackOptions.Size = new System.Drawing.Size(721, 407);
			this.pctBackOptions.TabIndex = 22;
			this.pctBackOptions.TabStop = false;
			// 
			// cmdCancelChanges
			// 
			this.cmdCancelChanges.BackColor = System.Drawing.Color.Transparent;
			this.cmdCancelChanges.Enabled = false;
			this.cmdCancelChanges.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCancelChanges.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCancelChanges.ForeColor = System.Drawing.Color.White;
			this.cmdCancelChanges.Location = new System.Drawing.Point(565, 432);
			this.cmdCancelChanges.Name = "cmdCancelChanges";
			this.cmdCancelChanges.Size = new System.Drawing.Size(175, 40);
			this.cmdCancelChanges.TabIndex = 21;
			this.cmdCancelChanges.Text = "Cancelar Alterações";
			this.cmdCancelChanges.UseVisualStyleBackColor = false;
			this.cmdCancelChanges.Click += new System.EventHandler(this.cmdCancelChanges_Click);
			// 
			// cmdSaveChanges
			// 
			this.cmdSaveChanges.BackColor = System.Drawing.Color.Transparent;
			this.cmdSaveChanges.Enabled = false;
			this.cmdSaveChanges.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdSaveChanges.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdSaveChanges.ForeColor = System.Drawing.Color.White;
			this.cmdSaveChanges.Location = new System.Drawing.Point(384, 432);
			this.cmdSaveChanges.Name = "cmdSaveChanges";
			this.cmdSaveChanges.Size = new System.Drawing.Size(175, 40);
			this.cmdSaveChanges.TabIndex = 20;
			this.cmdSaveChanges.Text = "Salvar Alterações";
			this.cmdSaveChanges.UseVisualStyleBackColor = false;
			this.cmdSaveChanges.Click += new System.EventHandler(this.cmdSaveChanges_Click);
			// 
			// tabEditor
			// 
			this.tabEditor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.tabEditor.Controls.Add(this.lblInfo);
			this.tabEditor.Controls.Add(this.cmdCancel);
			this.tabEditor.Controls.Add(this.cmdSave);
			this.tabEditor.Controls.Add(this.cmdDelete);
			this.tabEditor.Controls.Add(this.cmdEdit);
			this.tabEditor.Controls.Add(this.cmdNew);
			this.tabEditor.Controls.Add(this.tabEditorOption);
			this.tabEditor.Controls.Add(this.lstItems);
			this.tabEditor.Location = new System.Drawing.Point(4, 29);
			this.tabEditor.Name = "tabEditor";
			this.tabEditor.Padding = new System.Windows.Forms.Padding(3);
			this.tabEditor.Size = new System.Drawing.Size(758, 478);
			this.tabEditor.TabIndex = 1;
			this.tabEditor.Text = "Editor de Cursos / Aulas ";
			this.tabEditor.Click += new System.EventHandler(this.tabEditor_Click);
			// 
			// lblInfo
			// 
			this.lblInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInfo.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.lblInfo.Location = new System.Drawing.Point(6, 432);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(207, 37);
			this.lblInfo.TabIndex = 24;
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdCancel
			// 
			this.cmdCancel.BackColor = System.Drawing.Color.Transparent;
			this.cmdCancel.Enabled = false;
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCancel.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCancel.ForeColor = System.Drawing.Color.White;
			this.cmdCancel.Location = new System.Drawing.Point(659, 432);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 40);
			this.cmdCancel.TabIndex = 23;
			this.cmdCancel.Text = "Cancelar";
			this.cmdCancel.UseVisualStyleBackColor = false;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdSave
			// 
			this.cmdSave.BackColor = System.Drawing.Color.Transparent;
			this.cmdSave.Enabled = false;
			this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdSave.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdSave.ForeColor = System.Drawing.Color.White;
			this.cmdSave.Location = new System.Drawing.Point(563, 432);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(88, 40);
			this.cmdSave.TabIndex = 22;
			this.cmdSave.Text = "Salvar";
			this.cmdSave.UseVisualStyleBackColor = false;
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// cmdDelete
			// 
			this.cmdDelete.BackColor = System.Drawing.Color.Transparent;
			this.cmdDelete.Enabled = false;
			this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdDelete.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdDelete.ForeColor = System.Drawing.Color.White;
			this.cmdDelete.Location = new System.Drawing.Point(411, 432);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(88, 40);
			this.cmdDelete.TabIndex = 21;
			this.cmdDelete.Text = "Excluir";
			this.cmdDelete.UseVisualStyleBackColor = false;
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// cmdEdit
			// 
			this.cmdEdit.BackColor = System.Drawing.Color.Transparent;
			this.cmdEdit.Enabled = false;
			this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdEdit.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdEdit.ForeColor = System.Drawing.Color.White;
			this.cmdEdit.Location = new System.Drawing.Point(315, 432);
			this.cmdEdit.Name = "cmdEdit";
			this.cmdEdit.Size = new System.Drawing.Size(88, 40);
			this.cmdEdit.TabIndex = 20;
			this.cmdEdit.Text = "Editar";
			this.cmdEdit.UseVisualStyleBackColor = false;
			this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
			// 
			// cmdNew
			// 
			this.cmdNew.BackColor = System.Drawing.Color.Transparent;
			this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdNew.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdNew.ForeColor = System.Drawing.Color.White;
			this.cmdNew.Location = new System.Drawing.Point(219, 432);
			this.cmdNew.Name = "cmdNew";
			this.cmdNew.Size = new System.Drawing.Size(88, 40);
			this.cmdNew.TabIndex = 19;
			this.cmdNew.Text = "Novo";
			this.cmdNew.UseVisualStyleBackColor = false;
			this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
			// 
			// tabEditorOption
			// 
			this.tabEditorOption.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabEditorOption.Controls.Add(this.tabCourses);
			this.tabEditorOption.Controls.Add(this.tabLessons);
			this.tabEditorOption.Location = new System.Drawing.Point(219, 6);
			this.tabEditorOption.Name = "tabEditorOption";
			this.tabEditorOption.SelectedIndex = 0;
			this.tabEditorOption.Size = new System.Drawing.Size(533, 414);
			this.tabEditorOption.TabIndex = 0;
			this.tabEditorOption.SelectedIndexChanged += new System.EventHandler(this.tabEditorOption_SelectedIndexChanged);
			// 
			// tabCourses
			// 
			this.tabCourses.Controls.Add(this.lstCourseAllLesson);
			this.tabCourses.Controls.Add(this.cmdCourseDelLesson);
			this.tabCourses.Controls.Add(this.cmdCourseAddLesson);
			this.tabCourses.Controls.Add(this.lstCourseLessons);
			this.tabCourses.Controls.Add(this.lblCourseLessons);
			this.tabCourses.Controls.Add(this.grpCourseAccessLevel);
			this.tabCourses.Controls.Add(this.txtCourseName);
			this.tabCourses.Controls.Add(this.lblCourseName);
			this.tabCourses.Location = new System.Drawing.Point(4, 29);
			this.tabCourses.Name = "tabCourses";
			this.tabCourses.Padding = new System.Windows.Forms.Padding(3);
			this.tabCourses.Size = new System.Drawing.Size(525, 381);
			this.tabCourses.TabIndex = 0;
			this.tabCourses.Text = "Cursos";
			this.tabCourses.UseVisualStyleBackColor = true;
			// 
			// lstCourseAllLesson
			// 
			this.lstCourseAllLesson.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lstCourseAllLesson.ForeColor = System.Drawing.Color.White;
			this.lstCourseAllLesson.FormattingEnabled = true;
			this.lstCourseAllLesson.ItemHeight = 17;
			this.lstCourseAllLesson.Location = new System.Drawing.Point(15, 254);
			this.lstCourseAllLesson.Name = "lstCourseAllLesson";
			this.lstCourseAllLesson.Size = new System.Drawing.Size(198, 123);
			this.lstCourseAllLesson.Sorted = true;
			this.lstCourseAllLesson.TabIndex = 6;
			this.lstCourseAllLesson.SelectedIndexChanged += new System.EventHandler(this.lstCourseAllLesson_SelectedIndexChanged);
			// 
			// cmdCourseDelLesson
			// 
			this.cmdCourseDelLesson.BackColor = System.Drawing.Color.Transparent;
			this.cmdCourseDelLesson.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCourseDelLesson.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCourseDelLesson.ForeColor = System.Drawing.Color.White;
			this.cmdCourseDelLesson.Location = new System.Drawing.Point(116, 224);
			this.cmdCourseDelLesson.Name = "cmdCourseDelLesson";
			this.cmdCourseDelLesson.Size = new System.Drawing.Size(95, 28);
			this.cmdCourseDelLesson.TabIndex = 5;
			this.cmdCourseDelLesson.Text = "Remover";
			this.cmdCourseDelLesson.UseVisualStyleBackColor = false;
			this.cmdCourseDelLesson.Click += new System.EventHandler(this.cmdCourseDelLesson_Click);
			// 
			// cmdCourseAddLesson
			// 
			this.cmdCourseAddLesson.BackColor = System.Drawing.Color.Transparent;
			this.cmdCourseAddLesson.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCourseAddLesson.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCourseAddLesson.ForeColor = System.Drawing.Color.White;
			this.cmdCourseAddLesson.Location = new System.Drawing.Point(15, 224);
			this.cmdCourseAddLesson.Name = "cmdCourseAddLesson";
			this.cmdCourseAddLesson.Size = new System.Drawing.Size(95, 28);
			this.cmdCourseAddLesson.TabIndex = 4;
			this.cmdCourseAddLesson.Text = "Adicionar";
			this.cmdCourseAddLesson.UseVisualStyleBackColor = false;
			this.cmdCourseAddLesson.Click += new System.EventHandler(this.cmdCourseAddLesson_Click);
			// 
			// lstCourseLessons
			// 
			this.lstCourseLessons.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lstCourseLessons.ForeColor = System.Drawing.Color.White;
			this.lstCourseLessons.FormattingEnabled = true;
			this.lstCourseLessons.ItemHeight = 17;
			this.lstCourseLessons.Location = new System.Drawing.Point(15, 99);
			this.lstCourseLessons.Name = "lstCourseLessons";
			this.lstCourseLessons.Size = new System.Drawing.Size(198, 123);
			this.lstCourseLessons.TabIndex = 3;
			this.lstCourseLessons.SelectedIndexChanged += new System.EventHandler(this.lstCourseLessons_SelectedIndexChanged);
			// 
			// lblCourseLessons
			// 
			this.lblCourseLessons.AutoSize = true;
			this.lblCourseLessons.BackColor = System.Drawing.Color.Transparent;
			this.lblCourseLessons.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCourseLessons.ForeColor = System.Drawing.Color.White;
			this.lblCourseLessons.Location = new System.Drawing.Point(15, 75);
			this.lblCourseLessons.Name = "lblCourseLessons";
			this.lblCourseLessons.Size = new System.Drawing.Size(90, 17);
			this.lblCourseLessons.TabIndex = 2;
			this.lblCourseLessons.Text = "Aulas do Curso";
			// 
			// grpCourseAccessLevel
			// 
			this.grpCourseAccessLevel.BackColor = System.Drawing.Color.Transparent;
			this.grpCourseAccessLevel.Controls.Add(this.cmdCourseDelGroup);
			this.grpCourseAccessLevel.Controls.Add(this.cmdCoursesAddGroup);
			this.grpCourseAccessLevel.Controls.Add(this.lstCoursesAllGroups);
			this.grpCourseAccessLevel.Controls.Add(this.lstCoursesGroups);
			this.grpCourseAccessLevel.Controls.Add(this.txtCourseUsersLevel);
			this.grpCourseAccessLevel.Controls.Add(this.optCourseByGroups);
			this.grpCourseAccessLevel.Controls.Add(this.optCourseLevel);
			this.grpCourseAccessLevel.Controls.Add(this.optCourseAllUsers);
			this.grpCourseAccessLevel.ForeColor = System.Drawing.Color.White;
			this.grpCourseAccessLevel.Location = new System.Drawing.Point(225, 12);
			this.grpCourseAccessLevel.Name = "grpCourseAccessLevel";
			this.grpCourseAccessLevel.Size = new System.Drawing.Size(293, 366);
			this.grpCourseAccessLevel.TabIndex = 7;
			this.grpCourseAccessLevel.TabStop = false;
			this.grpCourseAccessLevel.Text = "Nível de Acesso";
			// 
			// cmdCourseDelGroup
			// 
			this.cmdCourseDelGroup.BackColor = System.Drawing.Color.Transparent;
			this.cmdCourseDelGroup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCourseDelGroup.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCourseDelGroup.ForeColor = System.Drawing.Color.White;
			this.cmdCourseDelGroup.Location = new System.Drawing.Point(150, 216);
			this.cmdCourseDelGroup.Name = "cmdCourseDelGroup";
			this.cmdCourseDelGroup.Size = new System.Drawing.Size(133, 28);
			this.cmdCourseDelGroup.TabIndex = 6;
			this.cmdCourseDelGroup.Text = "Remover Turma";
			this.cmdCourseDelGroup.UseVisualStyleBackColor = false;
			this.cmdCourseDelGroup.Click += new System.EventHandler(this.cmdCourseDelGroup_Click);
			// 
			// cmdCoursesAddGroup
			// 
			this.cmdCoursesAddGroup.BackColor = System.Drawing.Color.Transparent;
			this.cmdCoursesAddGroup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCoursesAddGroup.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCoursesAddGroup.ForeColor = System.Drawing.Color.White;
			this.cmdCoursesAddGroup.Location = new System.Drawing.Point(11, 216);
			this.cmdCoursesAddGroup.Name = "cmdCoursesAddGroup";
			this.cmdCoursesAddGroup.Size = new System.Drawing.Size(133, 28);
			this.cmdCoursesAddGroup.TabIndex = 5;
			this.cmdCoursesAddGroup.Text = "Adicionar Turma";
			this.cmdCoursesAddGroup.UseVisualStyleBackColor = false;
			this.cmdCoursesAddGroup.Click += new System.EventHandler(this.cmdCoursesAddGroup_Click);
			// 
			// lstCoursesAllGroups
			// 
			this.lstCoursesAllGroups.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lstCoursesAllGroups.ForeColor = System.Drawing.Color.White;
			this.lstCoursesAllGroups.FormattingEnabled = true;
			this.lstCoursesAllGroups.ItemHeight = 17;
			this.lstCoursesAllGroups.Location = new System.Drawing.Point(11, 250);
			this.lstCoursesAllGroups.Name = "lstCoursesAllGroups";
			this.lstCoursesAllGroups.Size = new System.Drawing.Size(273, 106);
			this.lstCoursesAllGroups.TabIndex = 7;
			this.lstCoursesAllGroups.SelectedIndexChanged += new System.EventHandler(this.lstCoursesAllGroups_SelectedIndexChanged);
			// 
			// lstCoursesGroups
			// 
			this.lstCoursesGroups.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lstCoursesGroups.ForeColor = System.Drawing.Color.White;
			this.lstCoursesGroups.FormattingEnabled = true;
			this.lstCoursesGroups.ItemHeight = 17;
			this.lstCoursesGroups.Location = new System.Drawing.Point(11, 104);
			this.lstCoursesGroups.Name = "lstCoursesGroups";
			this.lstCoursesGroups.Size = new System.Drawing.Size(273, 106);
			this.lstCoursesGroups.TabIndex = 4;
			this.lstCoursesGroups.SelectedIndexChanged += new System.EventHandler(this.lstCoursesGroups_SelectedIndexChanged);
			// 
			// txtCourseUsersLevel
			// 
			this.txtCourseUsersLevel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtCourseUsersLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCourseUsersLevel.Enabled = false;
			this.txtCourseUsersLevel.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCourseUsersLevel.ForeColor = System.Drawing.Color.White;
			this.txtCourseUsersLevel.Location = new System.Drawing.Point(259, 47);
			this.txtCourseUsersLevel.Name = "txtCourseUsersLevel";
			this.txtCourseUsersLevel.Size = new System.Drawing.Size(25, 24);
			this.txtCourseUsersLevel.TabIndex = 2;
			this.txtCourseUsersLevel.WordWrap = false;
			// 
			// optCourseByGroups
			// 
			this.optCourseByGroups.AutoSize = true;
			this.optCourseByGroups.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.optCourseByGroups.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.optCourseByGroups.ForeColor = System.Drawing.Color.White;
			this.optCourseByGroups.Location = new System.Drawing.Point(7, 77);
			this.optCourseByGroups.Name = "optCourseByGroups";
			this.optCourseByGroups.Size = new System.Drawing.Size(211, 21);
			this.optCourseByGroups.TabIndex = 3;
			this.optCourseByGroups.TabStop = true;
			this.optCourseByGroups.Text = "Habilitar para as seguintes turmas:";
			this.optCourseByGroups.UseVisualStyleBackColor = true;
			this.optCourseByGroups.CheckedChanged += new System.EventHandler(this.optCourseByGroups_CheckedChanged);
			// 
			// optCourseLevel
			// 
			this.optCourseLevel.AutoSize = true;
			this.optCourseLevel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.optCourseLevel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.optCourseLevel.ForeColor = System.Drawing.Color.White;
			this.optCourseLevel.Location = new System.Drawing.Point(7, 50);
			this.optCourseLevel.Name = "optCourseLevel";
			this.optCourseLevel.Size = new System.Drawing.Size(254, 21);
			this.optCourseLevel.TabIndex = 1;
			this.optCourseLevel.TabStop = true;
			this.optCourseLevel.Text = "Habilitar para alunos com nível à partir de:";
			this.optCourseLevel.UseVisualStyleBackColor = true;
			this.optCourseLevel.CheckedChanged += new System.EventHandler(this.optCourseLevel_CheckedChanged);
			// 
			// optCourseAllUsers
			// 
			this.optCourseAllUsers.AutoSize = true;
			this.optCourseAllUsers.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.optCourseAllUsers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.optCourseAllUsers.ForeColor = System.Drawing.Color.White;
			this.optCourseAllUsers.Location = new System.Drawing.Point(6, 23);
			this.optCourseAllUsers.Name = "optCourseAllUsers";
			this.optCourseAllUsers.Size = new System.Drawing.Size(186, 21);
			this.optCourseAllUsers.TabIndex = 0;
			this.optCourseAllUsers.TabStop = true;
			this.optCourseAllUsers.Text = "Habilitar para todos os alunos";
			this.optCourseAllUsers.UseVisualStyleBackColor = true;
			this.optCourseAllUsers.CheckedChanged += new System.EventHandler(this.optCourseAllUsers_CheckedChanged);
			// 
			// txtCourseName
			// 
			this.txtCourseName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtCourseName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCourseName.Enabled = false;
			this.txtCourseName.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCourseName.ForeColor = System.Drawing.Color.White;
			this.txtCourseName.Location = new System.Drawing.Point(15, 35);
			this.txtCourseName.Name = "txtCourseName";
			this.txtCourseName.Size = new System.Drawing.Size(198, 24);
			this.txtCourseName.TabIndex = 1;
			this.txtCourseName.WordWrap = false;
			// 
			// lblCourseName
			// 
			this.lblCourseName.AutoSize = true;
			this.lblCourseName.BackColor = System.Drawing.Color.Transparent;
			this.lblCourseName.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCourseName.ForeColor = System.Drawing.Color.White;
			this.lblCourseName.Location = new System.Drawing.Point(15, 12);
			this.lblCourseName.Name = "lblCourseName";
			this.lblCourseName.Size = new System.Drawing.Size(95, 17);
			this.lblCourseName.TabIndex = 0;
			this.lblCourseName.Text = "Nome do Curso";
			// 
			// tabLessons
			// 
			this.tabLessons.BackColor = System.Drawing.Color.Silver;
			this.tabLessons.Controls.Add(this.txtRepetition);
			this.tabLessons.Controls.Add(this.lblRepetitions);
			this.tabLessons.Controls.Add(this.cmdLessonClearImage);
			this.tabLessons.Controls.Add(this.cmdLessonOpenImage);
			this.tabLessons.Controls.Add(this.pctLessonImage);
			this.tabLessons.Controls.Add(this.lblLessonImage);
			this.tabLessons.Controls.Add(this.txtLessonMinDone);
			this.tabLessons.Controls.Add(this.lblLessonMinDone);
			this.tabLessons.Controls.Add(this.txtLessonExpectedTime);
			this.tabLessons.Controls.Add(this.lblLessonEstimatedTime);
			this.tabLessons.Controls.Add(this.txtLessonTextToType);
			this.tabLessons.Controls.Add(this.lblLessonTextToType);
			this.tabLessons.Controls.Add(this.txtLessonDescription);
			this.tabLessons.Controls.Add(this.lblLessonDescription);
			this.tabLessons.Controls.Add(this.txtLessonName);
			this.tabLessons.Controls.Add(this.lblLessonName);
			this.tabLessons.Location = new System.Drawing.Point(4, 25);
			this.tabLessons.Name = "tabLessons";
			this.tabLessons.Padding = new System.Windows.Forms.Padding(3);
			this.tabLessons.Size = new System.Drawing.Size(525, 385);
			this.tabLessons.TabIndex = 1;
			this.tabLessons.Text = "Aulas";
			this.tabLessons.UseVisualStyleBackColor = true;
			// 
			// txtRepetition
			// 
			this.txtRepetition.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtRepetition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRepetition.Enabled = false;
			this.txtRepetition.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRepetition.ForeColor = System.Drawing.Color.White;
			this.txtRepetition.Location = new System.Drawing.Point(261, 328);
			this.txtRepetition.MaxLength = 3;
			this.txtRepetition.Name = "txtRepetition";
			this.txtRepetition.Size = new System.Drawing.Size(111, 24);
			this.txtRepetition.TabIndex = 31;
			this.txtRepetition.Text = "50";
			this.txtRepetition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRepetition.WordWrap = false;
			// 
			// lblRepetitions
			// 
			this.lblRepetitions.AutoSize = true;
			this.lblRepetitions.BackColor = System.Drawing.Color.Transparent;
			this.lblRepetitions.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRepetitions.ForeColor = System.Drawing.Color.White;
			this.lblRepetitions.Location = new System.Drawing.Point(261, 302);
			this.lblRepetitions.Name = "lblRepetitions";
			this.lblRepetitions.Size = new System.Drawing.Size(66, 17);
			this.lblRepetitions.TabIndex = 30;
			this.lblRepetitions.Text = "Repetições";
			// 
			// cmdLessonClearImage
			// 
			this.cmdLessonClearImage.BackColor = System.Drawing.Color.Transparent;
			this.cmdLessonClearImage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdLessonClearImage.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdLessonClearImage.ForeColor = System.Drawing.Color.White;
			this.cmdLessonClearImage.Location = new System.Drawing.Point(83, 204);
			this.cmdLessonClearImage.Name = "cmdLessonClearImage";
			this.cmdLessonClearImage.Size = new System.Drawing.Size(48, 30);
			this.cmdLessonClearImage.TabIndex = 29;
			this.cmdLessonClearImage.Text = "x";
			this.cmdLessonClearImage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.cmdLessonClearImage.UseVisualStyleBackColor = false;
			this.cmdLessonClearImage.Click += new System.EventHandler(this.cmdLessonClearImage_Click);
			// 
			// cmdLessonOpenImage
			// 
			this.cmdLessonOpenImage.BackColor = System.Drawing.Color.Transparent;
			this.cmdLessonOpenImage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdLessonOpenImage.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdLessonOpenImage.ForeColor = System.Drawing.Color.White;
			this.cmdLessonOpenImage.Location = new System.Drawing.Point(132, 204);
			this.cmdLessonOpenImage.Name = "cmdLessonOpenImage";
			this.cmdLessonOpenImage.Size = new System.Drawing.Size(48, 30);
			this.cmdLessonOpenImage.TabIndex = 2;
			this.cmdLessonOpenImage.Text = "...";
			this.cmdLessonOpenImage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.cmdLessonOpenImage.UseVisualStyleBackColor = false;
			this.cmdLessonOpenImage.Click += new System.EventHandler(this.cmdLessonOpenImage_Click);
			// 
			// pctLessonImage
			// 
			this.pctLessonImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pctLessonImage.Location = new System.Drawing.Point(16, 97);
			this.pctLessonImage.Name = "pctLessonImage";
			this.pctLessonImage.Size = new System.Drawing.Size(164, 137);
			this.pctLessonImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pctLessonImage.TabIndex = 28;
			this.pctLessonImage.TabStop = false;
			// 
			// lblLessonImage
			// 
			this.lblLessonImage.AutoSize = true;
			this.lblLessonImage.BackColor = System.Drawing.Color.Transparent;
			this.lblLessonImage.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLessonImage.ForeColor = System.Drawing.Color.White;
			this.lblLessonImage.Location = new System.Drawing.Point(13, 71);
			this.lblLessonImage.Name = "lblLessonImage";
			this.lblLessonImage.Size = new System.Drawing.Size(54, 17);
			this.lblLessonImage.TabIndex = 15;
			this.lblLessonImage.Text = "Imagem";
			// 
			// txtLessonMinDone
			// 
			this.txtLessonMinDone.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtLessonMinDone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLessonMinDone.Enabled = false;
			this.txtLessonMinDone.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLessonMinDone.ForeColor = System.Drawing.Color.White;
			this.txtLessonMinDone.Location = new System.Drawing.Point(134, 328);
			this.txtLessonMinDone.MaxLength = 3;
			this.txtLessonMinDone.Name = "txtLessonMinDone";
			this.txtLessonMinDone.Size = new System.Drawing.Size(111, 24);
			this.txtLessonMinDone.TabIndex = 10;
			this.txtLessonMinDone.Text = "100";
			this.txtLessonMinDone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtLessonMinDone.WordWrap = false;
			this.txtLessonMinDone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLessonMinDone_KeyDown);
			// 
			// lblLessonMinDone
			// 
			this.lblLessonMinDone.AutoSize = true;
			this.lblLessonMinDone.BackColor = System.Drawing.Color.Transparent;
			this.lblLessonMinDone.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLessonMinDone.ForeColor = System.Drawing.Color.White;
			this.lblLessonMinDone.Location = new System.Drawing.Point(134, 302);
			this.lblLessonMinDone.Name = "lblLessonMinDone";
			this.lblLessonMinDone.Size = new System.Drawing.Size(111, 17);
			this.lblLessonMinDone.TabIndex = 9;
			this.lblLessonMinDone.Text = "Acerto mínimo (%)";
			// 
			// txtLessonExpectedTime
			// 
			this.txtLessonExpectedTime.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtLessonExpectedTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLessonExpectedTime.ForeColor = System.Drawing.Color.White;
			this.txtLessonExpectedTime.Location = new System.Drawing.Point(19, 328);
			this.txtLessonExpectedTime.Mask = "90:00:00";
			this.txtLessonExpectedTime.Name = "txtLessonExpectedTime";
			this.txtLessonExpectedTime.Size = new System.Drawing.Size(100, 24);
			this.txtLessonExpectedTime.TabIndex = 8;
			this.txtLessonExpectedTime.Text = "000000";
			// 
			// lblLessonEstimatedTime
			// 
			this.lblLessonEstimatedTime.AutoSize = true;
			this.lblLessonEstimatedTime.BackColor = System.Drawing.Color.Transparent;
			this.lblLessonEstimatedTime.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLessonEstimatedTime.ForeColor = System.Drawing.Color.White;
			this.lblLessonEstimatedTime.Location = new System.Drawing.Point(16, 302);
			this.lblLessonEstimatedTime.Name = "lblLessonEstimatedTime";
			this.lblLessonEstimatedTime.Size = new System.Drawing.Size(100, 17);
			this.lblLessonEstimatedTime.TabIndex = 7;
			this.lblLessonEstimatedTime.Text = "Tempo Esperado";
			// 
			// txtLessonTextToType
			// 
			this.txtLessonTextToType.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtLessonTextToType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLessonTextToType.Enabled = false;
			this.txtLessonTextToType.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLessonTextToType.ForeColor = System.Drawing.Color.White;
			this.txtLessonTextToType.Location = new System.Drawing.Point(16, 269);
			this.txtLessonTextToType.Name = "txtLessonTextToType";
			this.txtLessonTextToType.Size = new System.Drawing.Size(491, 24);
			this.txtLessonTextToType.TabIndex = 6;
			this.txtLessonTextToType.WordWrap = false;
			// 
			// lblLessonTextToType
			// 
			this.lblLessonTextToType.AutoSize = true;
			this.lblLessonTextToType.BackColor = System.Drawing.Color.Transparent;
			this.lblLessonTextToType.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLessonTextToType.ForeColor = System.Drawing.Color.White;
			this.lblLessonTextToType.Location = new System.Drawing.Point(16, 243);
			this.lblLessonTextToType.Name = "lblLessonTextToType";
			this.lblLessonTextToType.Size = new System.Drawing.Size(85, 17);
			this.lblLessonTextToType.TabIndex = 5;
			this.lblLessonTextToType.Text = "Texto à digitar";
			// 
			// txtLessonDescription
			// 
			this.txtLessonDescription.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtLessonDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLessonDescription.Enabled = false;
			this.txtLessonDescription.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLessonDescription.ForeColor = System.Drawing.Color.White;
			this.txtLessonDescription.Location = new System.Drawing.Point(188, 97);
			this.txtLessonDescription.Multiline = true;
			this.txtLessonDescription.Name = "txtLessonDescription";
			this.txtLessonDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtLessonDescription.Size = new System.Drawing.Size(319, 137);
			this.txtLessonDescription.TabIndex = 4;
			this.txtLessonDescription.WordWrap = false;
			// 
			// lblLessonDescription
			// 
			this.lblLessonDescription.AutoSize = true;
			this.lblLessonDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblLessonDescription.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLessonDescription.ForeColor = System.Drawing.Color.White;
			this.lblLessonDescription.Location = new System.Drawing.Point(185, 71);
			this.lblLessonDescription.Name = "lblLessonDescription";
			this.lblLessonDescription.Size = new System.Drawing.Size(60, 17);
			this.lblLessonDescription.TabIndex = 3;
			this.lblLessonDescription.Text = "Descrição";
			// 
			// txtLessonName
			// 
			this.txtLessonName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtLessonName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLessonName.Enabled = false;
			this.txtLessonName.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLessonName.ForeColor = System.Drawing.Color.White;
			this.txtLessonName.Location = new System.Drawing.Point(16, 38);
			this.txtLessonName.Name = "txtLessonName";
			this.txtLessonName.Size = new System.Drawing.Size(491, 24);
			this.txtLessonName.TabIndex = 1;
			this.txtLessonName.WordWrap = false;
			// 
			// lblLessonName
			// 
			this.lblLessonName.AutoSize = true;
			this.lblLessonName.BackColor = System.Drawing.Color.Transparent;
			this.lblLessonName.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLessonName.ForeColor = System.Drawing.Color.White;
			this.lblLessonName.Location = new System.Drawing.Point(16, 12);
			this.lblLessonName.Name = "lblLessonName";
			this.lblLessonName.Size = new System.Drawing.Size(85, 17);
			this.lblLessonName.TabIndex = 0;
			this.lblLessonName.Text = "Nome da Aula";
			// 
			// lstItems
			// 
			this.lstItems.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lstItems.FormattingEnabled = true;
			this.lstItems.ItemHeight = 17;
			this.lstItems.Location = new System.Drawing.Point(6, 6);
			this.lstItems.Name = "lstItems";
			this.lstItems.Size = new System.Drawing.Size(207, 412);
			this.lstItems.Sorted = true;
			this.lstItems.TabIndex = 1;
			this.lstItems.SelectedIndexChanged += new System.EventHandler(this.lstItems_SelectedIndexChanged);
			// 
			// dlgOpenPhoto
			// 
			this.dlgOpenPhoto.Filter = "All Image Formats (*.bmp;*.jpg;*.jpeg;*.wmf;*.gif;*.tga;*.tif)|*.bmp;*.jpg;*.jpeg" +
    ";*.wmf;*.gif;*.tga;*.tif";
			this.dlgOpenPhoto.RestoreDirectory = true;
			// 
			// tmrBlink
			// 
			this.tmrBlink.Enabled = true;
			this.tmrBlink.Interval = 250;
			this.tmrBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
			// 
			// frmConfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(27)), ((System.Byte)(80)));
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.ControlBox = false;
			this.Controls.Add(this.tabOptions);
			this.Controls.Add(this.cmdClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmConfig_Load);
			this.tabOptions.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			this.grpLanguageSelection.ResumeLayout(false);
			this.grpOtherOptions.ResumeLayout(false);
			this.grpOtherOptions.PerformLayout();
			this.grpKeyboard.ResumeLayout(false);
			this.grpKeyboard.PerformLayout();
			this.grpTeacher.ResumeLayout(false);
			this.grpTeacher.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctBackOptions)).EndInit();
			this.tabEditor.ResumeLayout(false);
			this.tabEditorOption.ResumeLayout(false);
			this.tabCourses.ResumeLayout(false);
			this.tabCourses.PerformLayout();
			this.grpCourseAccessLevel.ResumeLayout(false);
			this.grpCourseAccessLevel.PerformLayout();
			this.tabLessons.ResumeLayout(false);
			this.tabLessons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctLessonImage)).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Copies the settings from OperContext into the general-tab controls. Keyboard ids map 0
		/// to ABNT-I, 1 to ABNT-II and 2 to BR-Nativo, and any other value, 3 or otherwise, to
		/// Natural Keyboard.
		/// </summary>
		private void MSUB_LoadConfigFile()
		{
			chkWizardEnabled.Checked = OperContext.GbooWizardEnabled;
			if (OperContext.GintKeyBoardId == 0)
				optABNTI.Checked = true;
			else if (OperContext.GintKeyBoardId == 1)
				optABNTII.Checked = true;
			else if (OperContext.GintKeyBoardId == 2)
				optBrNativo.Checked = true;
			else
				optNaturalKey.Checked = true;

			// The check box shows the opposite of the stored flag, which records not showing help.
			chkShowStartUpHelp.Checked = !OperContext.GbooDontShowStartupHelp;


			// Starting from -1 leaves the combo empty when the current wizard is not among its
			// items.
			cmbWizards.SelectedIndex = -1;
			if (cmbWizards.Items.Count > 0)
			{
				clsWizard objWiz;

				for (int a = 0; a < cmbWizards.Items.Count; a++)
				{
					objWiz = (clsWizard) cmbWizards.Items[a];
					if (objWiz == OperContext.GobjWizard)
					{
						cmbWizards.SelectedIndex = a;
						break;
					}
				}
			}

			// Languages are matched by their text, the folder name added by MSUB_LoadLanguages.
			cmbLanguage.SelectedIndex = -1;
			if (cmbLanguage.Items.Count > 0)
			{
				for (int a = 0; a < cmbLanguage.Items.Count; a++)
				{
					if (cmbLanguage.Items[a].ToString() == OperContext.GstrLangName)
					{
						cmbLanguage.SelectedIndex = a;
						break;
					}
				}
			}
			// Must stay last: the Checked and SelectedIndex assignments above raise the change
			// handlers, which enable both buttons.
			cmdSaveChanges.Enabled = false;
			cmdCancelChanges.Enabled = false;
		}

		/// <summary>
		/// Treats each subfolder of GstrLangPath as one language and lists it by folder name.
		/// MSUB_LoadConfigFile later selects the current language again by name.
		/// </summary>
		private void MSUB_LoadLanguages()
		{
			cmbLanguage.Items.Clear();
			DirectoryInfo dirInfo;
			
			DirectoryInfo [] infos;
			dirInfo =new DirectoryInfo(OperContext.GstrLangPath);
			// GetDirectories throws DirectoryNotFoundException when the folder does not exist.
			infos = dirInfo.GetDirectories();
			for(int a = 0; a < infos.Length; a++)
			{
				cmbLanguage.Items.Add(infos[a].Name);
				if (infos[a].Name == OperContext.GstrLangName)
				{
					cmbLanguage.SelectedIndex = cmbLanguage.Items.Count - 1;
				}
			}
		}

		/// <summary>
		/// Fills the combo with the wizard objects themselves, so MSUB_SaveConfigFile can cast
		/// SelectedItem straight back to clsWizard.
		/// </summary>
		private void MSUB_LoadWizards()
		{
			cmbWizards.Items.Clear();

			foreach (clsWizard objWiz in OperContext.GobjData.Wizards)
			{
				cmbWizards.Items.Add(objWiz);
				if (objWiz == OperContext.GobjWizard)
				{
					cmbWizards.SelectedIndex = cmbWizards.Items.Count - 1;
				}
				
			}
		}

		/// <summary>
		/// Loads the four backgrounds in one try block, so the first failing file skips the rest
		/// and shows a single message. Then fills the combos, loads the settings, builds the item
		/// list and leaves edit mode.
		/// </summary>
		private void frmConfig_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "Config.jpg");
				tabEditor.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "CourseLessonGamesEditor.jpg");
				tabCourses.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "CoursesEditor.jpg");
				tabLessons.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "LessonEditor.jpg");
			}
			catch
			{
				OperContext.ShowMsg("LoadBackgroundError", "The background screen can't be loaded!");
			}
			
			OperContext.GobjLanguage.LoadWindowResources(this);
			MSUB_LoadLanguages();
			MSUB_LoadWizards();
			MSUB_LoadConfigFile();
			// Comes before MSUB_EditionMode because that method reads the selection and item count
			// of lstItems.
			MSUB_UpdateList();

			MSUB_EditionMode(false);
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Switches the editor tab between browsing (false) and editing (true). In browse mode,
		/// Edit and Delete need a non-empty list and an item that is not read-only. In edit mode
		/// the list, New and Close are disabled, so the user must Save or Cancel first.
		/// </summary>
		private void MSUB_EditionMode(bool PbooEnabled)
		{
			bool booItemReadOnly = false;

			// With nothing selected, booItemReadOnly stays false and lblInfo keeps whatever text
			// it had before.
			if (lstItems.SelectedIndex >= 0)
			{
				if (tabEditorOption.SelectedIndex == 0)
				{
					booItemReadOnly = ((clsCourse)lstItems.SelectedItem).ReadOnly;
					lblInfo.Text = OperContext.getMsg("CourseReadOnly", "Este curso não pode ser editado!");
				}
				else if (tabEditorOption.SelectedIndex == 1)
				{
					booItemReadOnly = false;

					booItemReadOnly = ((clsLesson)lstItems.SelectedItem).ReadOnly;
					lblInfo.Text = OperContext.getMsg("LessonReadOnly", "Esta aula não pode ser editada!");

				}

				// The warning text is set before the check and cleared here, so it remains only
				// for read-only items.
				if (!booItemReadOnly)
				{
					lblInfo.Text  = "";
				}
			}

			lstItems.Enabled = !PbooEnabled;
			cmdNew.Enabled = !PbooEnabled;
			cmdEdit.Enabled = !PbooEnabled & lstItems.Items.Count > 0 & !booItemReadOnly;
			cmdDelete.Enabled = !PbooEnabled & lstItems.Items.Count > 0 & !booItemReadOnly;
			cmdSave.Enabled = PbooEnabled;
			cmdCancel.Enabled = PbooEnabled;
			cmdClose.Enabled = !PbooEnabled;

			txtCourseName.Enabled = PbooEnabled;
			// The level box is editable only while editing and with the level option checked, the
			// same rule the option handlers apply.
			txtCourseUsersLevel.Enabled = PbooEnabled & optCourseLevel.Checked;
			optCourseAllUsers.Enabled = PbooEnabled;
			optCourseLevel.Enabled = PbooEnabled;
			optCourseByGroups.Enabled = PbooEnabled;
			lstCourseLessons.Enabled = PbooEnabled;
			// The add and remove buttons also need a selection in their list; for example, editing
			// with no lesson picked in lstCourseAllLesson leaves Add disabled.
			cmdCourseAddLesson.Enabled = PbooEnabled & !(lstCourseAllLesson.SelectedIndex == -1);
			cmdCourseDelLesson.Enabled = PbooEnabled & !(lstCourseLessons.SelectedIndex == -1);
			lstCourseAllLesson.Enabled = PbooEnabled;
			lstCoursesGroups.Enabled = PbooEnabled;
			cmdCoursesAddGroup.Enabled = PbooEnabled & !(lstCoursesAllGroups.SelectedIndex == -1);
			cmdCourseDelGroup.Enabled = PbooEnabled & !(lstCoursesGroups.SelectedIndex == -1);
			lstCoursesAllGroups.Enabled = PbooEnabled;

			txtLessonName.Enabled = PbooEnabled;
			txtLessonDescription.Enabled = PbooEnabled;
			txtLessonTextToType.Enabled = PbooEnabled;
			txtLessonExpectedTime.Enabled = PbooEnabled;
			txtLessonMinDone.Enabled = PbooEnabled;
			pctLessonImage.Enabled = PbooEnabled;
			txtRepetition.Enabled = PbooEnabled;
			cmdLessonOpenImage.Enabled = PbooEnabled;
			// The clear-image button works only while editing and only when an image is shown.
			cmdLessonClearImage.Enabled = (PbooEnabled & (pctLessonImage.Image != null));
		}


		/// <summary>
		/// Resets the editor fields to new-item defaults: level 0, all users, no lessons or groups,
		/// expected time one minute, minimum hit rate 85.
		/// </summary>
		private void MSUB_ClearAllFields()
		{
			txtCourseName.Text = "";
			txtCourseUsersLevel.Text = "0";
			lstCourseLessons.Items.Clear();
			lstCoursesGroups.Items.Clear();
			optCourseAllUsers.Checked = true;


			txtLessonName.Text = "";
			txtLessonDescription.Text = "";
			txtLessonTextToType.Text = "";
			// Assigned with colons so the "90:00:00" mask places the digits as hours, minutes and
			// seconds.
			txtLessonExpectedTime.Text = "00:01:00";
			txtLessonMinDone.Text = "85";
			pctLessonImage.Image = null;
			cmdLessonClearImage.Enabled = false;
		}


		/// <summary>
		/// Rebuilds lstItems from OperContext.GobjData for the inner tab: 0 lists courses and also
		/// reloads the available lessons and groups, 1 lists lessons.
		/// </summary>
		private void MSUB_UpdateList()
		{
			lstItems.Items.Clear();
			
			switch(tabEditorOption.SelectedIndex)
			{
				case 0:
					foreach(clsCourse objCourse in OperContext.GobjData.Courses)
					{
						lstItems.Items.Add(objCourse);
					}
					lstCourseAllLesson.Items.Clear();
					foreach(clsLesson objLesson in OperContext.GobjData.Lessons)
					{
						lstCourseAllLesson.Items.Add(objLesson);
					}

					lstCoursesAllGroups.Items.Clear();
					foreach (clsGroup objGroup in OperContext.GobjData.Groups)
					{
						lstCoursesAllGroups.Items.Add(objGroup);
					}
					break;

				case 1:
					foreach(clsLesson objLesson in OperContext.GobjData.Lessons)
					{
						lstItems.Items.Add(objLesson);
					}

					break;
				
			}
			// Selecting the first item raises lstItems_SelectedIndexChanged, which fills the
			// fields for it.
			if (lstItems.Items.Count > 0)
				lstItems.SelectedIndex = 0;
		}

		/// <summary>
		/// Any other pending edit is dropped, because the list is rebuilt and browse mode restored.
		/// </summary>
		private void tabEditorOption_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			MSUB_UpdateList();
			MSUB_EditionMode(false);
		}

		/// <summary>
		/// Index -1 is what cmdSave_Click takes to mean a new item, and
		/// lstItems_SelectedIndexChanged ignores it, so the cleared fields stay empty.
		/// </summary>
		private void cmdNew_Click(object sender, System.EventArgs e)
		{
			MSUB_EditionMode(true);
			lstItems.SelectedIndex = -1;
			MSUB_ClearAllFields();
			switch (tabEditorOption.SelectedIndex)
			{
				case 0:  // Courses
					txtCourseName.Focus();
					break;

				case 1: // Lessons
					txtLessonName.Focus();
					break;
			}
		}

		private void cmdEdit_Click(object sender, System.EventArgs e)
		{
			MSUB_EditionMode(true);
		}

		/// <summary>
		/// Discards edits by clearing the fields and reloading the first item, not the one that was
		/// being edited. With an empty list the fields stay cleared.
		/// </summary>
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			MSUB_EditionMode(false);
			MSUB_ClearAllFields();
			if (lstItems.Items.Count > 0)
			{
				// Through -1, so that the selection changes and the cleared fields are filled again
				// even when the first item was the one selected.
				lstItems.SelectedIndex = -1;
				lstItems.SelectedIndex = 0;
				lstItems.Focus();
			}
		}

		/// <summary>
		/// Removes the item from the shared data through GobjData and then from lstItems, and
		/// clears the fields.
		/// </summary>
		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			// Short-circuits, so the confirmation is asked only when an item is selected.
			if (lstItems.SelectedIndex != -1 && OperContext.AskMsg("ManageDeleteItem", "Deseja realmente excluir?"))
			{
				switch (tabEditorOption.SelectedIndex)
				{
					case 0: // Course
						
						clsCourse objCourse = (clsCourse)lstItems.Items[lstItems.SelectedIndex];
						OperContext.GobjData.DeleteCourse(objCourse);
						objCourse = null;
						break;

					case 1:  // Lesson
						clsLesson objLesson = (clsLesson)lstItems.Items[lstItems.SelectedIndex];
						OperContext.GobjData.DeleteLesson(objLesson);
						objLesson = null;
						break;
				}
				lstItems.Items.Remove(lstItems.Items[lstItems.SelectedIndex]);
				MSUB_ClearAllFields();
			}
		}

		private void cmdLessonClearImage_Click(object sender, System.EventArgs e)
		{
			pctLessonImage.Image = null;
			cmdLessonClearImage.Enabled = false;
		}

		/// <summary>
		/// Stores a 96 by 128 thumbnail instead of the loaded bitmap. The using block then disposes
		/// the bitmap, which releases the file, and the picture box stretches the thumbnail to its
		/// own size.
		/// </summary>
		private void cmdLessonOpenImage_Click(object sender, System.EventArgs e)
		{
			dlgOpenPhoto.Title = OperContext.getMsg("LessonOpenPhotoDialog", "Procurar foto da Aula");
			if (dlgOpenPhoto.ShowDialog() == DialogResult.OK)
			{
				using (Bitmap objPhoto = new Bitmap(dlgOpenPhoto.FileName))
					pctLessonImage.Image = objPhoto.GetThumbnailImage(96, 128, null, IntPtr.Zero);
				cmdLessonClearImage.Enabled = true;
			}
		}

		/// <summary>
		/// Validates the fields of the current tab, writes them into the selected object, or into a
		/// new one when the selection is -1, and calls its Save. Any failed check shows a message
		/// and returns while still in edit mode.
		/// </summary>
		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			clsCourse objCourse;
			clsLesson objLesson;

			
			switch (tabEditorOption.SelectedIndex)
			{
				case 0: // Courses
					if (txtCourseName.Text == "")
					{
						// Dialogo: Você deve digitar um nome para o Curso!
						OperContext.ShowMsg("CourseNameVerify", "Você deve digitar o nome do curso!");
						return;
					}

					// Only after this check does int.Parse run below; the level is parsed even
					// when another access option is chosen, which is why MSUB_ClearAllFields sets
					// it to 0.
					if (! ValnoLia.Utils.isNumeric(txtCourseUsersLevel.Text))
					{
						OperContext.ShowMsg("MustValidValue", "Você deve digitar um valor válido!");
						txtCourseUsersLevel.Focus();
						return;
					}
					
					if (lstItems.SelectedIndex != -1)
						objCourse = (clsCourse)lstItems.SelectedItem;
					else
						objCourse = new clsCourse(OperContext.GstrCoursesPath);

					objCourse.Name = txtCourseName.Text;
					objCourse.UserLevel = int.Parse(txtCourseUsersLevel.Text);
					if (optCourseAllUsers.Checked)
						objCourse.AccessLevel = clsCourse.enumAccessLevel.AllUsers;
					else if (optCourseLevel.Checked)
						objCourse.AccessLevel = clsCourse.enumAccessLevel.UserLevel;
					else
						objCourse.AccessLevel = clsCourse.enumAccessLevel.Groups;

					// The lesson and group lists are replaced entirely by what the list boxes
					// hold, in their order.
					objCourse.Lessons.Clear();
					foreach(clsLesson objLesson2 in lstCourseLessons.Items)
					{
						objCourse.Lessons.Add(objLesson2);
					}

					objCourse.Groups.Clear();
					foreach (clsGroup objGroup in lstCoursesGroups.Items)
					{
						objCourse.Groups.Add(objGroup);
					}


					objCourse.Save();
					
					// Writing the object back into its slot makes the list refresh the text it
					// shows, for example after renaming a course.
					if (lstItems.SelectedIndex != -1)
						lstItems.Items[lstItems.SelectedIndex] = objCourse;
					else
					{
						// New objects go into both lstItems and the shared collection, so the next
						// MSUB_UpdateList still finds them.
						lstItems.Items.Add(objCourse);
						OperContext.GobjData.Courses.Add(objCourse);	
					}					
					
					break;
				
				case 1: // Lessons
					
					if (txtLessonName.Text == "")
					{
						// Você tem que digitar um nome para esta Aula!
						OperContext.ShowMsg("LessonNameVerify", "Você deve digitar o nome da aula!");
						return;
					}

					if (txtLessonTextToType.Text == "")
					{
						OperContext.ShowMsg("LessonTextToTypeVerify", "Você deve digitar o texto a ser digitado pelo aluno!");
						return;
					}

					if (! ValnoLia.Utils.isNumeric(txtLessonMinDone.Text))
					{
						OperContext.ShowMsg("MustValidValue", "Você deve digitar um valor válido!");
						txtLessonMinDone.Focus();
						return;
					}

                    
                    if (!ValnoLia.Utils.isNumeric(txtRepetition.Text))
                    {
                        OperContext.ShowMsg("Repetition", "Você deve digitar o número de repetições!");
                        txtRepetition.Focus();
                        return;
                    }

					// The mask lets minutes and seconds above 59 through.
					DateTime dtmExpectedTime;
					// For example, "00:75:00" fails TryParse here; a value that parses gets
					// today's date, and only its time of day is read back when the lesson is
					// shown.
					if (!DateTime.TryParse(txtLessonExpectedTime.Text, out dtmExpectedTime))
					{
						OperContext.ShowMsg("MustValidValue", "Você deve digitar um valor válido!");
						txtLessonExpectedTime.Focus();
						return;
					}
                    
                    
                    if (lstItems.SelectedIndex != -1)
						objLesson = (clsLesson)lstItems.SelectedItem;
					else
						objLesson = new clsLesson(OperContext.GstrLessonsPath);

					objLesson.Name = txtLessonName.Text;
					objLesson.Descri = txtLessonDescription.Text;
					objLesson.TextToType = txtLessonTextToType.Text;
					objLesson.ExpectedTime = dtmExpectedTime;
					// Both numbers were checked with isNumeric above before being parsed here.
					objLesson.Percent = int.Parse(txtLessonMinDone.Text);
					objLesson.LessonImage = pctLessonImage.Image;
					objLesson.Repetitions = int.Parse(txtRepetition.Text);
					objLesson.Save();
					
					if (lstItems.SelectedIndex != -1)
						lstItems.Items[lstItems.SelectedIndex] = objLesson;
					else
					{
						lstItems.Items.Add(objLesson);
						OperContext.GobjData.Lessons.Add(objLesson);	
					}					
					break;
			}			
			// Reached only after a successful save, so any validation failure keeps edit mode on.
			MSUB_EditionMode(false);
		}

		private void txtLessonMinDone_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ValnoLia.Utils.TreatIntegerKeys(e, txtLessonMinDone.Text, 3);
		}

		/// <summary>
		/// Fills the editor fields from the selected course or lesson; index -1, set by New and
		/// Cancel, changes nothing.
		/// </summary>
		private void lstItems_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstItems.SelectedIndex >= 0)
			{
				clsCourse objCourse;
				clsLesson objLesson;

				switch (tabEditorOption.SelectedIndex)
				{
					case 0: // Courses
						objCourse = (clsCourse) lstItems.Items[lstItems.SelectedIndex];
						
						txtCourseName.Text = objCourse.Name;
						txtCourseUsersLevel.Text = objCourse.UserLevel.ToString();
						switch(objCourse.AccessLevel)
						{
							case clsCourse.enumAccessLevel.AllUsers:
								optCourseAllUsers.Checked = true;
								break;
							case clsCourse.enumAccessLevel.Groups:
								optCourseByGroups.Checked = true;
								break;
							// UserLevel and any other value fall here and check the level option.
							default:
								optCourseLevel.Checked = true; 
								break;
						}
						lstCourseLessons.Items.Clear();
						foreach (clsLesson objLesson2 in objCourse.Lessons)
						{
							lstCourseLessons.Items.Add(objLesson2);
						}

						lstCoursesGroups.Items.Clear();
						foreach (clsGroup objGroup in objCourse.Groups)
						{
							lstCoursesGroups.Items.Add(objGroup);
						}
						break;

					case 1: // Lessons
						objLesson = (clsLesson) lstItems.Items[lstItems.SelectedIndex];
						txtLessonName.Text = objLesson.Name;
						txtLessonDescription.Text = objLesson.Descri;
						txtLessonTextToType.Text = objLesson.TextToType;
						// TimeOfDay of 01:30:00 gives "01:30:00"; Substring(0, 8) drops any
						// fractional seconds so the text fits the mask.
						txtLessonExpectedTime.Text = objLesson.ExpectedTime.TimeOfDay.ToString().Substring(0, 8);
						txtLessonMinDone.Text = objLesson.Percent.ToString();
						pctLessonImage.Image = objLesson.LessonImage;
						txtRepetition.Text = objLesson.Repetitions.ToString();
						break;
				}
			}
		}

		/// <summary>
		/// Nothing checks whether the course already holds this lesson, so the same lesson can be
		/// added twice.
		/// </summary>
		private void cmdCourseAddLesson_Click(object sender, System.EventArgs e)
		{
			if (lstCourseAllLesson.SelectedIndex != -1)
			{
				clsLesson objLesson = (clsLesson)lstCourseAllLesson.Items[lstCourseAllLesson.SelectedIndex];
				lstCourseLessons.Items.Add(objLesson);
			}
		}

		private void cmdCourseDelLesson_Click(object sender, System.EventArgs e)
		{
			if (lstCourseLessons.SelectedIndex != -1)
			{
				// Remove takes out the first entry equal to this object.
				clsLesson objLesson = (clsLesson)lstCourseLessons.Items[lstCourseLessons.SelectedIndex];
				lstCourseLessons.Items.Remove(objLesson);
			}
		}

		private void cmdCoursesAddGroup_Click(object sender, System.EventArgs e)
		{
			if (lstCoursesAllGroups.SelectedIndex != -1)
			{
				// As with lessons, the same group can be added more than once.
				clsGroup objGroup = (clsGroup) lstCoursesAllGroups.Items[lstCoursesAllGroups.SelectedIndex];
				lstCoursesGroups.Items.Add(objGroup);
			}
		}

		private void cmdCourseDelGroup_Click(object sender, System.EventArgs e)
		{
			if (lstCoursesGroups.SelectedIndex != -1)
			{
				clsGroup objGroup = (clsGroup) lstCoursesGroups.Items[lstCoursesGroups.SelectedIndex];
				lstCoursesGroups.Items.Remove(objGroup);
			}		
		}

		private void tabEditor_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Does not check edit mode; outside editing these lists are disabled by MSUB_EditionMode.
		/// </summary>
		private void lstCourseAllLesson_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmdCourseAddLesson.Enabled = !(lstCourseAllLesson.SelectedIndex == -1);
		}

		private void lstCourseLessons_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmdCourseDelLesson.Enabled = !(lstCourseLessons.SelectedIndex == -1);
		}

		private void lstCoursesGroups_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmdCourseDelGroup.Enabled = !(lstCoursesGroups.SelectedIndex == -1);
		}

		private void lstCoursesAllGroups_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmdCoursesAddGroup.Enabled = !(lstCoursesAllGroups.SelectedIndex == -1);		
		}

		/// <summary>
		/// Only the level option makes the level box editable, and only while editing.
		/// </summary>
		private void optCourseAllUsers_CheckedChanged(object sender, System.EventArgs e)
		{
			txtCourseUsersLevel.Enabled = false;	
		}

		private void optCourseLevel_CheckedChanged(object sender, System.EventArgs e)
		{
			// cmdSave.Enabled is true only in edit mode, so here it acts as the edit-mode flag.
			txtCourseUsersLevel.Enabled = optCourseLevel.Checked & cmdSave.Enabled;
		}

		private void optCourseByGroups_CheckedChanged(object sender, System.EventArgs e)
		{
			txtCourseUsersLevel.Enabled = false;	
		}

		/// <summary>
		/// Writes the general-tab controls back into OperContext, mapping the keyboard options to 0
		/// to 3 as MSUB_LoadConfigFile reads them. With no wizard selected, both wizard fields are
		/// reset.
		/// </summary>
		private void MSUB_SaveConfigFile()
		{
			OperContext.GbooWizardEnabled = chkWizardEnabled.Checked;
			if (optABNTI.Checked)
				OperContext.GintKeyBoardId = 0;
			else if (optABNTII.Checked)
				OperContext.GintKeyBoardId = 1;
			else if (optBrNativo.Checked)
				OperContext.GintKeyBoardId = 2;
			else
				OperContext.GintKeyBoardId = 3;

			OperContext.GbooDontShowStartupHelp = !chkShowStartUpHelp.Checked;
			
            
            if (cmbWizards.Items.Count > 0 && cmbWizards.SelectedItem != null)
            {
                OperContext.GobjWizard = (clsWizard)cmbWizards.SelectedItem;
                OperContext.GstrWizardName = OperContext.GobjWizard.Name;
            }
            else
            {
                OperContext.GobjWizard = null;
                OperContext.GstrWizardName = "";
            }

			// With no language selected, the current language stays. A new selection builds a new
			// clsLanguage, but this form's texts are not reloaded here.
			if (cmbLanguage.Items.Count > 0 && cmbLanguage.SelectedItem != null)
			{
				OperContext.GstrLangName = cmbLanguage.SelectedItem.ToString();
				OperContext.GobjLanguage = new ValnoLia.clsLanguage(OperContext.GstrLangPath, OperContext.GstrLangName);
			}

			cmdSaveChanges.Enabled = false;
			cmdCancelChanges.Enabled = false;
		}

		/// <summary>
		/// Restores the controls from OperContext; MSUB_LoadConfigFile also disables both buttons
		/// again.
		/// </summary>
		private void cmdCancelChanges_Click(object sender, System.EventArgs e)
		{
			MSUB_LoadConfigFile();
		}

		private void cmdSaveChanges_Click(object sender, System.EventArgs e)
		{
			MSUB_SaveConfigFile();
		}

		/// <summary>
		/// Every general-tab control marks the settings as changed by enabling
		/// Save and Cancel.
		/// </summary>
		private void chkWizardEnabled_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdSaveChanges.Enabled = true;
			cmdCancelChanges.Enabled = true;
		}

		/// <summary>
		/// Runs all the time, even when lblInfo is empty.
		/// </summary>
		private void tmrBlink_Tick(object sender, System.EventArgs e)
		{
			if (lblInfo.ForeColor == Color.YellowGreen)
				lblInfo.ForeColor = Color.Red;
			else
				lblInfo.ForeColor = Color.YellowGreen;
		}

		private void cmbWizards_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmdSaveChanges.Enabled = true;
			cmdCancelChanges.Enabled = true;
		}

		private void cmbLanguage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmdSaveChanges.Enabled = true;
			cmdCancelChanges.Enabled = true;
		}

		#endregion

		/// <summary>
		/// Checking one keyboard option also unchecks the one before it, so this and the other
		/// option handlers may all fire for a single click; each only enables Save and Cancel.
		/// </summary>
		private void optABNTI_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdSaveChanges.Enabled = true;
			cmdCancelChanges.Enabled = true;
		}

		private void optABNTII_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdSaveChanges.Enabled = true;
			cmdCancelChanges.Enabled = true;
		}

		private void optBrNativo_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdSaveChanges.Enabled = true;
			cmdCancelChanges.Enabled = true;
		}

		private void optNaturalKey_CheckedChanged(object sender, EventArgs e)
		{
			cmdSaveChanges.Enabled = true;
			cmdCancelChanges.Enabled = true;
		}
	}
}
