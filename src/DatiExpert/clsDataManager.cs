/*
 * Loads a folder-based database into memory and writes course records back to it. clsDataManager
 * reads every ".exp" file in the groups, users, teachers, lessons and courses subfolders, and
 * every subfolder of wizards, into one ArrayList per kind. It turns each file or folder into an
 * object that loads itself. A course file names its lessons and groups by file name, and those
 * names are resolved through OperContext.GobjData while the course loads. That is why
 * LoadAllDatabase loads groups and lessons before courses. Each delete removes the record's file
 * and then its list entry.
 */
using System;
using System.Collections;
using System.IO;

namespace DatiExpert
{
    /// <summary>
    /// One wizard folder, known by its folder path and by the first line of the data.inf file
    /// inside it.
    /// </summary>
    public class clsWizard
    {
        /// <summary>
        /// Set by LoadFromDir and always ending in a backslash, so file names can be appended
        /// directly.
        /// </summary>
        private string MstrDir;
        private string MstrName;

        /// <summary>
        /// The path must hold at least one character, because Substring throws on an empty string.
        /// For example, "C:\db\wizards\W1" becomes "C:\db\wizards\W1\" and "C:\db\wizards\W1\"
        /// stays as it is.
        /// </summary>
        public void LoadFromDir(string PstrDir)
        {
            if (PstrDir.Substring(PstrDir.Length - 1, 1) != "\\")
            {
                MstrDir = PstrDir + "\\";
            }
            else
            {
                MstrDir = PstrDir;
            }

            // Only the first line of data.inf is read. It becomes both the display text and the
            // key used by GetWizardByName.
            ValnoLia.clsFile objFile = new ValnoLia.clsFile(MstrDir + "\\data.inf", false, true, false);
            MstrName = objFile.ReadStrLine();
            objFile.CloseFile();
            objFile = null;
        }

        public override string ToString()
        {
            return MstrName;
        }

        public string Dir
        {
            get
            {
                return MstrDir;
            }
        }

        public string Name
        {
            get
            {
                return MstrName;
            }
        }
    }

    /// <summary>
    /// A course record: a name, an access rule, and lists of the lesson and group objects it refers
    /// to. In its file, those objects are stored only by their file names.
    /// </summary>
    public class clsCourse
    {
        /// <summary>
        /// Always ends in a backslash after the constructor, so FileName is a plain concatenation.
        /// </summary>
        private string MstrPath;
        /// <summary>
        /// Empty until LoadFromFile or Save sets it. Until then, FileName yields only the folder
        /// path.
        /// </summary>
        private string MstrFileName;
        private string MstrName;
        private enumAccessLevel MenumAccessLevel;
        private int MintUserLevel;
        private ArrayList MaryLessons;
        private ArrayList MaryGroups;
        private bool MbooReadOnly;

        public enum enumAccessLevel
        {
            AllUsers,
            UserLevel,
            Groups
        }

