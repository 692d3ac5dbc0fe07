/*
 * Holds every user-interface text in two languages. Each public string array has exactly two
 * elements: element 0 is English and element 1 is Czech, matching the ENGLISH and CZECH values in
 * Languages. A text is chosen by indexing its array with one of those values. Nothing here
 * switches language by itself; ActualLanguage and LANG only carry the current choice and the index
 * names.
 */
using System.ComponentModel;

using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;

namespace LARA_Configurator
{
    public class language
    {

        /// <summary>
        /// Defaults to 0, so a new instance selects English until it is set. It is independent of
        /// Form1.ActualLanguage, which starts at 1.
        /// </summary>
        public byte ActualLanguage;

        /// <summary>
        /// The index of each language in the texts, reached through an instance as jazyky.LANG.
        /// </summary>
        public class Languages
        {
            /// <summary>
            /// These are writable instance fields rather than const, so they have no compile-time
            /// value and cannot serve as switch case labels. A new Languages has ENGLISH 0 and
            /// CZECH 1 unless changed.
            /// </summary>
            public byte ENGLISH = 0;
            public byte CZECH = 1;
        }

        /// <summary>
        /// Each language instance owns its own Languages object.
        /// </summary>
        public Languages LANG = new Languages();

        /// <summary>
        /// Every array below has length 2, so any index other than 0 or 1 throws
        /// IndexOutOfRangeException. Adding a language means lengthening every array and adding a
        /// field to Languages.
        /// </summary>
        public string[] ADMIN_LOGIN = new string[2] { "Administrator login:", "Přihlášení administrátora:" };
        /// <summary>
        /// Entries like this one repeat the same text in both slots, so a lookup by either index
        /// still succeeds.
        /// </summary>
        public string[] ADMIN = new string[2] { "Admin:", "Admin:" };
        public string[] PASSWORD = new string[2] { "Password:", "Heslo:" };
        public string[] LAN_PRARAMETERS = new string[2] { "LAN parameters:", "LAN parametry:" };
        public string[] IP = new string[2] { "IP:", "IP:" };
        public string[] SEARCH_DEVICES = new string[2] { "Search devices", "Vyhledat zařízení" };
        public string[] DEVICE_INFO = new string[2] { "Device info:", "Informace o zařízení:" };
        /// <summary>
        /// Both status texts carry their own 'Status:' prefix, unlike STATUS, which is the bare
        /// label.
        /// </summary>
        public string[] STATE_NOT_CONNECTED = new string[2] { "Status: not connected", "Stav: nepřipojeno" };
        public string[] STATE_CONNECTED = new string[2] { "Status: connected", "Stav: připojeno" };
        public string[] FW_VERSION = new string[2] { "FW version", "Verze FW" };
        public string[] HW_VERSION = new string[2] { "HW version", "Verze HW" };
        public string[] LOGIN = new string[2] { "Login", "Přihlášení" };
        /// <summary>
        /// The login results likewise include the 'Login:' prefix in the text itself.
        /// </summary>
        public string[] LOGIN_SUCC = new string[2] { "Login: successful", "Přihlášení: úspěšné" };
        public string[] LOGIN_UNSUCC = new string[2] { "Login: unsuccessful", "Přihlášení: neúspěšné" };
        public string[] ACTIONS = new string[2] { "Actions:", "Operace:" };
        public string[] REMOTE_CONTROL = new string[2] { "Remote Control:", "Dálkové ovládání:" };
        public string[] LOAD_SETTINGS = new string[2] { "Load settings", "Načíst nastavení" };
        public string[] SAVE_SETTINGS = new string[2] { "Save settings", "Uložit nastavení" };
        public string[] DEVICE_SETTINGS = new string[2] { "Device settings:", "Nastavení zařízení:" };
        public string[] NETWORK_SETTINGS = new string[2] { "Network settings", "Síťové nastavení" };
        public string[] STATIONS_LIST = new string[2] { "Stations list", "Seznam stanic" };
        public string[] FUNCTIONS = new string[2] { "Functions", "Funkce" };
        public string[] FW_UPDATE = new string[2] { "FW update", "Aktualizace FW" };
        public string[] ADMNISTRATOR = new string[2] { "Administrator:", "Administrátor:" };
        public string[] CONFIRM_PASSWORD = new string[2] { "Confirm password:", "Potvrzení hesla:" };
        public string[] DATE_TIME = new string[2] { "Date and Time:", "Datuma a čas:" };
        /// <summary>
        /// Technical terms such as SNTP, DHCP, IP and Port are kept identical in both slots.
        /// </summary>
        public string[] SNTP_SERVER = new string[2] { "SNTP server:", "SNTP server:" };
        public string[] TIME_ZONE = new string[2] { "Time zone:", "Časové pásmo:" };
        public string[] SUMMER_TIME = new string[2] { "Summer time", "Letní čas" };
        /// <summary>
        /// DHCP and STATIC_IP have no colon, unlike neighbouring field labels such as MASK and
        /// GATEWAY.
        /// </summary>
        public string[] DHCP = new string[2] { "DHCP", "DHCP" };
        public string[] STATIC_IP = new string[2] { "Static IP address", "Statická IP adresa" };
        public string[] MASK = new string[2] { "Mask:", "Maska:" };
        public string[] GATEWAY = new string[2] { "Gateway:", "Brána:" };
        public string[] STATIONS_EDIT= new string[2] { "Stations Edit:", "Editace stanic:" };
        public string[] STATION_NAME= new string[2] { "Stations name:", "Název stanice:" };
        /// <summary>
        /// IP_ADDRESS and IP_ADDRESS2 differ only in the trailing colon.
        /// </summary>
        public string[] IP_ADDRESS= new string[2] { "IP address:", "IP adresa:" };
        public string[] IP_ADDRESS2= new string[2] { "IP address", "IP adresa" };
        public string[] PORT= new string[2] { "Port:", "Port:" };
        public string[] FILE_NAME = new string[2] { "File name:", "Název souboru:" };
        public string[] AUTOMATICALLY_FILL= new string[2] { "Automatically fill", "Automatické vyplnění" };
        public string[] ENTER_URL= new string[2] { "Enter URL:", "Zadejte URL:" };
        public string[] THIS_FUNCTION= new string[2] { "* This function requires internet connection", "* Tato funkce vyžaduje připojení k internetu" };
        /// <summary>
        /// Ends with a space so that a count appended after it is separated. For example,
        /// NUMBER_OF_STATIONS[0] followed by 5 reads "Number of stations: 5".
        /// </summary>
        public string[] NUMBER_OF_STATIONS= new string[2] { "Number of stations: ", "Počet stanic: " };
        public string[] IMPORT_LIST= new string[2] { "Import list", "Importovat seznam" };
        public string[] EXPORT_LIST= new string[2] { "Export list", "Exportovat seznam" }; 
        public string[] ADD= new string[2] { "Add", "Přidat" };
        public string[] EDIT= new string[2] { "Edit", "Editovat" };
        public string[] SAVE= new string[2] { "Save", "Uložit" };
        public string[] STORNO= new string[2] { "Storno", "Storno" };
        public string[] FUNCTION_IMM = new string[2] { "IMM audio zone function:", "Funkce IMM audio zóny:" };
        public string[] FUNCTION_INTERCOM = new string[2] { "Intercom function:", "Funkce Interkomu:" };
        public string[] DEVICE_NAME = new string[2] { "Device name:", "Název zařízení:" };
        public string[] FOR_EXAMPLE = new string[2] { "For example, the living room or kitchen..", "Například Obývák nebo kuchyně...:" };
        public string[] ACTIVATE_IMM = new string[2] { "Activate IMM audio zone function", "Aktivovat funkci IMM audio zóna" };
        public string[] ACTIVATE_INTERCOM = new string[2] { "Enable Intercom", "Povolit Interkom" };
        public string[] ACTIVATE_CAM = new string[2] { "Enable camera", "Povolit kameru" };
        /// <summary>
        /// The Czech text is much longer than the English one, so any control showing it needs room
        /// for the longer slot.
        /// </summary>
        public string[] NEED_REBOOT = new string[2] { "Note: Changes in intercom settings required manual device reboot !", "Poznámka: Změny v nastavení funkce interkomu vyžadují manuální restart zařízení !" };
        public string[] UPDATE_FROM_FILE = new string[2] { "Update from file:", "Aktualizace ze souboru:" };
        public string[] FILE = new string[2] { "File:", "Soubor:" };
        public string[] OPEN_FILE = new string[2] { "Open file", "Vybratn soubor" };        
        public string[] INFORMATIONS = new string[2] { "Informations:", "Informace:" };
        public string[] UPDATE_FIRMWARE = new string[2] { "Update firmware", "Aktualizovat firmware" };
        public string[] STATUS = new string[2] { "Status:", "Stav:" };
        /// <summary>
        /// Each of these already starts with the STATUS label, so putting STATUS in front of them
        /// would double it.
        /// </summary>
        public string[] STATUS_READY = new string[2] { "Status: File ready", "Stav: Soubor připraven" };
        public string[] STATUS_SENDING = new string[2] { "Status: File sending", "Stav: Odesílání souboru" };
        public string[] STATUS_SENT = new string[2] { "Status: Successfully sent!", "Stav: Úspěšně odesláno!" }; 
        /// <summary>
        /// Shares its English text with SEARCH_DEVICES but has a longer Czech one, so the two are
        /// not interchangeable in Czech.
        /// </summary>
        public string[] SEARCH_DEVICES2 = new string[2] { "Search devices", "Vyhledávání zařízení v síti LAN" };
        public string[] DESCRIPTION = new string[2] { "Description", "Popis" };
        public string[] MAC_ADDRESS = new string[2] { "MAC address", "MAC adresa" };
        public string[] NUMBER_OF_FOUND_DEVICES = new string[2] { "Number of found devices:", "Počet nalezených zařízení:" };
        public string[] SEARCHING= new string[2] { "Searching", "Vyhledávám" };
        public string[] SEARCH_COMPLETED= new string[2] { "Search completed.", "Vyhledávání dokončeno." };
        public string[] SELECT = new string[2] { "Select", "Vybrat" };
        /// <summary>
        /// VERSION_A, VERSION_B and UNKNOWN are lowercase fragments rather than full sentences.
        /// </summary>
        public string[] VERSION_A = new string[2] { "version A", "verze A" };
        public string[] VERSION_B = new string[2] { "version B", "verze B" };
        public string[] UNKNOWN = new string[2] { "unknown", "neznámá" };
        public string[] OPERATION_FAILED = new string[2] { "Operation failed", "Operace se nezdařila" };
        public string[] UNABLE_CONNECT = new string[2] { "Unable to connect to the device!", "Nelze se připojit k zařízení!" };
        public string[] CONNECTION_ERROR = new string[2] { "Connection error", "Chyba připojení" };
        /// <summary>
        /// The Czech success texts name the settings explicitly, while the English ones do not.
        /// </summary>
        public string[] SUCCESFULLY_LOADED = new string[2] { "Successfully loaded!", "Nastavení bylo úspěšně načteno!" };
        public string[] SUCCESFULLY_SAVED = new string[2] { "Successfully saved!", "Nastavení bylo úspěšně uloženo" };
        public string[] ENTER_STATION_NAME = new string[2] { "Enter the station name", "Zadejte název stanice!" };
        public string[] ERROR = new string[2] { "Error", "Chyba" };
        public string[] INVALID_IP = new string[2] { "Invalid IP address format!", "Neplatný formát IP adresy" };
        public string[] INVALID_PORT_NUMBER = new string[2] { "Invalid port number!", "Neplatné číslo portu!" };
        public string[] INVALID_PORT_FORMAT = new string[2] { "Invalid port format!", "Neplatný formát portu!" };
        public string[] ERROR_WHEN = new string[2] { "Error when entering the station", "Chyba při zadávání stanice" };
        public string[] NO_NAME = new string[2] { "No name was inserted!", "Není vyplněn název!" };
        public string[] STATION_LIST_IS_FULL = new string[2] { "The station list is full!", "Seznam stanic je plný!" };
        public string[] WARNING= new string[2] { "Warning", "Upozornění" };
        /// <summary>
        /// Follows the FileDialog.Filter format, with description and pattern separated by '|'. The
        /// pattern after the bar must stay *.lfw in both slots. A bar without a matching pair makes
        /// assigning the filter throw ArgumentException.
        /// </summary>
        public string[] LARA_FW_UPDATE = new string[2] { "LARA FW update file (*.lfw)|*.lfw", "soubor aktualizace LARA FW (*.lfw)|*.lfw" };
        public string[] SELECT_FILE = new string[2] { "Select the file to update FW LARA", "Vyberte soubor s aktualizací FW LARA" };
        public string[] THIS_IS_NOT = new string[2] { "Information: This is not an update file!", "Informace: Nejedná se o soubor s aktualizací!" };
        public string[] ALL_DONE= new string[2] { "All done!", "Vše hotovo!" };
        public string[] ADDRESS_WAS_NOT= new string[2] { "The address was not recognized ...", "Adresa nebyla rozpoznána..." };
        public string[] ADDRESS_ERROR= new string[2] { "Address error", "Chyba adresy" };
        public string[] STATION_LIST_EXPORT = new string[2] { "Station list export", "Export seznamu stanic" };
        public string[] STATION_LIST_IMPORT = new string[2] { "Station list import", "Import seznamu stanic" };
        public string[] THE_LIST_OF_STATIONS = new string[2] { "The list of stations has been successfully exported!", "Seznam stanic byl úspěšně exportován!" };
        /// <summary>
        /// Ends with \r\n, so any text joined after it starts on a new line.
        /// </summary>
        public string[] THE_LIST_OF_STATIONS2 = new string[2] { "The list of stations has been successfully imported!\r\n", "Seznam stanic byl úspěšně importován!\r\n" };
        /// <summary>
        /// Here the Czech texts are longer than the English ones and name the station list.
        /// </summary>
        public string[] EXPORT_ERROR = new string[2] { "Export error", "Chyba při exportu seznamu stanic!" };
        public string[] IMPORT_ERROR = new string[2] { "Import error", "Chyba při importu seznamu stanic!" };
        /// <summary>
        /// WAS_IMPORTED ends with a space and STATIONS starts with one, so a number placed between
        /// them reads "Was imported 12 stations.". NOW then begins with \r\n to open a new line.
        /// </summary>
        public string[] WAS_IMPORTED = new string[2] { "Was imported ", "Bylo importováno " };
        public string[] STATIONS = new string[2] { " stations.", " stanic." };
        public string[] NOW = new string[2] { "\r\nNow save the settings with new stations to Lara.", "\r\nNyní uložte nastavení s novými stanicemi do zařízení LARA." };
        /// <summary>
        /// Only the Czech slot contains \r\n, so this text spans two lines in Czech and one in
        /// English.
        /// </summary>
        public string[] NEED_STATIC = new string[2] { "Intercom and camera functions requires static IP!", "Funkce Interkom a kamera vyžadují \r\nnastavení statické IP adresy!" }; 

    }
}
