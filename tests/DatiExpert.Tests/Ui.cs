/*
 * Gives each test a fresh temporary run-time folder wired into OperContext's static paths, plus a
 * driver for modal windows. Stage builds the folder and loads records. Lesson, Course, User and
 * Result each write a record to disk and, except Result, add it to OperContext.GobjData. Modal
 * runs the call that opens a window while a WinForms timer, ticking on the UI thread inside the
 * modal message loop, finds each newly visible form and either passes it to the test or answers it
 * as a message box. Because OperContext, Messages and Answer are static, the assembly attribute
 * turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DatiExpert;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DatiExpert.Tests
{
    /// <summary>
    /// Lays out a run-time folder and drives the program's modal windows without waiting on them.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Covers non-public instance members too, so private control fields and event handlers are
        /// reachable.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The test output folder: wizards and languages are copied out of it into each stage,
        /// while images and wizard graphics are used from it in place.
        /// </summary>
        public static readonly string Shipped = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Texts of the message boxes that Modal closed, in order.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>What Modal answers to a message box.</summary>
        public static DialogResult Answer = DialogResult.OK;

        /// <summary>
        /// A fresh run-time folder with the shipped assistant and languages, set into OperContext
        /// as OperContext.Main does, and its records loaded as StartMain does.
        /// </summary>
        public static string Stage(string PstrConfig = null)
        {
            // A new Guid gives every call its own folder; nothing here deletes it.
            string strDir = Path.Combine(Path.GetTempPath(), "datiexpert-" + Guid.NewGuid().ToString("N"));
            foreach (string strSub in new[] { "users", "teachers", "groups", "lessons", "courses" })
                Directory.CreateDirectory(Path.Combine(strDir, "data", strSub));
            Copy(Path.Combine(Shipped, "data", "wizards"), Path.Combine(strDir, "data", "wizards"));
            Copy(Path.Combine(Shipped, "Languages"), Path.Combine(strDir, "Languages"));
            // Config text is written with CRLF line endings, so tests can pass it with plain "\n".
            if (PstrConfig != null)
                File.WriteAllText(Path.Combine(strDir, "config.dat"), PstrConfig.Replace("\n", "\r\n"));

            // These paths end in a backslash because names are appended to them directly, as
            // Reload does with "data\\".
            OperContext.GstrAppPath = strDir + "\\";
            OperContext.GstrLangPath = strDir + "\\Languages\\";
            OperContext.GstrImgPath = Path.Combine(Shipped, "img", "Default") + Path.DirectorySeparatorChar;
            OperContext.GstrWizardPath = Path.Combine(Shipped, "wizards", "smile") + Path.DirectorySeparatorChar;
            OperContext.GstrTeachersPath = strDir + @"\data\teachers\";
            OperContext.GstrUsersPath = strDir + @"\data\users\";
            OperContext.GstrGroupsPath = strDir + @"\data\groups\";
            OperContext.GstrLessonsPath = strDir + @"\data\lessons\";
            OperContext.GstrCoursesPath = strDir + @"\data\courses\";
            // Order matters: the config is loaded before the language object is built from
            // GstrLangName, and records are loaded before GetWizardByName looks in GobjData.
            OperContext.LoadConfigFile();
            OperContext.GobjLanguage = new ValnoLia.clsLanguage(OperContext.GstrLangPath, OperContext.GstrLangName);
            Reload();
            OperContext.GobjWizard = OperContext.GobjData.GetWizardByName(OperContext.GstrWizardName);
            // Cleared last, so messages and answers from an earlier test don't carry over.
            Messages.Clear();
            Answer = DialogResult.OK;
            return strDir;
        }

        /// <summary>Loads every record again from the disk into a new clsDataManager.</summary>
        public static clsDataManager Reload()
        {
            // A new manager replaces the old one, so objects a test still holds are not the ones
            // in GobjData after this call.
            OperContext.GobjData = new clsDataManager(OperContext.GstrAppPath + "data\\");
            OperContext.GobjData.LoadAllDatabase();
            return OperContext.GobjData;
        }

        static void Copy(string PstrFrom, string PstrTo)
        {
            // Recursive copy into a fresh folder; a missing source folder makes Directory.GetFiles
            // throw.
            Directory.CreateDirectory(PstrTo);
            foreach (string strFile in Directory.GetFiles(PstrFrom))
                File.Copy(strFile, Path.Combine(PstrTo, Path.GetFileName(strFile)));
            foreach (string strDir in Directory.GetDirectories(PstrFrom))
                Copy(strDir, Path.Combine(PstrTo, Path.GetFileName(strDir)));
        }

        /// <summary>
        /// Runs PactShow, which opens a modal window. Each window that opens meanwhile is handed once
        /// to PactForm; a message box is read into Messages and answered with Answer instead.
        /// </summary>
        public static void Modal(Action PactShow, Action<Form> PactForm)
        {
            // only the windows that open from here on
            HashSet<Form> hshSeen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // Only the first failure is kept; later ones, such as repeated timeouts, are dropped.
            Exception objFailure = null;
            DateTime dtmGiveUp = DateTime.Now.AddSeconds(60);
            // A Forms timer ticks through the message loop, and ShowDialog keeps pumping it, so
            // ticks arrive while PactShow is blocked.
            Timer tmrWatch = new Timer { Interval = 100 };
            // A failure or a window left open closes every window, so that the test ends.
            Action<Exception> actFail = ex =>
            {
                objFailure = objFailure ?? ex;
                // Copied to a list because closing changes OpenForms; reversed so the newest
                // windows close before those that opened them.
                foreach (Form objForm in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    objForm.Close();
            };
            tmrWatch.Tick += (s, e) =>
            {
                if (DateTime.Now > dtmGiveUp)
                    actFail(new TimeoutException("windows left open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.Name))));
                foreach (Form objForm in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Hidden forms are retried on later ticks; a failed HashSet.Add means the form
                    // was already handled, so each form is handed over once.
                    if (!objForm.Visible || !hshSeen.Add(objForm))
                        continue;
                    if (objForm.GetType().Name.Contains("MessageBox"))
                        objForm.BeginInvoke(new Action(() =>
                        {
                            // The box's text is taken from all its string fields joined with
                            // spaces, and setting DialogResult closes it.
                            Messages.Add(string.Join(" ", objForm.GetType().GetFields(Any).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(objForm))));
                            objForm.DialogResult = Answer;
                        }));
                    else
                        objForm.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                PactForm(objForm);
                            }
                            catch (Exception ex)
                            {
                                // Closing every window makes PactShow return, after which the
                                // failure is rethrown below.
                                actFail(ex);
                            }
                        }));
                }
            };
            tmrWatch.Start();
            try
            {
                PactShow();
            }
            finally
            {
                // Stopped even when PactShow throws, so no tick fires after the test moves on.
                tmrWatch.Stop();
                tmrWatch.Dispose();
            }
            if (objFailure != null)
                throw new Exception("while a window was open", objFailure);
        }

        public static T Get<T>(object PobjTarget, string PstrName)
        {
            // An unknown name makes GetField return null, and the call then fails with
            // NullReferenceException; a wrong T fails the cast.
            return (T)PobjTarget.GetType().GetField(PstrName, Any).GetValue(PobjTarget);
        }

        /// <summary>Calls one of the window's own event handlers, as a click does.</summary>
        public static void Call(object PobjTarget, string PstrHandler)
        {
            // Works for handlers shaped (object sender, EventArgs e); the sender is null.
            PobjTarget.GetType().GetMethod(PstrHandler, Any).Invoke(PobjTarget, new object[] { null, EventArgs.Empty });
        }

        /// <summary>A key released on the window, as the keyboard gives it.</summary>
        public static void Key(Form PfrmTarget, Keys PkeyCode)
        {
            // Reflection calls OnKeyUp virtually, so a form's override and its KeyUp subscribers
            // both run.
            typeof(Control).GetMethod("OnKeyUp", Any).Invoke(PfrmTarget, new object[] { new KeyEventArgs(PkeyCode) });
        }

        public static clsLesson Lesson(string PstrName, string PstrText, int PintPercent, int PintRepetitions)
        {
            // One-minute expected time; saved to disk and added to GobjData, so both a Reload and
            // the running windows see it.
            clsLesson objLesson = new clsLesson(OperContext.GstrLessonsPath);
            objLesson.Name = PstrName;
            objLesson.Descri = "Descrição\r\nde " + PstrName;
            objLesson.TextToType = PstrText;
            objLesson.ExpectedTime = DateTime.Parse("00:01:00");
            objLesson.Percent = PintPercent;
            objLesson.Repetitions = PintRepetitions;
            objLesson.Save();
            OperContext.GobjData.Lessons.Add(objLesson);
            return objLesson;
        }

        public static clsCourse Course(string PstrName, clsCourse.enumAccessLevel PenumAccess, params clsLesson[] PaobjLessons)
        {
            clsCourse objCourse = new clsCourse(OperContext.GstrCoursesPath);
            objCourse.Name = PstrName;
            objCourse.AccessLevel = PenumAccess;
            objCourse.Lessons.AddRange(PaobjLessons);
            objCourse.Save();
            OperContext.GobjData.Courses.Add(objCourse);
            return objCourse;
        }

        public static clsUser User(string PstrName, clsGroup PobjGroup = null)
        {
            clsUser objUser = new clsUser(OperContext.GstrUsersPath);
            objUser.Name = PstrName;
            objUser.NickName = PstrName.ToLower();
            objUser.Email = PstrName.ToLower() + "@example.com";
            objUser.Group = PobjGroup;
            objUser.Save();
            OperContext.GobjData.Users.Add(objUser);
            return objUser;
        }

        public static clsUser ReloadUser(clsUser PobjUser)
        {
            clsUser objUser = new clsUser(OperContext.GstrUsersPath);
            // Backslashes become slashes, so Path.GetFileName returns the bare file name on any
            // platform.
            objUser.LoadFromFile(Path.GetFileName(PobjUser.FileName.Replace('\\', '/')));
            return objUser;
        }

        /// <summary>A result as frmDoLesson gives it, added and saved as frmLessons does.</summary>
        public static clsResult Result(clsUser PobjUser, clsLesson PobjLesson, bool PbooPassed)
        {
            // A 20-second attempt with fixed counts; PercentOk 80 is what shows as 80% on the
            // diploma and as 80 in the server file.
            clsResult objResult = new clsResult();
            objResult.StartTime = DateTime.Now.AddSeconds(-20);
            objResult.EndTime = DateTime.Now;
            objResult.WordsOk = 4;
            objResult.WordsWrong = 1;
            objResult.CharsOk = 30;
            objResult.CharsWrong = 2;
            objResult.PercentOk = 80;
            objResult.KeysMinute = 96;
            objResult.Passed = PbooPassed;
            PobjUser.AddResult(PobjLesson, objResult);
            PobjUser.Save();
            return objResult;
        }
    }
}