        /// <summary>
        /// DirectoryName from FileInfo normally has no trailing separator, so one is added here. An
        /// empty path makes Substring throw.
        /// </summary>
        public clsCourse(string PstrPath)
        {
            MstrPath = PstrPath;
            if (MstrPath.Substring(MstrPath.Length - 1, 1) != "\\")
            {
                MstrPath = MstrPath + "\\";
            }

            MaryLessons = new ArrayList();
            MaryGroups = new ArrayList();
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

        public enumAccessLevel AccessLevel
        {
            get
            {
                return MenumAccessLevel;
            }
            set
            {
                MenumAccessLevel = value;
            }
        }

        public int UserLevel
        {
            get
            {
                return MintUserLevel;
            }
            set
            {
                MintUserLevel = value;
            }
        }

        /// <summary>
        /// Both list properties hand out the live list, so a caller that changes it changes what
        /// Save writes.
        /// </summary>
        public ArrayList Lessons
        {
            get
            {
                return MaryLessons;
            }
            set
            {
                MaryLessons = value;
            }
        }

        public ArrayList Groups
        {
            get
            {
                return MaryGroups;
            }
            set
            {
                MaryGroups = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return MbooReadOnly;
            }
            set
            {
                MbooReadOnly = value;
            }
        }

        public override string ToString()
        {
            return MstrName;
        }

        /// <summary>
        /// The file is read strictly line by line in this order: name, access level, user level,
        /// lesson count, that many lesson file names, group count, that many group file names, and
        /// the read-only flag. Any reordering here must be matched in Save.
        /// </summary>
        public void LoadFromFile(string PstrFileName)
        {
            int inti;
            MstrFileName = PstrFileName;
            ValnoLia.clsFile objFile = new ValnoLia.clsFile(MstrPath + PstrFileName, false, true, false);
            MstrName = objFile.ReadStrLine();
            // The stored integer maps by position: 0 is AllUsers, 1 is UserLevel and 2 is Groups.
            MenumAccessLevel = (enumAccessLevel)objFile.ReadIntLine();
            MintUserLevel = objFile.ReadIntLine();
            MaryLessons = new ArrayList();
            int inttot = objFile.ReadIntLine();
            string strFileName;
            // With a count of 2, inti runs 0 and 1, so exactly two name lines are read. Every name
            // line is consumed even when its lesson is not found, which keeps the later lines
            // aligned.
            for (inti = 0; inti <= inttot - 1; inti++)
            {
                strFileName = objFile.ReadStrLine();
                clsLesson objLesson = OperContext.GobjData.GetLessonByFileName(strFileName);
                // A name with no loaded lesson is dropped, so the list can end up shorter than the
                // stored count.
                if (objLesson != null)
                {
                    MaryLessons.Add(objLesson);
                }
            }

            MaryGroups = new ArrayList();
            inttot = objFile.ReadIntLine();
            for (inti = 0; inti <= inttot - 1; inti++)
            {
                strFileName = objFile.ReadStrLine();
                clsGroup objGroup = OperContext.GobjData.GetGroupByFileName(strFileName);
                if (objGroup != null)
                {
                    MaryGroups.Add(objGroup);
                }
            }

            // The flag is the last line, read after both lists.
            MbooReadOnly = objFile.ReadBooLine();
            objFile.CloseFile();
        }

        /// <summary>
        /// Writes the same layout that LoadFromFile reads, storing each lesson and group by its
        /// OnlyFileName.
        /// </summary>
        public void Save()
        {
            // A new course gets a name built from two hash codes. For example, name hash -12 and
            // object hash 345 give "C-12345.exp". The name is kept, so later saves overwrite the
            // same file.
            if ((MstrFileName == null) || (MstrFileName == ""))
            {
                MstrFileName = "C" + MstrName.GetHashCode() + GetHashCode() + ".exp";
            }

            ValnoLia.clsFile objFile = new ValnoLia.clsFile(MstrPath + MstrFileName, true, false, true);
            try
            {
                objFile.WriteLine(MstrName);
                objFile.WriteLine((int)MenumAccessLevel);
                objFile.WriteLine(MintUserLevel);
                // The count is written before the loop, and null entries are skipped inside it.
                objFile.WriteLine(MaryLessons.Count);
                int inti;
                for (inti = 0; inti <= MaryLessons.Count - 1; inti++)
                {
                    clsLesson objLesson = (clsLesson)MaryLessons[inti];
                    if (objLesson != null)
                    {
                        objFile.WriteLine(objLesson.OnlyFileName);
                    }
                }

                objFile.WriteLine(MaryGroups.Count);
                for (inti = 0; inti <= MaryGroups.Count - 1; inti++)
                {
                    clsGroup objGroup = (clsGroup)MaryGroups[inti];
                    if (objGroup != null)
                    {
                        objFile.WriteLine(objGroup.OnlyFileName);
                    }
                }

                objFile.WriteLine(MbooReadOnly);
            }
            finally
            {
                // Runs even when a write throws, so the file is always closed.
                objFile.CloseFile();
            }
        }
    }

    /// <summary>
    /// Holds every loaded record list and offers lookups and deletes on them. Each list is null
    /// until its Load method runs.
    /// </summary>
    public class clsDataManager
    {
        /// <summary>
        /// Folder names are appended with no separator, so this path must already end in one.
        /// </summary>
        private string MstrDatabasePath;
        private ArrayList MarrUsers;
        private ArrayList MarrTeachers;
        private ArrayList MarrGroups;
        private ArrayList MarrCourses;
        private ArrayList MarrLessons;
        private ArrayList MarrWizards;

