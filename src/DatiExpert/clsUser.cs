/*
 * Holds one user's profile and typing results, and stores them in a line-by-line file under a base
 * folder. New results come in through AddResult. It finds the stored result for the same lesson
 * with GetResult, then either adds the new one or merges it in with UpdateByAverage, and always
 * folds it into the running total with SumToTotal. Save and LoadFromFile use one field order:
 * profile strings, total, result count, each result, photo, donation flag. A change to one must be
 * made in the other. The group is kept on disk only as its file name and looked up again on load.
 */
using System;
using System.Collections;

namespace DatiExpert
{
    /// <summary>
    /// Tipo di dato per contenere informazioni riguardanti l'utente attuale.
    /// </summary>
    public class clsUser
    {
        /// <summary>
        /// Base folder, always ending in a backslash after the constructor runs.
        /// </summary>
        private string MstrPath;
        /// <summary>
        /// File name relative to MstrPath; null until LoadFromFile or Save sets it.
        /// </summary>
        private string MstrFileName;
        private string MstrName;
        private string MstrNickName;
        /// <summary>
        /// Written to disk as the group's OnlyFileName, or an empty line when null.
        /// </summary>
        private clsGroup MobjGroup;
        private System.Drawing.Image MimgPhoto;
        private string MstrPass;
        private string MstrEmail;
        private string MstrReg;
        /// <summary>
        /// Not among the values Save writes or LoadFromFile reads.
        /// </summary>
        private int MintLevel;
        /// <summary>
        /// Running aggregate over every result passed to AddResult, built by SumToTotal.
        /// </summary>
        private clsResult MobjTotal;
        /// <summary>
        /// At most one clsResult per lesson when filled through AddResult, matched by LessonName
        /// against the lesson's OnlyFileName.
        /// </summary>
        private System.Collections.ArrayList MaryResults;
        private bool MbooDontShowDonation;

