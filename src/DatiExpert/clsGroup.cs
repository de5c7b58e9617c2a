namespace DatiExpert
{
    /// <summary>
    /// Indica un gruppo di studenti.
    /// </summary>
    public class clsGroup
    {
        //Cartella di base.
        private string MstrPath;
        //Nome del file dove sono salvati.
        private string MstrFileName;
        //Nome del gruppo.
        private string MstrName;
        //Nome del docente.
        private string MstrTeacher;

        public clsGroup(string PstrPath)
        {
            MstrPath = PstrPath;
            // This makes sure the path ends in a backslash so the path plus a file name forms a
            // full path. An empty path makes Substring throw, and a null one gives a
            // NullReferenceException.
            if (MstrPath.Substring(MstrPath.Length - 1, 1) != "\\")
            {
                MstrPath = MstrPath + "\\";
            }            
        }
        //File name completo che identifica il gruppo.
        public string FileName
        {
            get
            {
                return MstrPath + MstrFileName;
            }
        }
        //File name che identifica il gruppo.
        public string OnlyFileName
        {
            get
            {
                return MstrFileName;
            }
        }
        //Nome del gruppo.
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
        //Nome dell'insegnante.
        public string Teacher
        {
            get
            {
                return MstrTeacher;
            }
            set
            {
                MstrTeacher = value;
            }
        }
        //Equivalente all'accesso alla proprietà Name,
        //necessario per la visualizzazione nelle liste.
        public override string ToString()
        {
            return MstrName;
        }
        //Prende i dati dal file di salvataggio.
        public void LoadFromFile(string PstrFileName)
        {
            MstrFileName = PstrFileName;
            ValnoLia.clsFile objFile;           
            objFile = new ValnoLia.clsFile(MstrPath + PstrFileName, false, true, false);
            // The name comes first and the teacher second, the same line order Save writes.
            MstrName = objFile.ReadStrLine();
            MstrTeacher = objFile.ReadStrLine();
            objFile.CloseFile();
        }
        //Salva tutti i dati del gruppo
        public void Save()
        {
            //Se non ha già un nome per il salvataggio gliene
            //viene dato uno di default in base al nome del gruppo
            if(MstrFileName == null || MstrFileName == "")
                MstrFileName = "G" + MstrName.GetHashCode().ToString() + this.GetHashCode().ToString() + ".exp";
            // Once chosen, the file name is kept, so later saves overwrite the same file. A null
            // MstrName makes the name building above throw before any file is opened.
            ValnoLia.clsFile objFile;
            objFile = new ValnoLia.clsFile(MstrPath + MstrFileName, true, false, true);
            // The finally closes the file even when a write throws.
            try
            {
                objFile.WriteLine(MstrName);
                objFile.WriteLine(MstrTeacher);
            }
            finally
            {
                objFile.CloseFile();
            }
        }
    }
}
