/*
 * Runs the startup sequence, meant to be the body of its own thread. A splash window reports each
 * step while the language object is exercised, the data set is loaded through the injected data
 * manager, and the wizard named in the config is looked up into OperContext. A disabled back form
 * is then shown as owner of the main form, and when the main form closes the splash and back forms
 * are closed in turn.
 */
using System.Windows.Forms;


namespace DatiExpert
{
    public class StartMain
    {
        private ValnoLia.clsLanguage MobjLanguage;
        private clsDataManager MobjData;

        public StartMain()
        {

        }

        public ValnoLia.clsLanguage objLanguage
        {
            get { return MobjLanguage; }
            set { MobjLanguage = value; }
        }

        public clsDataManager objData
        {
            get { return MobjData; }
            set { MobjData = value; }
        }

        /**
         * this is the Main Method ;)
         * 
         * 
         **/
        public void Run()
        {
            //splash
            frmSplash objSplash = new frmSplash();
            objSplash.Message("Loading (Splash Window)...");
            objSplash.Show();

            //language load
            objSplash.Message("Loading (Localization files)...");
            objLanguage.Msg("ResourceTest", "DefaultText");

            //dataset load
            objSplash.Message("Loading (Data files)...");
            objData.LoadAllDatabase();
            
            OperContext.GobjWizard = OperContext.GobjData.GetWizardByName(OperContext.GstrWizardName);

            frmBack objBack = new frmBack();
            objBack.Enabled = false;
            objBack.Show();

            //main form loading
            objSplash.Message("Starting Application...");
            objSplash.Hide();

            frmMain objMain = new frmMain();
            // ShowDialog blocks until the main form closes, so the cleanup below runs only at
            // application exit.
            objMain.ShowDialog(objBack);
            
            objSplash.Close();
            objSplash = null;
            objMain = null;

            objBack.Close();
            objBack = null;
            
        }
        
    }
}