        public clsUser(string PstrPath)
        {
            MstrPath = PstrPath;
            // Substring on the last character requires a non-empty path; an empty string throws
            // here.
            if (MstrPath.Substring(MstrPath.Length - 1, 1) != "\\")
            {
                MstrPath = MstrPath + "\\";
            }
            // The list and total exist from construction, so AddResult and Save work on a user
            // that was never loaded.
            MaryResults = new ArrayList();
            MobjTotal = new clsResult();
            MstrReg = "";
        }
        //File name completo che identifica l'utente.
        public string FileName
        {
            get
            {
                // Before a load or save the file name is null, and the concatenation yields just
                // the folder.
                return MstrPath + MstrFileName;
            }
        }
        //Nome dell'utente.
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
        //Soprannome dell'utente.
        public string NickName
        {
            get
            {
                return MstrNickName;
            }
            set
            {
                MstrNickName = value;
            }
        }
        //Gruppo di appartenenza
        public clsGroup Group
        {
            get
            {
                return MobjGroup;
            }
            set
            {
                MobjGroup = value;
            }
        }
        //Foto dell'utente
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
        //Password dell'utente per l'autenticazione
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
        //Livello dell'utente
        public int Level
        {
            get
            {
                return MintLevel;
            }
            set
            {
                MintLevel = value;
            }
        }
        //Risultato totale dell'utente
        public clsResult Total
        {
            get
            {
                return MobjTotal;
            }
            set
            {
                MobjTotal = value;
            }
        }
        //E-mail dell'utente
        public string Email
        {
            get
            {
                return MstrEmail;
            }
            set
            {
                MstrEmail = value;
            }
        }
        //Registrazione dell'utente
        public string Reg
        {
            get
            {
                return MstrReg;
            }
            set
            {
                MstrReg = value;
            }
        }
        //Dice se mostrare o no la finestra della donazione
        public bool DontShowDonation
        {
            get
            {
                return MbooDontShowDonation;
            }
            set
            {
                MbooDontShowDonation = value;
            }
        }
        //Equivalente all'accesso alla proprietà Name,
        //necessario per la visualizzazione nelle liste.
        public override string ToString()
        {
            return MstrName;
        }
        //Restituisce il primo risultato con il file name
        //della lezione corrispondente.
        public clsResult GetResult(clsLesson PobjLesson)
        {
            // Linear search; the first result whose LessonName equals the lesson's OnlyFileName
            // wins, and null means the lesson has no stored result yet.
            if (MaryResults.Count > 0)
            {
                foreach (clsResult objResult in MaryResults)
                {
                    if (PobjLesson.OnlyFileName == objResult.LessonName)
                    {
                        return objResult;
                    }
                }
                return null;
            }
            return null;
        }
        //Aggiorna un risultato con i dati di un altro 
        //facendo la media.
        private void UpdateByAverage(clsResult PobjDest, clsResult PobjSource)
        {
            // A StartTime of zero ticks marks a result that was never filled, so every field is
            // copied instead of averaged.
            if (PobjDest.StartTime.Ticks == 0)
            {
                PobjDest.StartTime = PobjSource.StartTime;
                PobjDest.CharsOk = PobjSource.CharsOk;
                PobjDest.CharsWrong = PobjSource.CharsWrong;
                PobjDest.EndTime = PobjSource.EndTime;
                PobjDest.KeysMinute = PobjSource.KeysMinute;
                PobjDest.LessonName = PobjSource.LessonName;
                PobjDest.PercentOk = PobjSource.PercentOk;
                PobjDest.WordsOk = PobjSource.WordsOk;
                PobjDest.WordsWrong = PobjSource.WordsWrong;
            }
            else
            {
                // Each field is averaged with the running value and truncated, e.g. CharsOk 10 and
                // 15 gives 25 / 2 = 12.5, stored as 12. Because the average is always with the
                // previous average, later tries weigh more: scores 100, 80, 60 end at 75, not the
                // mean of 80.
                PobjDest.CharsOk = (int)(((float)PobjSource.CharsOk + PobjDest.CharsOk) / 2f);
                PobjDest.CharsWrong = (int)(((float)PobjSource.CharsWrong + PobjDest.CharsWrong) / 2f);
                // StartTime and LessonName keep the first try's values; only EndTime moves
                // forward.
                PobjDest.EndTime = PobjSource.EndTime;
                PobjDest.KeysMinute = (int)(((float)PobjSource.KeysMinute + PobjDest.KeysMinute) / 2f);
                PobjDest.PercentOk = (int)(((float)PobjSource.PercentOk + PobjDest.PercentOk) / 2f);
                // The merge path counts one more try; the copy path above leaves TryCounter as it
                // was.
                PobjDest.TryCounter += 1;
                PobjDest.WordsOk = (int)(((float)PobjSource.WordsOk + PobjDest.WordsOk) / 2f);
                PobjDest.WordsWrong = (int)(((float)PobjSource.WordsWrong + PobjDest.WordsWrong) / 2f);
            }
            // OR-ing means a lesson once passed stays passed, whatever later tries score.
            PobjDest.Passed = PobjDest.Passed | PobjSource.Passed;
        }
        //Aggiorna il totale in base al risultato passato.
        private void SumToTotal(clsResult PobjResult)
        {
            // StartTime is set only from the first result ever added, so the total spans from the
            // first try to the latest EndTime.
            if (MobjTotal.StartTime.Ticks == 0)
            {
                MobjTotal.StartTime = PobjResult.StartTime;
            }
            // Only the time-of-day part of ElapsedTime is added, so any date part it carries is
            // ignored.
            MobjTotal.ElapsedTimeSum = MobjTotal.ElapsedTimeSum.Add(PobjResult.ElapsedTime.TimeOfDay);
            MobjTotal.CharsOk += PobjResult.CharsOk;
            MobjTotal.CharsWrong += PobjResult.CharsWrong;
            MobjTotal.EndTime = PobjResult.EndTime;
            MobjTotal.WordsOk += PobjResult.WordsOk;
            MobjTotal.WordsWrong += PobjResult.WordsWrong;
            // Zero stands for no value yet, so the first result is copied. A genuine zero is also
            // replaced by the next result instead of being averaged.
            if (MobjTotal.KeysMinute == 0)
            {
                MobjTotal.KeysMinute = PobjResult.KeysMinute;
            }
            else
            {
                // Same running average as UpdateByAverage, e.g. total 40 and new 60 gives 50.
                MobjTotal.KeysMinute = (int)(((float)MobjTotal.KeysMinute + PobjResult.KeysMinute) / 2f);
            }
            if (MobjTotal.PercentOk == 0)
            {
                MobjTotal.PercentOk = PobjResult.PercentOk;
            }
            else
            {
                MobjTotal.PercentOk = (int)(((float)MobjTotal.PercentOk + PobjResult.PercentOk) / 2f);
            }
        }
        //Aggiunge un risultato
        public void AddResult(clsLesson PobjLesson, clsResult PobjResult)
        {
            clsResult objResulTmp;
            objResulTmp = GetResult(PobjLesson);
            // First try at this lesson: the caller's object itself is stored, stamped with the
            // lesson's file name and a counter of one.
            if (objResulTmp == null)
            {
                PobjResult.LessonName = PobjLesson.OnlyFileName;
                PobjResult.TryCounter = 1;
                MaryResults.Add(PobjResult);
            }
            else
            {
                // Later tries are merged into the stored result; the new object is not kept in the
                // list.
                UpdateByAverage(objResulTmp, PobjResult);
            }
            // The total receives every result, whether it was stored or merged.
            SumToTotal(PobjResult);
        }
        //Carica da un file
        public void LoadFromFile(string PstrFileName)
        {
            MstrFileName = PstrFileName;
            ValnoLia.clsFile objFile;
            int intResults, i;
            clsResult objCurrentResult;
            objFile = new ValnoLia.clsFile(MstrPath + PstrFileName, false, true, false);
            MstrName = objFile.ReadStrLine();
            MstrNickName = objFile.ReadStrLine();
            // The group file name is resolved to a group object; the empty line Save writes for a
            // missing group goes through the same lookup.
            MobjGroup = OperContext.GobjData.GetGroupByFileName(objFile.ReadStrLine());
            MstrPass = objFile.ReadStrLine();
            MstrEmail = objFile.ReadStrLine();
            MstrReg = objFile.ReadStrLine();            
            // Reads into the existing total object, overwriting its fields instead of creating a
            // new one.
            ReadResult(objFile, MobjTotal);
            if (MaryResults.Count > 0)
            {
                // Results held in memory are cleared so the file's list replaces them rather than
                // adding to them.
                MaryResults.RemoveRange(0, MaryResults.Count);
            }
            // The count written by Save tells how many result blocks follow; each block is read in
            // the same field order SaveResult writes.
            intResults = objFile.ReadIntLine();
            for (i = 1; i <= intResults; i ++)
            {
              objCurrentResult = new clsResult();
              ReadResult(objFile, objCurrentResult);
              MaryResults.Add(objCurrentResult);
            }
            // Photo and flag come last, after the results, matching Save.
            MimgPhoto = objFile.ReadImage(true);            
            MbooDontShowDonation = objFile.ReadBooLine();
            objFile.CloseFile();
        }
        //Legge un risultato
        private void ReadResult(ValnoLia.clsFile PobjFile, clsResult PobjResult)
        {
            // Any exception stops filling this result; fields not yet read keep their previous
            // values and the exception is not passed on.
            try
            {
                PobjResult.LessonName = PobjFile.ReadStrLine();
                PobjResult.StartTime = PobjFile.ReadDateLine();
                PobjResult.EndTime = PobjFile.ReadDateLine();
                PobjResult.ElapsedTimeSum = PobjFile.ReadDateLine();
                PobjResult.WordsOk = PobjFile.ReadIntLine();
                PobjResult.WordsWrong = PobjFile.ReadIntLine();
                PobjResult.CharsOk = PobjFile.ReadIntLine();
                PobjResult.CharsWrong = PobjFile.ReadIntLine();
                PobjResult.PercentOk = PobjFile.ReadIntLine();
                PobjResult.TryCounter = PobjFile.ReadIntLine();
                PobjResult.KeysMinute = PobjFile.ReadIntLine();
                PobjResult.Passed = PobjFile.ReadBooLine();
            }
            catch
            {
            }
        }
        //Salva un risultato
        private void SaveResult(ValnoLia.clsFile PobjFile, clsResult PobjResult)
        {
            // Twelve lines per result, in the exact order ReadResult expects; reordering either
            // one shifts every later value in the file.
            PobjFile.WriteLine(PobjResult.LessonName);
            PobjFile.WriteLine(PobjResult.StartTime.ToString());
            PobjFile.WriteLine(PobjResult.EndTime.ToString());
            PobjFile.WriteLine(PobjResult.ElapsedTimeSum.ToString());
            PobjFile.WriteLine(PobjResult.WordsOk);
            PobjFile.WriteLine(PobjResult.WordsWrong);
            PobjFile.WriteLine(PobjResult.CharsOk);
            PobjFile.WriteLine(PobjResult.CharsWrong);
            PobjFile.WriteLine(PobjResult.PercentOk);
            PobjFile.WriteLine(PobjResult.TryCounter);
            PobjFile.WriteLine(PobjResult.KeysMinute);
            PobjFile.WriteLine(PobjResult.Passed);            
        }
        //Salva tutti i dati dell'utente su file
        public void Save()
        {
            //Se non ha già un nome per il salvataggio gliene
            //viene dato uno di default in base al nome dell'utente
            if (MstrFileName == null || MstrFileName == "")
                MstrFileName = "U" + MstrName.GetHashCode().ToString() + this.GetHashCode().ToString() + ".exp";
            // With no file name yet, the default name above is built from hash codes. Name must be
            // set first, or the GetHashCode call on it throws.
            ValnoLia.clsFile objFile;
            objFile = new ValnoLia.clsFile(MstrPath + MstrFileName, true, false, true);
            try
            {
                objFile.WriteLine(MstrName);
                objFile.WriteLine(MstrNickName);
                if (MobjGroup != null)
                {
                    objFile.WriteLine(MobjGroup.OnlyFileName);
                }
                else
                {
                    // An empty line still keeps the group slot, so the lines after it stay in
                    // place.
                    objFile.WriteLine("");
                }
                objFile.WriteLine(MstrPass);
                objFile.WriteLine(MstrEmail);
                objFile.WriteLine(MstrReg);
                SaveResult(objFile, MobjTotal);
                // The count is written before the results so LoadFromFile knows how many blocks to
                // read.
                objFile.WriteLine(MaryResults.Count);
                if (MaryResults.Count > 0)
                {
                    foreach (clsResult objCurrentResult in MaryResults)
                    {
                        SaveResult(objFile, objCurrentResult);
                    }
                }
                objFile.Write(MimgPhoto);
                objFile.WriteLine(MbooDontShowDonation);
            }
            finally
            {
                // Closing in finally releases the file even when a write throws.
                objFile.CloseFile();
            }
        }
    }
}
