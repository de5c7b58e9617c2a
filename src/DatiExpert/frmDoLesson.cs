/*
 * Runs one typing lesson in a modal, borderless window. ShowDoLessonWindow stores the user, lesson
 * and result objects, and Load fills the header, instructions and targets from them before any key
 * is handled. Nothing is counted until F7 records the start time. After that, each other key
 * released becomes a character through GetKeyString, is added to a buffer and is compared with the
 * lesson text at a moving position, while Space or Enter ends a repetition and scores the whole
 * buffer. The input box never takes typed characters itself; KeyUp writes each one and colors it.
 * A 250 ms timer blinks the message and refreshes the statistics, and once the repetition count is
 * reached the form decides pass or fail, shows the result window and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DatiExpert
{
    public partial class frmDoLesson : Form
    {
        /// <summary>
        /// Sound categories for PlaySnd; each has up to three wave files, loaded in Load.
        /// </summary>
        private enum enumSoundType
        {
            enumBad,
            enumWell,
            enumGo,
            enumNo,
            enumOk
        }

        public frmDoLesson()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the window shows, so ShowDoLessonWindow must already have set MobjLesson,
        /// MobjUser and MobjResult, which are read below. A missing background image only shows a
        /// warning; the lesson still opens.
        /// </summary>
        private void frmDoLesson_Load(object sender, EventArgs e)
        {
            // Get the screen
            try
            {
                this.BackgroundImage = new Bitmap(OperContext.GstrImgPath + "DoLesson.jpg");
            }
            catch
            {
                MessageBox.Show("The \"Do Lesson\" screen can't be loaded!", "File doesn't exist!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // Load local resources
            OperContext.GobjLanguage.LoadWindowResources(this);

            // Sounds
            if (OperContext.GbooWizardEnabled && OperContext.GobjWizard != null)
            {
                // Sound files are read from the assistant's snd folder. When the assistant is
                // disabled or absent these fields stay null, and PlaySnd checks MobjSndGo_01 for
                // that case.
                string strDir = OperContext.GobjWizard.Dir + "snd\\";
                MobjSndBad_01 = new clsSound(strDir + "bad_01.wav");
                MobjSndBad_02 = new clsSound(strDir + "bad_02.wav");
                MobjSndBad_03 = new clsSound(strDir + "bad_03.wav");
                MobjSndGo_01 = new clsSound(strDir + "go_01.wav");
                MobjSndGo_02 = new clsSound(strDir + "go_02.wav");
                MobjSndGo_03 = new clsSound(strDir + "go_03.wav");
                MobjSndNo_01 = new clsSound(strDir + "no_01.wav");
                MobjSndNo_02 = new clsSound(strDir + "no_02.wav");
                MobjSndNo_03 = new clsSound(strDir + "no_03.wav");
                MobjSndOk_01 = new clsSound(strDir + "ok_01.wav");
                MobjSndOk_02 = new clsSound(strDir + "ok_02.wav");
                MobjSndOk_03 = new clsSound(strDir + "ok_03.wav");
                MobjSndWell_01 = new clsSound(strDir + "well_01.wav");
                MobjSndWell_02 = new clsSound(strDir + "well_02.wav");
                MobjSndWell_03 = new clsSound(strDir + "well_03.wav");
            }
            MobjRnd = new Random();

            lblLessonName.Text = MobjLesson.Name + " - (" + MobjUser.NickName + ")";
            lblMessage.Text = OperContext.getMsg("DoLessonStartKey", "Tecle F7 para iniciar esta aula ou <ESC> para Fechar");
            txtInstructions.Text = MobjLesson.Descri;
          
            // TimeOfDay.ToString gives hh:mm:ss followed by a fraction when there is one; the
            // first eight characters keep only hh:mm:ss, e.g. 00:02:30.5000000 becomes 00:02:30.
            lblExpectedTimeOut.Text = MobjLesson.ExpectedTime.TimeOfDay.ToString().Substring(0, 8);
            lblExpectedWordsOut.Text = MobjLesson.Repetitions.ToString();
            lblExpectedPercentOut.Text = MobjLesson.Percent.ToString() + "%";
            pctImage.BackgroundImage = MobjLesson.LessonImage;
            UpdateScreenResults();
            // The lesson text is rewritten in place before F7 shows it and before any key is
            // compared with it, so both use the keyboard-adjusted form.
            MobjLesson.TextToType = UpdateTextToType(MobjLesson.TextToType);
        }

        /// <summary>
        /// For keyboard ids 0 and 3, every ç or Ç becomes ';'. This matches GetKeyString, which
        /// reports the Oem1 key as ';' on those keyboards and as 'ç' on the others. Example: 'aço'
        /// becomes 'a;o' on keyboard 0 and stays unchanged on keyboard 1.
        /// </summary>
        private string UpdateTextToType(string PstrSrc)
        {
            int Lint_KeyBoardId = OperContext.GintKeyBoardId;
            if (Lint_KeyBoardId == 0 || Lint_KeyBoardId == 3)
                return (PstrSrc.Replace("ç", ";").Replace("Ç", ";"));
            else
                return (PstrSrc);
        }

        /// <summary>
        /// Plays one randomly chosen variant of the requested sound, or nothing when the sounds
        /// were not loaded or the 2000 ms spacing applies.
        /// </summary>
        private void PlaySnd(enumSoundType PenumType)
        {
            int Lint_Tick;
            int Lint_Random;


            // The sounds exist only when an assistant was found as the lesson opened.
            if (OperContext.GbooWizardEnabled && MobjSndGo_01 != null)
            {
                Lint_Tick = GetTickCount();
                // Go, No and Ok are dropped if a sound started less than 2000 ms ago, so fast
                // repetitions don't overlap. Bad and Well always play. The unsigned difference
                // stays right when the tick count passes int.MaxValue and wraps.
                if ((uint)(Lint_Tick - MintLastPlaySnd) > 2000 || 
                    PenumType == enumSoundType.enumBad ||
                    PenumType == enumSoundType.enumWell)
                {
                    MintLastPlaySnd = Lint_Tick;
                    // Next(8) gives 0 to 7. For Bad, Well and Go, values 1 and 2 pick the first
                    // two files and every other value picks the third, so the third plays 6 times
                    // in 8. For No and Ok, only 1, 2 and 3 play, so 5 values in 8 are silent. The
                    // timestamp above is stored even when the pick is silent.
                    Lint_Random = MobjRnd.Next(8);
                    switch (PenumType)
                    {
                        case enumSoundType.enumBad:
                            switch (Lint_Random)
                            {
                                case 1:
                                    MobjSndBad_01.Play();
                                    break;
                                case 2:
                                    MobjSndBad_02.Play();
                                    break;
                                default:
                                    MobjSndBad_03.Play();
                                    break;
                            }
                            break;

                        case enumSoundType.enumWell:
                            switch (Lint_Random)
                            {
                                case 1:
                                    MobjSndWell_01.Play();
                                    break;
                                case 2:
                                    MobjSndWell_02.Play();
                                    break;
                                default:
                                    MobjSndWell_03.Play();
                                    break;
                            }
                            break;

                        case enumSoundType.enumGo:
                            switch (Lint_Random)
                            {
                                case 1:
                                    MobjSndGo_01.Play();
                                    break;
                                case 2:
                                    MobjSndGo_02.Play();
                                    break;
                                default:
                                    MobjSndGo_03.Play();
                                    break;
                            }
                            break;

                        case enumSoundType.enumNo:
                            switch (Lint_Random)
                            {
                                case 1:
                                    MobjSndNo_01.Play();
                                    break;
                                case 2:
                                    MobjSndNo_02.Play();
                                    break;
                                case 3:
                                    MobjSndNo_03.Play();
                                    break;
                            }
                            break;

                        case enumSoundType.enumOk:
                            switch (Lint_Random)
                            {
                                case 1:
                                    MobjSndOk_01.Play();
                                    break;
                                case 2:
                                    MobjSndOk_02.Play();
                                    break;
                                case 3:
                                    MobjSndOk_03.Play();
                                    break;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the result counters into the statistics labels; called once on load, after each
        /// handled key and on each timer tick.
        /// </summary>
        private void UpdateScreenResults()
        {
            lblElapsedTimeOut.Text = MobjResult.ElapsedTime.TimeOfDay.ToString().Substring(0,8);

            lblWordsOkOut.Text = MobjResult.WordsOk.ToString();
            lblWordsWrongOut.Text = MobjResult.WordsWrong.ToString();
            lblCharsOkOut.Text = MobjResult.CharsOk.ToString();
            lblCharsWrongOut.Text = MobjResult.CharsWrong.ToString();
            lblPercentOut.Text = MobjResult.PercentOk.ToString();
            lblKeysMinuteOut.Text = MobjResult.KeysMinute.ToString();

            // The percent label is written again with a % sign, so 75 shows as '75%'.
            lblPercentOut.Text = MobjResult.PercentOk.ToString() + "%";
            lblKeysMinuteOut.Text = MobjResult.KeysMinute.ToString();
   
        }

        /// <summary>
        /// Stores the three objects for Load and the key handler, resets the finished flag and
        /// blocks in ShowDialog until the form closes. Returns true only when the lesson reached
        /// its repetition count; closing with Esc, before or during the lesson, returns false.
        /// </summary>
        public bool ShowDoLessonWindow(clsUser PobjUser, clsLesson PobjLesson, clsResult PobjResult)
        {
            MobjUser = PobjUser;
            MobjLesson = PobjLesson;
            MobjResult = PobjResult;
            MbooFinished = false;
            ShowDialog(); // Don't use MDI Father, because we need to draw it atop the Father...
            PobjResult = MobjResult;
            return (MbooFinished);
        }

        #region Dll for tick count

        /// <summary>
        /// Milliseconds since system start as a 32-bit count; PlaySnd uses differences of it to
        /// space out sounds.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        private static extern int GetTickCount();
        #endregion 
    
        #region Private members
   
        /// <summary>
        /// True from F7 until the last repetition is scored; while false, ordinary keys and the
        /// keys-per-minute update are ignored.
        /// </summary>
        private bool MbooStarted;

        /// <summary>
        /// Set only when the repetition count is reached; ShowDoLessonWindow returns it.
        /// </summary>
        private bool MbooFinished;

        private clsUser MobjUser;

        private clsLesson MobjLesson;

        private clsResult MobjResult;

        /// <summary>
        /// Index in TextToType of the character the next key is compared with; reset to 0 at each
        /// repetition end, and wraps to 0 after the last character.
        /// </summary>
        private int MintCharPos;

        private Random MobjRnd;

        private clsSound MobjSndBad_01;
        private clsSound MobjSndBad_02;
        private clsSound MobjSndBad_03;
        private clsSound MobjSndGo_01;
        private clsSound MobjSndGo_02;
        private clsSound MobjSndGo_03;
        private clsSound MobjSndNo_01;
        private clsSound MobjSndNo_02;
        private clsSound MobjSndNo_03;
        private clsSound MobjSndOk_01;
        private clsSound MobjSndOk_02;
        private clsSound MobjSndOk_03;
        private clsSound MobjSndWell_01;
        private clsSound MobjSndWell_02;
        private clsSound MobjSndWell_03;

        /// <summary>
        /// GetTickCount value of the last sound attempt; starts at 0.
        /// </summary>
        private int MintLastPlaySnd;
   
        #endregion

        /// <summary>
        /// When an input is received, this function collects it and
        /// returns with the key into string.
        /// </summary>
        private string GetKeyString(KeyEventArgs PevtKey)
        {
            // KeyCode names are lower-cased, e.g. Keys.A gives 'a'; the Oem keys named below are
            // mapped to their characters.
            string Lstr_Key = PevtKey.KeyCode.ToString().ToLower();
            switch (Lstr_Key)
            {
                case "oem1":

                    if (OperContext.GintKeyBoardId == 0 || OperContext.GintKeyBoardId == 3)
                        Lstr_Key = ";";
                    else
                        Lstr_Key = "ç";
                    break;

                case "oemperiod":
                    Lstr_Key = ".";
                    break;

                case "oemcomma":
                    Lstr_Key = ",";
                    break;

                case "space":
                    Lstr_Key = " ";
                    break;

                default:
                    // Any other name longer than one character, such as 'shiftkey', 'd1' or
                    // 'back', yields the empty string, which the caller ignores. As a result, only
                    // letters and the four mapped keys count.
                    if (Lstr_Key.Length > 1)
                        Lstr_Key = "";
                    break;

            }
            // Shift upper-cases the result, so Shift+A gives 'A'; ToUpper leaves mapped
            // punctuation unchanged, so Shift with Oem1 still gives ';'.
            if (PevtKey.Shift)
                return (Lstr_Key.ToUpper());
            else
                return (Lstr_Key.ToLower());
        }

        /// <summary>
        /// This function calculate how many keys are pressed per minute.
        /// </summary>
        private void CalculateKeysPerMinute()
        {
            // Also refreshes EndTime, so the timer keeps the elapsed time moving while the typist
            // pauses.
            if (MbooStarted)
            {
                MobjResult.EndTime = DateTime.Now;

                // Under one whole second the elapsed time below is zero.
                if (MobjResult.ElapsedTime.TimeOfDay.Ticks >= TimeSpan.TicksPerSecond)
                {
                    DateTime Ldt_OneMinute = new DateTime(1, 1, 1, 0, 1, 0);
                    Ldt_OneMinute.AddMinutes(1);
                    // Rebuilds the elapsed time on day 1 of year 1 from whole hours, minutes and
                    // seconds, so its Ticks equal the span itself, just as Ldt_OneMinute's Ticks
                    // equal one minute.
                    DateTime Ldt_ElapsedTime = new DateTime(1, 1, 1, MobjResult.ElapsedTime.Hour, MobjResult.ElapsedTime.Minute, MobjResult.ElapsedTime.Second);

                    float Lflo_Keys = (float)MobjResult.CharsOk + MobjResult.CharsWrong;
                    double Ldbl_ElapsedMinutes = (double)Ldt_ElapsedTime.Ticks / Ldt_OneMinute.Ticks;
                    // Example: 30 correct plus 6 wrong keys in 1 minute 30 seconds gives 36 / 1.5
                    // = 24 keys per minute; the cast drops any fraction.
                    MobjResult.KeysMinute = (int)(Lflo_Keys / Ldbl_ElapsedMinutes);
                }
                else
                    MobjResult.KeysMinute = 0;
            }
        }

        /// <summary>
        /// Compares the character this key produces with the one at PintCharPos in the lesson text.
        /// The position must be below the text's length, which the wrap in KeyUp keeps for
        /// non-empty text.
        /// </summary>
        private bool TestKeyCode(KeyEventArgs PevtKey, int PintCharPos)
        {
            return (GetKeyString(PevtKey) == MobjLesson.TextToType.Substring(PintCharPos, 1));
        }

        private string MstrBuffer = "";
  
        #region Methods from here...

        private void frmDoLesson_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void txtInputBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles all lesson input on key release; KeyPreview lets the form see keys aimed at the
        /// input box.
        /// </summary>
        private void frmDoLesson_KeyUp(object sender, KeyEventArgs e)
        {
            string L_Character = "";
            bool L_Type_Ok;

            frmCounter L_FrmCounter;
            frmShowResult L_FrmShowResult;

            switch (e.KeyCode)
            {
                case Keys.Escape:

                    // An unstarted lesson closes at once. During a lesson the typist must confirm,
                    // and answering no keeps the lesson running.
                    if (MbooStarted)
                    {
                        if (OperContext.AskMsg("AskForLessonExit", "Deseja realmente abandonar esta aula?") == false)
                            return;
                    }
                    Close();
                    break;

                case Keys.F7:

                    if (!MbooStarted)
                    {
                        // Start the lesson
                        lblMessage.Text = "";
                        L_FrmCounter = new frmCounter();
                        L_FrmCounter.StartCounter();
                        PlaySnd(enumSoundType.enumGo);
                        L_FrmCounter = null;

                        lblMessage.Text = OperContext.getMsg("LessonInfoMsgGo", "Digite: ") + MobjLesson.TextToType ;
                        // StartTime is taken after StartCounter returns and the Go sound is
                        // started, so time spent in those calls is not counted.
                        MobjResult.StartTime = DateTime.Now;
                        MbooStarted = true;
                        break;
                    }
                    break;

                default:


                    if (MbooStarted)
                    {
                        MobjResult.EndTime = DateTime.Now;

                        // Enter always ends a repetition. Space ends one only when the lesson text
                        // has no space; otherwise a space is a character to type. Example: for
                        // 'asdf', Space scores the word, but for 'asdf jkl' it is compared like
                        // any other key.
                        if ((e.KeyCode == Keys.Space && MobjLesson.TextToType.IndexOf(" ") == -1) || e.KeyCode == Keys.Enter)
                        {
                            // End of a repetition
                            string Lstr_Line = "";
                            if (e.KeyCode == Keys.Space)
                                Lstr_Line = " ";
                            else
                                Lstr_Line = "\n";
                            txtInputBox.AppendText(Lstr_Line);

                            if (MstrBuffer == MobjLesson.TextToType)
                            {
                                MobjResult.WordsOk += 1;

                                PlaySnd(enumSoundType.enumOk);
                            }
                            else
                            {
                                MobjResult.WordsWrong += 1;

                                PlaySnd(enumSoundType.enumNo);

                                // Color Phrase...
                                if (MstrBuffer.Length < MobjLesson.TextToType.Length)
                                {
                                    // Selects the repetition's characters just before the space or
                                    // newline appended above and paints them red. Example: for a
                                    // box ending in 'asd\n' with buffer 'asd', the selection
                                    // starts 4 characters back and spans 3. A wrong attempt that
                                    // is too long keeps its per-character colors.
                                    txtInputBox.SelectionStart = txtInputBox.Text.Length - MstrBuffer.Length - 1;
                                    txtInputBox.SelectionLength = MstrBuffer.Length;
                                    txtInputBox.SelectionColor = Color.Red;
                                }
                            }

                            if (MobjResult.WordsOk > 0 || MobjResult.WordsWrong > 0)
                                MobjResult.PercentOk = (int)((float)MobjResult.WordsOk / (float)(MobjResult.WordsOk + MobjResult.WordsWrong) * 100);
                            else
                                MobjResult.PercentOk = 0;

                            MstrBuffer = "";


                            L_Type_Ok = true;
                            MintCharPos = 0;

                            // Correct and wrong repetitions both count toward the lesson's
                            // Repetitions target.
                            if ((MobjResult.WordsOk + MobjResult.WordsWrong) >= MobjLesson.Repetitions)
                            {
                                // Finish Lesson Screen Check
                                UpdateScreenResults();
                                MbooFinished = true;
                                MbooStarted = false;
                                // Stopping the timer keeps it from overwriting the final
                                // statistics before the window closes.
                                tmrDoAnimation.Enabled = false;

                                // Passing needs both the accuracy target and finishing within the
                                // expected time; otherwise Passed is left as it was.
                                if (MobjResult.PercentOk >= MobjLesson.Percent &&
                                    MobjResult.ElapsedTime.TimeOfDay.Ticks <= MobjLesson.ExpectedTime.TimeOfDay.Ticks)
                                {
                                    MobjResult.Passed = true;
                                    PlaySnd(enumSoundType.enumWell);
                                }
                                else
                                    PlaySnd(enumSoundType.enumBad);

                                L_FrmShowResult = new frmShowResult();
                                L_FrmShowResult.ShowResult(MobjLesson, MobjResult);

                                L_FrmShowResult = null;

                                Close();

                                // Leaves the switch right after Close, skipping the caret move and
                                // refresh below.
                                break;
                            }
                        }
                        else
                        {
                            L_Character = GetKeyString(e);
                            // Keys that map to no character, such as Shift released on its own,
                            // are neither counted nor shown.
                            if (L_Character != "")
                            {
                                MstrBuffer = MstrBuffer + L_Character;

                                // TestKeyCode uses the position before the increment below. A
                                // wrong key still advances the position, so after a missed letter
                                // the following keys are compared with the next expected
                                // characters.
                                if (TestKeyCode(e, MintCharPos))
                                {
                                    MobjResult.CharsOk += 1;
                                    L_Type_Ok = true;
                                }
                                else
                                {
                                    MobjResult.CharsWrong += 1;
                                    L_Type_Ok = false;
                                }
                                CalculateKeysPerMinute();

                                MintCharPos++;
                                // Past the end, the comparison wraps to the first character; e.g.
                                // typing 'abcd' for 'abc' compares 'd' with 'a'.
                                if (MintCharPos >= MobjLesson.TextToType.Length)
                                    MintCharPos = 0;

                                // Display in Input Box
                                txtInputBox.AppendText(L_Character);
                                // Selects the character just appended so it can be colored blue
                                // when correct and red when wrong.
                                txtInputBox.SelectionStart = txtInputBox.Text.Length - 1;
                                txtInputBox.SelectionLength = 1;
                                if (L_Type_Ok)
                                    txtInputBox.SelectionColor = Color.Blue;
                                else
                                    txtInputBox.SelectionColor = Color.Red;

                            }
                        }
                        
                        // Moves the caret to the end of the text so the selection made for
                        // coloring no longer covers the last character.
                        txtInputBox.SelectionStart = txtInputBox.Text.Length;
                        txtInputBox.SelectionLength = 1;
                        
                        UpdateScreenResults();
                    }
                    break;

            }
        }

        #endregion

        /// <summary>
        /// Runs every 250 ms from the form's construction, as set in the designer part. It
        /// alternates the message color between green and light blue and refreshes the statistics.
        /// Before F7, CalculateKeysPerMinute does nothing, and only the label refresh has effect.
        /// </summary>
        private void tmrDoAnimation_Tick(object sender, EventArgs e)
        {
            if (lblMessage.ForeColor == Color.Green)
                lblMessage.ForeColor = Color.LightBlue;
            else
                lblMessage.ForeColor = Color.Green;
            CalculateKeysPerMinute();
            UpdateScreenResults();
        }

       

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swallows every character the box would insert, so its text changes only through KeyUp's
        /// AppendText calls. This keeps MstrBuffer, the counters and the colors in step with what
        /// is shown.
        /// </summary>
        private void txtInputBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            e.KeyChar = '\0';
        }
    }
}
