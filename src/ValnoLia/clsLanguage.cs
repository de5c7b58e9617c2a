/*
 * Provides translated text for a chosen language, read from a folder named after that language.
 * The constructor loads "key|value" lines from resources.msg into a table that Msg queries,
 * falling back to a caller default. LoadWindowResources works per form. If a file named after the
 * form exists, it applies the stored texts to the form's controls and appends entries for controls
 * it does not list. If the file is missing, it creates one from the controls' current texts.
 * Walking the control tree is done recursively by ReadControl and SaveControl.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;

namespace ValnoLia
{
    public class clsLanguage
    {
        private string MstrResourcePath;
        private Hashtable MhtbResources;

        public clsLanguage(String PstrLanguagePath,String PstrLanguage)
        {
            //La path dove si trovano le cartelle dei linguaggi
            MstrResourcePath = PstrLanguagePath;
            // The folder path must be non-empty, or Substring throws.
            if (MstrResourcePath.Substring(MstrResourcePath.Length - 1, 1) != "\\")
            {
                MstrResourcePath = MstrResourcePath + "\\";
            }
            //Aggiunge la cartella col nome della lingua
            MstrResourcePath += PstrLanguage + "\\";
            //Inizializza la hashtable delle risorse
            MhtbResources = new Hashtable();
            string strPath;
            strPath = MstrResourcePath + "resources.msg";
            //Se si trova il file, lo carica
            if (File.Exists(strPath))
            {
                clsFile objFile;
                string strRead;
                int index;
                objFile = new clsFile(strPath, false, true, false);
                strRead = objFile.ReadStrLine();
                // ReadStrLine returning "\0" ends the loop, so that value marks the end of the
                // data.
                while (strRead != "\0")
                {
                    index = strRead.IndexOf("|");
                    // Lines without a "|" or starting with one are skipped. Only the first "|"
                    // splits the line, so a value may contain more of them. A repeated key keeps
                    // its last value.
                    if (index > 0)
                    {
                        MhtbResources[strRead.Substring(0, index)] = strRead.Substring(index + 1);
                    }
                    strRead = objFile.ReadStrLine();
                }
                objFile.CloseFile();
            }
        }
        //Carica o salva i controlli sul piano della finestra
        //passata come parametro
        public void LoadWindowResources(System.Windows.Forms.Form PfrmWindow)
        {
            string strPath;
            strPath = MstrResourcePath + "\\" + PfrmWindow.Name + ".language";
            if (File.Exists(strPath))
            {
                String strRead;
                int index;
                Hashtable hashTmp;
                clsFile objFile;
                hashTmp = new Hashtable();
                // First pass: collect every key the file already holds into a temporary table.
                objFile = new clsFile(strPath, false, true, false);
                strRead = objFile.ReadStrLine();
                while (strRead != "\0")
                {
                    if (strRead.Length > 0)
                    {
                        index = strRead.IndexOf("|");
                        if (index > 0)
                        {
                            hashTmp[strRead.Substring(0, index)] = strRead.Substring(index + 1);
                        }
                    }
                    strRead = objFile.ReadStrLine();                    
                }
                objFile.CloseFile();
                // The file is opened again so that ReadControl can write lines for controls
                // missing from the table.
                objFile = new clsFile(strPath, false, false, true);
                ReadControl(objFile, hashTmp, PfrmWindow);
                objFile.CloseFile();
                hashTmp.Clear();
                hashTmp = null;
            }
            else
            {
                clsFile objFile;
                // With no file yet, every control's current text is saved, giving a file to
                // translate for the next run.
                objFile = new clsFile(strPath, true, false, true);
                SaveControl(objFile, PfrmWindow);
                objFile.CloseFile();
            }
        }
        //Legge apporta le modifiche ad un controllo e a tutti i suoi sottocontrolli
        private void ReadControl(clsFile PobjFile, Hashtable PhtbTable, Control PobjControl)
        {
            try
            {
                // Known names get their stored text; unknown ones are written out in the same
                // "Name|Text" form the reader parses.
                if (PhtbTable.ContainsKey(PobjControl.Name))
                {
                    PobjControl.Text = PhtbTable[PobjControl.Name].ToString();
                }
                else
                {
                    PobjFile.WriteLine(PobjControl.Name + "|" + PobjControl.Text);
                }
                // The Tag is handled only when it is a string other than "", "\0" or null, under
                // the key Name + "-TAG". A non-string Tag makes the cast throw, and the catch
                // skips the rest of this control.
                if ((string)PobjControl.Tag != "" && (string)PobjControl.Tag != "\0" && (string)PobjControl.Tag != null)
                {
                    if (PhtbTable.ContainsKey(PobjControl.Name + "-TAG"))
                    {
                        PobjControl.Tag = PhtbTable[PobjControl.Name + "-TAG"].ToString();
                    }
                    else
                    {
                        PobjFile.WriteLine(PobjControl.Name + "-TAG|" + PobjControl.Tag);
                    }
                }
            }
            catch
            {
            }
            // Children are visited outside the try, so an error on a parent does not stop its
            // subtree from being processed.
            if (PobjControl.Controls != null)
            {
                foreach (Control objCurrentControl in PobjControl.Controls)
                {
                    ReadControl(PobjFile, PhtbTable, objCurrentControl);
                }
            }
        }
        //Salva le modifiche in un controllo in un file
        private void SaveControl(clsFile PobjFile, Control PobjControl)
        {
            try
            {
                PobjFile.WriteLine(PobjControl.Name + "|" + PobjControl.Text);
                // Same Tag rule as ReadControl, producing the "-TAG" lines ReadControl looks up.
                if ((string)PobjControl.Tag != "" && (string)PobjControl.Tag != "\0" && (string)PobjControl.Tag != null)
                {
                    PobjFile.WriteLine(PobjControl.Name + "-TAG|" + PobjControl.Tag);
                }
            }
            catch
            {
            }
            if (PobjControl.Controls != null)
            {
                foreach (Control objCurrentControl in PobjControl.Controls)
                {
                    SaveControl(PobjFile, objCurrentControl);
                }
            }
        }
        //Restituisce un messaggio a partire da un codice
        public string Msg(string PstrResourceName,string PstrDefaultMessage)
        {
            // If resources.msg was missing or lacks the key, the caller's default text is
            // returned.
            if (MhtbResources.ContainsKey(PstrResourceName))
            {
                return MhtbResources[PstrResourceName].ToString();
            }
            return PstrDefaultMessage;
        }
    }
}
