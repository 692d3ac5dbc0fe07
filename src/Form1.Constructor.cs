/*
 * Sets up the main configurator window and reacts to device events and replies. The constructor
 * creates the communication helpers, the buffers, the two-language text table and the settings
 * holders before InitializeComponent runs. Separate handlers show the selected station's stored
 * values and switch the status labels between connected and disconnected. Two reply parsers each
 * check a fixed four-byte header and command bytes, returning 0 on a match and 1 otherwise. The
 * settings parser copies fields at fixed offsets into a settings object and the P_ arrays, then
 * hands that object to FillSettings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;

namespace LARA_Configurator
{
	public partial class Form1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Every helper, buffer and holder is created before InitializeComponent, so they already
		/// exist when the designer-generated setup runs.
		/// </summary>
		public Form1()
		{
			TCPComm = new Communication(this);
			komunikace = new Komunikace();
			jazyky = new language();
			FwBuffer = new byte[1000000];
			verzeA = 2;
			verzeB = 5;
			verzeC = 2;
            // The first index picks the language (0 English, 1 Czech) and the second picks the
            // text ID shown in the trailing comments. Entry 0 is the language's own name. As a
            // rectangular array, both rows must have the same length (95 entries, IDs 0 to 94),
            // and a new text must be added at the same ID in every row.
            Jazyky = new string[,] {
			//		English
					{"English",			//0
					"Administrator login",			//1
					"User login",			//2
					"Admin",			//3
					"Administrator",			//4
					"User",			//5
					"Password",			//6
					"IP",			//7
					"Port",			//8
					"Information on device",			//9
					"Status:",			//10
					"connected",			//11
					"not connected",			//12
					"FW version",			//13
					"HW version",			//14
					"Read settings",	 		//15
					"Save settings",			//16
					"Basic settings",		//17
					"RF Router",		//18
					"RF Repeater",		//19
					"List of addresses",		//20
					"User panel",		//21
					"Confirm password",		//22
					"LAN parameters",		//23
					"Mask",		//24
					"Frequency band",		//25
					"For applying changes to LAN parameters, you must restart the LARA device!",		//26
					"Device settings",		//27
					"successful",		//28
					"unsuccessful",		//29
					"Activate routing",		//30
					"Target LARA",			//31
					"Key alarms",		//32
					"All target addresses",		//33
					"Only from list",		//34
					"Enter user name and password of LARA target device",		//35
					"Activate repeater",		//36
					"Permitted addresses",		//37
					"Scope of addresses",		//38
					"0 = not used",	//39
					"Add RF function on panel:",	//40
					"Name of event",		//41
					"Actor address",		//42
					"Actor type",			//43
					"Command",		//44
					"Switch on",		//45
					"Switch off",		//46
					"Impulse",		//47
					"Delayed on",		//48
					"Delayed off",		//49
					"Download",		//50
					"Extract",		//51
					"Device not found",		//52
					"Increase",		//53
					"Decrease",		//54
					"Add and save",		//55
					"Brightness",		//56
					"Error",		//57
					"Invalid RFIO address format",		//58
					"Invalid IP address format!",		//59
					"Invalid port number!",		//60
					"Invalid port format!",		//61
					"Name of event not entered!",		//62
					"Cannot select actor type!",		//63
					"User name not entered!",		//64
					"User password not entered!",		//65
					"Password confirmation does not match!",		//66
					"Invalid Subnet mask format!",		//67
					"You must select one of the options!",		//68
					"Connecting to LARA device…",		//69
					"Connection failed…",		//70
					"Device not found!",		//71
					"Connection error",		//72
					"A device was detected requiring LARA \r\nConfigurator application version v",		//73
					"LARA device connected!",		//74
					"Operation failed…",		//75
					"Event saved",		//76
					"RF command saved successfully!",		//77
					"Invalid user name or password!",		//78
					"Full memory",		//79
					"Memory full! RF command not saved!", //80
					"Write error",		//81
					"Device settings saved!",		//82
					"Invalid user name or password!",		//83
					"Device settings read!",		//84
					"This step changes the current LARA settings!\r\nDo you really want to continue?",		//85
					"Save settings?",		//86
					"Activation",		//87
					"Used for",		//88
					"Gateway",		//89
					"Offline mode",		//90
					"Language",		//91
					"Login",		//92
					"Invalid Gateway format",		//93
					"Notice",		//94
			},
			//		Čeština
					{"Čeština",			//0 
					"Přihlášení administrátora",			//1
					"Přihlášení uživatele",				//2 
					"Admin",			//3
					"Administrátor",	//4
					"Uživatel",			//5
					"Heslo",			//6
					"IP",				//7
					"Port",				//8
					"Informace o zařízení",			//9
					"Stav:",			//10
					"připojeno",		//11
					"nepřipojeno",		//12
					"Verze FW",			//13
					"Verze HW",			//14
					"Načíst nastavení",	//15
					"Uložit nastavení",	//16
					"Základní nastavení",	//17
					"RF Router",		//18
					"RF Repeater",		//19
					"Seznam adres",		//20
					"Uživatelský panel",//21
					"Potvrzení hesla",	//22 
					"LAN parametry",	//23 
					"Maska",			//24
					"Frekvenční pásmo",	//25
					"Pro aplikaci změn LAN parametrů je nutné zařízení LARA restartovat!",	//26
					"Nastavení zařízení",	//27
					"úspěšné",		//28
					"neúspěšné",	//29
					"Aktivovat routování",	//30
					"Cílová LARA Radio",	//31
					"Klíčenky",	//32
					"Všechny cílové adresy",	//33
					"Pouze ze seznamu",	//34
					"Vyplňte uživatelksé jméno a heslo cílového zařízení LARA",	//35
					"Aktivovat repeater",	//36
					"Povolené adresy",		//37
					"Rozsah adres",			//38
					"0 = nepoužito",		//39
					"Přidat RF funkci na panel:",	//40
					"Název akce",			//41
					"Adresa aktoru",		//42
					"Typ aktoru",		//43
					"Povel",			//44
					"Zapnout",			//45
					"Vypnout",			//46
					"Impuls",			//47
					"Zpožděně zapnout",	//48
					"Zpožděně vypnout",	//49
					"Stáhnout",			//50
					"Vytáhnout",		//51
					"Zařízení nebylo nalezeno",//52
					"Náběh",		//53
					"Doběh",		//54
					"Přidat a uložit",//55
					"Jas",			//56
					"Chyba",		//57
					"Neplatný formát RFIO adresy",		//58
					"Neplatný formát IP adresy!",		//59
					"Neplatné číslo portu!",		//60
					"Neplatný formát portu!",		//61
					"Není vyplněn název akce!",		//62
					"Není vybrát typ aktoru!",		//63
					"Není vyplněno uživatelské jméno!",		//64
					"Není vyplněno uživatelské heslo!",		//65
					"Potvrzení hesla není shodné!",		//66
					"Neplatný formát Masky podsítě!",		//67
					"Musíte vybrat jednu zmožností!",		//68
					"Provádím připojení k zařízení LARA…",		//69
					"Připojení se nezdařilo...",		//70
					"Zařízení nebylo nalezeno!",		//71
					"Chyba připojení",		//72
					"Bylo detekováno zařízení, které vyžaduje verzi \r\naplikace LARA Configurator v",		//73
					"Zařízení LARA připojeno!",		//74
					"Operace se nezdařila...",		//75
					"Akce uložena",		//76
					"RF příkaz byl úspěšně uložen!",		//77
					"Neplatné uživatelské jméno nebo heslo!",		//78
					"Plná paměť",		//79
					"Pamět je zaplněna! RF příkaz nebyl uložen!",		//80
					"Chyba zápisu",		//81
					"Nastavení zařízení uloženo!",		//82
					"Neplatné uživatelské jméno nebo heslo!",		//83
					"Nastavení zařízení vyčteno!",		//84
					"Tento krok změní aktuální nastavení zařízení LARA!\r\nChcete opravdu pokračovat?",		//85
					"Uložit nastavení?",		//86
					"Aktivace",		//87
					"Použít pro",		//88
					"Brána",		//89
					"Offline mód",		//90
					"Jazyk",		//91
					"Přihlášení",		//92
					"Neplatný formát brány!",		//93
					"Upozornění",		//94
			}			
			};
			XOR_mask_FW = new byte[1024];
			XOR_mask = new byte[1024];
			// Holds up to 100 device entries.
			LaraDevices = new BroadCastTest_Str[100];
			// The three four-byte address arrays are filled by ProcessACK_LOAD from the device
			// reply.
			P_IP = new byte[4];
			P_Mask = new byte[4];
			P_Gateway = new byte[4];
			AKTUALIZACE = new AktualizaceFW_Str();
			INTERCOM = new Intercom_Str();
			STATIONS = new Stations_Str();
			InitializeComponent();
		}
        /// <summary>
        /// Runs whenever the station selection changes and loads the edit boxes from the selected
        /// row of STATIONS.
        /// </summary>
        private void StationList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; in that case no control changes.
            if(StationList.SelectedIndex >= 0)
            {
                TL2.Enabled = true;
                TL3.Enabled = true;
                // UP is enabled only when the selection is not the first item, and DOWN only when
                // it is not the last. For example, with 3 items and index 2 selected, UP is on and
                // DOWN is off.
                if (StationList.SelectedIndex > 0) UP.Enabled = true;
                else UP.Enabled = false;
                if (StationList.SelectedIndex < StationList.Items.Count -1) DOWN.Enabled = true;
                else DOWN.Enabled = false;
                byte i;
                char[] bufFile = new char[21];
                byte[] bufferName = new byte[21];
                // Only the first 13 name characters are copied, each cast to a byte. The unfilled
                // bytes of the 21-byte buffer stay zero and are decoded as well.
                for (i=0;i<13;i++) bufferName[i] = (byte)STATIONS.StatName[StationList.SelectedIndex, i];
                Encoding win1250 = Encoding.GetEncoding("windows-1250");	       
                StationNameBox.Text = win1250.GetString(bufferName);
                StationUrlBox.Text = STATIONS.IP[StationList.SelectedIndex, 0].ToString() + "." + STATIONS.IP[StationList.SelectedIndex, 1].ToString() + "." + STATIONS.IP[StationList.SelectedIndex, 2].ToString() + "." + STATIONS.IP[StationList.SelectedIndex, 3].ToString();
                StationPortBox.Text = STATIONS.Port[StationList.SelectedIndex].ToString();
                // All 21 stored file-name characters go into the string, including any zero
                // characters.
                for (i = 0; i < 21; i++) bufFile[i] = STATIONS.FileName[StationList.SelectedIndex, i];
                StationFileBox.Text = new string(bufFile);
            }
        }
		/// <summary>
		/// Marks the device as online, shows the connected status and the firmware and hardware
		/// versions, and adjusts the tab set to the hardware type.
		/// </summary>
		public void ELAN_Connected()
		{
		    LARA_ONLINE = 1;
            HelpStatus = 1;
		    Stav_label.Text = FillText(10) + " " + FillText(11);
		    Stav_label.ForeColor = Color.Green;
		    // FWver is split into three decimal parts. For example, 25123 gives 25123/10000 = 2,
		    // then (25123-20000)/1000 = 5, then 25123%1000 = 123, so the label shows "2.5.123". D3
		    // pads the last part, so 7 shows as "007".
		    FW_label.Text = FillText(13) + ": " + (FWver / 10000) + "." + ((FWver - (FWver / 10000) * 10000) / 1000) + "." + ((FWver % 1000).ToString("D3"));
		    // Hardware type 1 and any unknown type remove the Interkom tab. Type 2 inserts it at
		    // position 3, which requires at least three tabs before it.
		    if (HWver == 1) 
		       {
		       HW_label.Text =  FillText(14) + ": " + jazyky.VERSION_A[jazyky.ActualLanguage];
		       Nastaveni_tab.TabPages.Remove(Interkom);
		       }
		    else if(HWver == 2)
                {
                    HW_label.Text = FillText(14) + ": " + jazyky.VERSION_B[jazyky.ActualLanguage];
                    Nastaveni_tab.TabPages.Insert(3, Interkom);
                }
		    else 
		        {
		        HW_label.Text = FillText(14) + ": " + jazyky.UNKNOWN[jazyky.ActualLanguage];
		        Nastaveni_tab.TabPages.Remove(Interkom);
		        }
		    Ulozit_button.Enabled = true;
		}
		
		/// <summary>
		/// Clears the online flags and resets the status, login, firmware and hardware labels to
		/// dashes in black.
		/// </summary>
		public void ELAN_Disconnected()
		{
		    LARA_ONLINE = 0;
            HelpStatus = 0;
		    Stav_label.Text = FillText(10) + " " + FillText(12);
		    Stav_label.ForeColor = Color.Black;
		    Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT)+": ------";
		    Prihlaseni_label.ForeColor = Color.Black;
		    FW_label.Text = FillText(13) + ": -------";
            FW_label.ForeColor = Color.Black;
		    HW_label.Text = FillText(14) + ": -------";
            HW_label.ForeColor = Color.Black;

		}
		
		/// <summary>
		/// Returns 0 only when bytes 0-3 are FF FA FA FF and bytes 8-10 are 01 00 03; in every
		/// other case it returns 1. Bytes 4-7 are not inspected. A reply with a matching header
		/// needs at least 11 bytes.
		/// </summary>
		public byte ProcessACK(byte[] sdata)
		{
		
		    if (sdata[0] == 0xFF && sdata[1] == 0xFA && sdata[2] == 0xFA && sdata[3] == 0xFF)//ACK OK
            {
                if (sdata[8] == 0x01 && sdata[9] == 0x00 && sdata[10] == 0x03)//ACK OK
                {
                    return 0;
                }
                else return 1;
            }
            return 1;
        }
		
		/// <summary>
		/// Reads a settings reply into Nastaveni and the P_ address arrays and returns 0 on success
		/// or 1 otherwise. After the header, bytes 8-9 must be C1 03; byte 10 is not read. A
		/// matching reply must be at least 127 bytes long, since the last field ends at index 126.
		/// </summary>
		public byte ProcessACK_LOAD(byte[] sdata, Nastaveni_Str Nastaveni)
		{
		    byte i;
		    if (sdata[0] == 0xFF && sdata[1] == 0xFA && sdata[2] == 0xFA && sdata[3] == 0xFF)//ACK OK
            {
                if (sdata[8] == 0xC1 && sdata[9] == 0x03)//ACK OK
                {
					Nastaveni.Controll_Bit_01 = sdata[11];
                    Nastaveni.Controll_Bit_02 = sdata[12];
                    // The four 17-byte text fields lie back to back at offsets 13, 30, 47 and 64.
                    // Each byte becomes one char, so the target arrays need at least 17 elements.
                    for (i = 0; i < 17; i++) Nastaveni.login_adm[i] = (char)sdata[13 + i];
                    for (i = 0; i < 17; i++) Nastaveni.password_adm[i] = (char)sdata[30 + i];
                    for (i = 0; i < 17; i++) Nastaveni.login[i] = (char)sdata[47 + i];
                    for (i = 0; i < 17; i++) Nastaveni.password[i] = (char)sdata[64 + i];
                    // The address, mask and gateway are also kept in P_IP, P_Mask and P_Gateway,
                    // outside the settings object.
                    for (i = 0; i < 4; i++)
                    {
                        Nastaveni.IP[i] = sdata[81 + i];
                        P_IP[i] = sdata[81 + i];
                    }
                    for (i = 0; i < 4; i++)
                    {
                        Nastaveni.Mask[i] = sdata[85 + i];
                        P_Mask[i] = sdata[85 + i];
                    }
                    for (i = 0; i < 4; i++)
                    {
                        Nastaveni.Gateway[i] = sdata[89 + i];
                        P_Gateway[i] = sdata[89 + i];
                    }
                    // The port is big-endian; for example, bytes 0x1F, 0x90 give 8080.
                    Nastaveni.Port = (UInt16)((sdata[93] << 8) | sdata[94]);
                    Nastaveni.Keylock_bits = sdata[95];
                    Nastaveni.IR_lock_bits = sdata[96];
                    for (i = 0; i < 4; i++)
                    {
                    Nastaveni.IP_slim_server[i] = sdata[97 + i];
                    }
                    for (i = 0; i < 17; i++) Nastaveni.audio_zone_name[i] = (char)sdata[101 + i];
                    for (i = 0; i < 4; i++)
                    {
                    Nastaveni.SNTP_IP[i] = sdata[118 + i];
                    }
                    // The byte is read as signed, so 0xFF becomes -1.
                    Nastaveni.UTC = (sbyte)(sdata[122]);
                    for (i = 0; i < 4; i++)
                    {
                    Nastaveni.HELIOS_IP[i] = sdata[123 + i];
                    }                                        
                    // FillSettings is called only after every field has been copied, so it always
                    // sees the complete reply.
                    FillSettings(Nastaveni);                    
                    return 0;
                }
                else return 1;
            }
            // When the header does not match, nothing in Nastaveni or the P_ arrays has been
            // changed.
            return 1;
		}
	}
}
