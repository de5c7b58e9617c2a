// Stand-in for the course server that receives the results frmUpdateServer sends; the real
// server can't be had here. Usage: mono CourseServer.exe <port> <results file>
// It listens on 127.0.0.1. Each line received is
// nick|email|reg|course|lesson|wordsOk|wordsWrong|charsOk|charsWrong|percent|keysMinute|tries|passed
// and is kept in the results file, keyed by nickname, course and lesson, replacing an older
// one. The answer is "OK <results held for that student>" or "ERRO <reason>".
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CourseServer
{
    public static class Program
    {
        private static readonly object MobjLock = new object();

        public static void Main(string[] args)
        {
            TcpListener objListener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            objListener.Start();
            Console.WriteLine("Course server stand-in on 127.0.0.1:" + args[0] + ", results in " + args[1]);
            while (true)
            {
                TcpClient objClient = objListener.AcceptTcpClient();
                new Thread(() => Serve(objClient, args[1])) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient PobjClient, string PstrFile)
        {
            using (PobjClient)
            {
                NetworkStream objStream = PobjClient.GetStream();
                StreamReader objReader = new StreamReader(objStream, Encoding.ASCII);
                StreamWriter objWriter = new StreamWriter(objStream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                string strLine;
                while ((strLine = objReader.ReadLine()) != null)
                {
                    objWriter.WriteLine(Store(strLine, PstrFile));
                }
            }
        }

        private static string Store(string PstrLine, string PstrFile)
        {
            string[] aryFields = PstrLine.Split('|');
            if (aryFields.Length != 13)
            {
                return "ERRO linha ilegivel";
            }
            if (aryFields[0] == "")
            {
                return "ERRO aluno sem apelido";
            }
            int intValue;
            bool booValue;
            for (int i = 5; i <= 11; i++)
            {
                if (!int.TryParse(aryFields[i], out intValue))
                {
                    return "ERRO valor invalido: " + aryFields[i];
                }
            }
            if (!bool.TryParse(aryFields[12], out booValue))
            {
                return "ERRO valor invalido: " + aryFields[12];
            }

            lock (MobjLock)
            {
                List<string> lstLines = new List<string>();
                int intCount = 1;
                if (File.Exists(PstrFile))
                {
                    foreach (string strOld in File.ReadAllLines(PstrFile))
                    {
                        string[] aryOld = strOld.Split('|');
                        if (aryOld[0] == aryFields[0] && aryOld[3] == aryFields[3] && aryOld[4] == aryFields[4])
                        {
                            continue;
                        }
                        lstLines.Add(strOld);
                        if (aryOld[0] == aryFields[0])
                        {
                            intCount++;
                        }
                    }
                }
                lstLines.Add(PstrLine);
                File.WriteAllLines(PstrFile, lstLines);
                return "OK " + intCount;
            }
        }
    }
}
