/*
 * Performs one UDP request and reply. SendUDPPacket sends a datagram to a host and port and waits
 * briefly for a single answer. It leaves that answer in the shared ReceivedData buffer, with its
 * size in ReceivedDataLength. Callers read those fields once the call has returned a count of 0 or
 * more.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

namespace LARA_Configurator
{
    internal class Komunikace
    {
        //jakýkoli port
        protected const int SAMPLEUDPPORT = 61695;

        public class OPENTHERMSTRUCT
        {
            public UInt16 CRC;
            public UInt16 CRCfromFile;
            public UInt32 SizeOfFW;
            public UInt32 SizeOfFWfromFile;
            public UInt16 PacketLen;
            public UInt16 NumOfPackets;
            public UInt16 Send;
            public bool UpdateEnabled;
            public byte Status;
        };

      
      
        private OPENTHERMSTRUCT InOtMessage = new OPENTHERMSTRUCT();

        /// <summary>
        /// Bytes past ReceivedDataLength still hold data from an earlier reply.
        /// </summary>
        public byte[] ReceivedData = new byte[1400];

        public int ReceivedDataLength;
        
        /// <summary>
        /// Returns the reply's byte count, or -1 when any step throws, including an unresolved
        /// host, a receive timeout or a reply too big for ReceivedData.
        /// </summary>
        public int SendUDPPacket(byte[] OUTdata, int datalen, string adresa, int port)
        {
            UdpClient sender = null;
            try
            {
                //------------------------------
                //  Otevreni socketu
                //------------------------------

                sender = new UdpClient(adresa, port);
                // The first resolved address seeds EP; Receive then overwrites EP with the
                // endpoint the reply actually came from.
                IPHostEntry hostEntry = Dns.GetHostByName(adresa);
                IPEndPoint EP = new IPEndPoint(hostEntry.AddressList[0], port);

                // Both limits are 150 ms; if no reply arrives in time, Receive throws and the
                // catch returns -1.
                sender.Client.SendTimeout = 150;
                sender.Client.ReceiveTimeout = 150;
                
                //------------------------------
                //    Odeslani paketu
                //------------------------------
                ReceivedDataLength = 0; //pokud nemám odezvu

                sender.Send(OUTdata, datalen);

                //------------------------------
                //      Prijem paketu
                //------------------------------
                Byte[] receiveBytes = sender.Receive(ref EP);

                ReceivedDataLength = receiveBytes.Length;


                //Pozn. kod. pokud nemam stejnou kapacitu struktury v PIC a C# nastane problem pri nahravani 
                //      do struktory ReceivedData.
                receiveBytes.CopyTo(this.ReceivedData, 0);



                sender.Close();

                return (receiveBytes.Length);

            }
            catch (Exception)
            {
                // Closes the socket when the failure happened after it was opened.
                if (sender != null) sender.Close();
                return (-1);
            }
        }


    }
}
