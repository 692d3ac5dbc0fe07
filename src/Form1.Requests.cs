/*
 * Talks to a LARA unit over TCP port 61695 at the address typed in TextBox_IP, sending request
 * packets and updating the form's login, status and tab controls from each reply. Every request
 * method opens its own socket and waits at most one second to connect. It then builds a buffer
 * with the 0xFF 0xFA 0xFA 0xFF marker, a random byte, the running MyID1 counter and a header byte,
 * passes it through CODE before sending, and runs DECODE on what comes back. The load and test
 * methods return 0 for success and 1 for any failure, closing the socket on every path.
 * Nacist_button_Click chains a test packet and four loads, while the transport buttons validate
 * the IP and send one remote-control command each, but only while LARA_ONLINE is 1.
 */
namespace LARA_Configurator
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Net;
    using System.Net.Sockets;
    using System.Windows.Forms;
    using System.IO;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends remote command 9 with attribute 0. The button is disabled during the blocking
        /// exchange and re-enabled afterwards, even when the IP check fails or the unit is offline.
        /// STOP_WARNING is set to 1 first; this is the flag SendTestPacket checks before showing
        /// its connection warning box.
        /// </summary>
        void Mute_Click(object sender, EventArgs e)
        {
            Mute.Enabled = false;
            STOP_WARNING = 1;
            if (CheckConnectParameters() == 0)
            {
                if (LARA_ONLINE == 1)
                        SendRemoteControllPacket(9, 0);
            }
            Mute.Enabled = true;                       
        }

        /// <summary>
        /// Writes one page of the station table to the unit. Page 0 carries STATIONS entries 0–19
        /// and page 1 carries entries 20–39, both packed into the same 1002-byte buffer. Returns 0
        /// only when the reply has bytes 7–10 equal to 0, 193, 9, 0. A reply ending in 9, 1 is
        /// treated as a rejected login and warns the user; anything else, or any exception, counts
        /// as a communication error and marks the unit disconnected.
        /// </summary>
        private Int32 SendSaveStationsPacket(Int32 page)
        {
            UInt16 i;
            Int32 j;
            byte length = 17;
            Socket sck = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IAsyncResult result = sck.BeginConnect(IPAddress.Parse(TextBox_IP.Text), 61695, null, null);
            // The connection is started asynchronously, and the handle is waited on for 1000 ms so
            // a unit that does not answer cannot block the form for the operating system's full
            // connect timeout.
            bool success = result.AsyncWaitHandle.WaitOne(1000, true);
            Status.Text = FillText(TextsID.Connecting_TEXT); //Provádím připojení k: 
            byte[] Readbuff;
            byte[] Sendbuff = new byte[1002];
            Random rnd = new Random();

            // On a timed-out connect the socket was never connected, so it is only closed, without
            // Shutdown, and the method reports failure before any packet is built.
            if (!success)
            {
                sck.Close();
                ELAN_Disconnected();
                Status.Text = FillText(TextsID.ERR_COMM_TEXT); //Kontaktuji LARA jednotku...
                return 1;
            }
            //ID PACKET HEADER 8B
            Sendbuff[0] = 0xFF;
            Sendbuff[1] = 0xFA;
            Sendbuff[2] = 0xFA;
            Sendbuff[3] = 0xFF;
            // The random byte is 0–254 because Random.Next(255) excludes its upper bound. MyID1 is
            // read and then advanced, so each request built anywhere in this form carries a
            // different sequence value.
            Sendbuff[4] = (byte)rnd.Next(255);
            Sendbuff[5] = MyID1++;
            Sendbuff[6] = 130;
            //META ATRIBUTES
            Sendbuff[7] = Convert.ToByte("10000001", 2); //File set
            Sendbuff[8] = (byte)MsgTypes.PDT;
            //PAYLOAD
            Sendbuff[9] = 8;
            Sendbuff[10] = length; //DATA
            // The login text goes in from offset 11, one byte per character; the cast keeps only
            // the low 8 bits of each char. Unused bytes stay 0 because new arrays are zero-filled.
            // A 17-character login fills 11–27, matching the length byte written at offset 10.
            for (i = 0; i < login_box.Text.ToCharArray().Length; i++)
            {
                Sendbuff[i + 11] = (byte)login_box.Text.ToCharArray()[i];
            }
            // The password starts at offset 28, directly after the 17-byte login field, and its
            // last byte of that width lands at offset 44, just before the page byte.
            for (i = 0; i < password_box.Text.ToCharArray().Length; i++)
            {
                Sendbuff[i + 28] = (byte)password_box.Text.ToCharArray()[i];
            }
            // Each station occupies 40 bytes, so station slot i starts at 47 + 40·i. Within a slot
            // the name starts at +0, the file name at +13, the IP at +34 and the port at +38.
            UInt16 LenStat = 40;
            // Offset 45 tells the unit which half of the table follows, and 46 carries the total
            // station count. The count is cast to byte, so only its low 8 bits are sent.
            Sendbuff[45] = (byte)page;
            Sendbuff[46] = (byte)STATIONS.Count;
            // For slot i = 1 the name bytes start at 87, the file name at 100, the four IP bytes
            // fill 121–124, and the port fills 125–126. The last slot, i = 19, ends at offset 846,
            // inside the 1002-byte buffer.
            if (page == 0)
            {
                for (i = 0; i < 20; i++)
                {
                    for (j = 0; j < (MAX_LEN_STAT_NAME + 1); j++)
                        Sendbuff[47 + j + (LenStat * i)] = (byte)STATIONS.StatName[i,j];

                    for (j = 0; j < (MAX_LEN_STAT_FILE_NAME + 1); j++)
                        Sendbuff[60 + j + (LenStat * i)] = (byte)STATIONS.FileName[i,j];

                    for (j = 0; j < 4; j++)
                        Sendbuff[81 + j + (LenStat * i)] = STATIONS.IP[i, j];

                    // The port is sent high byte first. For example, port 5000 (0x1388) becomes
                    // 0x13 at offset 85 + 40·i and 0x88 at 86 + 40·i.
                    Sendbuff[85 + (LenStat * i)] = (byte)(STATIONS.Port[i] >> 8);
                    Sendbuff[86 + (LenStat * i)] = (byte)(STATIONS.Port[i]);
                }
            }
            // Page 1 reuses the same slot offsets but reads STATIONS entries i + 20. A page value
            // other than 0 or 1 sends the header and credentials with an empty station area.
            if (page == 1)
            {
                for (i = 0; i < 20; i++)
                {
                    for (j = 0; j < (MAX_LEN_STAT_NAME + 1); j++)
                        Sendbuff[47 + j + (LenStat * i)] = (byte)STATIONS.StatName[i + 20, j];

                    for (j = 0; j < (MAX_LEN_STAT_FILE_NAME + 1); j++)
                        Sendbuff[60 + j + (LenStat * i)] = (byte)STATIONS.FileName[i + 20, j];

                    for (j = 0; j < 4; j++)
                        Sendbuff[81 + j + (LenStat * i)] = STATIONS.IP[i + 20, j];

                    Sendbuff[85 + (LenStat * i)] = (byte)(STATIONS.Port[i + 20] >> 8);
                    Sendbuff[86 + (LenStat * i)] = (byte)(STATIONS.Port[i + 20]);
                }
            }
            

            try
            {
                // CODE is applied to the finished buffer with a count two short of its length, and
                // it must run after every field is written, because anything changed afterwards
                // would be sent unprocessed.
                CODE(Sendbuff, Sendbuff.Length - 2);
                sck.SendTimeout = 1000;
                sck.Send(Sendbuff);
                sck.ReceiveTimeout = 1000;
                Readbuff = new byte[20];
                // The timeouts make Send and Receive throw after 1000 ms instead of blocking. The
                // resulting exception lands in the outer catch, which treats it as a communication
                // error. rec is the number of bytes actually read, and it is what DECODE is told
                // to process.
                Int32 rec = sck.Receive(Readbuff);
                DECODE(Readbuff, rec);

                // The reply must start with the same four marker bytes the request used (0xFF =
                // 255, 0xFA = 250); otherwise it is not treated as an answer at all.
                if (Readbuff[0] == 255 & Readbuff[1] == 250 & Readbuff[2] == 250 & Readbuff[3] == 255)
                {
                    // A save acknowledgement: bytes 7–10 equal to 0, 193, 9, 0. The login label,
                    // login state (HelpLogin = 1) and field colours are set to their accepted
                    // state, since a successful write also proves the credentials.
                    if (Readbuff[7] == 0 & Readbuff[8] == 193 & Readbuff[9] == 9 & Readbuff[10] == 0) //File set ACK   
                    {
                        Status.Text = "Nastavení uloženo...";
                        Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_OK_TEXT);
                        HelpLogin = 1;
                        login_box.BackColor = SystemColors.Window;
                        password_box.BackColor = SystemColors.Window;
                        Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_OK_TEXT);
                        Prihlaseni_label.ForeColor = Color.Green;
                    }
                    else if (Readbuff[7] == 0 & Readbuff[8] == 193 & Readbuff[9] == 9 & Readbuff[10] == 1)
                    {
                        // Bytes 0, 193, 9, 1 mean the unit refused the credentials. HelpLogin
                        // becomes 2, both fields turn red, and a warning box is shown. The
                        // connection itself is not marked lost here.
                        login_box.BackColor = Color.LightCoral;
                        password_box.BackColor = Color.LightCoral;
                        Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_Fail_TEXT);
                        HelpLogin = 2;
                        Prihlaseni_label.ForeColor = Color.Red;
                        MessageBox.Show(FillText(TextsID.Err_Password_TEXT), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                        catch { }
                        return 1;
                    }
                    else
                    {
                        // Any other acknowledgement pattern is handled like a broken link: the
                        // status shows a communication error and ELAN_Disconnected is called.
                        Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                        ELAN_Disconnected();
                        try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                        catch { }
                        return 1;
                    }
                }
                else
                {
                    Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                    ELAN_Disconnected();
                    try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                    catch { }
                    return 1;
                }
            }
            catch
            {
                // Catches failures from CODE, Send, Receive or DECODE alike, including receive
                // timeouts. The Shutdown/Close pair sits in its own empty catch because Shutdown
                // can throw on a socket that is already closed or not connected.
                Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                ELAN_Disconnected();
                try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                catch { }
                return 1;
            }

            // Reached only after the save acknowledgement; every other path has already closed the
            // socket and returned 1.
            try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
            catch { }
            return 0;
        }

        /// <summary>
        /// Requests the intercom settings with object byte 16 and hands the reply to
        /// ProcessACK_LOAD3 together with INTERCOM. It returns 0 only when reply byte 10 is 0 and
        /// that parser returns 0. On success it enables Nastaveni_tab and StationList and marks the
        /// login as accepted.
        /// </summary>
        private Int32 SendLoadIntercomPacket()
        {
            UInt16 i;
            Int32 j;
            Socket sck = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IAsyncResult result = sck.BeginConnect(IPAddress.Parse(TextBox_IP.Text), 61695, null, null);
            bool success = result.AsyncWaitHandle.WaitOne(1000, true);
            Status.Text = FillText(TextsID.Connecting_TEXT); //Provádím připojení k: 
            byte[] Readbuff;
            byte[] Sendbuff = new byte[47];
            Random rnd = new Random();
            byte length = 17;

            if (!success)
            {
                sck.Close();
                ELAN_Disconnected();
                Status.Text = FillText(TextsID.ERR_COMM_TEXT); //Kontaktuji LARA jednotku...
                return 1;
            }
            //ID PACKET HEADER 8B
            Sendbuff[0] = 0xFF;
            Sendbuff[1] = 0xFA;
            Sendbuff[2] = 0xFA;
            Sendbuff[3] = 0xFF;
            Sendbuff[4] = (byte)rnd.Next(255);
            Sendbuff[5] = MyID1++;
            Sendbuff[6] = 45;
            //META ATRIBUTES
            Sendbuff[7] = Convert.ToByte("10000001", 2); //Basic read access
            Sendbuff[8] = (byte)MsgTypes.PDT;
                                      //PAYLOAD
            Sendbuff[9] = 16;
            Sendbuff[10] = length; //DATA
            for (i = 0; i < login_box.Text.ToCharArray().Length; i++)
            {
                Sendbuff[i + 11] = (byte)login_box.Text.ToCharArray()[i];
            }
            for (i = 0; i < password_box.Text.ToCharArray().Length; i++)
            {
                Sendbuff[i + 28] = (byte)password_box.Text.ToCharArray()[i];
            }
            try
            {
                sck.SendTimeout = 1000;
                sck.ReceiveTimeout = 1000;
                // Here the timeouts are set before CODE runs; either order works, as long as both
                // precede Send and Receive.
                CODE(Sendbuff, Sendbuff.Length - 2);
                sck.Send(Sendbuff);
                Readbuff = new byte[2100];
                j = sck.Receive(Readbuff);
                DECODE(Readbuff, j);
                // Reply byte 10 is the login verdict for load requests. Zero means the credentials
                // were accepted and the payload can be parsed; any other value takes the
                // rejected-login branch, which, unlike the save path, shows no message box.
                if (Readbuff[10] == 0)
                {
                    // A parser failure disables StationList and marks the unit disconnected, even
                    // though the credentials were accepted.
                    if (ProcessACK_LOAD3(Readbuff, INTERCOM) == 0)
                    {
                        Status.Text = jazyky.SUCCESFULLY_LOADED[jazyky.ActualLanguage]; //Načteno...       
                        Nastaveni_tab.Enabled = true;
                        Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_OK_TEXT);
                        HelpLogin = 1;
                        Prihlaseni_label.ForeColor = Color.Green;
                        StationList.Enabled = true;
                    }
                    else
                    {
                        Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                        ELAN_Disconnected();
                        StationList.Enabled = false;
                        try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                        catch { }
                        return 1;
                    }
                    // The field colours are reset only after a successful parse, since the failure
                    // branch returns first.
                    login_box.BackColor = SystemColors.Window;
                    password_box.BackColor = SystemColors.Window;
                }
                else
                {
                    // A nonzero byte 10 leaves the connection state unchanged and only marks the
                    // credentials as rejected, so the caller's retry loop will try again with the
                    // same login.
                    login_box.BackColor = Color.LightCoral;
                    password_box.BackColor = Color.LightCoral;
                    Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_Fail_TEXT);
                    HelpLogin = 2;
                    Prihlaseni_label.ForeColor = Color.Red;
                    try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                    catch { }
                    return 1;
                }
            }
            catch
            {
                Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                ELAN_Disconnected();
                try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                catch { }
                return 1;
            }

            try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
            catch { }
            return 0;
        }

        /// <summary>
        /// Reads one half of the station table into STATIONS through ProcessACK_LOAD2. It follows
        /// the same success and failure handling as the intercom load, and differs only in the
        /// object byte and the parser it calls.
        /// </summary>
        private Int32 SendLoadStationsPacket(Int32 page)
        {
            UInt16 i;
            Int32 j;
            Socket sck = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IAsyncResult result = sck.BeginConnect(IPAddress.Parse(TextBox_IP.Text), 61695, null, null);
            bool success = result.AsyncWaitHandle.WaitOne(1000, true);
            Status.Text = FillText(TextsID.Connecting_TEXT); //Provádím připojení k: 
            byte[] Readbuff;
            byte[] Sendbuff = new byte[47];
            Random rnd = new Random();
            byte length = 17;

            if (!success)
            {
                sck.Close();
                ELAN_Disconnected();
                Status.Text = FillText(TextsID.ERR_COMM_TEXT); //Kontaktuji LARA jednotku...
                return 1;
            }
            //ID PACKET HEADER 8B
            Sendbuff[0] = 0xFF;
            Sendbuff[1] = 0xFA;
            Sendbuff[2] = 0xFA;
            Sendbuff[3] = 0xFF;
            Sendbuff[4] = (byte)rnd.Next(255);
            Sendbuff[5] = MyID1++;
            Sendbuff[6] = 45;
            //META ATRIBUTES
            Sendbuff[7] = Convert.ToByte("10000001", 2); //Basic read access
            Sendbuff[8] = (byte)MsgTypes.PDT;
            // Page 0 asks for object 6 (stations 0–19) and page 1 for object 12 (stations 20–39).
            // Any other page leaves offset 9 at 0.
            if (page == 0) Sendbuff[9] = 6;
            if (page == 1) Sendbuff[9] = 12;
            Sendbuff[10] = length; //DATA
            for (i = 0; i < login_box.Text.ToCharArray().Length; i++)
            {
                Sendbuff[i + 11] = (byte)login_box.Text.ToCharArray()[i];
            }
            for (i = 0; i < password_box.Text.ToCharArray().Length; i++)
            {
                Sendbuff[i + 28] = (byte)password_box.Text.ToCharArray()[i];
            }
            try
            {
                sck.SendTimeout = 1000;
                sck.ReceiveTimeout = 1000;
                CODE(Sendbuff, Sendbuff.Length - 2);
                sck.Send(Sendbuff);
                Readbuff = new byte[2100];
                j = sck.Receive(Readbuff);
                DECODE(Readbuff, j);
                if (Readbuff[10] == 0)
                {
                    // STATIONS is the form-wide table, so each successful call merges its page
                    // into the same object that SendSaveStationsPacket later serialises.
                    if (ProcessACK_LOAD2(Readbuff, STATIONS) == 0)
                    {
                        Status.Text = jazyky.SUCCESFULLY_LOADED[jazyky.ActualLanguage]; //Načteno...       
                        Nastaveni_tab.Enabled = true;
                        Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_OK_TEXT);
                        HelpLogin = 1;
                        Prihlaseni_label.ForeColor = Color.Green;
                        StationList.Enabled = true;
                    }
                    else
                    {
                        Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                        ELAN_Disconnected();
                        StationList.Enabled = false;
                        try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                        catch { }
                        return 1;
                    }
                    login_box.BackColor = SystemColors.Window;
                    password_box.BackColor = SystemColors.Window;
                }
                else
                {
                    login_box.BackColor = Color.LightCoral;
                    password_box.BackColor = Color.LightCoral;
                    Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_Fail_TEXT);
                    HelpLogin = 2;
                    Prihlaseni_label.ForeColor = Color.Red;
                    try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                    catch { }
                    return 1;
                }
            }
            catch
            {
                Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                ELAN_Disconnected();
                try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                catch { }
                return 1;
            }

            try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
            catch { }
            return 0;
        }

        /// <summary>
        /// Reads the unit's basic configuration with object byte 2 and a 45-byte request. It uses
        /// the same login-verdict byte and return convention as the other load methods, but does
        /// not touch StationList.
        /// </summary>
        private Int32 SendLoadConfigPacket()
        {
            UInt16 i;
            // A new Nastaveni_Str is created on each call and handed to ProcessACK_LOAD, which
            // receives a fresh object for every attempt.
            Nastaveni_Str NASTAVENI = new Nastaveni_Str();
            Int32 j;
            Socket sck = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IAsyncResult result = sck.BeginConnect(IPAddress.Parse(TextBox_IP.Text), 61695, null, null);
            bool success = result.AsyncWaitHandle.WaitOne(1000, true);
            Status.Text = FillText(TextsID.Connecting_TEXT); //Provádím připojení k: 
            byte[] Readbuff;
            byte[] Sendbuff = new byte[45];
            Random rnd = new Random();
            byte length = 17;

            
            
            if (!success)
            {
                sck.Close();
                ELAN_Disconnected();
                Status.Text = FillText(TextsID.ERR_COMM_TEXT); //Kontaktuji LARA jednotku...
                return 1;  
            }
            //ID PACKET HEADER 8B
            Sendbuff[0] = 0xFF;
            Sendbuff[1] = 0xFA;
            Sendbuff[2] = 0xFA;
            Sendbuff[3] = 0xFF;
            Sendbuff[4] = (byte)rnd.Next(255);
            Sendbuff[5] = MyID1++;
            Sendbuff[6] = 45;
            //META ATRIBUTES
            Sendbuff[7] = Convert.ToByte("10000001", 2); //Basic read access
            Sendbuff[8] = (byte)MsgTypes.PDT;
            Sendbuff[9] = 2; //(Obj)DEVICE_ALIAS
            Sendbuff[10] = length; //DATA
            for (i = 0; i < login_box.Text.ToCharArray().Length; i++)
            {
                Sendbuff[i + 11] = (byte)login_box.Text.ToCharArray()[i];
            }
            for (i = 0; i < password_box.Text.ToCharArray().Length; i++)
            {
                Sendbuff[i + 28] = (byte)password_box.Text.ToCharArray()[i];
            }
            try{
                sck.SendTimeout = 1000;
                sck.ReceiveTimeout = 1000;
                CODE(Sendbuff, Sendbuff.Length - 2);
                sck.Send(Sendbuff);
                Readbuff = new byte[250];
                j = sck.Receive(Readbuff);
                DECODE(Readbuff, j);
                if (Readbuff[10] == 0)
                {
                    // On success the status text comes from FillText(84), and the tab and login
                    // label are enabled or updated exactly as in the other loads.
                    if (ProcessACK_LOAD(Readbuff, NASTAVENI) == 0)
                    {
                        Status.Text = FillText(84); //Načteno...       
                        Nastaveni_tab.Enabled = true;
                        Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_OK_TEXT);
                        HelpLogin = 1;
                        Prihlaseni_label.ForeColor = Color.Green;
                    }
                    else
                    {
                        Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                        ELAN_Disconnected();
                        try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                        catch { }
                        return 1;
                    }
                    login_box.BackColor = SystemColors.Window;
                    password_box.BackColor = SystemColors.Window;
                }
                else
                {
                    login_box.BackColor = Color.LightCoral;
                    password_box.BackColor = Color.LightCoral;
                    Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_Fail_TEXT);
                    HelpLogin = 2;
                    Prihlaseni_label.ForeColor = Color.Red;
                    try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                    catch { }
                    return 1;
                }
            }
            catch
            {
                Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                ELAN_Disconnected();
                try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                catch { }
                return 1;
            }

            try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
            catch { }
            return 0; 
        }

        /// <summary>
        /// A connectivity and firmware check: it sends an 11-byte request with no payload and reads
        /// a 30-byte reply. It returns 0 only if LARA_ONLINE is 1 once the exchange ends, so the
        /// result follows whatever ELAN_Connected or ELAN_Disconnected left in that field. A
        /// firmware major/minor mismatch returns 1 early.
        /// </summary>
        private Int32 SendTestPacket()
        {
            Socket sck = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IAsyncResult result = sck.BeginConnect(IPAddress.Parse(TextBox_IP.Text), 61695, null, null);
            bool success = result.AsyncWaitHandle.WaitOne(1000, true);
            Status.Text = "Provádím připojení";
            byte[] Readbuff;
            byte[] Sendbuff = new byte[11];
            Random rnd = new Random();

            if (!success)
            {
                sck.Close();
                ELAN_Disconnected();
                Status.Text = jazyky.OPERATION_FAILED[jazyky.ActualLanguage];
                // The unable-to-connect box is shown only while STOP_WARNING is 0. This early
                // return leaves the flag as it was.
                if (STOP_WARNING == 0)
                    MessageBox.Show(jazyky.UNABLE_CONNECT[jazyky.ActualLanguage], jazyky.CONNECTION_ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 1;
            }
            //ID PACKET HEADER 8B
            Sendbuff[0] = 0xFF;
            Sendbuff[1] = 0xFA;
            Sendbuff[2] = 0xFA;
            Sendbuff[3] = 0xFF;
            Sendbuff[4] = (byte)rnd.Next(255);
            Sendbuff[5] = MyID1++;
            // This header byte is 9 here, where the load requests use 45, and the meta byte
            // 0b10000000 with byte 8 = 0 sends no object selector or credentials.
            Sendbuff[6] = 9;
            //META ATRIBUTES
            Sendbuff[7] = Convert.ToByte("10000000", 2); //Basic read
            Sendbuff[8] = 0;
            try
            {
                CODE(Sendbuff, Sendbuff.Length - 2);
                sck.SendTimeout = 1000;
                sck.ReceiveTimeout = 1000;
                sck.Send(Sendbuff);
                Readbuff = new byte[30]; 
                Int32 rec = sck.Receive(Readbuff);
                DECODE(Readbuff, rec);
                // ProcessACK decides whether the reply is a valid answer; only then are the
                // version bytes read from offsets 11–14.
                if (ProcessACK(Readbuff) == 0)
                {
                    // The firmware version is a 24-bit big-endian number in bytes 11–13. For
                    // example, bytes 0x00, 0x53, 0x61 give 0x5361 = 21345.
                    FWver = ((UInt32)Readbuff[11] << 16) + ((UInt32)Readbuff[12] << 8) + Readbuff[13];
                    // verA is FWver / 10000 and verB is the thousands digit of the remainder. With
                    // 21345: verA = 2 and 21345 − 20000 = 1345, so verB = 1.
                    UInt32 verB = (FWver - ((FWver / 10000) * 10000)) / 1000;
                    UInt32 verA = FWver / 10000;
                    // Only the major and minor parts must match verzeA and verzeB; the lower three
                    // digits are ignored, which is why the message shows them as xxx. A mismatch
                    // disconnects and resets STOP_WARNING before returning.
                    if ((verB != verzeB) || (verA != verzeA))
                    {
                        MessageBox.Show(FillText(73) + verA.ToString() + "." + verB.ToString() + ".xxx!",FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Error);   
                        ELAN_Disconnected();
                        try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
                        catch { }
                        STOP_WARNING = 0;
                        return 1;
                    }
                        Status.Text = FillText(74);
                        // HWver is read from reply byte 14 and ELAN_Connected is called only after
                        // the firmware check passes.
                        HWver = Readbuff[14];
                        ELAN_Connected();
                }
                else
                {
                    Status.Text = FillText(70);
                    ELAN_Disconnected();
                }
            }
            catch
            {
                Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                ELAN_Disconnected();
            }

            try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
            catch { }

            // STOP_WARNING is cleared on both normal exit paths, so a later failed connect shows
            // its warning box again.
            STOP_WARNING = 0;
            return LARA_ONLINE == 1 ? 0 : 1;
        }

        /// <summary>
        /// Returns false for null or empty text. IPAddress.TryParse alone also accepts shortened
        /// forms such as "192.168.1", so the address is required to split into exactly four
        /// dot-separated parts as well.
        /// </summary>
        public bool IsValidIP(string addr)
        {
            IPAddress ipAddress;
            bool valid = false;

            if (string.IsNullOrEmpty(addr))
            {
                valid = false;
            }
            else
            {
                valid = addr.Split('.').Length == 4 && IPAddress.TryParse(addr, out ipAddress);
            }
            return valid;
        }

        /// <summary>
        /// Returns 0 when TextBox_IP holds a valid dotted IPv4 address, or 1 after colouring the
        /// box red and showing an error. Callers run this before any method that passes the text to
        /// IPAddress.Parse.
        /// </summary>
        public byte CheckConnectParameters()
        {
            if (IsValidIP(TextBox_IP.Text) == false)
            {
                TextBox_IP.BackColor = Color.LightCoral;
                MessageBox.Show(jazyky.INVALID_IP[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            TextBox_IP.BackColor = SystemColors.Window;
            return 0;
        }

        /// <summary>
        /// Sends one remote command in byte 45 with its attribute in byte 46, behind the usual
        /// header and credentials, with object byte 0. There is no return value, so the result is
        /// visible only through the status text, the login label and the connection state.
        /// </summary>
        private void SendRemoteControllPacket(byte Command, byte Atribute0)
        {
            UInt16 i;
            byte length = 17;
            Socket sck = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IAsyncResult result = sck.BeginConnect(IPAddress.Parse(TextBox_IP.Text), 61695, null, null);
            bool success = result.AsyncWaitHandle.WaitOne(1000, true);
            Status.Text = FillText(TextsID.Connecting_TEXT); //Provádím připojení k: 
            byte[] Readbuff;
            byte[] Sendbuff = new byte[51];
            Random rnd = new Random();

            if (!success)
            {
                sck.Close();
                ELAN_Disconnected();
                Status.Text = FillText(TextsID.ERR_COMM_TEXT); //Kontaktuji LARA jednotku...
                return;
            }
            //ID PACKET HEADER 8B
            Sendbuff[0] = 0xFF;
            Sendbuff[1] = 0xFA;
            Sendbuff[2] = 0xFA;
            Sendbuff[3] = 0xFF;
            Sendbuff[4] = (byte)rnd.Next(255);
            Sendbuff[5] = MyID1++;
            Sendbuff[6] = 47;
            //META ATRIBUTES
            Sendbuff[7] = Convert.ToByte("10000001", 2); //File set
            Sendbuff[8] = (byte)MsgTypes.PDT;
            //PAYLOAD
            Sendbuff[9] = 0;
            Sendbuff[10] = length; //DATA
            for (i = 0; i < login_box.Text.ToCharArray().Length; i++)
            {
                Sendbuff[i + 11] = (byte)login_box.Text.ToCharArray()[i];
            }
            for (i = 0; i < password_box.Text.ToCharArray().Length; i++)
            {
                Sendbuff[i + 28] = (byte)password_box.Text.ToCharArray()[i];
            }
            // The command values come from the button handlers: 3 play, 4 stop, 6 volume up, 7
            // volume down, 9 mute, 10 next, 11 previous. Each is sent with attribute 0.
            Sendbuff[45] = Command;
            Sendbuff[46] = Atribute0;

            try
            {
                CODE(Sendbuff, Sendbuff.Length - 2);
                sck.SendTimeout = 1000;
                sck.Send(Sendbuff);
                sck.ReceiveTimeout = 1000;
                Readbuff = new byte[30];
                Int32 rec = sck.Receive(Readbuff);
                DECODE(Readbuff, rec);

                if (Readbuff[0] == 255 & Readbuff[1] == 250 & Readbuff[2] == 250 & Readbuff[3] == 255)
                {
                    // The acknowledgement for a command differs from the save acknowledgement:
                    // success needs byte 9 = 1 and byte 10 = 0, while a rejected login comes back
                    // as byte 9 = 0 and byte 10 = 1.
                    if (Readbuff[7] == 0 & Readbuff[8] == 193 & Readbuff[9] == 1 & Readbuff[10] == 0) //File set ACK   
                    {
                        Status.Text = FillText(82);
                        Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_OK_TEXT);
                        HelpLogin = 1;
                        login_box.BackColor = SystemColors.Window;
                        password_box.BackColor = SystemColors.Window;
                        Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_OK_TEXT);
                        Prihlaseni_label.ForeColor = Color.Green;

                    }
                    else if (Readbuff[7] == 0 & Readbuff[8] == 193 & Readbuff[9] == 0 & Readbuff[10] == 1)
                    {
                        // A rejected login updates the credential fields and shows the warning but
                        // leaves the connection state unchanged.
                        login_box.BackColor = Color.LightCoral;
                        password_box.BackColor = Color.LightCoral;
                        Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_Fail_TEXT);
                        HelpLogin = 2;
                        Prihlaseni_label.ForeColor = Color.Red;
                        MessageBox.Show(FillText(TextsID.Err_Password_TEXT), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                        ELAN_Disconnected();
                    }
                }
                else
                {
                    Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                    ELAN_Disconnected();
                }
            }
            catch
            {
                Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                ELAN_Disconnected();
            }

            try { sck.Shutdown(SocketShutdown.Both); sck.Close(); }
            catch { }
        }

        /// <summary>
        /// Loads everything from the unit in a fixed order: the test packet, then config, stations
        /// 0–19, stations 20–39 and intercom. Both buttons stay disabled throughout so a load or
        /// save cannot start mid-sequence. Ulozit_button is enabled again only if every step
        /// finally succeeded; Nacist_button is always re-enabled.
        /// </summary>
        private void Nacist_button_Click(object sender, EventArgs e)
        {
            Nacist_button.Enabled = false;
            Ulozit_button.Enabled = false;
            Int32 connect_ret = 0;
            Int32 conf_ret = 0;
            Int32 station0_ret = 0;
            Int32 station1_ret = 0;
            Int32 intercom_ret = 0;
            if (CheckConnectParameters() == 0)
            {
                // The Interkom page is removed from the tab control before anything is read from
                // the unit.
                Nastaveni_tab.TabPages.Remove(this.Interkom);
                connect_ret = SendTestPacket();
                if (connect_ret == 0) 
                {
                    // vysledek is reset to 0 only when the test packet left the unit marked
                    // online.
                    if (LARA_ONLINE == 1) vysledek = 0;
                    // Each load below is tried up to five times and stops at its first 0. Its
                    // *_ret variable keeps the last attempt's result, and a failed step does not
                    // stop the later steps from running.
                    Int32 i;
                    //Stations reading on LARA, when it fails it rereads again upto 4 times
                    for (i = 0; i < 5; i++)   //application config info - Device alias, HW+FW version etc..
                    {
                        conf_ret = SendLoadConfigPacket();
                        if (conf_ret == 0) break;
                    }
                    for (i = 0; i < 5; i++)   //LOAD File Stations 0-19
                    {
                        station0_ret = SendLoadStationsPacket(0);
                        if (station0_ret == 0) break;
                    }
                    for (i = 0; i < 5; i++)   //LOAD File Stations 20-39
                    {
                        station1_ret = SendLoadStationsPacket(1);
                        if (station1_ret == 0)  break;
                    }
                    for (i = 0; i < 5; i++)   //LOAD Intercom settings
                    {
                        intercom_ret = SendLoadIntercomPacket();
                        if (intercom_ret == 0) break;
                    }

                    // The non-short-circuit & still gives true only when all four results are 0.
                    // Only then is StationsLoad2Box(-1) called to fill the station list and TL1
                    // enabled.
                    if (conf_ret == 0 & station0_ret == 0 & station1_ret == 0 & intercom_ret == 0)
                    {
                        StationsLoad2Box(-1);
                        TL1.Enabled = true;
                        Ulozit_button.Enabled = true;
                        MessageBox.Show(jazyky.SUCCESFULLY_LOADED[jazyky.ActualLanguage], jazyky.LOAD_SETTINGS[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // If at least one load failed after its retries, the error box is shown
                        // and saving stays disabled, so a partly loaded table cannot be written
                        // back.
                        MessageBox.Show(FillText(TextsID.ERR_COMM_TEXT), FillText(72), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Ulozit_button.Enabled = false;
                    }
                }
                else
                {
                    // A failed test packet disables the whole settings tab, not just the save
                    // button.
                    Nastaveni_tab.Enabled = false;
                    Ulozit_button.Enabled = false;
                }
            }
            // This line runs on every path, including a failed IP check, so the load button is
            // never left disabled.
            Nacist_button.Enabled = true;
        }

        /// <summary>
        /// Sends remote command 10. It has the same guard and disable/re-enable pattern as
        /// Mute_Click, and nothing is sent unless LARA_ONLINE is 1.
        /// </summary>
        private void NEXT_Click(object sender, EventArgs e)
        {
            NEXT.Enabled = false;
            STOP_WARNING = 1;
            if (CheckConnectParameters() == 0)
            {
                if (LARA_ONLINE == 1)
                    SendRemoteControllPacket(10, 0);
            }
            NEXT.Enabled = true;
        }

        /// <summary>
        /// Sends remote command 11, following the same pattern as NEXT_Click.
        /// </summary>
        private void PREVIOUS_Click(object sender, EventArgs e)
        {
            PREVIOUS.Enabled = false;
            STOP_WARNING = 1;
            if (CheckConnectParameters() == 0)
            {
                if (LARA_ONLINE == 1)
                    SendRemoteControllPacket(11, 0);
            }
            PREVIOUS.Enabled = true;
        }

        /// <summary>
        /// Sends remote command 3, following the same pattern as NEXT_Click.
        /// </summary>
        private void PLAY_Click(object sender, EventArgs e)
        {
            PLAY.Enabled = false;
            STOP_WARNING = 1;
            if (CheckConnectParameters() == 0)
            {
                if (LARA_ONLINE == 1)
                    SendRemoteControllPacket(3, 0);
            }
            PLAY.Enabled = true;
        }

        /// <summary>
        /// Sends remote command 4, following the same pattern as NEXT_Click.
        /// </summary>
        private void STOP_Click(object sender, EventArgs e)
        {
            STOP.Enabled = false;
            STOP_WARNING = 1;
            if (CheckConnectParameters() == 0)
            {
                if (LARA_ONLINE == 1)
                    SendRemoteControllPacket(4, 0);
            }
            STOP.Enabled = true;
        }

        /// <summary>
        /// Sends remote command 6, following the same pattern as NEXT_Click.
        /// </summary>
        private void VOLUME_UP_Click(object sender, EventArgs e)
        {
            VOLUME_UP.Enabled = false;
            STOP_WARNING = 1;
            if (CheckConnectParameters() == 0)
            {
                if (LARA_ONLINE == 1)
                    SendRemoteControllPacket(6, 0);
            }
            VOLUME_UP.Enabled = true;
        }

        /// <summary>
        /// Sends remote command 7, following the same pattern as NEXT_Click.
        /// </summary>
        private void VOLUME_DOWN_Click(object sender, EventArgs e)
        {
            VOLUME_DOWN.Enabled = false;
            STOP_WARNING = 1;
            if (CheckConnectParameters() == 0)
            {
                if (LARA_ONLINE == 1)
                    SendRemoteControllPacket(7, 0);
            }
            VOLUME_DOWN.Enabled = true;
        }
    }
}
