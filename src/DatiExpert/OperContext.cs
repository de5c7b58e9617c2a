using System;
using System.Threading;

using System.Windows.Forms;

namespace DatiExpert
{
    public class OperContext
    {

        /// <summary> application path</summary>
        public static string GstrAppPath;
        /// <summary> language path</summary>
        public static string GstrLangPath;
        /// <summary> language name</summary>
        public static string GstrLangName;
        /// <summary> images path </summary>
        public static string GstrImgPath;
        /// <summary> wizard path </summary>
        public static string GstrWizardPath;
        /// <summary> Teachers path </summary>
        public static string GstrTeachersPath;
        /// <summary> Users path </summary>
        public static string GstrUsersPath;
        /// <summary> Groups path </summary>
        public static string GstrGroupsPath;
        /// <summary> Lessons path </summary>
        public static string GstrLessonsPath;
        /// <summary> Courses path </summary>
        public static string GstrCoursesPath;

        /// <summary> this is the working Form ;)</summary>
        public static frmWizard GfrmWizard;

        /// <summary> localization manage object </summary>
        public static ValnoLia.clsLanguage GobjLanguage;

        /// <summary> main object that handles with Data (In memory or DBMS) </summary>
        public static clsDataManager GobjData;

        /// <summary> this var informs if the Wizard is enabled or not </summary>
        public static bool GbooWizardEnabled;

        /// <summary> this var informs the keyboard id </summary>
        public static int GintKeyBoardId;

        /// <summary> this var informs if the start form won't be showed from now on </summary>
        public static bool GbooDontShowStartupHelp;

        /// <summary> this var keeps the wizard name </summary>
        public static string GstrWizardName;

        public static clsWizard GobjWizard;


        #region StartMain Window
        /** 
         * Show this static method everything runs ;D
         **/
        private static void ShowMain()
        {
            // GstrLangName comes from LoadConfigFile, so Main must call that before this.
            StartMain objMain = new StartMain();
           
            //inicializa objetos e propriedades
            GobjLanguage = new ValnoLia.clsLanguage(GstrLangPath, GstrLangName);

            //in-memory data set !
            GobjData = new clsDataManager(GstrAppPath + "data\\");
            
            // Run reads these and also OperContext.GobjData, so both must be assigned before the
            // thread starts.
            objMain.objData = GobjData;
            objMain.objLanguage = GobjLanguage;

            // Windows Forms needs a single-threaded apartment, so the UI runs on a new STA thread.
            // It is a foreground thread, so the process stays alive after Main returns.
            System.Threading.Thread objThread = new System.Threading.Thread(new ThreadStart(objMain.Run));
            objThread.SetApartmentState(ApartmentState.STA);
            objThread.Start();

            
        }
        #endregion


