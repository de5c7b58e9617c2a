/*
 * Holds one teacher record (name, admin flag, password text and photo) and keeps it in a file
 * under a fixed folder through clsFile. LoadFromFile reads four fields in the same order that Save
 * writes them, so the two methods must change together. Save reuses the file name that was loaded,
 * or makes up a new name the first time a new record is saved.
 */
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
            // Adds a trailing backslash so the folder and file name can be joined directly. An
            // empty path makes Substring throw, and a null path throws before that.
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
        /// <summary>
        /// If the file is missing, clsFile leaves its reader null and every line read returns "".
        /// The record then loads as an empty name, false admin, empty password and no photo, with
        /// no exception.
        /// </summary>
        public void LoadFromFile(string PstrFileName)
        {
            MstrFileName = PstrFileName;
            clsFile objFile = new clsFile(MstrPath + PstrFileName, false, true, false);
            MstrName = objFile.ReadStrLine();
            MbooAdmin = objFile.ReadBooLine();
            MstrPass = objFile.ReadStrLine();
            // The photo is stored last as a length line followed by its raw bytes; passing true
            // decodes them into an image.
            MimgPhoto = objFile.ReadImage(true);
            objFile.CloseFile();
        }

        public void Save()
        {
            if (MstrFileName == null || MstrFileName == "")
            {
                // Hash codes can be negative, so the name may contain a minus sign. A null name
                // throws here.
                MstrFileName = "T" + MstrName.GetHashCode().ToString() + this.GetHashCode().ToString() + ".exp";
            }
            // Deletes any existing file first, so each save rewrites the whole record.
            clsFile objFile = new clsFile(MstrPath + MstrFileName, true, false, true);
            try
            {
                objFile.WriteLine(MstrName);
                objFile.WriteLine(MbooAdmin);
                objFile.WriteLine(MstrPass);
                objFile.Write(MimgPhoto);
            }
            finally
            {
                objFile.CloseFile();
            }
        }

    }
}
