/*
 * Reads and writes line-based text files in ISO-8859-1, where each character maps to exactly one
 * byte. That one-to-one mapping lets images be stored as raw bytes in the same text stream. Each
 * instance opens a writer, a reader or both in its constructor, and the caller must call CloseFile
 * when done. Values are written one per line and read back in the same order. An image is stored
 * as a length line followed by exactly that many bytes with no line ending, and ReadImage consumes
 * that exact count so later reads stay aligned.
 */
using System;
using System.Text;
using System.IO;

namespace ValnoLia
{
    public class clsFile
    {

        #region "Class Variables"

        private string MstrFileName;
        private StreamWriter MfstFile;
        private StreamReader MsrdFile;

        #endregion

        #region "Initializators"

        public clsFile(string PstrFileName, bool PbooDeleteIfExists, bool PbooReadFile, bool PbooWriteFile)
        {
            MstrFileName = PstrFileName;
            // When PbooDeleteIfExists is false the writer appends, so new lines follow the
            // existing content. File.Delete does nothing if the file is absent.
            if (PbooWriteFile)
            {
                //Delete file if **requested**
                if (PbooDeleteIfExists)
                {
                    File.Delete(MstrFileName);
                }

                //Open the file for writing
                MfstFile = new StreamWriter(MstrFileName, !PbooDeleteIfExists, System.Text.Encoding.GetEncoding("iso-8859-1"));
                //Every line ends with CR LF on any platform, as the reader expects
                MfstFile.NewLine = "\r\n";
            }

            // A missing file leaves the reader null. Every line read then returns "" through the
            // catch in MFUNC_strReadLine, but ReadByte would throw.
            if (PbooReadFile)
            {
                if (File.Exists(PstrFileName))
                {
                    MsrdFile = new StreamReader(MstrFileName, System.Text.Encoding.GetEncoding("iso-8859-1"));
                }
                else
                {
                    MsrdFile = null;
                }
            }
        }
        #endregion

        #region "Write Files"

        /// <summary>
        /// Writes the line ending by hand rather than through NewLine, with the same CR LF result.
        /// </summary>
        public void WriteLine(string PstrOutText)
        {
            MfstFile.Write(PstrOutText);
            MfstFile.Write("\r\n");
        }

        /// <summary>
        /// The "{0}" format uses the current culture, so the text these numeric overloads write can
        /// differ between machines and must be read back under the same culture.
        /// </summary>
        public void WriteLine(int PintOutVallue)
        {
            MfstFile.WriteLine("{0}", PintOutVallue);
        }

        public void WriteLine(long PlngOutVallue)
        {
            MfstFile.WriteLine("{0}", PlngOutVallue);
        }

        public void WriteLine(Single PfltOutVallue)
        {
            MfstFile.WriteLine("{0}", PfltOutVallue);
        }

        /// <summary>
        /// Writes "True" or "False", which ReadBooLine compares case-insensitively.
        /// </summary>
        public void WriteLine(bool PbooOutOption)
        {
            MfstFile.WriteLine("{0}", PbooOutOption);
        }

        public void WriteLine(System.Drawing.Color PcolOutColor)
        {
            // Stores the colour as three decimal components joined by dashes, for example
            // 255-128-0; alpha is dropped.
            MfstFile.WriteLine("{0}", PcolOutColor.R.ToString() + "-" + PcolOutColor.G.ToString() + "-" + PcolOutColor.B.ToString());
        }

        #endregion

        #region "Write file for binarys"

        /// <summary>
        /// Writes the text with no line ending, so the next write continues on the same line.
        /// </summary>
        public void Write(string PstrOutText)
        {
            char[] chars = PstrOutText.ToCharArray();
            MfstFile.Write(chars);
        }

        public void Write(System.Drawing.Image PimgImage)
        {
            if (PimgImage != null)
            {
                MemoryStream msImg = new MemoryStream();
                // Re-encodes the image as JPEG, so a photo read back later is the JPEG version,
                // not the original format.
                PimgImage.Save(msImg, System.Drawing.Imaging.ImageFormat.Jpeg);
                MfstFile.WriteLine(msImg.Length);
                // GetBuffer can return an array longer than the stream, so the loop stops after
                // Length bytes.
                byte[] btsImg = msImg.GetBuffer();
                long length = msImg.Length;
                long counter = 0;

                foreach (byte bt in btsImg)
                {
                    // Each byte becomes a char from 0 to 255, which ISO-8859-1 writes back as that
                    // same single byte.
                    char ch = (char)bt;
                    MfstFile.Write(ch);
                    counter++;
                    if (counter == length)
                    {
                        break;
                    }
                }
            }
            else
            {
                // A zero length line marks "no image", and ReadImage returns null for it.
                MfstFile.WriteLine(0);
            }

        }

        public void CloseFile()
        {
            if (MfstFile != null)
            {
                MfstFile.Close();
            }
            if (MsrdFile != null)
            {
                MsrdFile.Close();
            }
        }

        #endregion

        #region "Read from files"

