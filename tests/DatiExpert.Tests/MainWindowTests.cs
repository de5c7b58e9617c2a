/*
 * Runs the main window through StartMain and checks the student list, adding a student, the wizard
 * window and what exit writes to the settings. It also checks the messages shown for an empty name
 * or when no student is chosen. Start gives StartMain the current language and a fresh
 * clsDataManager, and hands frmMain to the test's actions.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DatiExpert.Tests
{
    public class MainWindowTests
    {
        static void Start(System.Action<frmMain> PactMain)
        {
            StartMain objStart = new StartMain();
            objStart.objLanguage = OperContext.GobjLanguage;
            // The same new data manager goes into OperContext.GobjData and into StartMain, so the
            // window and OperContext share one set of records.
            objStart.objData = OperContext.GobjData = new clsDataManager(OperContext.GstrAppPath + "data\\");
            Ui.Modal(objStart.Run, f => { if (f is frmMain) PactMain((frmMain)f); });
        }

        [Fact]
        public void StartListsTheStudentsAddsOneAndExitWritesTheSettings()
        {
            // wizard on, keyboard 1, no startup help, wizard name, language
            Ui.Stage("True\n1\nTrue\nSmile\nPortuguese\n");
            Ui.User("Maria");
            string[] astrListed = null;
            bool booWizardShown = false;

            Start(f =>
            {
                astrListed = Ui.Get<ListBox>(f, "lstUsers").Items.Cast<clsUser>().Select(u => u.Name).ToArray();
                booWizardShown = OperContext.GfrmWizard != null && OperContext.GfrmWizard.Visible;
                Ui.Get<TextBox>(f, "txtName").Text = "João";
                Ui.Get<TextBox>(f, "txtNickName").Text = "joao";
                Ui.Call(f, "cmdAddUser_Click");
                // This id is changed in memory only. Exit must write it out, as reloading the
                // settings after resetting the id to 0 gives 2 again.
                OperContext.GintKeyBoardId = 2;
                Ui.Call(f, "cmdExit_Click");
            });

            Assert.Equal(new[] { "Maria" }, astrListed);
            Assert.True(booWizardShown);
            Assert.False(OperContext.GfrmWizard.Visible);
            Assert.Empty(Ui.Messages);
            Assert.Contains("João", Ui.Reload().Users.Cast<clsUser>().Select(u => u.Name));
            OperContext.GintKeyBoardId = 0;
            OperContext.LoadConfigFile();
            Assert.Equal(2, OperContext.GintKeyBoardId);
            Assert.True(OperContext.GbooWizardEnabled);
        }

        [Fact]
        public void EmptyNameAddsNothingAndNoStudentOpensNothing()
        {
            Ui.Stage();
            Start(f =>
            {
                Ui.Call(f, "cmdAddUser_Click");
                Ui.Call(f, "cmdCourses_Click");
                Ui.Call(f, "cmdExit_Click");
            });

            // Three messages are expected in order: a welcome on start, a refused empty name, and
            // a refused course opening with no student chosen. No student file may be written.
            Assert.Equal(3, Ui.Messages.Count);
            Assert.Contains("Bem-vindo", Ui.Messages[0]);
            Assert.Contains("nome do aluno", Ui.Messages[1]);
            Assert.Contains("escolher um aluno", Ui.Messages[2]);
            Assert.Empty(Directory.GetFiles(OperContext.GstrUsersPath.Replace('\\', '/')));
        }
    }
}
