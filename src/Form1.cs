/*
 * Part of the main configurator form. It holds device state, the UI controls and several helpers.
 * CODE masks an outgoing buffer by XOR against a 1024-entry table and appends the starting offset,
 * which DECODE and DECODE_file read back from the last two bytes to unmask received data. The
 * station editor checks the name, IPv4 and port text boxes in CheckStationParameters. StationsAdd
 * copies those boxes into the next free slot of the shared STATIONS table, and StationsLoad2Box
 * rebuilds the count label and the list box from that table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets; // pro UDP

namespace LARA_Configurator
{
    public partial class Form1 : Form
    {
        public int verzeA;
        public int verzeB;
        public int verzeC;
        private uint FWver;
        private ushort HWver;
        /// <summary>
        /// Size limits shared with the station and settings tables. Each name row holds
        /// MAX_LEN_STAT_NAME + 1 = 13 chars and each file-name row holds MAX_LEN_STAT_FILE_NAME + 1
        /// = 21, so a shorter value can be followed by a zero terminator.
        /// </summary>
        private const int MAX_SETTINGS_STRING = 16;   
        private const int MAX_STATIONS = 40;
        private const int MAX_LEN_STAT_NAME = 12;
        private const int MAX_LEN_STAT_FILE_NAME = 20;
        private const int MAX_USERS = 8;     
        Communication TCPComm;
        Komunikace komunikace;
        language jazyky;
        private UdpClient client_ref;
        public string[,] Jazyky;
        private int LoadInt;
        public int RxCount;
        public int RxIsNew;
        private byte[] FwBuffer;
        public byte[] P_IP;
        public byte[] P_Mask;
        public byte[] P_Gateway;
        /// <summary>
        /// Mask tables read by DECODE_file, DECODE and CODE. Indexes run from 0 to 1023, so each
        /// table needs at least 1024 entries.
        /// </summary>
        private byte[] XOR_mask_FW;
        private byte[] XOR_mask;
        private int BroadcastTimeout;
        private ushort LARA_ONLINE;
        private AktualizaceFW_Str AKTUALIZACE;

        private uint ADRESA;
        private Intercom_Str INTERCOM;    

        private ushort HelpStatus;
        private ushort HelpLogin;
        /// <summary>
        /// Shared station table. Count is the number of used slots, and slots 0 to Count - 1 are
        /// valid.
        /// </summary>
        private Stations_Str STATIONS;
        private byte MyID1;
        

        public BroadCastTest_Str[] LaraDevices;

        private int vysledek;
        private byte s;
        private  uint STOP_WARNING;
       
        private byte StationEditMode;

        private IContainer components;
        private GroupBox LOGIN;
        private TextBox password_box;
        private TextBox login_box;
        private Label label2;
        private Label label1;
        private Label Prihlaseni_label;
        private Button Ulozit_button;
        private GroupBox groupBox7;
        private Label HW_label;
        private Label FW_label;
        private Label Stav_label;
        private Button Nacist_button;
        private GroupBox groupBox4;
        private ToolStripStatusLabel Status;
        private StatusStrip StatusBar;
        private TextBox TextBox_IP;
        private GroupBox LAN_box;
        private Label label4;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private Button VOLUME_DOWN;
        private Button VOLUME_UP;
        private Button NEXT;
        private Button PREVIOUS;
        private Button STOP;
        private Button PLAY;
        private Button Mute;
        private System.Windows.Forms.Timer video_timer;
        private TabControl Nastaveni_tab;
        private TabPage tabPage1;
        private GroupBox LoginUser;
        private TextBox password_conf_set_textbox;
        private Label PotvrzeniLabel2;
        private TextBox password_set_textbox;
        private TextBox login_set_textbox;
        private Label UserPasswordLabel;
        private Label UserLabel;
        private GroupBox LANParametryBox;
        private TextBox gate_set_textbox;
        private Label BranaLabel;
        private TextBox mask_set_textbox;
        private TextBox IP_set_textbox;
        private Label MaskaLabel;
        private Label IPLabel2;
        private GroupBox LoginAdmin;
        private TextBox password_adm_conf_set_textbox;
        private Label PotvrzeniLabel;
        private TextBox password_adm_set_textbox;
        private TextBox login_adm_set_textbox;
        private Label AdminPassLabel;
        private Label AdministratorLabel;
        private TabPage tabPage7;
        private GroupBox groupBox6;
        private TextBox StationPortBox;
        private Label label17;
        private TextBox StationFileBox;
        private Label label12;
        private Button TL3;
        private Button TL2;
        private Button TL1;
        private TextBox StationUrlBox;
        private Label label10;
        private TextBox StationNameBox;
        private Label label9;
        private Label StationsCountLabel;
        private ListBox StationList;
        private Button DOWN;
        private Button UP;
        private GroupBox groupBox2;
        private TextBox SNTP_IP_box;
        private Label label7;
        private Label label8;
        private ComboBox pasmo;
        private TabPage tabPage2;
        private GroupBox groupBox5;
        private Button aktualizace_button;
        private Label Informace;
        private Label label6;
        private Button soubor_button;
        private TextBox cesta_box;
        private OpenFileDialog OpenFile;
        private ProgressBar progressBar1;
        private TabPage tabPage4;
        private GroupBox groupBox9;
        private CheckBox slim_server_active;
        private TextBox ip_server_box;
        private Label label15;
        private GroupBox groupBox11;
        private Label CRC_label;
        private Label pocet_label;
        private Label velikost_label;
        private CheckBox silent_check;
        private Label fwstav_label;
        private Label CRC_label_calc;
        private CheckBox autocheck;
        private Label label18;
        private TextBox autoURLbox;
        private Label label11;
        private Button URLcheck;
        private CheckBox letnicas;
        private PictureBox pictureBox1;
        private Button vyhledat;
        private System.Windows.Forms.Timer BroadcastTimer;
        private GroupBox groupBox10;
        private Label label3;
        private TextBox zone_name_box;
        private Label label16;
        private Label label5;
        private RadioButton StaticIPButton;
        private RadioButton DHCP_button;
        private Button export;
        private Button import;
        private ComboBox LanguageBox;
        private TabPage Interkom;
        private Label label14;
        private TabControl Users_tab;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private TabPage tabPage11;
        private TabPage tabPage12;
        private TabPage tabPage13;
        private CheckBox intercom_active;
        private GroupBox groupBox8;
        private TabPage tabPage5;
        private CheckBox Active01;
        private TextBox UserIP01;
        private TextBox UserName01;
        private Label label21;
        private Label label20;
        private GroupBox groupBox12;
        private CheckBox DisableScreenSaver;
        private ComboBox SwitchSelect01;
        private ComboBox IntercomType01;
        private ComboBox EnableCamera01;
        private Label label36;
        private Label label19;
        private Label label13;
        private TabPage tabPage6;
        private ComboBox EnableCamera02;
        private Label label22;
        private Label label23;
        private ComboBox SwitchSelect02;
        private Label label37;
        private ComboBox IntercomType02;
        private CheckBox Active02;
        private TextBox UserIP02;
        private TextBox UserName02;
        private Label label38;
        private Label label39;
        private TabPage tabPage8;
        private ComboBox EnableCamera03;
        private Label label24;
        private Label label25;
        private ComboBox SwitchSelect03;
        private Label label40;
        private ComboBox IntercomType03;
        private CheckBox Active03;
        private TextBox UserIP03;
        private TextBox UserName03;
        private Label label41;
        private Label label42;
        private ComboBox EnableCamera04;
        private Label label26;
        private Label label27;
        private ComboBox SwitchSelect04;
        private Label label43;
        private ComboBox IntercomType04;
        private CheckBox Active04;
        private TextBox UserIP04;
        private TextBox UserName04;
        private Label label44;
        private Label label45;
        private ComboBox EnableCamera05;
        private Label label28;
        private Label label29;
        private ComboBox SwitchSelect05;
        private Label label46;
        private ComboBox IntercomType05;
        private CheckBox Active05;
        private TextBox UserIP05;
        private TextBox UserName05;
        private Label label47;
        private Label label48;
        private ComboBox EnableCamera06;
        private Label label30;
        private Label label31;
        private ComboBox SwitchSelect06;
        private Label label49;
        private ComboBox IntercomType06;
        private CheckBox Active06;
        private TextBox UserIP06;
        private TextBox UserName06;
        private Label label50;
        private Label label51;
        private ComboBox EnableCamera07;
        private Label label32;
        private Label label33;
        private ComboBox SwitchSelect07;
        private Label label52;
        private ComboBox IntercomType07;
        private CheckBox Active07;
        private TextBox UserIP07;
        private TextBox UserName07;
        private Label label53;
        private Label label54;
        private ComboBox EnableCamera08;
        private Label label34;
        private Label label35;
        private ComboBox SwitchSelect08;
        private Label label55;
        private ComboBox IntercomType08;
        private CheckBox Active08;
        private TextBox UserIP08;
        private TextBox UserName08;
        private Label label56;
        private Label label57;

        /// <summary>
        /// Same algorithm as DECODE, but it uses XOR_mask_FW instead of XOR_mask.
        /// </summary>
        private void DECODE_file(byte[] data, int datalen)
        {        
            int pos;

            // The last two bytes hold the big-endian start offset written by CODE. For example,
            // bytes 0x01, 0x2C give pos 300. The buffer must be at least 2 bytes long or these
            // reads throw.
            pos = (data[datalen - 2] << 8) | (data[datalen - 1]);
            

            // The two trailer bytes are excluded and stay unchanged in the buffer.
            for (int i = 0; i < (datalen - 2);i++ )
            {   
                // Wraps the offset so that byte i uses mask[(start + i) mod 1024]. A stored offset
                // of 1024 or more, such as 2000, restarts at 0 on the first byte.
                if(pos >= 1024)
                {
                    pos =0;
                }
                data[i] = (byte)(data[i] ^ XOR_mask_FW[pos++]);
            }
        }

        /// <summary>
        /// Reverses CODE in place. datalen counts the payload plus the two trailer bytes CODE
        /// appended.
        /// </summary>
        private void DECODE(byte[] data, int datalen)
        {
            int pos;

            // Reads back the offset CODE stored: high byte first, then low byte.
            pos = (data[datalen - 2] << 8) | (data[datalen - 1]);

            for (int i = 0; i < (datalen - 2); i++)
            {
                if (pos >= 1024)
                {
                    pos = 0;
                }
                data[i] = (byte)(data[i] ^ XOR_mask[pos++]);
            }
        }

        /// <summary>
        /// Masks datalen bytes in place starting at a random table offset, then writes that offset
        /// as two big-endian bytes at data[datalen] and data[datalen + 1]. The caller must
        /// therefore pass a buffer with at least datalen + 2 bytes. The receiver calls DECODE with
        /// datalen + 2.
        /// </summary>
        private void CODE(byte[] data, int datalen)
        {          
            int i,pos,start;     

            System.Random rndGen = new System.Random();
            // The start offset is in 0 to 699, so it always fits in the two bytes written below.
            start = rndGen.Next(0, 700);

            pos = start;

            // XOR is its own inverse, so DECODE undoes this by applying the same table from the
            // same offset. For example, with start 1000 the bytes at i = 24 and later use table
            // entries 0, 1 and so on after the wrap.
            for (i = 0; i < datalen; i++)
            {
                if (pos >= 1024)
                {
                    pos = 0;
                }
                data[i] = (byte)(data[i] ^ XOR_mask[pos++]);
            }

            // For start 300 (0x012C) this writes 0x01 and then 0x2C.
            data[datalen] = (byte)(start >> 8);
            data[datalen + 1] = (byte)start;
        }

        /// <summary>
        /// Validates the station editor boxes in this order: name, IP, then port. It stops at the
        /// first failure, colours that box LightCoral, shows a localized message and returns 1. It
        /// returns 0 when all checks pass. The file-name box is not checked, only recoloured on
        /// success.
        /// </summary>
        public byte CheckStationParameters()
        {
            if (string.IsNullOrWhiteSpace(StationNameBox.Text))
            {
                StationNameBox.BackColor = Color.LightCoral;
                MessageBox.Show(jazyky.ENTER_STATION_NAME[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            StationNameBox.BackColor = System.Drawing.SystemColors.Window;

            if (!(IsValidIP(StationUrlBox.Text)))
            {
                StationUrlBox.BackColor = Color.LightCoral;

                MessageBox.Show(jazyky.INVALID_IP[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            StationUrlBox.BackColor = System.Drawing.SystemColors.Window;

            try
            {
                // An empty box fails before any conversion. "0" fails the < 1 test. Non-numeric
                // text or a value above 65535, such as "70000", makes Convert.ToUInt16 throw, and
                // the catch below reports a format error instead.
                if ((StationPortBox.Text == "") || (Convert.ToUInt16(StationPortBox.Text) < 1) || (Convert.ToUInt16(StationPortBox.Text) > 65535))
                {
                    StationPortBox.BackColor = Color.LightCoral;
                    MessageBox.Show(jazyky.INVALID_PORT_NUMBER[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return 1;
                }
                StationPortBox.BackColor = System.Drawing.SystemColors.Window;
            }
            catch
            {
                StationPortBox.BackColor = System.Drawing.SystemColors.Window;
                MessageBox.Show(jazyky.INVALID_PORT_FORMAT[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
                
            // All checks passed, so every editor box, including the file box, is set to the
            // Control colour.
            StationNameBox.BackColor = System.Drawing.SystemColors.Control;
            StationFileBox.BackColor = System.Drawing.SystemColors.Control;
            StationPortBox.BackColor = System.Drawing.SystemColors.Control;            
            StationUrlBox.BackColor = System.Drawing.SystemColors.Control;            
  
            return 0;
        }

        /// <summary>
        /// Looks up a localized string in the Jazyky table by current language row and text
        /// position. A position outside the table throws.
        /// </summary>
        public string FillText(ushort pozice)
        {
            return Jazyky[jazyky.ActualLanguage, pozice];
        }

        private void StationsCountDraw()
        {
            // Builds the label from the localized prefix, the current count, " z " and the limit.
            // For example, 5 stations give the prefix followed by "5 z 40".
            StationsCountLabel.Text = jazyky.NUMBER_OF_STATIONS[jazyky.ActualLanguage] + STATIONS.Count + " z " + MAX_STATIONS;
        }

        /// <summary>
        /// Appends the editor's contents as a new station. It does not validate the boxes itself,
        /// and it refreshes the list box when it finishes.
        /// </summary>
        private void StationsAdd()
        {
            char[] temp;
            byte[] tempname;


            // Count is incremented first so that Count - 1 indexes the new slot. Every failure
            // path below decrements it again, so a rejected entry never counts as used.
            STATIONS.Count++;

            ushort i;

            Encoding win1250 = Encoding.GetEncoding(1250);

            // With 40 stations already stored, Count is now 41 and the else branch rolls it back.
            if (STATIONS.Count <= MAX_STATIONS)
            {
                try
                {


                    // The name is encoded in code page 1250 and each byte is stored as one char.
                    // StationsLoad2Box reverses this when it casts the chars back to bytes.
                    tempname = win1250.GetBytes(StationNameBox.Text);
                    // Zero-fills the whole row first so that a shorter name ends with a terminator
                    // and no leftovers from an earlier station remain.
                    for (i = 0; i < (1 + MAX_LEN_STAT_NAME); i++)
                    {
                        STATIONS.StatName[STATIONS.Count - 1, i] = '\0';
                    }

                    for (i = 0; i < tempname.Length; i++)
                    {
                        STATIONS.StatName[STATIONS.Count - 1, i] = (char)tempname[i];
                    }


                    // Splits the address text on dots. Fewer than four parts throw on IParray[i],
                    // and a part above 255 makes Convert.ToByte throw. Both cases go to the catch,
                    // and parts after the fourth are ignored.
                    string[] IParray = StationUrlBox.Text.Split('.');

                    for (i = 0; i < 4; i++)
                    {
                        STATIONS.IP[STATIONS.Count - 1, i] = Convert.ToByte(IParray[i]);
                    }

                    STATIONS.Port[STATIONS.Count - 1] = Convert.ToUInt16(StationPortBox.Text);


                    // The file name is copied as raw chars without the code-page 1250 step, after
                    // the 21-char row has been zero-filled.
                    temp = StationFileBox.Text.ToCharArray();

                    for (i = 0; i < (1 + MAX_LEN_STAT_FILE_NAME); i++)
                    {
                        STATIONS.FileName[STATIONS.Count - 1, i] = '\0';
                    }

                    for (i = 0; i < temp.Length; i++)
                    {
                        STATIONS.FileName[STATIONS.Count - 1, i] = temp[i];
                    }

                    // Rebuilds the label and list box so that the new station appears.
                    StationsLoad2Box(-1);

                }
                catch
                {
                    // Any exception from encoding, copying, IP parsing or port conversion lands
                    // here. Any partial writes stay in the now-unused slot, which StationsLoad2Box
                    // never reads.
                    STATIONS.Count--;
                    MessageBox.Show(jazyky.ERROR_WHEN[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                STATIONS.Count--;
                MessageBox.Show(jazyky.STATION_LIST_IS_FULL[jazyky.ActualLanguage], jazyky.WARNING[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Redraws the count label, then clears and refills the list box from STATIONS.
        /// </summary>
        private void StationsLoad2Box(int index)
        {
            StationsCountDraw();

            StationList.Items.Clear();
         
            if (STATIONS.Count != 0)
            {
                ushort i,j;
                // One reusable buffer of 13 bytes, matching the stored name row width.
                byte[] nameBytes = new byte[MAX_LEN_STAT_NAME + 1];

                for (i = 0; i < STATIONS.Count; i++)
                {
                    for (j = 0; j < (MAX_LEN_STAT_NAME + 1); j++)
                    {
                        // Casting each stored char to byte recovers the code page 1250 bytes
                        // written by StationsAdd. Unused trailing zeros are included in this
                        // buffer.
                        nameBytes[j] = (byte)STATIONS.StatName[i, j];
                    }
                    // Decodes the full 13 bytes, so a shorter name keeps its trailing zero bytes
                    // as '\0' characters in the list text.
                    string winstring = Encoding.GetEncoding("windows-1250").GetString(nameBytes);
                    StationList.Items.Add(winstring);
                }
                
            }
        }
    }
}