        /// <summary>
        /// Reads one character at a time until CR LF or the end of the stream, then returns the
        /// line without the CR LF. A CR followed by anything else is kept together with that next
        /// character, and a lone LF stays in the text.
        /// </summary>
        private string MFUNC_strReadLine()
        {
            bool lineok = false;
            string strLine;
            char[] carrNextChar = new char[2];
            char[] carrEndLine = new char[2];

            strLine = "";

            do
            {
                carrNextChar[0] = '\0';
                carrEndLine[0] = '\0';

                try
                {
                    // If the stream is already at its end, Read copies nothing and the reset '\0'
                    // is appended. Reading past the last line therefore returns "\0", not "".
                    MsrdFile.Read(carrNextChar, 0, 1);
                }
                catch
                {
                    // Any read failure, including a null reader, ends the line as "".
                    strLine = "";
                    break;
                }

                if (carrNextChar[0] == '\r')
                {
                    MsrdFile.Read(carrEndLine, 0, 1);
                    if (carrEndLine[0] == '\n')
                    {
                        lineok = true;
                    }
                    else
                    {
                        strLine += carrNextChar[0].ToString() + carrEndLine[0].ToString();
                    }
                }
                else
                {
                    strLine += carrNextChar[0].ToString();
                }
            } while ((!lineok && !MsrdFile.EndOfStream));

            return strLine;
        }

        #region "Readings by lines"

        public string ReadStrLine()
        {
            return MFUNC_strReadLine();
        }

        public int ReadIntLine()
        {
            string strOut = MFUNC_strReadLine();
            // Treats both "" and the end-of-stream "\0" as missing and returns 0, just as text
            // that doesn't parse does.
            if (strOut != "" && strOut != "\0")
            {
                try
                {
                    return int.Parse(strOut);
                }
                catch
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        public long ReadLngLine()
        {
            string strOut = MFUNC_strReadLine();
            if (strOut != "" && strOut != "\0")
            {
                try
                {
                    return Int64.Parse(strOut);
                }
                catch
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        public float ReadFltLine()
        {
            // Unlike the integer readers, this has no fallback: an empty or unparsable line
            // throws.
            return float.Parse(MFUNC_strReadLine());
        }

        /// <summary>
        /// Read line then convert to date; like the numbers, a line that doesn't parse gives the
        /// default value and the next read starts at the next line
        /// </summary>
        public DateTime ReadDateLine()
        {
            DateTime dtmOut;
            DateTime.TryParse(MFUNC_strReadLine(), out dtmOut);
            return dtmOut;
        }

        #endregion

        #region "Readings binarys"

        /// <summary>
        /// Read byte
        /// </summary>
        /// <returns></returns>
        public byte ReadByte()
        {
            int intByte = -1;
            // Read returns -1 at the end of the stream, which becomes 0. Under ISO-8859-1 every
            // other character is 0 to 255 and fits in a byte.
            intByte = MsrdFile.Read();
            if (intByte >= 0 && intByte <= 255)
            {
                return Convert.ToByte(intByte);
            }
            else
            {
                return 0;
            }
        }

        #endregion

        #region "Read options"

        /// <summary>
        /// Read line then convert to bool
        /// </summary>
        /// <returns></returns>
        public bool ReadBooLine()
        {
            string str = MFUNC_strReadLine();
            // Anything other than "true" in any case gives false, including "" or "\0" at the end
            // of the stream.
            if (str.ToLower() == "true")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public System.Drawing.Color ReadColorLine()
        {
            string str = MFUNC_strReadLine();

            int intStartIndex = 0;
            // For "255-128-0": the first dash is at index 3, so r is Substring(0,3). The start
            // then moves to 4 and the next dash is at 7, so g is Substring(4,3). The start then
            // moves to 8 and b takes the one character left. A line with fewer than two dashes
            // makes Substring throw.
            int intEndIndex = str.IndexOf("-", 1);
            int r = int.Parse(str.Substring(intStartIndex, intEndIndex));

            intStartIndex += (intEndIndex + 1);
            intEndIndex = str.IndexOf("-", intStartIndex) - intStartIndex;
            int g = int.Parse(str.Substring(intStartIndex, intEndIndex));

            intStartIndex += (intEndIndex + 1);
            intEndIndex = str.Length - intStartIndex;
            int b = int.Parse(str.Substring(intStartIndex, intEndIndex));

            return System.Drawing.Color.FromArgb(r, g, b);
        }

        #endregion

        #region "Other - not defined categoryes"


        public System.Drawing.Image ReadImage(bool PbooLoadImage)
        {
            // A length of 0, or a line that is missing or unparsable, returns null without reading
            // any bytes.
            int intLengthData = ReadIntLine();

            if (intLengthData > 0)
            {
                MemoryStream msBuffer = new MemoryStream();
                for (int i = 0; i < intLengthData; i++)
                {
                    // Bytes are consumed even when PbooLoadImage is false. This skips the image
                    // and leaves the reader at the next field.
                    byte bytRead = ReadByte();
                    if (PbooLoadImage)
                    {
                        msBuffer.WriteByte(bytRead);
                    }
                }
                if (PbooLoadImage)
                {
                    System.Drawing.Image imgToReturn;
                    try
                    {
                        imgToReturn = new System.Drawing.Bitmap(msBuffer);
                    }
                    catch
                    {
                        // Bytes that don't decode as an image give null instead of an exception.
                        imgToReturn = null;
                    }
                    return imgToReturn;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }


        #endregion

        #endregion

    }
}