        public clsDataManager(string PstrDatabasePath)
        {
            MstrDatabasePath = PstrDatabasePath;
        }

        /// <summary>
        /// Replaces the whole list on every call, so earlier group objects are dropped from the
        /// manager. Missing folders make GetFiles throw.
        /// </summary>
        public void LoadGroupDatabase()
        {
            DirectoryInfo objDir = new DirectoryInfo(MstrDatabasePath + "groups");
            // GetFiles does not promise any order, so the list order can differ from one run to
            // the next.
            FileInfo[] aryFileInfo = objDir.GetFiles("*.exp");
            MarrGroups = new ArrayList();
            clsGroup objGroup;
            foreach (FileInfo objFileInfo in aryFileInfo)
            {
                // Each object receives its own folder and then loads its file by bare name. The
                // user, teacher, lesson and course loaders below follow the same pattern.
                objGroup = new clsGroup(objFileInfo.DirectoryName);
                objGroup.LoadFromFile(objFileInfo.Name);
                MarrGroups.Add(objGroup);
                objGroup = null;
            }
        }

        public void LoadUserDatabase()
        {
            DirectoryInfo objDir = new DirectoryInfo(MstrDatabasePath + "users");
            FileInfo[] aryFileInfo = objDir.GetFiles("*.exp");
            MarrUsers = new ArrayList();
            clsUser objUser;
            foreach (FileInfo objFileInfo in aryFileInfo)
            {
                objUser = new clsUser(objFileInfo.DirectoryName);
                objUser.LoadFromFile(objFileInfo.Name);
                MarrUsers.Add(objUser);
                objUser = null;
            }
        }

        public void LoadTeacherDatabase()
        {
            DirectoryInfo objDir = new DirectoryInfo(MstrDatabasePath + "teachers");
            FileInfo[] aryFileInfo = objDir.GetFiles("*.exp");
            MarrTeachers = new ArrayList();
            clsTeacher objTeacher;
            foreach (FileInfo objFileInfo in aryFileInfo)
            {
                objTeacher = new clsTeacher(objFileInfo.DirectoryName);
                objTeacher.LoadFromFile(objFileInfo.Name);
                MarrTeachers.Add(objTeacher);
                objTeacher = null;
            }
        }

        public void LoadLessonDatabase()
        {
            DirectoryInfo objDir = new DirectoryInfo(MstrDatabasePath + "lessons");
            FileInfo[] aryFileInfo = objDir.GetFiles("*.exp");
            MarrLessons = new ArrayList();
            clsLesson objLesson;
            foreach (FileInfo objFileInfo in aryFileInfo)
            {
                objLesson = new clsLesson(objFileInfo.DirectoryName);
                objLesson.LoadFromFile(objFileInfo.Name);
                MarrLessons.Add(objLesson);
                objLesson = null;
            }
        }

        /// <summary>
        /// Courses resolve their lessons and groups while loading here, so lessons and groups must
        /// already be loaded.
        /// </summary>
        public void LoadCourseDatabase()
        {
            DirectoryInfo objDir = new DirectoryInfo(MstrDatabasePath + "courses");
            FileInfo[] aryFileInfo = objDir.GetFiles("*.exp");
            MarrCourses = new ArrayList();
            clsCourse objCourse;
            foreach (FileInfo objFileInfo in aryFileInfo)
            {
                objCourse = new clsCourse(objFileInfo.DirectoryName);
                objCourse.LoadFromFile(objFileInfo.Name);
                MarrCourses.Add(objCourse);
                objCourse = null;
            }
        }

