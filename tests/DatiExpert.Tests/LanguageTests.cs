/*
 * Checks that clsLanguage takes messages and window texts from a language folder. A known key
 * gives the file's text and an unknown one gives the default passed in. An edited .language file
 * changes the text of a window loaded after the edit.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DatiExpert.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void MessagesAndWindowTextsComeFromTheLanguageFolder()
        {
            ValnoLia.clsLanguage objShipped = new ValnoLia.clsLanguage(Path.Combine(Ui.Shipped, "Languages"), "English");
            Assert.Equal("You must type the name of the lesson!", objShipped.Msg("LessonNameVerify", "Você deve digitar o nome da aula!"));
            Assert.Equal("padrão", objShipped.Msg("NoSuchMessage", "padrão"));

            Ui.Stage();
            ValnoLia.clsLanguage objLanguage = new ValnoLia.clsLanguage(OperContext.GstrLangPath, "English");
            objLanguage.LoadWindowResources(new frmRegUser());
            string strFile = Path.Combine(OperContext.GstrAppPath.TrimEnd('\\'), "Languages", "English", "frmRegUser.language");
            Encoding objLatin1 = Encoding.GetEncoding("iso-8859-1");
            // The file is read and written as ISO-8859-1 so accented texts on other lines keep
            // their bytes.
            string strTexts = File.ReadAllText(strFile, objLatin1);
            Assert.Contains("cmdClose|Fechar\r\n", strTexts);
            File.WriteAllText(strFile, strTexts.Replace("cmdClose|Fechar", "cmdClose|Close"), objLatin1);

            frmRegUser f = new frmRegUser();
            objLanguage.LoadWindowResources(f);

            Assert.Equal("Close", Ui.Get<Button>(f, "cmdClose").Text);
        }
    }
}
