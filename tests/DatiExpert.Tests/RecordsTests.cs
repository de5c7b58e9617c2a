/*
 * Saves one record of each kind: a group, lessons with an image and non-ASCII text, a read-only
 * course, a student with a result, and a teacher. All of them are then loaded into a new data
 * manager. Each field is checked, along with the lookups by name and by file name and the deletion
 * of a lesson. Links between records, such as a course's lessons and groups or a student's group,
 * must resolve to records with the same names.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace DatiExpert.Tests
{
    public class RecordsTests
    {
        [Fact]
        public void RecordsAreSavedLoadedBackLookedUpAndDeleted()
        {
            Ui.Stage();
            clsGroup objGroup = new clsGroup(OperContext.GstrGroupsPath) { Name = "Turma A", Teacher = "Ana" };
            objGroup.Save();
            OperContext.GobjData.Groups.Add(objGroup);
            clsLesson objLesson1 = Ui.Lesson("Aula 1", "asdf", 85, 5);
            objLesson1.LessonImage = new Bitmap(20, 30);
            // The lesson is saved again after the image is set, and the size check later reads
            // that image back from the reloaded records.
            objLesson1.Save();
            clsLesson objLesson2 = Ui.Lesson("Aula 2", "jklç", 70, 3);
            clsCourse objCourse = Ui.Course("Curso", clsCourse.enumAccessLevel.UserLevel, objLesson1, objLesson2);
            objCourse.UserLevel = 3;
            objCourse.Groups.Add(objGroup);
            objCourse.ReadOnly = true;
            // Changes made to the course after it was created are saved here, so the reload sees
            // level 3, Turma A and the read-only flag.
            objCourse.Save();
            clsUser objUser = Ui.User("Maria", objGroup);
            clsResult objResult = Ui.Result(objUser, objLesson1, true);
            clsTeacher objTeacher = new clsTeacher(OperContext.GstrTeachersPath) { Name = "Ana", Admin = true, Pass = "x" };
            objTeacher.Save();

            clsDataManager objData = Ui.Reload();

            clsLesson objLesson = objData.GetLessonByFileName(objLesson1.OnlyFileName);
            // The CRLF inside the description, and "jklç" below, must survive the save and load
            // unchanged.
            Assert.Equal(new object[] { "Aula 1", "Descrição\r\nde Aula 1", "asdf", objLesson1.ExpectedTime, 85, 5, false },
                new object[] { objLesson.Name, objLesson.Descri, objLesson.TextToType, objLesson.ExpectedTime, objLesson.Percent, objLesson.Repetitions, objLesson.ReadOnly });
            Assert.Equal(new Size(20, 30), objLesson.LessonImage.Size);
            Assert.Equal("jklç", objData.GetLessonByFileName(objLesson2.OnlyFileName).TextToType);

            clsCourse objCourseBack = (clsCourse)objData.Courses[0];
            Assert.Equal(new object[] { "Curso", clsCourse.enumAccessLevel.UserLevel, 3, true },
                new object[] { objCourseBack.Name, objCourseBack.AccessLevel, objCourseBack.UserLevel, objCourseBack.ReadOnly });
            Assert.Equal(new[] { "Aula 1", "Aula 2" }, objCourseBack.Lessons.Cast<clsLesson>().Select(l => l.Name));
            Assert.Equal("Turma A", ((clsGroup)objCourseBack.Groups[0]).Name);

            Assert.Equal("Ana", objData.GetGroupByName("Turma A").Teacher);
            clsUser objUserBack = (clsUser)objData.Users[0];
            Assert.Equal(new object[] { "Maria", "maria", "maria@example.com", "Turma A" },
                new object[] { objUserBack.Name, objUserBack.NickName, objUserBack.Email, objUserBack.Group.Name });
            clsResult objResultBack = objUserBack.GetResult(objLesson);
            // PercentOk 80 matches the word counts, 4 right of 5 words. The student's total, built
            // from this single result, is also 80.
            Assert.Equal(new object[] { 4, 1, 30, 2, 80, 96, 1, true },
                new object[] { objResultBack.WordsOk, objResultBack.WordsWrong, objResultBack.CharsOk, objResultBack.CharsWrong, objResultBack.PercentOk, objResultBack.KeysMinute, objResultBack.TryCounter, objResultBack.Passed });
            // End times are compared as strings, so only what ToString shows must match.
            Assert.Equal(objResult.EndTime.ToString(), objResultBack.EndTime.ToString());
            Assert.Equal(80, objUserBack.Total.PercentOk);

            clsTeacher objTeacherBack = (clsTeacher)objData.Teachers[0];
            Assert.Equal(new object[] { "Ana", true, "x" }, new object[] { objTeacherBack.Name, objTeacherBack.Admin, objTeacherBack.Pass });
            Assert.Equal("Smile", objData.GetWizardByName("Smile").Name);

            // Deleting must remove the lesson from the lookups and its file from disk.
            objData.DeleteLesson(objLesson);
            Assert.Null(objData.GetLessonByFileName(objLesson1.OnlyFileName));
            Assert.False(File.Exists(objLesson1.FileName));
        }
    }
}
