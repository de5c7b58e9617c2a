using ValnoLia;

namespace DatiExpert
{
    public class clsTeacher
    {
        private string MstrPath;
        private string MstrFileName;

        private string MstrName;
        private bool MbooAdmin;
        private System.Drawing.Image MimgPhoto;
        private string MstrPass;

        public clsTeacher(string PstrPath)
        {
            MstrPath = PstrPath;
            if (MstrPath.Substring(MstrPath.Length - 1, 1) != "\\")
            {
                MstrPath += "\\";
            }
        }

        public string FileName
        {
            get
            {
                return MstrPath + MstrFileName;
            }
        }

        public string Name
        {
            get
            {
                return MstrName;
            }
            set
            {
                MstrName = value;
            }
        }

        public bool Admin
        {
            get
            {
                return MbooAdmin;
            }
            set
            {
                MbooAdmin = value;
            }
        }

        public System.Drawing.Image Photo
        {
            get
            {
                return MimgPhoto;
            }
            set
            {
                MimgPhoto = value;
            }
        }

        public string Pass
        {
            get
            {
                return MstrPass;
            }
            set
            {
                MstrPass = value;
            }
        }

        public override string ToString()
        {
            return MstrName;
        }
        public void LoadFromFile(string PstrFileName)
        {
            MstrFileName = PstrFileName;
            clsFile fitcher = new clsFile(MstrPath + PstrFileName, false, true, false);
            MstrName = fitcher.ReadStrLine();
            MbooAdmin = fitcher.ReadBooLine();
            MstrPass = fitcher.ReadStrLine();
            MimgPhoto = fitcher.ReadImage(true);
            fitcher.CloseFile();
        }

        public void Save()
        {
            if (MstrFileName == null || MstrFileName == "")
            {
                MstrFileName = "T" + MstrName.GetHashCode().ToString() + this.GetHashCode().ToString() + ".exp";
            }
            clsFile fitcher = new clsFile(MstrPath + MstrFileName, true, false, true);
            try
            {
                fitcher.WriteLine(MstrName);
                fitcher.WriteLine(MbooAdmin);
                fitcher.WriteLine(MstrPass);
                fitcher.Write(MimgPhoto);
            }
            finally
            {
                fitcher.CloseFile();
            }
        }

    }
}