        /// <summary>
        /// Every subfolder of wizards becomes one wizard, whether or not it contains a data.inf.
        /// </summary>
        public void LoadWizardDatabase()
        {
            DirectoryInfo objDir = new DirectoryInfo(MstrDatabasePath + "wizards");
            DirectoryInfo[] aryDirectoryInfo = objDir.GetDirectories();
            MarrWizards = new ArrayList();
            clsWizard objWizard;
            foreach (DirectoryInfo objDirectoryInfo in aryDirectoryInfo)
            {
                objWizard = new clsWizard();
                objWizard.LoadFromDir(objDirectoryInfo.FullName);
                MarrWizards.Add(objWizard);
                objWizard = null;
            }
        }

        /// <summary>
        /// Groups and lessons come before courses because course loading looks them up by file
        /// name.
        /// </summary>
        public void LoadAllDatabase()
        {
            LoadGroupDatabase();
            LoadUserDatabase();
            LoadTeacherDatabase();
            LoadLessonDatabase();
            LoadCourseDatabase();
            LoadWizardDatabase();
        }

        /// <summary>
        /// These getters return the live lists, not copies, and each is null until its loader has
        /// run.
        /// </summary>
        public ArrayList Users
        {
            get
            {
                return MarrUsers;
            }
        }

        public ArrayList Teachers
        {
            get
            {
                return MarrTeachers;
            }
        }

        public ArrayList Groups
        {
            get
            {
                return MarrGroups;
            }
        }

        public ArrayList Lessons
        {
            get
            {
                return MarrLessons;
            }
        }

        public ArrayList Courses
        {
            get
            {
                return MarrCourses;
            }
        }

        public ArrayList Wizards
        {
            get
            {
                return MarrWizards;
            }
        }

        /// <summary>
        /// Each delete first removes the file, then the object from its list. ArrayList.Remove does
        /// nothing when the object is not in the list.
        /// </summary>
        public void DeleteUser(clsUser PobjUser)
        {
            File.Delete(PobjUser.FileName);
            MarrUsers.Remove(PobjUser);
        }

        public void DeleteTeacher(clsTeacher PobjTeacher)
        {
            File.Delete(PobjTeacher.FileName);
            MarrTeachers.Remove(PobjTeacher);
        }

        public void DeleteGroup(clsGroup PobjGroup)
        {
            File.Delete(PobjGroup.FileName);
            MarrGroups.Remove(PobjGroup);
        }

        public void DeleteLesson(clsLesson PobjLesson)
        {
            File.Delete(PobjLesson.FileName);
            MarrLessons.Remove(PobjLesson);
        }

        public void DeleteCourse(clsCourse PobjCourse)
        {
            File.Delete(PobjCourse.FileName);
            MarrCourses.Remove(PobjCourse);
        }

        /// <summary>
        /// Returns the first group whose Name matches exactly, or null when none does.
        /// </summary>
        public clsGroup GetGroupByName(string PstrGroupName)
        {
            foreach (clsGroup objGroup in MarrGroups)
            {
                if (objGroup.Name == PstrGroupName)
                {
                    return objGroup;
                }
            }

            return null;
        }

        public clsLesson GetLessonByFileName(string PstrFileName)
        {
            foreach (clsLesson objLesson in MarrLessons)
            {
                // The whole file name must match, so "L1.exp" never finds "XL1.exp".
                if (objLesson.OnlyFileName == PstrFileName)
                {
                    return objLesson;
                }
            }

            return null;
        }

        /// <summary>
        /// Used while loading courses, so it sees only groups already loaded.
        /// </summary>
        public clsGroup GetGroupByFileName(string PstrFileName)
        {
            foreach (clsGroup objGroup in MarrGroups)
            {
                // The whole file name must match, like the lesson lookup. An empty name, saved for
                // a user without a group, matches none.
                if (PstrFileName != "" && objGroup.OnlyFileName == PstrFileName)
                {
                    return objGroup;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first wizard whose name matches.
        /// </summary>
        public clsWizard GetWizardByName(string PstrName)
        {
            foreach (clsWizard objectWizard in MarrWizards)
            {
                if (objectWizard.Name == PstrName)
                {
                    return objectWizard;
                }
            }

            // With no match, it falls back to the first wizard. It returns null only when no
            // wizards are loaded.
            if (MarrWizards.Count > 0)
            {
                return (clsWizard)MarrWizards[0];
            }

            return null;
        }
    }
}
