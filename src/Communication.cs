using System;

namespace LARA_Configurator
{
    /// <summary>
    /// The firmware transfer. The payload of an update file goes to the device in blocks of 512
    /// bytes, one datagram each through SendUDPPacket, and every block must be accepted before the
    /// next one is sent.
    /// </summary>
    internal class Communication : Komunikace
    {
        private const byte FW_BLOCK = 20;
        private const int BLOCK_LEN = 512;
        private const int HEADER_LEN = 58;

        private Form1 form;

        public Communication(Form1 form)
        {
            this.form = form;
        }

        /// <summary>
        /// Block layout: the header and credentials of Form1's requests (code FW_BLOCK in byte 9),
        /// then the block's number from 1 (45-46), the count (47-48), the size (49-52), the CRC
        /// (53-54), the silent flag (55) and the block's length (56-57), all big-endian, and the
        /// data from 58. Returns 0 when every block was accepted, 1 at the first refused or
        /// unanswered one.
        /// </summary>
        public int SendFwPacket(string adresa, byte[] FwBuffer, UInt32 SizeOfFW, UInt16 NumOfPackets, UInt16 CRC, string login, string password, byte silent)
        {
            Random rnd = new Random();
            for (UInt16 block = 1; block <= NumOfPackets; block++)
            {
                int offset = (block - 1) * BLOCK_LEN;
                int len = (int)Math.Min(BLOCK_LEN, SizeOfFW - offset);
                byte[] packet = new byte[HEADER_LEN + len];
                packet[0] = 0xFF;
                packet[1] = 0xFA;
                packet[2] = 0xFA;
                packet[3] = 0xFF;
                packet[4] = (byte)rnd.Next(255);
                packet[7] = Convert.ToByte("10000001", 2);
                packet[8] = (byte)MsgTypes.PDT;
                packet[9] = FW_BLOCK;
                packet[10] = 17;
                for (int i = 0; i < login.Length; i++) packet[11 + i] = (byte)login[i];
                for (int i = 0; i < password.Length; i++) packet[28 + i] = (byte)password[i];
                packet[45] = (byte)(block >> 8);
                packet[46] = (byte)block;
                packet[47] = (byte)(NumOfPackets >> 8);
                packet[48] = (byte)NumOfPackets;
                packet[49] = (byte)(SizeOfFW >> 24);
                packet[50] = (byte)(SizeOfFW >> 16);
                packet[51] = (byte)(SizeOfFW >> 8);
                packet[52] = (byte)SizeOfFW;
                packet[53] = (byte)(CRC >> 8);
                packet[54] = (byte)CRC;
                packet[55] = silent;
                packet[56] = (byte)(len >> 8);
                packet[57] = (byte)len;
                // The payload follows the 14-byte header of the file.
                Array.Copy(FwBuffer, 14 + offset, packet, HEADER_LEN, len);

                if (SendUDPPacket(packet, packet.Length, adresa, SAMPLEUDPPORT) < 11)
                    return 1;
                if (ReceivedData[0] != 0xFF || ReceivedData[1] != 0xFA || ReceivedData[2] != 0xFA || ReceivedData[3] != 0xFF
                    || ReceivedData[8] != 0xC1 || ReceivedData[9] != FW_BLOCK + 1 || ReceivedData[10] != 0)
                    return 1;
                form.SetStatus(block);
            }
            return 0;
        }
    }
}
