/*
 * Declares plain data holders nested in Form1: a settings record, per-user and per-station tables,
 * a device identity record and firmware transfer counters. Each is a class with public fields
 * whose arrays are allocated at fixed lengths on construction. A new instance therefore starts
 * with zero-filled arrays rather than nulls.
 */
using System;


using System.Windows.Forms;
using System.Net.Sockets;

namespace LARA_Configurator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts at 1, the index that language.Languages gives CZECH. It is a separate field from
        /// language.ActualLanguage, which defaults to 0.
        /// </summary>
        public static UInt16 ActualLanguage = 1;

        public class Nastaveni_Str
        {
            public byte Controll_Bit_01;
            public byte Controll_Bit_02;
            public UInt16 Port;
            public byte Keylock_bits;
            public byte IR_lock_bits;
            public Int16 UTC;
            /// <summary>
            /// These four char arrays and audio_zone_name have 17 elements each, and every byte[4]
            /// holds the four octets of an IPv4 address.
            /// </summary>
            public char[] login_adm = new char[17];
            public char[] password_adm = new char[17];
            public char[] login = new char[17];
            public char[] password = new char[17];
            public byte[] IP = new byte[4];
            public byte[] Mask = new byte[4];
            public byte[] Gateway = new byte[4];
            public byte[] IP_slim_server = new byte[4];
            public char[] audio_zone_name = new char[17];
            public byte[] SNTP_IP = new byte[4];
            public byte[] HELIOS_IP = new byte[4];
        };

        public class Intercom_Str
        {
            /// <summary>
            /// Row i of Name, IP and Status describes the same entry, so all three share the
            /// MAX_USERS row count; each name row has 13 chars.
            /// </summary>
            public char[,] Name = new char[MAX_USERS, 13];
            public byte[,] IP = new byte[MAX_USERS, 4];
            public byte[] Status = new byte[MAX_USERS];
        }



        public class BroadCastTest_Str
        {
            public UInt16 DeviceID;
            public UInt32 FwVer;
            public byte HwVer;
            public byte[] IP = new byte[4];
            public char[] Name = new char[17];
            public byte[] MAC = new byte[6];
        }

        public class Stations_Str
        {
            public UInt16 CRC;
            public UInt16 Count;
            /// <summary>
            /// As in Intercom_Str, row i of every array describes one station; names get 13 chars
            /// per row and file names 21.
            /// </summary>
            public char[,] StatName = new char[MAX_STATIONS, 13];
            public char[,] FileName = new char[MAX_STATIONS, 21];
            public byte[,] IP = new byte[MAX_STATIONS, 4];
            public UInt16[] Port = new UInt16[MAX_STATIONS];
            public byte[] Status = new byte[MAX_STATIONS];
        }

        /// <summary>
        /// Has the same fields, in the same order, as Komunikace.OPENTHERMSTRUCT.
        /// </summary>
        public class AktualizaceFW_Str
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
        }

    }
}