        /**
         * This is the C# Entry point ;)
         * 
         * Main Method
         * 
         **/
        public static void Main()
        {
            
            bool booFramework = false;

            try
            {
                //testa se o framework está instalado
                Microsoft.Win32.RegistryKey objKey = Microsoft.Win32.Registry.LocalMachine;
                // Only this key with Install equal to "1" counts as installed. A missing Install
                // value makes ToString throw, and the empty catch treats that as not installed.
                objKey = objKey.OpenSubKey(@"Software\Microsoft\NET Framework Setup\NDP\v2.0.50727", false);

                if (objKey != null && objKey.GetValue("Install").ToString()=="1")
                {
                    booFramework = true;
                }                
            }
            catch
            {}

            if (!booFramework)
            {
                MessageBox.Show("O .NET Framework 2.0 ou superior não está instalado!" + Environment.NewLine + "Você deve instalar ele para que o Datiexpert funcione!" + Environment.NewLine + "Você pode baixá-lo pelo seguinte link: (22.4 MB)" + Environment.NewLine + Environment.NewLine + "http://download.microsoft.com/download/5/6/7/567758a3-759e-473e-bf8f-52154438565a/dotnetfx.exe", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // The default button is No, so pressing Enter exits. Yes starts the program
                // anyway.
                if (MessageBox.Show("Deseja tentar executar assim mesmo?" + Environment.NewLine + "O software provavelmente não rodará!", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }

            }

            // GstrAppPath ends with a backslash because file and folder names are appended to it
            // directly.
            GstrAppPath       = Application.StartupPath + "\\";
            GstrLangPath      = Application.StartupPath + "\\Languages\\";
            //new Bitmap(path) needs the platform's own separator
            GstrImgPath       = System.IO.Path.Combine(Application.StartupPath, "img", "Default") + System.IO.Path.DirectorySeparatorChar;
            GstrWizardPath    = System.IO.Path.Combine(Application.StartupPath, "wizards", "smile") + System.IO.Path.DirectorySeparatorChar;

            GstrTeachersPath  = Application.StartupPath + @"\data\teachers\";
            GstrUsersPath     = Application.StartupPath + @"\data\users\";
            GstrGroupsPath    = Application.StartupPath + @"\data\groups\";
            GstrLessonsPath    = Application.StartupPath + @"\data\lessons\";
            GstrCoursesPath   = Application.StartupPath + @"\data\courses\";

            //load main config file
            LoadConfigFile();
            
            //first load the basic data by showing Main Window
            ShowMain();
        }

        #region Configuration File Handler
        
        /// <summary>
        /// This method loads the config.dat file in order to view previous settings
        /// </summary>
        public static void LoadConfigFile()
        {
            //Abrindo Arquivo de configuração
            ValnoLia.clsFile objCFile = new ValnoLia.clsFile(GstrAppPath + @"config.dat",false,true,false);

            // The file has no keys, only one value per line, in this order: bool, int, bool,
            // string, string. It must match SaveConfigFile exactly.
            GbooWizardEnabled = objCFile.ReadBooLine();
            GintKeyBoardId    = objCFile.ReadIntLine();
            GbooDontShowStartupHelp = objCFile.ReadBooLine();
            GstrWizardName     = objCFile.ReadStrLine();
            GstrLangName       = objCFile.ReadStrLine();

            // An empty or NUL-only name falls back to "Portuguese".
            if (GstrLangName == "" || GstrLangName == "\0")
                GstrLangName = "Portuguese";
            
            objCFile.CloseFile();
        }

        /// <summary>
        /// This method save on config.dat all settings made during the working sessions
        /// </summary>
        public static void SaveConfigFile()
        {
            //Abrindo Arquivo de configuração
            ValnoLia.clsFile objCFile = new ValnoLia.clsFile(GstrAppPath + @"config.dat", true, false, true);

            objCFile.WriteLine(GbooWizardEnabled);
            objCFile.WriteLine(GintKeyBoardId);
            objCFile.WriteLine(GbooDontShowStartupHelp);
            objCFile.WriteLine(GstrWizardName);
            objCFile.WriteLine(GstrLangName);
            
            objCFile.CloseFile();
        }
        #endregion
        
        #region Localization Messages Handlers


        /// <summary>
        /// This method shows a localized Message via a MessageBox ;)
        /// </summary>
        public static void ShowMsg(string PstrResourceName, string PstrMessage)
        {
            PstrMessage = GobjLanguage.Msg(PstrResourceName, PstrMessage);
            // Resources store line breaks as the literal text \r\n, which becomes a real line
            // break here.
            PstrMessage = PstrMessage.Replace("\\r\\n", Environment.NewLine);
            MessageBox.Show(PstrMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// This method shows a localized Question via a MessageBox ;)
        /// </summary>
        public static bool AskMsg(string PstrResourceName, string PstrMessage)
        {
            // Returns true only when the user picks Yes.
            if (MessageBox.Show(GobjLanguage.Msg(PstrResourceName, PstrMessage), "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                return true;
            else
                return false;

        }

        public static string getMsg(string PstrResourceName, string PstrMessage)
        {
            return GobjLanguage.Msg(PstrResourceName, PstrMessage);
        }
        #endregion

        #region Criptography
        /**
         * this method is for sercurity :)
         * 
         * It generate the text "key". 
         * The generation is done using random number with preview manipulations
         * 
         * 
         **/
        public static string getCriptKey()
        {
            string strKey = "";

            //start a random generator with the fixed seed 255
            Random randGen = new Random(255);                      
            
            //skip the first 100 numbers of the sequence
            for (int i = 0; i < 100; ++i)
                randGen.Next();
                        
            for (int i = 0; i < 10; ++i)
            {
                // Next(255) yields 0 to 254, padded to three digits, so 7 becomes "007". With the
                // fixed seed, every call returns the same 30-digit key.
                strKey += randGen.Next(255).ToString("000");
            }

            return strKey;

        }

        /**
         * this method realizes the crypt itself
         **/
        public static string CriptString(string PstrKey, string PstrText)
        {
            string strOut = "";
            int j = 0;            
            // The key is read in three-digit groups. Its length must be a multiple of 3 and each
            // group at most 255, or Substring or byte.Parse throws.
            if (PstrKey.Length==0) return "";
            for (int i = 0; i < PstrText.Length; ++i)
            {
                //get chars of the string to strOut
                byte bytChar = (byte)PstrText.Substring(i, 1).ToCharArray()[0];
                byte bytKey = byte.Parse(PstrKey.Substring(j, 3));

                // For example, 'A' (65) with key group "010" gives 65 XOR 10 = 75, written "075".
                // The output has three digits per input char.
                strOut += ((byte)(bytChar ^ bytKey)).ToString("000");

                j += 3;

                // The key groups repeat from the start once the key runs out.
                if (j >= PstrKey.Length) j = 0;
            }

            return strOut;
        }
        
        /*
         * Its called a d-crypt!
         **/
        public static string DeCriptString(string PstrKey, string PstrText)
        {
            string strOut = "";
            int j, i;
            int keylen;
            byte bytChar;
            byte bytKey;
            int len;

            j = 0;
            i = 0;
            bytKey = 0;
            bytChar = 0;
            keylen = PstrKey.Length;
            // The text is read in three-digit groups, and a leftover of one or two digits is
            // ignored. A key shorter than 3 chars makes Substring throw.
            len = PstrText.Length / 3;

            for (int k = 0; k < len; ++k)
            {
                bytKey = byte.Parse(PstrKey.Substring(j, 3));
                bytChar = byte.Parse(PstrText.Substring(i, 3));

                // XOR undoes itself: "075" with key "010" gives 75 XOR 10 = 65, which is 'A'
                // again.
                strOut += (char)(bytChar ^ bytKey);

                j += 3;
                i += 3;

                if (j >= keylen) j = 0;

            }

            return strOut;
        }

        #endregion

        public static void ShowTip(string PstrStringName, string PstrText, System.Windows.Forms.Button PbtnObject)
        {
        }

        #region Registration Functions

        /// <summary>
        /// This method validates an Registration info
        /// </summary>        
        public static int ValidateRegister(string PstrRegister, clsUser PobjUser)
        {
            // Returns 0 when the code matches the user and -99 when it decodes but names someone
            // else. On an exception it returns the last stage reached: 1 when there is no "-", 2
            // when decoding fails, 3 when the decoded text has no "|", 4 when the final comparison
            // fails.
            int sitDebug = 0;
            try
            {
                
                sitDebug = 1;
                string strKey;
                string strUsID;

                // The expected format is key, "-", then ciphertext. The key ends at the first "-".
                strKey = PstrRegister.Substring(0, PstrRegister.IndexOf("-"));
                sitDebug = 2;
                strUsID = DeCriptString(strKey, PstrRegister.Substring(PstrRegister.IndexOf("-") + 1));
                sitDebug = 3;


                // The decoded text is nickname, "|", email. The email is everything after the
                // first "|".
                string nickName = strUsID.Substring(0, strUsID.IndexOf("|"));
                sitDebug = 4;
                string email = strUsID.Substring(strUsID.IndexOf("|") + 1);

                // Both fields are compared case-insensitively through ToLower.
                if (nickName.ToLower() == PobjUser.NickName.ToLower() && email.ToLower() == PobjUser.Email.ToLower())
                {
                    return 0;
                }
                else
                {
                    return -99;
                }

            }
            catch
            {
                return (sitDebug);
            }
        }
        #endregion
    
    }
}
