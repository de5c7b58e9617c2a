/*
 * Plays a sound file through the winmm PlaySound call: the constructor stores the path, Play
 * starts it in the background, and StopPlay purges sound.
 */
using System.Runtime.InteropServices;

namespace DatiExpert
{
    class clsSound
    {
        [DllImport("winmm.dll")]
        static extern bool PlaySound(string lpszName, int hModule, int dwFlags);
        string MstrFile;
        int SND_ASYNC = 0x1; // play asynchronously 
        int SND_PURGE = 0x0040; 

        public clsSound(string PstrFileName)
        {
            MstrFile = PstrFileName;
        }

        public void Play()
        {
            // Exceptions from the native call are swallowed and its bool result is ignored, so a
            // failed play is silent.
            try
            {
                PlaySound(MstrFile, 0, SND_ASYNC);
            }
            catch { }
        }

        public void StopPlay()
        {
            try
            {
                PlaySound("", 0, SND_PURGE);
            }
            catch { }
        }

    }
}
