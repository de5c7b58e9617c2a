/*
 * These tests drive the registration and course-choice windows through Ui.Modal, which opens the
 * real modal window and hands each newly shown form to a callback that sets controls and calls
 * handlers by reflection. Each test first calls Ui.Stage for a fresh folder, then builds records
 * with the Ui helpers, and finally checks the captured message texts and the user read back from
 * disk, so only what the code actually saved counts.
 */
using System.Windows.Forms;
using Xunit;

namespace DatiExpert.Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void WrongCodeShowsItsErrorNumberAndIsNotStored()
        {
            Ui.Stage();
            clsUser objUser = Ui.User("Maria");

            Ui.Modal(() => new frmRegUser().RegisterUser(objUser), f =>
            {
                // Message boxes never reach this callback because Modal answers them itself, so
                // the only other windows to skip are ones that are not the registration form.
                if (!(f is frmRegUser))
                    return;
                // no dash to split at; then a code part that is not digits
                foreach (string strCode in new[] { "abc", "12-abc" })
                {
                    Ui.Get<TextBox>(f, "txtCode").Text = strCode;
                    // Each rejected code raises a message box, which Modal records in order, so
                    // the first code tried lands in Messages[0].
                    Ui.Call(f, "cmdSaveCode_Click");
                }
                Ui.Call(f, "cmdClose_Click");
            });

            Assert.Equal(2, Ui.Messages.Count);
            Assert.Contains("Código de Erro: 1", Ui.Messages[0]);
            Assert.Contains("Código de Erro: 2", Ui.Messages[1]);
            // Reg must stay empty both on the object the window was given and in the file read
            // back by ReloadUser.
            Assert.Equal("", objUser.Reg);
            Assert.Equal("", Ui.ReloadUser(objUser).Reg);
        }

        [Fact]
        public void CourseChoiceOpensTheLessonsThenTheDonationPromptUntilTurnedOff()
        {
            Ui.Stage();
            clsCourse objCourse = Ui.Course("Curso", clsCourse.enumAccessLevel.AllUsers, Ui.Lesson("Aula 1", "asdf", 85, 2));
            clsUser objUser = Ui.User("Maria");
            string strLessonsOf = null, strDonation = null;

            // The callback branches on the window type, so the course list, the lessons window and
            // the donation prompt are each handled whenever they appear during the one modal call.
            Ui.Modal(() => new frmSelectCourse().SelectCourse(objUser), f =>
            {
                if (f is frmSelectCourse)
                    Ui.Call(f, "cmdOK_Click");
                else if (f is frmLessons)
                {
                    strLessonsOf = Ui.Get<ListBox>(f, "lstLessons").Items[0].ToString();
                    Ui.Call(f, "cmdClose_Click");
                }
                else if (f is frmDonation)
                {
                    strDonation = Ui.Get<Label>(f, "lblInfo").Text;
                    // Ticking this box before closing is what the reload in the final assert
                    // checks was saved as DontShowDonation.
                    Ui.Get<CheckBox>(f, "chkDontShowAgain").Checked = true;
                    Ui.Call(f, "cmdClose_Click");
                }
            });

            Assert.Equal("Aula 1", strLessonsOf);
            Assert.Contains("doação", strDonation);
            Assert.True(Ui.ReloadUser(objUser).DontShowDonation);
        }
    }
}
