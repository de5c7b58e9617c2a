/*
 * Drives the settings window as a user would, by setting its controls and calling its click
 * handlers, then checks the results in OperContext and in records loaded back from disk. The first
 * two tests cover the general tab and when its save button becomes usable. The third walks the
 * lesson and course editor through refused input, creation, editing and a cancelled edit. It then
 * reopens the window after marking the loaded course read-only, and deletes the lesson.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DatiExpert.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void GeneralTabSavesTheOptionsIntoOperContext()
        {
            Ui.Stage();
            frmConfig f = new frmConfig();
            f.Show();
            Ui.Get<CheckBox>(f, "chkWizardEnabled").Checked = true;
            Ui.Get<RadioButton>(f, "optBrNativo").Checked = true;
            Ui.Get<CheckBox>(f, "chkShowStartUpHelp").Checked = false;
            Ui.Get<ComboBox>(f, "cmbLanguage").SelectedItem = "English";

            Ui.Call(f, "cmdSaveChanges_Click");
            f.Close();

            // The expected values trace the inputs: optBrNativo gives keyboard id 2, and clearing
            // chkShowStartUpHelp sets GbooDontShowStartupHelp to true, the inverse of the box.
            // GstrWizardName stays "Smile", though no wizard was picked here.
            Assert.Equal(new object[] { true, 2, true, "English", "Smile" },
                new object[] { OperContext.GbooWizardEnabled, OperContext.GintKeyBoardId, OperContext.GbooDontShowStartupHelp, OperContext.GstrLangName, OperContext.GstrWizardName });
            // Getting an English text back through getMsg shows that saving also switched the
            // loaded messages to the chosen language, not only the name kept in GstrLangName.
            Assert.Equal("You must type the name of the lesson!", OperContext.getMsg("LessonNameVerify", ""));
        }

        [Fact]
        public void StartupHelpAloneEnablesSaveAndIsSaved()
        {
            Ui.Stage();
            frmConfig f = new frmConfig();
            f.Show();
            Button cmdSaveChanges = Ui.Get<Button>(f, "cmdSaveChanges");
            // With nothing changed the save button starts disabled, and the next check requires
            // that a change to the startup-help box by itself enables it.
            Assert.False(cmdSaveChanges.Enabled);

            Ui.Get<CheckBox>(f, "chkShowStartUpHelp").Checked = false;
            Assert.True(cmdSaveChanges.Enabled);
            Ui.Call(f, "cmdSaveChanges_Click");
            f.Close();
            Assert.True(OperContext.GbooDontShowStartupHelp);
        }

        [Fact]
        public void EditorMakesChangesAndDeletesLessonsAndCourses()
        {
            Ui.Stage();
            clsGroup objGroup = new clsGroup(OperContext.GstrGroupsPath) { Name = "Turma A" };
            objGroup.Save();
            OperContext.GobjData.Groups.Add(objGroup);
            frmConfig f = new frmConfig();
            f.Show();
            Ui.Get<TabControl>(f, "tabOptions").SelectedIndex = 1;
            TabControl tabEditorOption = Ui.Get<TabControl>(f, "tabEditorOption");
            tabEditorOption.SelectedIndex = 1;

            // a lesson: an empty name and a time past 59 minutes are refused, then it is made and
            // changed; a cancelled edit shows it again
            Ui.Call(f, "cmdNew_Click");
            // With no name typed this save must be refused with a message, the first of the three
            // counted later, and must add no lesson.
            Ui.Modal(() => Ui.Call(f, "cmdSave_Click"), _ => { });
            Assert.Empty(OperContext.GobjData.Lessons);
            Ui.Get<TextBox>(f, "txtLessonName").Text = "Aula 1";
            Ui.Get<TextBox>(f, "txtLessonTextToType").Text = "asdf";
            // Seventy-five minutes is past the 59 the minutes field allows, so this save is
            // refused with the second message; the 00:02:30 set below is accepted.
            Ui.Get<MaskedTextBox>(f, "txtLessonExpectedTime").Text = "00:75:00";
            Ui.Get<TextBox>(f, "txtLessonMinDone").Text = "90";
            Ui.Get<TextBox>(f, "txtRepetition").Text = "3";
            Ui.Modal(() => Ui.Call(f, "cmdSave_Click"), _ => { });
            Assert.Empty(OperContext.GobjData.Lessons);
            Ui.Get<MaskedTextBox>(f, "txtLessonExpectedTime").Text = "00:02:30";
            Ui.Call(f, "cmdSave_Click");
            // Editing the lesson at index 0 and saving changes it in place, so the reload later
            // finds the renamed lesson at index 0.
            Ui.Get<ListBox>(f, "lstItems").SelectedIndex = 0;
            Ui.Call(f, "cmdEdit_Click");
            Ui.Get<TextBox>(f, "txtLessonName").Text = "Aula Um";
            Ui.Call(f, "cmdSave_Click");
            Ui.Get<ListBox>(f, "lstItems").SelectedIndex = 0;
            Ui.Call(f, "cmdEdit_Click");
            // Cancel must put the saved fields back, so the name box shows "Aula Um" again.
            Ui.Call(f, "cmdCancel_Click");
            Assert.Equal("Aula Um", Ui.Get<TextBox>(f, "txtLessonName").Text);

            // a course of that lesson and the group, whose level must be a number
            tabEditorOption.SelectedIndex = 0;
            Ui.Call(f, "cmdNew_Click");
            Ui.Get<TextBox>(f, "txtCourseName").Text = "Curso";
            Ui.Get<ListBox>(f, "lstCourseAllLesson").SelectedIndex = 0;
            Ui.Call(f, "cmdCourseAddLesson_Click");
            Ui.Get<ListBox>(f, "lstCoursesAllGroups").SelectedIndex = 0;
            Ui.Call(f, "cmdCoursesAddGroup_Click");
            // optCourseLevel maps to enumAccessLevel.UserLevel, and txtCourseUsersLevel must parse
            // as a number: "dois" is refused with the third message, and "2" is saved as UserLevel
            // 2.
            Ui.Get<RadioButton>(f, "optCourseLevel").Checked = true;
            Ui.Get<TextBox>(f, "txtCourseUsersLevel").Text = "dois";
            Ui.Modal(() => Ui.Call(f, "cmdSave_Click"), _ => { });
            Assert.Empty(OperContext.GobjData.Courses);
            Ui.Get<TextBox>(f, "txtCourseUsersLevel").Text = "2";
            Ui.Call(f, "cmdSave_Click");

            // Only the three refused saves add messages; the successful saves, the edits and the
            // cancel must add none.
            Assert.Equal(3, Ui.Messages.Count);
            Assert.Contains("nome da aula", Ui.Messages[0]);
            Assert.Contains("valor válido", Ui.Messages[1]);
            Assert.Contains("valor válido", Ui.Messages[2]);
            clsDataManager objData = Ui.Reload();
            clsLesson objLesson = (clsLesson)objData.Lessons[0];
            // ExpectedTime is held as a date-time, so only its TimeOfDay is compared, and
            // TimeSpan's ToString gives "00:02:30". txtLessonMinDone ends up as Percent and
            // txtRepetition as Repetitions.
            Assert.Equal(new object[] { "Aula Um", "asdf", "00:02:30", 90, 3 },
                new object[] { objLesson.Name, objLesson.TextToType, objLesson.ExpectedTime.TimeOfDay.ToString(), objLesson.Percent, objLesson.Repetitions });
            clsCourse objCourse = (clsCourse)objData.Courses.Cast<clsCourse>().Single();
            Assert.Equal(new object[] { "Curso", clsCourse.enumAccessLevel.UserLevel, 2, "Aula Um", "Turma A" },
                new object[] { objCourse.Name, objCourse.AccessLevel, objCourse.UserLevel, ((clsLesson)objCourse.Lessons[0]).Name, ((clsGroup)objCourse.Groups[0]).Name });
            f.Close();

            // a read-only course is locked; the others are deleted once confirmed
            objCourse.ReadOnly = true;
            f = new frmConfig();
            f.Show();
            Ui.Get<TabControl>(f, "tabOptions").SelectedIndex = 1;
            // With the course read-only, cmdEdit and cmdDelete must both be disabled and lblInfo
            // must show the lock message.
            Assert.False(Ui.Get<Button>(f, "cmdEdit").Enabled || Ui.Get<Button>(f, "cmdDelete").Enabled);
            Assert.Equal("Este curso não pode ser editado!", Ui.Get<Label>(f, "lblInfo").Text);
            // The lesson itself is not read-only, so on the lesson tab it can still be deleted.
            Ui.Get<TabControl>(f, "tabEditorOption").SelectedIndex = 1;
            Ui.Answer = DialogResult.Yes;
            Ui.Modal(() => Ui.Call(f, "cmdDelete_Click"), _ => { });
            f.Close();

            // Deleting must remove the lesson both from the records in memory and from disk.
            Assert.Empty(OperContext.GobjData.Lessons);
            Assert.False(File.Exists(objLesson.FileName));
        }
    }
}
