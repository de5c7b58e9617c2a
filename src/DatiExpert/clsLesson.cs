/*
 * Holds one typing lesson and persists it as a line-based file inside the folder given to the
 * constructor. LoadFromFile reads the fields in a fixed order and Save writes them in that same
 * order: name, description, text to type, expected time, percent, image, repetitions, read-only
 * flag. The two methods must change together, or older files will be misread. A lesson loaded from
 * a file keeps that file name, so a later Save overwrites it, while a new lesson gets a generated
 * name on its first Save.
 */
using System;

using System.Windows.Forms;

using System.IO;

using ValnoLia;

namespace DatiExpert
{
    public class clsLesson
    {
        /// <summary>this is the path of the folder which keeps the lesson files</summary>
        private string MstrPath;

        private string MstrFileName;
        /// <summary> lesson name </summary>
        private string MstrName;
        /// <summary> lesson description </summary>
        private string MstrDescri;
        /// <summary> text to be typed by the user </summary>
        private string MstrTextToType;
        /// <summary> user expected typing time </summary>
        private DateTime MtimExpectedTime;
        /// <summary> success percentual </summary>
        private int MintPercent;
        
        /// <summary> un to keep a Lesson image</summary>
        private System.Drawing.Image MimgLessonImage;
        /// <summary>num of repetitions</summary>
        private int MintRepetitions;

        /// <summary>if true, noboby can edit or alter this lesson</summary>
        private bool MbooReadOnly;

        #region Constructor

        public clsLesson(string PstrPath)
        {
            MstrPath = PstrPath;

            // Ensures the folder ends in a backslash so a bare file name can be appended; for
            // example "C:\data\lessons" becomes "C:\data\lessons\". PstrPath must be non-empty,
            // because Substring would be called with index -1.
            if (MstrPath.Substring(MstrPath.Length-1,1) != "\\")
            {
                MstrPath += "\\";
            }
        }

        #endregion

        #region Getters and Setters

        
        public string FileName
        {
            // Until LoadFromFile or Save sets the file name, this returns only the folder.
            get { return MstrPath + MstrFileName; }
        }
        
        public string OnlyFileName
        {
            get { return MstrFileName; }
        }
        
        public string Name
        {
            get { return MstrName; }
            set { MstrName = value; }
        }

        public string Descri
        {
            get { return MstrDescri; }
            set { MstrDescri = value; }
        }

        public string TextToType
        {
            get { return MstrTextToType; }
            set { MstrTextToType = value; }
        }

        public System.DateTime ExpectedTime
        {
            get { return MtimExpectedTime; }
            set { MtimExpectedTime = value; }
        }

        public int Percent
        {
            get { return MintPercent; }
            set { MintPercent = value; }
        }


        public int Repetitions
        {
            get { return MintRepetitions; }
            set { MintRepetitions = value; }
        }

        public bool ReadOnly
        {
            get { return MbooReadOnly; }
            set { MbooReadOnly = value; }
        }

        public System.Drawing.Image LessonImage
        {
            get { return MimgLessonImage; }
            set { MimgLessonImage = value; }
        }

        public override string ToString()
        {
            return MstrName;
        }
        #endregion

        #region Opens and Creates Lesson Files


        /// <summary>
        /// this method loads all lesson information from text File
        /// </summary>        
        public void LoadFromFile(string PstrFileName)
        {
            // The name is kept before reading, so it stays set even if a read below throws.
            MstrFileName = PstrFileName;

            clsFile objCFile = new clsFile(MstrPath + PstrFileName, false, true, false);
            try
            {
                MstrName = objCFile.ReadStrLine();
                MstrDescri = objCFile.ReadStrLine().Replace('\u0005', '\r').Replace('\u0006', '\n');
                MstrTextToType = objCFile.ReadStrLine();
                // Parses the text that Save wrote with DateTime.ToString; both calls use the
                // current culture's format.
                MtimExpectedTime = DateTime.Parse(objCFile.ReadStrLine());
                MintPercent = objCFile.ReadIntLine();
                MimgLessonImage = objCFile.ReadImage(true);
                MintRepetitions = objCFile.ReadIntLine();
                MbooReadOnly = objCFile.ReadBooLine();
            }
            finally
            {
                // The file is closed even when a read fails, and the exception still reaches the
                // caller.
                objCFile.CloseFile();
            }
        }

        
        /// <summary>
        /// This method save all lesson infromation on TEXT File
        /// </summary>
        public void Save()
        {
            if (MstrFileName == null || MstrFileName == "")
            {
                // Builds "L" + hash of the name + hash of this object + ".exp"; for example,
                // hashes 12345 and 678 give "L12345678.exp". MstrName must be set at this point.
                MstrFileName = "L" + MstrName.GetHashCode().ToString() + GetHashCode().ToString() + ".exp";
            }

            clsFile objCFile = new clsFile(MstrPath + MstrFileName, true, false, true);
            try
            {
                objCFile.WriteLine(MstrName);
                objCFile.WriteLine(MstrDescri.Replace('\r', '\u0005').Replace('\n', '\u0006'));
                objCFile.WriteLine(MstrTextToType);
                objCFile.WriteLine(MtimExpectedTime.ToString());
                objCFile.WriteLine(MintPercent);
                // The image is written with Write, not WriteLine, to match ReadImage in
                // LoadFromFile.
                objCFile.Write(MimgLessonImage);
                objCFile.WriteLine(MintRepetitions);
                objCFile.WriteLine(MbooReadOnly);
            }
            finally
            {
                objCFile.CloseFile();
            }
        }
        #endregion
    }
}
