/*
 * Static helpers for numeric input: isNumeric tests whether text parses as an int or else a long,
 * and TreatIntegerKeys filters KeyDown events so a text box takes only digits up to a length
 * limit.
 */
using System;
using System.Windows.Forms;

namespace ValnoLia
{
    public class Utils
    {
        public static bool isNumeric(string PstrValue)
        {
            try
            {
                int.Parse(PstrValue);
                return true;
            }
            catch
            {
                // Values past int range, such as 3000000000, fail int.Parse and are accepted here;
                // null or non-digit text fails both parses and returns false.
                try
                {
                    long.Parse(PstrValue);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Suppreses Key Press if not a number
        /// </summary>
        public static void TreatIntegerKeys(System.Windows.Forms.KeyEventArgs PevtEvent, String PstrCurrentText, int PintMaxDigits)
        {
            // Top-row and numeric keypad digits both count, judged only by KeyCode.
            if (PevtEvent.KeyCode == Keys.NumPad0 || PevtEvent.KeyCode == Keys.NumPad1 || PevtEvent.KeyCode == Keys.NumPad2 || 
                PevtEvent.KeyCode == Keys.NumPad3 || PevtEvent.KeyCode == Keys.NumPad4 || PevtEvent.KeyCode == Keys.NumPad5 || 
                PevtEvent.KeyCode == Keys.NumPad6 || PevtEvent.KeyCode == Keys.NumPad7 || PevtEvent.KeyCode == Keys.NumPad8 || 
                PevtEvent.KeyCode == Keys.NumPad9 ||
                PevtEvent.KeyCode == Keys.D0 || PevtEvent.KeyCode == Keys.D1 || PevtEvent.KeyCode == Keys.D2 || 
                PevtEvent.KeyCode == Keys.D3 || PevtEvent.KeyCode == Keys.D4 || PevtEvent.KeyCode == Keys.D5 || 
                PevtEvent.KeyCode == Keys.D6 || PevtEvent.KeyCode == Keys.D7 || PevtEvent.KeyCode == Keys.D8 || 
                PevtEvent.KeyCode == Keys.D9)
            {
                // The limit counts the whole current text, so with a limit of 3 and text "123" a
                // fourth digit is blocked even over a selection.
                if (PstrCurrentText.Length >= PintMaxDigits)
                {
                    PevtEvent.SuppressKeyPress = true;
                }
            }
            else if (PevtEvent.KeyCode != Keys.Back && PevtEvent.KeyCode != Keys.Delete)
            {
                PevtEvent.SuppressKeyPress = true;
            }
        }
    }
}
