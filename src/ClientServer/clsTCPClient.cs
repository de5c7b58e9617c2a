using System;
using System.Net;
using System.Net.Sockets;

namespace ClientServer
{
    //A classe contenente due funzioni da utilizzare
    //per connettersi a un server e comunicare con esso.
    /// <summary>
    /// Indica un client TCP.
    /// </summary>
    internal class clsTCPClient
    {
        private Socket so;

        //Questa prima funzione con i parametri ServerName e Porta 
        //va a stabilire una connessione con il server designato. 
        //Una volta in possesso del nome del server abbiamo 
        //bisogno di risoplvere il nome in un indirizo IP e di creare
        //un endpoint con quell'indirizo IP utilizzando la porta specificata. 
        //La classe DNS viene utilizzata per guardare il nome del server in 
        //una tabella e per ottenere un'istanza della classe IPHostEntry.
        //Un endpoint viene creato con l'indirizo IP e la porta 
        //e noi utilizziamo questo endpoint per connetterci attraverso il 
        //socket al server.

        /// <summary>
        /// Connette il client ad un server.
        /// </summary>
        /// <param name="serverName">L'indirizo web del server.</param>
        /// <param name="PintPort">La porta del server.</param>
        /// <returns>True o False in base al risultato della connessione.</returns>
        public bool Connect(string serverName, int PintPort)
        {
            try
            {
                so = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                IPHostEntry localhost;
                IPEndPoint localEndpoint;
                try
                {
                    // Port 0 lets the system pick a free local port. If the host has no IPv4
                    // address, Array.Find yields null, the endpoint constructor throws and Connect
                    // returns false.
                    localhost = Dns.GetHostEntry(Dns.GetHostName());
                    // The socket is IPv4, so the first IPv4 address is taken.
                    localEndpoint = new IPEndPoint(Array.Find(localhost.AddressList, objAddress => objAddress.AddressFamily == AddressFamily.InterNetwork), 0);
                    so.Bind(localEndpoint);

                }
                catch (Exception e)
                {
                    Console.WriteLine("Local Host not found" + e.ToString());
                    so.Close();
                    return false;
                }

                IPHostEntry hostadd;
                IPEndPoint EPhost;
                try
                {
                    hostadd = Dns.GetHostEntry(serverName);
                    // The server side follows the same rule. With no IPv4 address, or a port
                    // outside 0..65535, the endpoint constructor throws, the socket is closed and
                    // false is returned.
                    EPhost = new IPEndPoint(Array.Find(hostadd.AddressList, objAddress => objAddress.AddressFamily == AddressFamily.InterNetwork), PintPort);
                    
                    so.Connect(EPhost);
                    return true;
                }
                catch (Exception e2)
                {
                    Console.WriteLine("Local Host not found" + e2.ToString());
                    so.Close();
                    return false;
                }


            }
            catch (Exception e)
            {
                // This is reached only when creating the socket fails, so there is nothing to
                // close.
                Console.WriteLine("An Exception Occurred!" + e.ToString());
                return false;
            }

        }

        //Questa seconda funzione
        //attende stringhe dal server e a seconda
        //della richiesta ritorna o no il risultato
        //conseguente. Il parametro passato alla
        //funzione è la richiesta che vogliamo mandare
        //al server. Notare che aspetta se la richiesta
        //è del tipo accesso al database in attesa di risposta,
        //invece ritorna immediatamente se è un semplice aggiornamento
        //o una modifica/inserimento/eliminazione

        /// <summary>
        /// Invia una stringa di comando ad un server.
        /// </summary>
        /// <param name="PstrCommand">Stringa codificata di comando per il server.</param>
        public string Send(string PstrCommand)
        {
            string RetVal = "";
            try
            {
                byte[] Buffer;
                // ASCII encoding turns each non-ASCII character into a single '?' byte.
                Buffer = System.Text.Encoding.ASCII.GetBytes(PstrCommand.ToCharArray());
                so.Send(Buffer);
            }
            catch (Exception e)
            {
                Console.WriteLine("Local Host not found" + e.ToString());
                return RetVal;
            }

            // Each Receive fills at most 512 bytes, so longer replies take several passes of the
            // loop below.
            Byte[] RecBytes = new Byte[512];

            try
            {
                // The answer is one line, and it may come in several pieces.
                int bytes;
                do
                {
                    // Receive blocks until data arrives. The loop stops when the peer closes (0
                    // bytes) or when the text gathered so far ends with "\n", so a reply with no
                    // final newline waits until the server closes.
                    bytes = so.Receive(RecBytes);
                    RetVal += System.Text.Encoding.ASCII.GetString(RecBytes, 0, bytes);
                } while (bytes > 0 && !RetVal.EndsWith("\n"));
                return RetVal;

            }
            catch
            {
            }
            // Any failure while receiving drops the partial reply and returns "", the same value a
            // failed send gives.
            return "";
        }
    }
}
