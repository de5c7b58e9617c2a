/*
 * These tests run the course server in-process on a background thread and drive frmUpdateServer to
 * send a user's lesson results. They compare the answers the window lists with the lines the
 * server wrote to its file. A second send to a port with no listener checks the connection-failure
 * message, and a hand-made listener that splits its reply checks that answers are read whole. The
 * last test opens the diploma from the lessons window and reads its texts.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DatiExpert.Tests
{
    public class ServerAndDiplomTests
    {
        static int FreePort()
        {
            // Binding to port 0 makes the system pick an unused port, which is read back and
            // released so the caller can bind it, or leave it unbound to provoke a connection
            // failure.
            TcpListener objListener = new TcpListener(IPAddress.Loopback, 0);
            objListener.Start();
            int intPort = ((IPEndPoint)objListener.LocalEndpoint).Port;
            objListener.Stop();
            return intPort;
        }

        /// <summary>
        /// Returns null if no frmUpdateServer appears, since astrAnswers is only filled inside the
        /// callback.
        /// </summary>
        static string[] Send(clsUser PobjUser, clsCourse PobjCourse, int PintPort)
        {
            string[] astrAnswers = null;
            Ui.Modal(() => new frmUpdateServer().ShowWindow(PobjUser, PobjCourse), f =>
            {
                if (!(f is frmUpdateServer))
                    return;
                Ui.Get<TextBox>(f, "txtPort").Text = PintPort.ToString();
                Ui.Call(f, "cmdSend_Click");
                // The answer list is copied before cmdClose_Click, while the window and its
                // controls still exist.
                astrAnswers = Ui.Get<ListBox>(f, "lstAnswers").Items.Cast<string>().ToArray();
                Ui.Call(f, "cmdClose_Click");
            });
            return astrAnswers;
        }

        [Fact]
        public void ResultsOfTheCourseGoToTheServer()
        {
            Ui.Stage();
            clsLesson objLesson1 = Ui.Lesson("Aula 1", "asdf", 85, 2);
            clsLesson objLesson2 = Ui.Lesson("Aula 2", "jkl", 85, 2);
            clsCourse objCourse = Ui.Course("Curso", clsCourse.enumAccessLevel.AllUsers, objLesson1, objLesson2, Ui.Lesson("Aula 3", "gh", 85, 2));
            clsUser objUser = Ui.User("Maria");
            // Aula 3 gets no result, and the expected answers list only the two lessons that have
            // one.
            Ui.Result(objUser, objLesson1, true);
            Ui.Result(objUser, objLesson2, false);
            int intPort = FreePort();
            string strFile = Path.Combine(OperContext.GstrAppPath.TrimEnd('\\'), "server.txt");
            // The server's Main takes the port and the output file path; a background thread keeps
            // it from holding the test process open.
            new Thread(() => CourseServer.Program.Main(new[] { intPort.ToString(), strFile })) { IsBackground = true }.Start();
            // Polls up to 50 times at 100 ms, about five seconds, until a connection succeeds.
            for (int i = 0; i < 50 && !Listening(intPort); i++)
                Thread.Sleep(100);

            Assert.Equal(new[] { "Aula 1: OK 1", "Aula 2: OK 2" }, Send(objUser, objCourse, intPort));
            // Each stored line is nickname, email, an empty field, course name, lesson file name,
            // then the counts and percentages that Ui.Result sets (4, 1, 30, 2, 80, 96) and the
            // Passed flag.
            Assert.Equal(new[] { "maria|maria@example.com||Curso|" + objLesson1.OnlyFileName + "|4|1|30|2|80|96|1|True",
                                 "maria|maria@example.com||Curso|" + objLesson2.OnlyFileName + "|4|1|30|2|80|96|1|False" }, File.ReadAllLines(strFile));

            // A freshly freed port has no listener, so nothing is answered and exactly one message
            // box is recorded.
            Assert.Empty(Send(objUser, objCourse, FreePort()));
            Assert.Contains("conectar ao servidor", Ui.Messages.Single());

            // an answer that comes in two pieces is read whole
            TcpListener objListener = new TcpListener(IPAddress.Loopback, 0);
            objListener.Start();
            new Thread(() =>
            {
                // For every chunk received, this fake server sends "OK", waits 300 ms, then "
                // 1\r\n"; a reader that stopped after the first piece would list only "OK".
                Socket objSocket = objListener.AcceptSocket();
                while (objSocket.Receive(new byte[4096]) > 0)
                {
                    objSocket.Send(Encoding.ASCII.GetBytes("OK"));
                    Thread.Sleep(300);
                    objSocket.Send(Encoding.ASCII.GetBytes(" 1\r\n"));
                }
            }) { IsBackground = true }.Start();
            Assert.Equal(new[] { "Aula 1: OK 1", "Aula 2: OK 1" }, Send(objUser, objCourse, ((IPEndPoint)objListener.LocalEndpoint).Port));
        }

        static bool Listening(int PintPort)
        {
            try
            {
                // A completed connect means the server has bound the port; a refused connect
                // throws SocketException.
                new TcpClient("127.0.0.1", PintPort).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        [Fact]
        public void DiplomShowsTheStudentAndTheCourse()
        {
            Ui.Stage();
            clsLesson objLesson = Ui.Lesson("Aula 1", "asdf", 85, 2);
            clsUser objUser = Ui.User("Maria");
            Ui.Result(objUser, objLesson, true);
            bool booEnabled = false;
            string strTexts = null;

            Ui.Modal(() => new frmLessons().ShowLessonWindow(objUser, Ui.Course("Curso Básico", clsCourse.enumAccessLevel.AllUsers, objLesson)), f =>
            {
                if (f is frmLessons)
                {
                    // Read before the click, to check that a passed result enables the diploma
                    // button.
                    booEnabled = Ui.Get<Button>(f, "cmdDiplom").Enabled;
                    Ui.Call(f, "cmdDiplom_Click");
                    Ui.Call(f, "cmdClose_Click");
                }
                else if (f is frmDiplom)
                {
                    // The texts of the controls inside the diploma's first child are joined with
                    // "|", so the asserts can match whole texts such as "|Maria|".
                    strTexts = string.Join("|", f.Controls[0].Controls.Cast<Control>().Select(c => c.Text));
                    // Escape goes through OnKeyUp, the same path a real key release takes, so the
                    // window's own key handling runs.
                    Ui.Key(f, Keys.Escape);
                }
            });

            Assert.True(booEnabled);
            Assert.Contains("|Maria|", strTexts);
            Assert.Contains("|Curso Básico|", strTexts);
            // The 80% comes from the PercentOk of 80 set by Ui.Result.
            Assert.Contains("80%", strTexts);
        }
    }
}
