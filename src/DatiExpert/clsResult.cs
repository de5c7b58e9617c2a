/*
 * Stores the outcome of one lesson attempt: lesson name, start and end times, word and character
 * counts, percent correct, try count, keys per minute and a pass flag. All of these are plain
 * get/set properties with no checks, and nothing here computes the counts or the percentage.
 * ElapsedTime is the one exception: it has no setter and is worked out from the start and end
 * times rather than stored.
 */
namespace DatiExpert
{
    public class clsResult
    {

        private string MstrLessonName;
        /// <summary>
        /// MtimElapsedTime is reached only through ElapsedTimeSum; ElapsedTime never reads or
        /// writes it.
        /// </summary>
        private System.DateTime MtimStartTime, MtimEndTime, MtimElapsedTime;
        private int MintWordsOk, MintWordsWrong;
        private int MintCharsOk, MintCharsWrong;
        private int MintPercentOk;
        private int MintTryCounter;
        private int MintKeysMinute;

        private bool MbooPassed;

        #region "Properties"

        public string LessonName
        {
            get
            {
                return MstrLessonName;
            }
            set
            {
                MstrLessonName = value;
            }
        }

        public System.DateTime StartTime
        {
            get
            {
                return MtimStartTime;
            }
            set
            {
                MtimStartTime = value;
            }
        }

        public System.DateTime EndTime
        {
            get
            {
                return MtimEndTime;
            }
            set
            {
                MtimEndTime = value;
            }
        }

        /// <summary>
        /// Gives the elapsed time as a DateTime whose time-of-day part holds the duration, because
        /// only the start's time of day is subtracted from the end. The date part comes from the
        /// end time.
        /// </summary>
        public System.DateTime ElapsedTime
        {
            get
            {
                try
                {
                    // With a start at 10:15:00 and an end at 10:20:30 on the same day, the end
                    // loses 10:15, giving midnight plus 00:05:30 on the end's date.
                    return MtimEndTime.Subtract(MtimStartTime.TimeOfDay);
                }
                catch
                {
                    // Subtract throws when the result would fall before DateTime.MinValue. For
                    // example, an EndTime left at its default with a nonzero StartTime lands here
                    // and returns MinValue.
                    return System.DateTime.MinValue;
                }
            }
        }

        public System.DateTime ElapsedTimeSum
        {
            get
            {
                return MtimElapsedTime;
            }
            set
            {
                MtimElapsedTime = value;
            }
        }


        public int WordsOk
        {
            get
            {
                return MintWordsOk;
            }
            set
            {
                MintWordsOk = value;
            }
        }

        public int WordsWrong
        {
            get
            {
                return MintWordsWrong;
            }
            set
            {
                MintWordsWrong = value;
            }
        }

        public int CharsOk
        {
            get
            {
                return MintCharsOk;
            }
            set
            {
                MintCharsOk = value;
            }
        }

        public int CharsWrong
        {
            get
            {
                return MintCharsWrong;
            }
            set
            {
                MintCharsWrong = value;
            }
        }

        public int PercentOk
        {
            get
            {
                return MintPercentOk;
            }
            set
            {
                MintPercentOk = value;
            }
        }

        public int TryCounter
        {
            get
            {
                return MintTryCounter;
            }
            set
            {
                MintTryCounter = value;
            }
        }

        public int KeysMinute
        {
            get
            {
                return MintKeysMinute;
            }
            set
            {
                MintKeysMinute = value;
            }
        }

        public bool Passed
        {
            get
            {
                return MbooPassed;
            }
            set
            {
                MbooPassed = value;
            }
        }

        #endregion
    }
}
