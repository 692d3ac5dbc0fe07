/*
 * Handles the firmware-update screen, turns a typed stream URL into station host, port and file
 * fields, and runs UDP device discovery. It also exports and imports station lists and packs
 * intercom settings into status bytes. soubor_button_Click fills FwBuffer and the AKTUALIZACE
 * fields, and aktualizace_button_Click later passes them to TCPComm.SendFwPacket. For discovery,
 * StartUDPReceive must create client_ref before SendBroadcastTestPacket uses it. The recv callback
 * then appends devices to LaraDevices and RxCount and raises RxIsNew, which is polled through
 * CheckRxPackets. ImportStationList builds a separate Stations_Str and swaps it into STATIONS only
 * after every line has passed validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Net.Sockets;


namespace LARA_Configurator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Lets the user pick a firmware file and derives the packet layout from its length. It
        /// reads and decodes the file into FwBuffer, then enables the update button only if the
        /// length window, embedded size, CRC and four leading marker bytes all pass. Example: a
        /// 300016-byte file gives len = 300014 and SizeOfFW = 300000. That is 585 full 512-byte
        /// packets with 480 bytes left over, so NumOfPackets becomes 586.
        /// </summary>
        private void soubor_button_Click(object sender, EventArgs e)
        {
            long len = 0;
            // The button is disabled before the dialog opens, so a cancelled dialog or any
            // rejected file leaves the update unavailable.
            aktualizace_button.Enabled = false;
            OpenFile.Filter = jazyky.LARA_FW_UPDATE[jazyky.ActualLanguage];
            OpenFile.Title = jazyky.SELECT_FILE[jazyky.ActualLanguage];
            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                FileStream file = new FileStream(OpenFile.FileName, FileMode.Open, FileAccess.Read);
                try
                {

                    cesta_box.Text = OpenFile.FileName;
                    // len leaves out the file's last two bytes, which stay outside the CRC below.
                    // SizeOfFW also drops the 14 header bytes (0 to 13) that are parsed further
                    // down.
                    len = file.Length - 2;
                    AKTUALIZACE.SizeOfFW = (uint)len - 14;
                    AKTUALIZACE.PacketLen = 512;
                    // Integer division followed by the remainder check is a ceiling division, so a
                    // partial last packet still counts.
                    AKTUALIZACE.NumOfPackets = (ushort)(AKTUALIZACE.SizeOfFW / AKTUALIZACE.PacketLen);
                    if (AKTUALIZACE.SizeOfFW % AKTUALIZACE.PacketLen != 0)
                        AKTUALIZACE.NumOfPackets++;
                    // Progress and status are reset on every file choice, even one that is
                    // rejected later.
                    progressBar1.Value = 0;
                    fwstav_label.Text = jazyky.STATUS_READY[jazyky.ActualLanguage];
                    AKTUALIZACE.Status = 0;

                    // Files outside this length window are rejected before anything is read. The
                    // read below needs FwBuffer to hold len + 2 bytes, which is up to 600002 for
                    // the largest accepted file.
                    if (len < 100000 || len > 600000)
                    {
                        Informace.Text = jazyky.THIS_IS_NOT[jazyky.ActualLanguage];
                        Informace.ForeColor = Color.Red;
                        aktualizace_button.Enabled = false;
                        velikost_label.Text = "Velikost: ";
                        CRC_label.Text = "CRC: ";
                        pocet_label.Text = "Počet paketů:";
                    }
                    else
                    {
                        // Reads the whole file, including the two trailing bytes that len
                        // excludes.
                        file.Read(FwBuffer, 0, (int)len + 2);
                        // DECODE_file runs before any header byte is examined, so every check
                        // below sees the buffer as DECODE_file leaves it.
                        DECODE_file(FwBuffer, (int)len + 2);
                        // The CRC covers the first len bytes, header included. Only the last two
                        // bytes of the file are outside it.
                        AKTUALIZACE.CRC = CRC_check(FwBuffer, (UInt32)len);
                        CRC_label_calc.Text = "CRC calc: " + AKTUALIZACE.CRC;
                        // The size is stored big-endian in bytes 4 to 7. For example, 00 04 93 E0
                        // reads as 300000, which must equal the size derived from the file length.
                        AKTUALIZACE.SizeOfFWfromFile = (uint)(FwBuffer[4] << 24) | (uint)(FwBuffer[5] << 16) | (uint)(FwBuffer[6] << 8) | (uint)FwBuffer[7];
                        // The expected CRC is the big-endian 16-bit value in bytes 8 and 9.
                        AKTUALIZACE.CRCfromFile = (ushort)((FwBuffer[8] << 8) | FwBuffer[9]);
                        byte version_maj = FwBuffer[10];
                        byte version_min = FwBuffer[11];
                        // The build number is big-endian in bytes 12 and 13. Major and minor are
                        // single bytes 10 and 11.
                        ushort version_build = (ushort)((FwBuffer[12] << 8) | FwBuffer[13]);
                        // The checks run in a fixed order: embedded size, then CRC, then the
                        // marker bytes. Each failure shows the same THIS_IS_NOT message and clears
                        // the labels.
                        if (AKTUALIZACE.SizeOfFW != AKTUALIZACE.SizeOfFWfromFile)
                        {
                            Informace.Text = jazyky.THIS_IS_NOT[jazyky.ActualLanguage];
                            Informace.ForeColor = Color.Red;
                            aktualizace_button.Enabled = false;
                            velikost_label.Text = "Velikost: ";
                            CRC_label.Text = "CRC: ";
                            pocet_label.Text = "Počet paketů:";
                        }
                        else if (AKTUALIZACE.CRC != AKTUALIZACE.CRCfromFile)
                        {
                            Informace.Text = jazyky.THIS_IS_NOT[jazyky.ActualLanguage];
                            Informace.ForeColor = Color.Red;
                            aktualizace_button.Enabled = false;
                            velikost_label.Text = "Velikost: ";
                            CRC_label.Text = "CRC: ";
                            pocet_label.Text = "Počet paketů:";
                        }
                        else if (FwBuffer[0] != 0xCC || FwBuffer[1] != 0xCC || FwBuffer[2] != 0xCC || FwBuffer[3] != 0xCC)
                        {
                            Informace.Text = jazyky.THIS_IS_NOT[jazyky.ActualLanguage];
                            Informace.ForeColor = Color.Red;
                            aktualizace_button.Enabled = false;
                            velikost_label.Text = "Velikost: ";
                            CRC_label.Text = "CRC: ";
                            pocet_label.Text = "Počet paketů:";
                        }
                        else
                        {
                            // D3 pads the build to three digits. Major 1, minor 2 and build 7
                            // display as "v1.2.007".
                            Informace.Text = jazyky.INFORMATIONS[jazyky.ActualLanguage] + " v" + version_maj + "." + version_min + "." + version_build.ToString("D3");
                            Informace.ForeColor = Color.Green;
                            aktualizace_button.Enabled = true;
                            // UpdateEnabled is assigned only on this accepting path.
                            AKTUALIZACE.UpdateEnabled = true;
                            velikost_label.Text = "Velikost: " + AKTUALIZACE.SizeOfFW;
                            CRC_label.Text = "CRC: " + AKTUALIZACE.CRC;
                            pocet_label.Text = "Počet paketů: " + AKTUALIZACE.NumOfPackets;
                        }
                    }
                }
                catch
                {
                    // Any exception from reading, decoding or the CRC routine ends up here and is
                    // shown like any other rejected file.
                    Informace.Text = jazyky.THIS_IS_NOT[jazyky.ActualLanguage];
                    Informace.ForeColor = Color.Red;
                    aktualizace_button.Enabled = false;
                    velikost_label.Text = "Velikost: ";
                    CRC_label.Text = "CRC: ";
                    pocet_label.Text = "Počet paketů:";
                }
                finally
                {
                    // The stream is closed on every path once it has been opened.
                    file.Close();
                }
            }
        }


        /// <summary>
        /// Maps a 1-based packet number to the bar's 0-based range, so x = 1 gives 0. x must lie
        /// between 1 and NumOfPackets, the range set in aktualizace_button_Click, or assigning
        /// Value throws.
        /// </summary>
        public void SetStatus(UInt16 x)
        {
            progressBar1.Value = x - 1;
        }


        /// <summary>
        /// Sends the loaded FwBuffer and AKTUALIZACE values to the device at TextBox_IP, along with
        /// the login, password and silent flag. A return value of 0 counts as success, and anything
        /// else shows the generic error.
        /// </summary>
        private void aktualizace_button_Click(object sender, EventArgs e)
        {
            byte silent = 0;
            if (silent_check.Checked) silent = 1;
            fwstav_label.Text = jazyky.STATUS_SENDING[jazyky.ActualLanguage];
            progressBar1.Minimum = 0;
            // The maximum is one less than the packet count, so with 586 packets the bar reaches
            // 585 when SetStatus is called with the last packet number.
            progressBar1.Maximum = AKTUALIZACE.NumOfPackets - 1;
            int status = TCPComm.SendFwPacket(TextBox_IP.Text, FwBuffer, AKTUALIZACE.SizeOfFW, AKTUALIZACE.NumOfPackets, AKTUALIZACE.CRC, login_box.Text, password_box.Text, silent);
            if (status == 0)
            {
                Status.Text = jazyky.ALL_DONE[jazyky.ActualLanguage];
                fwstav_label.Text = jazyky.STATUS_SENT[jazyky.ActualLanguage];
            }
            else
                Status.Text = jazyky.ERROR[jazyky.ActualLanguage];

        }

        private void TextBox_port_TextChanged(object sender, EventArgs e)
        {

        }

        private void CRC_label_calc_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches between entering a URL for automatic parsing and editing the station host, port
        /// and file fields by hand. Both branches clear all the fields, so no value from the other
        /// mode carries over.
        /// </summary>
        private void autocheck_CheckedChanged(object sender, EventArgs e)
        {
            if (autocheck.Checked == true)
            {
                autoURLbox.Text = "";
                autoURLbox.ReadOnly = false;
                autoURLbox.BackColor = SystemColors.Window;
                // URLcheck is enabled only in automatic mode, and the manual fields become
                // read-only until checkURL fills them.
                URLcheck.Enabled = true;

                StationFileBox.Text = "";
                StationPortBox.Text = "";
                StationUrlBox.Text = "";
                StationFileBox.ReadOnly = true;
                StationPortBox.ReadOnly = true;
                StationUrlBox.ReadOnly = true;
                StationFileBox.BackColor = SystemColors.Control;
                StationPortBox.BackColor = SystemColors.Control;
                StationUrlBox.BackColor = SystemColors.Control;
            }
            else
            {
                URLcheck.Enabled = false;
                StationUrlBox.Text = "";
                autoURLbox.Text = "";
                autoURLbox.ReadOnly = true;
                autoURLbox.BackColor = SystemColors.Control;
                StationFileBox.Text = "";
                StationPortBox.Text = "";
                StationUrlBox.Text = "";
                StationFileBox.ReadOnly = false;
                StationFileBox.BackColor = SystemColors.Window;
                StationPortBox.ReadOnly = false;
                StationPortBox.BackColor = SystemColors.Window;
                StationUrlBox.ReadOnly = false;
                StationUrlBox.BackColor = SystemColors.Window;
            }

        }
        /// <summary>
        /// Shows the address-not-recognized message and clears all three station fields. This way a
        /// checkURL run that fails partway never leaves a host filled in without its port or file.
        /// </summary>
        private void nerozpoznano()
        {
            MessageBox.Show(jazyky.ADDRESS_WAS_NOT[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage]);
            StationFileBox.Text = "";
            StationPortBox.Text = "";
            StationUrlBox.Text = "";
        }
        private void autoURLbox_TextChanged(object sender, EventArgs e)
        {

        }

        private void checkURL()
        {
            String url = autoURLbox.Text.Trim();


            //finální úprava - protokol http a prefix www se vymaže a
            //v url zbývá pouze IP adresa (nebo doména), adresář a port
            //detekce souboru .m3u a jeho převod na adresu streamu
            if (url.EndsWith(".m3u", StringComparison.OrdinalIgnoreCase))
            {
                // For a .m3u link, the playlist is downloaded to temp.m3u in the working directory
                // and the stream address is taken from it. With an #EXTM3U header, the second line
                // must start with #EXTINF: and the third line is used. Otherwise the first line is
                // used.
                StreamReader reader = null;
                try
                {
                    WebClient webClient = new WebClient();
                    if (url.StartsWith("www."))
                        webClient.DownloadFile("http://" + url, "temp.m3u");
                    else
                        webClient.DownloadFile(url, "temp.m3u");

                    reader = new StreamReader("temp.m3u");
                    url = reader.ReadLine();
                    if (url.StartsWith("#EXTM3U"))
                    {
                        url = reader.ReadLine();
                        // If the playlist ends early, ReadLine returns null. The StartsWith call
                        // then throws, and the catch below reports it as an address error.
                        if (url.StartsWith("#EXTINF:"))
                        {
                            url = reader.ReadLine();
                        }
                        else
                        {
                            reader.Close();
                            nerozpoznano();
                            return;
                        }
                    }
                    reader.Close();
                }
                catch
                {
                    if (reader != null) reader.Close();
                    // The download or read error is shown first, then nerozpoznano shows its own
                    // message and clears the fields.
                    MessageBox.Show(jazyky.ADDRESS_ERROR[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage]);
                    nerozpoznano();
                    return;
                }

            }


            //odstranime protokol a www
            if (url.StartsWith("http://www."))
                url = url.Replace("http://www.", "");
            else if (url.StartsWith("http://"))
                url = url.Replace("http://", "");


            //finální úprava - protokol http a prefix www se vymaže a
            //v url zbývá pouze -IP adresa (nebo doména) port adresář
            if (url.IndexOf(":") != -1)//rozpozná portovou adresu
            {
                // The port text starts just after the first colon. When a path follows, it is cut
                // at the first slash.
                int indexport = url.IndexOf(":");
                String port = url.Substring(indexport + 1);

                if (url.IndexOf("/") != -1)//rozpozna i adresář
                {
                    int indexadresar = port.IndexOf("/");
                    port = port.Remove(indexadresar);
                    // Splitting the whole URL on '/' gives host:port plus one or two path
                    // segments. Two segments are joined back as "dir/file", and any other count is
                    // rejected.
                    String[] adresa = url.Split('/');

                    if (adresa.Length == 2)
                    {
                        try
                        {
                            // Removing from indexport works on the first segment because that
                            // segment starts at the same offset as url, so the colon sits at the
                            // same index.
                            String ip = adresa[0].Remove(indexport);//upraví adresu na IP
                            // Only the first resolved address is kept. An empty result throws and
                            // is caught like a failed lookup.
                            IPAddress hostadd = Dns.GetHostAddresses(ip)[0];
                            StationUrlBox.Text = hostadd.ToString();
                            StationFileBox.Text = adresa[1];
                        }
                        catch
                        {
                            nerozpoznano();
                            return;
                        }
                    }
                    else if (adresa.Length == 3)
                    {
                        try
                        {
                            String ip = adresa[0].Remove(indexport);//upraví adresu na IP
                            IPAddress hostadd = Dns.GetHostAddresses(ip)[0];
                            StationUrlBox.Text = hostadd.ToString();
                            StationFileBox.Text = adresa[1] + "/" + adresa[2];
                        }
                        catch
                        {
                            nerozpoznano();
                            return;
                        }
                    }
                    else
                    {
                        nerozpoznano();
                        return;
                    }

                }
                else//nerozpoznal adresář
                {
                    //převedení na IP adresu
                    String adresa = url.Remove(indexport);
                    // With a port but no path, the host is everything before the colon and the
                    // file field is cleared.
                    try
                    {
                        IPAddress hostadd = Dns.GetHostAddresses(adresa)[0];
                        StationUrlBox.Text = hostadd.ToString();
                        StationFileBox.Text = "";
                    }
                    catch
                    {
                        nerozpoznano();
                        return;
                    }
                }

                // The host is resolved before the port is checked. A non-numeric port therefore
                // still goes through nerozpoznano, which clears the host fields set above.
                try { int.Parse(port); }
                catch { nerozpoznano(); return; }

                // Values above 65535 are rejected.
                if (int.Parse(port) > 65535) { nerozpoznano(); return; }
                StationPortBox.Text = port;
            }
            else
            {
                // Without a colon, port 80 is used and the same one-or-two-segment path rules
                // apply as in the branch above.
                if (url.IndexOf("/") == -1)
                {
                    try
                    {
                        IPAddress hostadd = Dns.GetHostAddresses(url)[0];
                        StationUrlBox.Text = hostadd.ToString();
                        StationFileBox.Text = "";
                        StationPortBox.Text = "80";
                    }
                    catch
                    {
                        nerozpoznano();
                        return;
                    }
                }
                else
                {
                    String[] adresa = url.Split('/');

                    if (adresa.Length == 2)
                    {
                        try
                        {
                            IPAddress hostadd = Dns.GetHostAddresses(adresa[0])[0];
                            StationUrlBox.Text = hostadd.ToString();
                            StationPortBox.Text = "80";
                            StationFileBox.Text = adresa[1];
                        }
                        catch
                        {
                            nerozpoznano();
                            return;
                        }
                    }
                    else if (adresa.Length == 3)
                    {
                        try
                        {
                            IPAddress hostadd = Dns.GetHostAddresses(adresa[0])[0];
                            StationUrlBox.Text = hostadd.ToString();
                            StationPortBox.Text = "80";
                            StationFileBox.Text = adresa[1] + "/" + adresa[2];
                        }
                        catch
                        {
                            nerozpoznano();
                            return;
                        }
                    }
                    else
                    {
                        nerozpoznano();
                        return;
                    }



                }


            }
            // Reached only when every field was set without an error.
            MessageBox.Show("Adresa byla vložena...");
        }


        /// <summary>
        /// The button is disabled during the check because the download and DNS calls are
        /// synchronous and can take time. An empty box, or any exception that escapes checkURL,
        /// ends in nerozpoznano, and the button is re-enabled afterwards.
        /// </summary>
        private void URLcheck_Click(object sender, EventArgs e)
        {
            URLcheck.Enabled = false;
            try
            {
                if (autoURLbox.Text != "")
                    checkURL();
                else
                    nerozpoznano();
            }
            catch
            {
                nerozpoznano();
            }
            URLcheck.Enabled = true;
        }

        /// <summary>
        /// Opens Form2 modelessly with this form as owner and disables this form. Nothing in this
        /// method re-enables it.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Form2 form_2 = new Form2(this);

            form_2.Owner = this;
            this.Enabled = false;
            form_2.Show();
        }

        /// <summary>
        /// Returns 1 if a device with the same MAC as the datagram's bytes 36 to 41 is already
        /// among the first RxCount entries, and 0 otherwise.
        /// </summary>
        int IsInList(byte[] data)
        {
            if (RxCount == 0)
                return 0;
            for (int i = 0; i < RxCount; i++)
            {
                if (LaraDevices[i].MAC[0] == data[36] && LaraDevices[i].MAC[1] == data[37] && LaraDevices[i].MAC[2] == data[38] && LaraDevices[i].MAC[3] == data[39] && LaraDevices[i].MAC[4] == data[40] && LaraDevices[i].MAC[5] == data[41])
                    return 1;
            }
            return 0;
        }

        public void SetRxPacketNull()
        {
            // Clears the new-device flag that recv sets, so CheckRxPackets can report the next
            // arrival.
            RxIsNew = 0;
        }
        /// <summary>
        /// The result is inverted: it returns 0 when a new device has been recorded since the last
        /// SetRxPacketNull, and 1 when none has.
        /// </summary>
        public int CheckRxPackets()
        {
            if (RxIsNew == 1)
                return 0;
            else
                return 1;
        }

        /// <summary>
        /// Completes one asynchronous UDP receive and then arms the next one. Only 44-byte
        /// datagrams are parsed. Each is run through DECODE, and a device whose MAC is not already
        /// listed is appended. The fields sit at fixed offsets: ID in bytes 9 and 10, firmware in
        /// bytes 11 to 13, hardware in byte 14, IP in bytes 15 to 18, name in bytes 19 to 35 and
        /// MAC in bytes 36 to 41. The callback runs off the UI thread and touches only fields, no
        /// controls.
        /// </summary>
        private void recv(IAsyncResult res)
        {
            try
            {
                IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Broadcast, 61695);
                // EndReceive overwrites the endpoint with the sender's address. The broadcast
                // value it starts with is only an initial value.
                byte[] received = client_ref.EndReceive(res, ref RemoteIpEndPoint);
                if (received.Length == 44)
                {
                    DECODE(received, received.Length);
                    // The list is capped at 99 devices. At the cap, this method returns without
                    // calling BeginReceive, so receiving stops until StartUDPReceive runs again.
                    if (RxCount < 99)
                    {
                        if (IsInList(received) == 0)
                        {
                            // The IP, Name and MAC arrays are written by index, so the
                            // BroadCastTest_Str constructor must allocate them.
                            LaraDevices[RxCount] = new BroadCastTest_Str();
                            LaraDevices[RxCount].DeviceID = (ushort)((received[9] << 8) | received[10]);
                            // A 24-bit big-endian value. For example, bytes 01 02 07 give 66055.
                            LaraDevices[RxCount].FwVer = (uint)(received[11] << 16) | (uint)(received[12] << 8) | received[13];
                            LaraDevices[RxCount].HwVer = received[14];
                            LaraDevices[RxCount].IP[0] = received[15];
                            LaraDevices[RxCount].IP[1] = received[16];
                            LaraDevices[RxCount].IP[2] = received[17];
                            LaraDevices[RxCount].IP[3] = received[18];
                            int i;
                            for (i = 0; i < 17; i++)
                            {
                                // Each byte becomes a char with the same code, 0 to 255, without
                                // any encoding.
                                LaraDevices[RxCount].Name[i] = (char)received[19 + i];
                            }
                            for (i = 0; i < 6; i++)
                            {
                                LaraDevices[RxCount].MAC[i] = received[36 + i];
                            }
                            RxCount++;
                            // The flag is raised after the count is incremented, so a poller that
                            // sees it finds the new entry already counted.
                            RxIsNew = 1;
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                // Also reached for datagrams of any other length, so they are skipped and
                // listening continues. An exception anywhere, such as a closed client, ends the
                // loop silently.
                client_ref.BeginReceive(new AsyncCallback(recv), null);

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Creates a new UdpClient on each call and sends the two-byte datagram before listening.
        /// Sending binds the client to a local port, which BeginReceive needs, and replies arrive
        /// on that port. The receive-start error is shown in a message box, but the send itself is
        /// not inside the try.
        /// </summary>
        public void StartUDPReceive()
        {

            client_ref = new UdpClient();
            byte[] pom = new byte[2];
            pom[0] = 0xFF;
            pom[1] = 0xFF;
            // A two-byte datagram is sent to port 61695 at the search address.
            client_ref.Send(pom, pom.Length, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.SearchAddress), 61695));
            try
            {
                client_ref.BeginReceive(new AsyncCallback(recv), null);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// This builds an 11-byte test packet and sends it to the search address on port 61695.
        /// </summary>
        public void SendBroadcastTestPacket()
        {
            // Byte 4 is a random value from 0 to 254. Byte 5 takes MyID1 and then increments it,
            // so the counter wraps from 255 back to 0. Byte 7 is 0x80, written in binary.
            // client_ref must already exist from StartUDPReceive.
            Random rnd = new Random();//vytvori nahodny cislo o velikosti byte
            byte[] sbPacket = new byte[11];
            sbPacket[0] = 0xFF;
            sbPacket[1] = 0xFA;
            sbPacket[2] = 0xFA;
            sbPacket[3] = 0xFF;
            sbPacket[4] = (byte)rnd.Next(255);
            sbPacket[5] = MyID1++;
            sbPacket[6] = 9;
            sbPacket[7] = Convert.ToByte("10000000", 2);
            sbPacket[8] = 2;
            // Sends on this socket give up after 500 ms.
            client_ref.Client.SendTimeout = 500;//odesilani packetu
            // CODE is given 9 as the length, which leaves bytes 9 and 10 outside that count.
            CODE(sbPacket, sbPacket.Length - 2);

            client_ref.Send(sbPacket, sbPacket.Length, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.SearchAddress), 61695));
        }
        /// <summary>
        /// Resets only the count. Old entries stay in LaraDevices but are ignored, because IsInList
        /// and recv look only at the first RxCount entries and overwrite from index 0.
        /// </summary>
        public void EraseMemory()
        {
            RxCount = 0;
        }

        /// <summary>
        /// The list is cleared before the probe goes out, so every reply is counted fresh. Form3
        /// then opens modelessly while this form is disabled.
        /// </summary>
        public void vyhledat_Click(object sender, EventArgs e)
        {
            EraseMemory();
            SendBroadcastTestPacket();
            Form3 form_3 = new Form3(this);
            form_3.Owner = this;
            this.Enabled = false;
            form_3.StartPosition = FormStartPosition.CenterParent;
            form_3.Show();
        }
        public byte GetLanguage()
        {
            return jazyky.ActualLanguage;
        }

        public void SelectIP(string ip)
        {
            TextBox_IP.Text = ip;
        }

        /// <summary>
        /// Opens another Form3 on each tick, without clearing the list or sending a probe.
        /// </summary>
        private void BroadcastTimer_Tick(object sender, EventArgs e)
        {
            Form3 form_3 = new Form3(this);
            form_3.Owner = this;
            this.Enabled = false;
            form_3.StartPosition = FormStartPosition.CenterParent;
            form_3.Show();
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only disables the three address boxes and leaves their text unchanged.
        /// </summary>
        private void DHCP_button_CheckedChanged(object sender, EventArgs e)
        {
            if (DHCP_button.Checked == true)
            {
                IP_set_textbox.Enabled = false;
                mask_set_textbox.Enabled = false;
                gate_set_textbox.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the boxes from the P_IP, P_Mask and P_Gateway bytes, each joined as four decimal
        /// numbers with dots, and makes them editable again.
        /// </summary>
        private void StaticIPButton_CheckedChanged(object sender, EventArgs e)
        {
            if (StaticIPButton.Checked == true)
            {
                IP_set_textbox.Text = P_IP[0].ToString("D") + "." + P_IP[1].ToString("D") + "." + P_IP[2].ToString("D") + "." + P_IP[3].ToString("D");
                mask_set_textbox.Text = P_Mask[0].ToString("D") + "." + P_Mask[1].ToString("D") + "." + P_Mask[2].ToString("D") + "." + P_Mask[3].ToString("D");
                gate_set_textbox.Text = P_Gateway[0].ToString("D") + "." + P_Gateway[1].ToString("D") + "." + P_Gateway[2].ToString("D") + "." + P_Gateway[3].ToString("D");
                IP_set_textbox.Enabled = true;
                mask_set_textbox.Enabled = true;
                gate_set_textbox.Enabled = true;
            }
        }

        /// <summary>
        /// Writes one line per station in the form "index;name;ip;port;file;" with CRLF, numbering
        /// stations from 1. Name and file are fixed rows of 13 and 21 chars, each cast to a byte
        /// and decoded as windows-1250. Padding spaces and NULs are trimmed, and ';' becomes '_' so
        /// no field can add a separator. The trailing ';' makes each line split into six parts, the
        /// count ImportStationList requires.
        /// </summary>
        private void ExportStationList(string file_name)
        {
            int i, j;
            StreamWriter file = new StreamWriter(file_name);
            byte[] name = new byte[13];
            byte[] filename = new byte[21];

            for (i = 0; i < STATIONS.Count; i++)
            {
                for (j = 0; j < 13; j++)
                {
                    name[j] = (byte)STATIONS.StatName[i, j];
                }
                string name_s = Encoding.GetEncoding("windows-1250").GetString(name).Trim(' ', '\0').Replace(';', '_');


                for (j = 0; j < 21; j++)
                {
                    filename[j] = (byte)STATIONS.FileName[i, j];
                }
                string filename_s = Encoding.GetEncoding("windows-1250").GetString(filename).Trim(' ', '\0').Replace(';', '_');

                string ip = STATIONS.IP[i, 0].ToString() + "." + STATIONS.IP[i, 1].ToString() + "." + STATIONS.IP[i, 2].ToString() + "." + STATIONS.IP[i, 3].ToString();
                file.Write((i + 1).ToString() + ";" + name_s + ";" + ip + ";" + STATIONS.Port[i] + ";" + filename_s + ";\r\n");
            }
            file.Close();
        }
        private void export_Click(object sender, EventArgs e)
        {
            Stream myStream;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "stations list (*.lst)|*.lst";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // OpenFile creates or truncates the chosen file. The stream is closed at once
                // because ExportStationList reopens the file by name.
                if ((myStream = saveFileDialog1.OpenFile()) != null)
                {
                    String file_name = saveFileDialog1.FileName;
                    myStream.Close();
                    try
                    {
                        // An export error is caught and shown as EXPORT_ERROR, so nothing escapes
                        // the click handler.
                        ExportStationList(file_name);
                        MessageBox.Show(jazyky.THE_LIST_OF_STATIONS[jazyky.ActualLanguage], jazyky.STATION_LIST_EXPORT[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch
                    {
                        MessageBox.Show(jazyky.EXPORT_ERROR[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }


        /// <summary>
        /// Parses a station list into a new Stations_Str and returns the number of stations. Any
        /// rule broken on any line returns 0 and leaves STATIONS untouched, including blank lines,
        /// which split into a single part. Stations are stored in file order, and the index field
        /// is only checked for length. On success, the list replaces STATIONS, StationsLoad2Box(-1)
        /// refreshes the display, and the count is returned.
        /// </summary>
        private int ImportStationList(string file_name)
        {
            int i = 0;
            StreamReader file = new StreamReader(file_name);
            Stations_Str import_list = new Stations_Str();
            string ln;
            try
            {
                while ((ln = file.ReadLine()) != null)
                {

                    string trimu = ln.Trim();
                    string[] s = trimu.Split(';');
                    char[] znaky = new char[13];
                    byte[] name = new byte[13];
                    // Six parts are required because of the trailing ';' that ExportStationList
                    // writes.
                    if (s.Length != 6)
                    {
                        file.Close();
                        return 0;
                    }
                    if (s[0] == "")
                    {
                        file.Close();
                        return 0;
                    }
                    if (s[0].Length > 2)
                    {
                        file.Close();
                        return 0;
                    }
                    if (s[1] == "")
                    {
                        file.Close();
                        return 0;
                    }
                    if (s[1].Length > MAX_LEN_STAT_NAME)
                    {
                        file.Close();
                        return 0;
                    }

                    // The name is stored as code page 1250 bytes. If it encodes to more than 13
                    // bytes, writing the row throws, and the outer catch returns 0.
                    Encoding e = Encoding.GetEncoding(1250);
                    byte[] b = e.GetBytes(s[1]);

                    UInt16 j = 0;
                    // The row is padded with NULs first, which export later trims away.
                    for (j = 0; j < 13; j++) import_list.StatName[i, j] = '\0';

                    for (j = 0; j < b.Length;j++ ) import_list.StatName[i, j] = (char)b[j];


                    if (s[2] == "")
                    {
                        file.Close();
                        return 0;
                    }
                    if (s[2].Length > 16)
                    {
                        file.Close();
                        return 0;
                    }
                    // The raw field is length-checked and passed to IsValidIP, while the trimmed
                    // copy is what gets split into the four octets.
                    string tr = s[2].Trim();
                    string[] address = tr.Split('.');
                    if (address.Length != 4)
                    {
                        file.Close();
                        return 0;
                    }

                    if (!IsValidIP(s[2]))
                    {
                        file.Close();
                        return 0;
                    }

                    for (j = 0; j < 4; j++) import_list.IP[i, j] = Convert.ToByte(address[j]);

                    if (s[3] == "")
                    {
                        file.Close();
                        return 0;
                    }

                    try
                    {
                        // A non-numeric, negative or oversized port makes ToUInt16 throw, and 0 is
                        // rejected here, so either way only 1 to 65535 gets through.
                        if (s[3] == "" || Convert.ToUInt16(s[3]) < 1 || Convert.ToUInt16(s[3]) > 65535)
                        {
                            file.Close();
                            return 0;
                        }
                    }
                    catch
                    {
                        file.Close();
                        return 0;
                    }
                    import_list.Port[i] = Convert.ToUInt16(s[3]);
                    if (s[4].Length > MAX_LEN_STAT_FILE_NAME)
                    {
                        file.Close();
                        return 0;
                    }
                    // The file name is stored char by char, without the code page conversion used
                    // for the name, into a 21-slot NUL-padded row.
                    char[] b1 = s[4].ToCharArray();
                    for (j = 0; j < 21; j++) import_list.FileName[i, j] = '\0';
                    for (j = 0; j < b1.Length; j++) import_list.FileName[i, j] = b1[j];
                    i++;
                    // The check follows the increment, so exactly MAX_STATIONS lines are accepted
                    // and one more rejects the whole file.
                    if (i > MAX_STATIONS)
                    {
                        file.Close();
                        return 0;
                    }

                }
                file.Close();
                // A file with no lines is treated as a failure.
                if (i == 0) return 0;
                import_list.Count = (ushort)i;
                STATIONS = import_list;
                StationsLoad2Box(-1);
                return i;
            }
            catch
            {
                file.Close();
                return 0;
            }
        }
        private void import_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "stations list (*.lst)|*.lst";
            openFileDialog1.RestoreDirectory = true;


            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // A result of 0 covers every rejection, so the user sees one generic import error
                // whatever the cause.
                int stations = ImportStationList(openFileDialog1.FileName);
                if (stations != 0)
                    MessageBox.Show(jazyky.THE_LIST_OF_STATIONS2[jazyky.ActualLanguage] + jazyky.WAS_IMPORTED[jazyky.ActualLanguage] + stations.ToString() + jazyky.STATIONS[jazyky.ActualLanguage] + jazyky.NOW[jazyky.ActualLanguage], jazyky.STATION_LIST_IMPORT[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(jazyky.IMPORT_ERROR[jazyky.ActualLanguage], jazyky.STATION_LIST_IMPORT[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Index 0 selects English. Index 1 and any other value, including -1 with no selection,
        /// select Czech. SetLanguage then applies the choice.
        /// </summary>
        private void LanguageBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LanguageBox.SelectedIndex == 0)
                jazyky.ActualLanguage = jazyky.LANG.ENGLISH;
            else if (LanguageBox.SelectedIndex == 1)
                jazyky.ActualLanguage = jazyky.LANG.CZECH;
            else
                jazyky.ActualLanguage = jazyky.LANG.CZECH;
            SetLanguage();
        }

        /// <summary>
        /// Bit 0 of Status[0] holds the first intercom's active flag. It is set with OR or handed
        /// to ZeroBit, and then CheckEnableUsers runs.
        /// </summary>
        private void Active01_CheckedChanged(object sender, EventArgs e)
        {
            if (Active01.Checked)
            {
                INTERCOM.Status[0] |= (1 << 0);
            }
            else
            {
                INTERCOM.Status[0] = (byte)ZeroBit(INTERCOM.Status[0], 0);
            }
            CheckEnableUsers();
        }
        /// <summary>
        /// For each of the eight intercoms, ZeroBit is called on Status[n] for bits 1, 2 and 3.
        /// Then the SelectedIndex of IntercomType0n, shifted left one place, is ORed in. Bit 0, the
        /// active flag, is not part of these calls. Example: index 5 ORs in 0x0A. A SelectedIndex
        /// of -1 ORs in 0xFE, which sets bits 1 to 7.
        /// </summary>
        void CompileTypeUsers()
        {
            INTERCOM.Status[0] = (byte)ZeroBit(INTERCOM.Status[0], 1);
            INTERCOM.Status[0] = (byte)ZeroBit(INTERCOM.Status[0], 2);
            INTERCOM.Status[0] = (byte)ZeroBit(INTERCOM.Status[0], 3);
            INTERCOM.Status[0] |= (byte)(IntercomType01.SelectedIndex << 1);

            INTERCOM.Status[1] = (byte)ZeroBit(INTERCOM.Status[1], 1);
            INTERCOM.Status[1] = (byte)ZeroBit(INTERCOM.Status[1], 2);
            INTERCOM.Status[1] = (byte)ZeroBit(INTERCOM.Status[1], 3);
            INTERCOM.Status[1] |= (byte)(IntercomType02.SelectedIndex << 1);

            INTERCOM.Status[2] = (byte)ZeroBit(INTERCOM.Status[2], 1);
            INTERCOM.Status[2] = (byte)ZeroBit(INTERCOM.Status[2], 2);
            INTERCOM.Status[2] = (byte)ZeroBit(INTERCOM.Status[2], 3);
            INTERCOM.Status[2] |= (byte)(IntercomType03.SelectedIndex << 1);

            INTERCOM.Status[3] = (byte)ZeroBit(INTERCOM.Status[3], 1);
            INTERCOM.Status[3] = (byte)ZeroBit(INTERCOM.Status[3], 2);
            INTERCOM.Status[3] = (byte)ZeroBit(INTERCOM.Status[3], 3);
            INTERCOM.Status[3] |= (byte)(IntercomType04.SelectedIndex << 1);

            INTERCOM.Status[4] = (byte)ZeroBit(INTERCOM.Status[4], 1);
            INTERCOM.Status[4] = (byte)ZeroBit(INTERCOM.Status[4], 2);
            INTERCOM.Status[4] = (byte)ZeroBit(INTERCOM.Status[4], 3);
            INTERCOM.Status[4] |= (byte)(IntercomType05.SelectedIndex << 1);

            INTERCOM.Status[5] = (byte)ZeroBit(INTERCOM.Status[5], 1);
            INTERCOM.Status[5] = (byte)ZeroBit(INTERCOM.Status[5], 2);
            INTERCOM.Status[5] = (byte)ZeroBit(INTERCOM.Status[5], 3);
            INTERCOM.Status[5] |= (byte)(IntercomType06.SelectedIndex << 1);

            INTERCOM.Status[6] = (byte)ZeroBit(INTERCOM.Status[6], 1);
            INTERCOM.Status[6] = (byte)ZeroBit(INTERCOM.Status[6], 2);
            INTERCOM.Status[6] = (byte)ZeroBit(INTERCOM.Status[6], 3);
            INTERCOM.Status[6] |= (byte)(IntercomType07.SelectedIndex << 1);

            INTERCOM.Status[7] = (byte)ZeroBit(INTERCOM.Status[7], 1);
            INTERCOM.Status[7] = (byte)ZeroBit(INTERCOM.Status[7], 2);
            INTERCOM.Status[7] = (byte)ZeroBit(INTERCOM.Status[7], 3);
            INTERCOM.Status[7] |= (byte)(IntercomType08.SelectedIndex << 1);
        }
    }
}
