/*
 * Runs lessons through the real windows: frmLessons opens frmDoLesson, keys are sent to it, and
 * frmShowResult reports the outcome. The outcome is checked on the screen and in the student's
 * record loaded back. Other tests check which courses frmSelectCourse lists for a student's level
 * and group, and which lessons frmLessons lets an unregistered student start.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DatiExpert.Tests
{
    public class LessonTests
    {
        /// <summary>
        /// Takes the first lesson from the lessons window: F7, the countdown, then "asdf" and Enter,
        /// "asxf" and Enter, a key every 300 ms. Returns the texts of the result screen.
        /// </summary>
        static string[] TakeLesson(clsUser PobjUser, clsCourse PobjCourse)
        {
            string[] astrResult = null;
            Ui.Modal(() => new frmLessons().ShowLessonWindow(PobjUser, PobjCourse), f =>
            {
                if (f is frmLessons)
                {
                    Ui.Call(f, "cmdDoLesson_Click");
                    Ui.Call(f, "cmdClose_Click");
                }
                else if (f is frmDoLesson)
                {
                    // The 300 ms pauses give the ten keys a real duration, which the speed check
                    // in the first test depends on.
                    Ui.Key(f, Keys.F7);
                    foreach (Keys keyCode in new[] { Keys.A, Keys.S, Keys.D, Keys.F, Keys.Enter, Keys.A, Keys.S, Keys.X, Keys.F, Keys.Enter })
                    {
                        Thread.Sleep(300);
                        Ui.Key(f, keyCode);
                    }
                }
                else if (f is frmShowResult)
                {
                    // Both labels are read before Enter closes the result screen.
                    astrResult = new[] { Ui.Get<Label>(f, "lblResultStatus").Text, Ui.Get<Label>(f, "lblShowInstruction").Text };
                    Ui.Key(f, Keys.Enter);
                }
            });
            return astrResult;
        }

        [Fact]
        public void LessonIsTypedCountedPassedAndKeptInTheStudentsFile()
        {
            // the assistant on, so that its sounds play through GetTickCount and PlaySound
            Ui.Stage("True\n0\nTrue\nSmile\nPortuguese\n");
            // The pass mark is 50% with 2 repetitions of "asdf". The typing gets 1 of 2 words
            // right, so 50% meets the mark exactly, and the lesson passing shows the comparison
            // includes equality.
            clsLesson objLesson = Ui.Lesson("Aula 1", "asdf", 50, 2);
            clsUser objUser = Ui.User("Maria");

            string[] astrResult = TakeLesson(objUser, Ui.Course("Curso", clsCourse.enumAccessLevel.AllUsers, objLesson));

            clsResult objResult = Ui.ReloadUser(objUser).GetResult(objLesson);
            // "asxf" has one wrong letter, so 8 letters give 7 right and 1 wrong, and its word
            // counts as wrong, giving 1 of 2 words and the 50 in PercentOk. The KeysMinute bounds
            // span 8 keys in 8 s (60) up to 8 keys in 1 s (480).
            Assert.Equal(new object[] { 1, 1, 7, 1, 50, true }, new object[] { objResult.WordsOk, objResult.WordsWrong, objResult.CharsOk, objResult.CharsWrong, objResult.PercentOk, objResult.Passed });
            // 8 keys in about 2.7 s, counted in whole seconds
            Assert.InRange(objResult.KeysMinute, 60, 480);
            Assert.Equal("!!! Parabéns !!!", astrResult[0]);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void LessonBelowItsPercentFails()
        {
            Ui.Stage();
            // The same typing against an 85% mark: 50% falls short, so the lesson fails and the
            // result screen gives the reason.
            clsLesson objLesson = Ui.Lesson("Aula 1", "asdf", 85, 2);
            clsUser objUser = Ui.User("Maria");

            string[] astrResult = TakeLesson(objUser, Ui.Course("Curso", clsCourse.enumAccessLevel.AllUsers, objLesson));

            Assert.False(Ui.ReloadUser(objUser).GetResult(objLesson).Passed);
            Assert.Equal(new[] { "!!! Treine Mais !!!", "A porcentagem de acerto está abaixo do esperado." }, astrResult);

            // the assistant on, but no assistant's folder: the lesson runs without its sounds
            Directory.Delete(Path.Combine(Ui.Stage("True\n0\nTrue\nSmile\nPortuguese\n"), "data", "wizards", "smile"), true);
            OperContext.GobjWizard = Ui.Reload().GetWizardByName(OperContext.GstrWizardName);
            objLesson = Ui.Lesson("Aula 1", "asdf", 85, 2);
            Assert.Equal("!!! Treine Mais !!!", TakeLesson(Ui.User("Maria"), Ui.Course("Curso", clsCourse.enumAccessLevel.AllUsers, objLesson))[0]);
        }

        [Fact]
        public void CourseChoiceListsTheCoursesOpenToTheStudent()
        {
            Ui.Stage();
            clsGroup objGroup = new clsGroup(OperContext.GstrGroupsPath) { Name = "Turma A" };
            objGroup.Save();
            OperContext.GobjData.Groups.Add(objGroup);
            // There are three courses, one per access level: open to all, needing level 3, and
            // limited to the group Turma A.
            Ui.Course("Todos", clsCourse.enumAccessLevel.AllUsers);
            Ui.Course("Nível 3", clsCourse.enumAccessLevel.UserLevel).UserLevel = 3;
            Ui.Course("Turma", clsCourse.enumAccessLevel.Groups).Groups.Add(objGroup);
            clsUser objInGroup = Ui.User("Maria", objGroup);
            objInGroup.Level = 3;
            clsUser objNoGroup = Ui.User("João");
            objNoGroup.Level = 2;

            // Level was set on the object in memory without saving, so it is set again on the copy
            // loaded back. The null check shows that a student saved without a group comes back
            // with no Group.
            clsUser objNoGroupBack = Ui.ReloadUser(objNoGroup);
            objNoGroupBack.Level = 2;

            Assert.Null(objNoGroupBack.Group);
            // Maria, at level 3 and in Turma A, meets every course, while João, at level 2 and in
            // no group, gets only the open one. The expected lists follow the order in which the
            // courses were added.
            Assert.Equal(new[] { "Todos", "Nível 3", "Turma" }, Listed(objInGroup));
            Assert.Equal(new[] { "Todos" }, Listed(objNoGroupBack));
        }

        static string[] Listed(clsUser PobjUser)
        {
            string[] astrListed = null;
            Ui.Modal(() => new frmSelectCourse().SelectCourse(PobjUser), f =>
            {
                if (!(f is frmSelectCourse))
                    return;
                // The items of lstCourses are clsCourse objects, so names are read from them
                // rather than from the list's text.
                astrListed = Ui.Get<ListBox>(f, "lstCourses").Items.Cast<clsCourse>().Select(c => c.Name).ToArray();
                Ui.Call(f, "cmdCancel_Click");
            });
            return astrListed;
        }

        [Fact]
        public void LessonsWindowOpensTheFirstLessonAndKeepsTheNextForRegisteredStudents()
        {
            Ui.Stage();
            clsLesson objLesson1 = Ui.Lesson("Aula 1", "asdf", 85, 2);
            clsLesson objLesson2 = Ui.Lesson("Aula 2", "jkl", 85, 2);
            clsUser objUser = Ui.User("Maria");
            // Maria has passed Aula 1 only.
            Ui.Result(objUser, objLesson1, true);
            clsCourse objCourse = Ui.Course("Curso", clsCourse.enumAccessLevel.AllUsers, objLesson1, objLesson2);
            bool[] abooOpen = new bool[2];
            string strMessage = null, strTotal = null;
            // another student first, whose totals the window's language file then holds
            Ui.Modal(() => new frmLessons().ShowLessonWindow(Ui.User("João"), objCourse), f => Ui.Call(f, "cmdClose_Click"));

            Ui.Modal(() => new frmLessons().ShowLessonWindow(objUser, objCourse), f =>
            {
                if (!(f is frmLessons))
                    return;
                strTotal = Ui.Get<TextBox>(f, "txtTotalPercentOk").Text;
                abooOpen[0] = Ui.Get<Button>(f, "cmdDoLesson").Enabled;
                Ui.Get<ListBox>(f, "lstLessons").SelectedIndex = 1;
                abooOpen[1] = Ui.Get<Button>(f, "cmdDoLesson").Enabled;
                strMessage = Ui.Get<Label>(f, "lblInfoMessage").Text;
                Ui.Call(f, "cmdClose_Click");
            });

            // "80%" is Maria's total from her one stored result, not João's, who has none. The
            // first lesson can be started but the selected second one cannot, and lblInfoMessage
            // asks her to register.
            Assert.Equal("80%", strTotal);
            Assert.Equal(new[] { true, false }, abooOpen);
            Assert.StartsWith("Registre-se gratuitamente", strMessage);
        }
    }
}
