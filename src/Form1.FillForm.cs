/*
 * Decodes device replies into station and intercom records, shows intercom and general settings in
 * the form's controls, and sends the intercom table back to the device over TCP. Every frame
 * starts with the four bytes FF FA FA FF, and bytes 8 and 9 name the message type. Intercom users
 * travel as 18-byte records, with the name at +0, the IP at +13 and a status byte at +17, in both
 * the load reply and the save packet. ProcessACK_LOAD3 fills the records and then redraws the rows
 * through FillIntercom, while SendSaveIntercomPacket calls CompileIntercom on INTERCOM before it
 * serializes that same field.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Net;

using System.IO;


namespace LARA_Configurator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Parses one station-list reply into Stations and returns 0 if the frame carries the
        /// station-list type (C1, 07), or 1 if the sync bytes or the type do not match. A mismatch
        /// leaves Stations untouched.
        /// </summary>
        public Byte ProcessACK_LOAD2(Byte[] sdata, Stations_Str Stations)
        {
            UInt16 i; // aktualni cislo stanice 
            UInt16 j;
            UInt16 LenStat;

            //UAck 
            if (0xFF == sdata[0] && 0xFA == sdata[1] && 0xFA == sdata[2] && 0xFF == sdata[3])
            {
                // HDR
                if (0xc1 == sdata[8] && 0x7 == sdata[9])
                {
                    byte j1;

                    // Each station record is 40 bytes long. Record i starts at 13 + 40 * i, and the
                    // name, file name, IP and port fields sit at fixed offsets 13, 26, 47 and 51
                    // from the start of the frame.
                    LenStat = 40;// delka stanice

                    // The status byte at 11 picks the half of the list being loaded. 0 fills slots
                    // 0 to 19, and 1 fills the same number of slots shifted up by 20. The full list
                    // therefore takes two replies.
                    j = sdata[11];//status
                    // Count is taken from byte 12 before the half is chosen, so it is written even
                    // when the status byte selects neither half.
                    Stations.Count = sdata[12];

                    // A status byte other than 0 or 1 copies no records, yet the method still
                    // returns 0.
                    if (j == 0)
                    {
                        // The loop bound 20 is the count of records in one reply. sdata must hold
                        // at least 53 + 40 * 19 bytes, otherwise the indexing throws.
                        for (i = 0; i < 20; i++)
                        {
                            for (j1 = 0; j1 < MAX_LEN_STAT_NAME + 1; j1++)
                            {
                                // Each byte becomes a char of the same value, with no code-page
                                // decoding. FillIntercom reverses this by casting back to byte
                                // before it decodes.
                                Stations.StatName[i, j1] = (char)sdata[13 + j1 + LenStat * i];
                            }

                            for (j1 = 0; j1 < MAX_LEN_STAT_FILE_NAME + 1; j1++)
                            {
                                Stations.FileName[i, j1] = (char)sdata[26 + j1 + LenStat * i];
                            }

                            for (j1 = 0; j1 < 4; j1++)
                            {
                                Stations.IP[i, j1] = sdata[47 + j1 + LenStat * i];
                            }

                            // The port is big-endian. For example, bytes 0x1F at 51 and 0x90 at 52
                            // give 0x1F90 = 8080.
                            Stations.Port[i] = (UInt16)((sdata[51 + LenStat * i] << 8) | sdata[52 + LenStat * i]);
                        }

                    }

                    if (j == 1)
                    {
                        for (i = 0; i < 20; i++)
                        {
                            for (j1 = 0; j1 < MAX_LEN_STAT_NAME + 1; j1++)
                            {
                                // The reply offsets match the first half and only the destination
                                // slot moves. For example, record 3 of the reply lands in slot 23.
                                Stations.StatName[i + 20, j1] = (char)sdata[13 + j1 + LenStat * i];
                            }

                            for (j1 = 0; j1 < MAX_LEN_STAT_FILE_NAME + 1; j1++)
                            {
                                Stations.FileName[i + 20, j1] = (char)sdata[26 + j1 + LenStat * i];
                            }

                            for (j1 = 0; j1 < 4; j1++)
                            {
                                Stations.IP[i + 20, j1] = sdata[47 + j1 + LenStat * i];
                            }

                            Stations.Port[i + 20] = (UInt16)((sdata[51 + LenStat * i] << 8) | sdata[52 + LenStat * i]);
                        }
                    }

                    // Success means the frame type matched. It does not mean either half was
                    // filled.
                    return 0;
                }
                else
                {
                    // The sync bytes matched, but the message type is not the station list.
                    return 1;
                }


            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Parses the intercom-user reply into Intercom and then refreshes the intercom rows of the
        /// form. Returns 0 on a C1, 0x11 frame and 1 when the sync bytes or the type differ.
        /// </summary>
        public Byte ProcessACK_LOAD3(Byte[] sdata, Intercom_Str Intercom)
        {
            UInt16 i; // aktualni cislo stanice 
            UInt16 LenStat;

            //UAck 
            if (0xFF == sdata[0] && 0xFA == sdata[1] && 0xFA == sdata[2] && 0xFF == sdata[3])
            {
                // HDR
                if (0xc1 == sdata[8] && 0x11 == sdata[9])
                {
                    byte j1;


                    // Record i starts at 11 + 18 * i, with the name at that start, the IP 13 bytes
                    // later (24) and the status 17 bytes later (28). SendSaveIntercomPacket writes
                    // the same layout starting at 45.
                    LenStat = 18; // delka stanice
                    // sdata must hold at least 29 + 18 * (MAX_USERS - 1) bytes, otherwise the
                    // indexing throws.
                    for (i = 0; i < MAX_USERS; i++)
                    {
                        for (j1 = 0; j1 < MAX_LEN_STAT_NAME + 1; j1++)
                        {
                            Intercom.Name[i, j1] = (char)sdata[11 + j1 + LenStat * i];
                        }

                        for (j1 = 0; j1 < 4; j1++)
                        {
                            Intercom.IP[i, j1] = sdata[24 + j1 + LenStat * i];
                        }

                        // FillIntercom shows how the status byte is split: bit 0, bits 1-2, bit 4
                        // and bits 5-6.
                        Intercom.Status[i] = sdata[28 + LenStat * i];

                    }
                    // LoadInt is 1 only while FillIntercom runs and is reset to 0 when it returns.
                    // An exception from FillIntercom would leave it at 1.
                    LoadInt = 1;
                    // The form is filled from the INTERCOM field, not from the Intercom argument
                    // parsed above.
                    FillIntercom(INTERCOM);
                    LoadInt = 0;

                    return 0;
                }
                else
                {
                    // The sync bytes matched, but the frame is not an intercom-user reply.
                    return 1;
                }


            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns true when bit pos of b is set. For example, IsBitSet(0x05, 2) is true.
        /// </summary>
        private bool IsBitSet(byte b, int pos)
        {
            return ((b & (1 << pos)) != 0);
        }

        /// <summary>
        /// Copies the first eight intercom records into eight fixed rows of controls, using indices
        /// 0 to 7 whatever MAX_USERS is.
        /// </summary>
        public void FillIntercom(Intercom_Str Intercom)
        {
            UserIP01.Text = (Intercom.IP[0, 0].ToString("D") + "." + Intercom.IP[0, 1].ToString("D") + "." + Intercom.IP[0, 2].ToString("D") + "." + Intercom.IP[0, 3].ToString("D"));
            UserIP02.Text = (Intercom.IP[1, 0].ToString("D") + "." + Intercom.IP[1, 1].ToString("D") + "." + Intercom.IP[1, 2].ToString("D") + "." + Intercom.IP[1, 3].ToString("D"));
            UserIP03.Text = (Intercom.IP[2, 0].ToString("D") + "." + Intercom.IP[2, 1].ToString("D") + "." + Intercom.IP[2, 2].ToString("D") + "." + Intercom.IP[2, 3].ToString("D"));
            UserIP04.Text = (Intercom.IP[3, 0].ToString("D") + "." + Intercom.IP[3, 1].ToString("D") + "." + Intercom.IP[3, 2].ToString("D") + "." + Intercom.IP[3, 3].ToString("D"));
            UserIP05.Text = (Intercom.IP[4, 0].ToString("D") + "." + Intercom.IP[4, 1].ToString("D") + "." + Intercom.IP[4, 2].ToString("D") + "." + Intercom.IP[4, 3].ToString("D"));
            UserIP06.Text = (Intercom.IP[5, 0].ToString("D") + "." + Intercom.IP[5, 1].ToString("D") + "." + Intercom.IP[5, 2].ToString("D") + "." + Intercom.IP[5, 3].ToString("D"));
            UserIP07.Text = (Intercom.IP[6, 0].ToString("D") + "." + Intercom.IP[6, 1].ToString("D") + "." + Intercom.IP[6, 2].ToString("D") + "." + Intercom.IP[6, 3].ToString("D"));
            UserIP08.Text = (Intercom.IP[7, 0].ToString("D") + "." + Intercom.IP[7, 1].ToString("D") + "." + Intercom.IP[7, 2].ToString("D") + "." + Intercom.IP[7, 3].ToString("D"));

            // One 13-byte buffer is reused for every row. Each loop overwrites all 13 bytes, so
            // nothing carries over from the row before.
            byte[] tbuf01 = new byte[13];
            for (int i = 0; i < 13; i++)
            {
                // The (byte) cast keeps the low 8 bits of the char. That restores the raw byte
                // stored by ProcessACK_LOAD3.
                tbuf01[i] = (byte)Intercom.Name[0, i];
            }
            // GetString decodes all 13 bytes, so any zero padding stays in the Text as NUL
            // characters instead of ending the string.
            UserName01.Text = System.Text.Encoding.GetEncoding("windows-1250").GetString(tbuf01);

            for (int i = 0; i < 13; i++)
            {
                tbuf01[i] = (byte)Intercom.Name[1, i];
            }

            UserName02.Text = System.Text.Encoding.GetEncoding("windows-1250").GetString(tbuf01);

            for (int i = 0; i < 13; i++)
            {
                tbuf01[i] = (byte)Intercom.Name[2, i];
            }

            UserName03.Text = System.Text.Encoding.GetEncoding("windows-1250").GetString(tbuf01);

            for (int i = 0; i < 13; i++)
            {
                tbuf01[i] = (byte)Intercom.Name[3, i];
            }

            UserName04.Text = System.Text.Encoding.GetEncoding("windows-1250").GetString(tbuf01);

            for (int i = 0; i < 13; i++)
            {
                tbuf01[i] = (byte)Intercom.Name[4, i];
            }

            UserName05.Text = System.Text.Encoding.GetEncoding("windows-1250").GetString(tbuf01);

            for (int i = 0; i < 13; i++)
            {
                tbuf01[i] = (byte)Intercom.Name[5, i];
            }

            UserName06.Text = System.Text.Encoding.GetEncoding("windows-1250").GetString(tbuf01);

            for (int i = 0; i < 13; i++)
            {
                tbuf01[i] = (byte)Intercom.Name[6, i];
            }

            UserName07.Text = System.Text.Encoding.GetEncoding("windows-1250").GetString(tbuf01);

            for (int i = 0; i < 13; i++)
            {
                tbuf01[i] = (byte)Intercom.Name[7, i];
            }

            UserName08.Text = System.Text.Encoding.GetEncoding("windows-1250").GetString(tbuf01);


            // Bit 0 of each status byte drives the row's Active checkbox.
            if (IsBitSet(Intercom.Status[0], 0)==true)
                Active01.Checked = true;
            else
                Active01.Checked = false;

            if (IsBitSet(Intercom.Status[1], 0) == true)
                Active02.Checked = true;
            else
                Active02.Checked = false;

            if (IsBitSet(Intercom.Status[2], 0) == true)
                Active03.Checked = true;
            else
                Active03.Checked = false;

            if (IsBitSet(Intercom.Status[3], 0) == true)
                Active04.Checked = true;
            else
                Active04.Checked = false;

            if (IsBitSet(Intercom.Status[4], 0) == true)
                Active05.Checked = true;
            else
                Active05.Checked = false;

            if (IsBitSet(Intercom.Status[5], 0) == true)
                Active06.Checked = true;
            else
                Active06.Checked = false;

            if (IsBitSet(Intercom.Status[6], 0) == true)
                Active07.Checked = true;
            else
                Active07.Checked = false;

            if (IsBitSet(Intercom.Status[7], 0) == true)
                Active08.Checked = true;
            else
                Active08.Checked = false;



            // Status bits 1-2 select the intercom type, bit 4 the camera option and bits 5-6 the
            // switch selection. For example, 0x35 gives active = 1, type (0x35 >> 1) & 3 = 2,
            // camera (0x35 >> 4) & 1 = 1 and switch (0x35 >> 5) & 3 = 1.
            try
            {
                // ComboBox.SelectedIndex throws ArgumentOutOfRangeException when the value is past
                // the last item. That happens when a combo has fewer entries than its bit field
                // can encode.
                IntercomType01.SelectedIndex = ((Intercom.Status[0] >> 1) & 0x3);

                IntercomType02.SelectedIndex = ((Intercom.Status[1] >> 1) & 0x3);

                IntercomType03.SelectedIndex = ((Intercom.Status[2] >> 1) & 0x3);

                IntercomType04.SelectedIndex = ((Intercom.Status[3] >> 1) & 0x3);

                IntercomType05.SelectedIndex = ((Intercom.Status[4] >> 1) & 0x3);

                IntercomType06.SelectedIndex = ((Intercom.Status[5] >> 1) & 0x3);

                IntercomType07.SelectedIndex = ((Intercom.Status[6] >> 1) & 0x3);

                IntercomType08.SelectedIndex = ((Intercom.Status[7] >> 1) & 0x3);

                EnableCamera01.SelectedIndex = ((Intercom.Status[0] >> 4) & 0x1);

                EnableCamera02.SelectedIndex = ((Intercom.Status[1] >> 4) & 0x1);

                EnableCamera03.SelectedIndex = ((Intercom.Status[2] >> 4) & 0x1);

                EnableCamera04.SelectedIndex = ((Intercom.Status[3] >> 4) & 0x1);

                EnableCamera05.SelectedIndex = ((Intercom.Status[4] >> 4) & 0x1);

                EnableCamera06.SelectedIndex = ((Intercom.Status[5] >> 4) & 0x1);

                EnableCamera07.SelectedIndex = ((Intercom.Status[6] >> 4) & 0x1);

                EnableCamera08.SelectedIndex = ((Intercom.Status[7] >> 4) & 0x1);

                SwitchSelect01.SelectedIndex = ((Intercom.Status[0] >> 5) & 0x3);

                SwitchSelect02.SelectedIndex = ((Intercom.Status[1] >> 5) & 0x3);

                SwitchSelect03.SelectedIndex = ((Intercom.Status[2] >> 5) & 0x3);

                SwitchSelect04.SelectedIndex = ((Intercom.Status[3] >> 5) & 0x3);

                SwitchSelect05.SelectedIndex = ((Intercom.Status[4] >> 5) & 0x3);

                SwitchSelect06.SelectedIndex = ((Intercom.Status[5] >> 5) & 0x3);

                SwitchSelect07.SelectedIndex = ((Intercom.Status[6] >> 5) & 0x3);

                SwitchSelect08.SelectedIndex = ((Intercom.Status[7] >> 5) & 0x3);
            }
            catch
            {
                // One out-of-range value resets all 24 combos to index 0, including those already
                // set correctly in the try block.
                IntercomType01.SelectedIndex = 0;

                IntercomType02.SelectedIndex = 0;

                IntercomType03.SelectedIndex = 0;

                IntercomType04.SelectedIndex = 0;

                IntercomType05.SelectedIndex = 0;

                IntercomType06.SelectedIndex = 0;

                IntercomType07.SelectedIndex = 0;

                IntercomType08.SelectedIndex = 0;

                EnableCamera01.SelectedIndex = 0;

                EnableCamera02.SelectedIndex = 0;

                EnableCamera03.SelectedIndex = 0;

                EnableCamera04.SelectedIndex = 0;

                EnableCamera05.SelectedIndex = 0;

                EnableCamera06.SelectedIndex = 0;

                EnableCamera07.SelectedIndex = 0;

                EnableCamera08.SelectedIndex = 0;

                SwitchSelect01.SelectedIndex = 0;

                SwitchSelect02.SelectedIndex = 0;

                SwitchSelect03.SelectedIndex = 0;

                SwitchSelect04.SelectedIndex = 0;

                SwitchSelect05.SelectedIndex = 0;

                SwitchSelect06.SelectedIndex = 0;

                SwitchSelect07.SelectedIndex = 0;

                SwitchSelect08.SelectedIndex = 0;

            }


        }


        /// <summary>
        /// Copies a settings record into the settings page: text boxes, dotted IP fields, the
        /// time-zone combo and checkboxes taken from two control bytes.
        /// </summary>
        public void FillSettings(Nastaveni_Str Nastaveni)
        {
            // new string(char[]) takes the whole array, so any padding characters stay in the text
            // box.
            login_adm_set_textbox.Text = new string(Nastaveni.login_adm);

            // The same password goes into both the entry box and the confirmation box, so the two
            // match after a load.
            String str3 = new string(Nastaveni.password_adm);
            password_adm_set_textbox.Text = str3;
            password_adm_conf_set_textbox.Text = str3;

            login_set_textbox.Text = new string(Nastaveni.login);


            string str5 = new string(Nastaveni.password);
            password_set_textbox.Text = str5;
            password_conf_set_textbox.Text = str5;



            // IP, mask, gateway and server address are each four bytes shown in dotted decimal.
            IP_set_textbox.Text = (Nastaveni.IP[0].ToString("D") + "." + Nastaveni.IP[1].ToString("D") + "." + Nastaveni.IP[2].ToString("D") + "." + Nastaveni.IP[3].ToString("D"));
            mask_set_textbox.Text = (Nastaveni.Mask[0].ToString("D") + "." + Nastaveni.Mask[1].ToString("D") + "." + Nastaveni.Mask[2].ToString("D") + "." + Nastaveni.Mask[3].ToString("D"));
            gate_set_textbox.Text = (Nastaveni.Gateway[0].ToString("D") + "." + Nastaveni.Gateway[1].ToString("D") + "." + Nastaveni.Gateway[2].ToString("D") + "." + Nastaveni.Gateway[3].ToString("D"));
            ip_server_box.Text = (Nastaveni.IP_slim_server[0].ToString("D") + "." + Nastaveni.IP_slim_server[1].ToString("D") + "." + Nastaveni.IP_slim_server[2].ToString("D") + "." + Nastaveni.IP_slim_server[3].ToString("D"));
            

            // The zone name is a fixed 17-byte field, decoded as windows-1250 like the intercom
            // names, with padding kept.
            byte[] tbuf01 = new byte[17];
            for (int i = 0; i < 17; i++)
            {
                tbuf01[i] = (byte)Nastaveni.audio_zone_name[i];
            }
            zone_name_box.Text = System.Text.Encoding.GetEncoding("windows-1250").GetString(tbuf01);

            // UTC holds the offset in half-hours. For example, 2 is +01:00, 9 is +04:30 and -21 is
            // -10:30. A value not listed here leaves pasmo's selection as it was.
            if(Nastaveni.UTC==00)
                pasmo.SelectedItem = "UTC + 00:00";
            else if(Nastaveni.UTC==02)
                pasmo.SelectedItem = "UTC + 01:00";
            else if(Nastaveni.UTC==04)
                pasmo.SelectedItem = "UTC + 02:00";
            else if(Nastaveni.UTC==06)
                pasmo.SelectedItem = "UTC + 03:00";
            else if(Nastaveni.UTC==08)
                pasmo.SelectedItem = "UTC + 04:00";
            else if(Nastaveni.UTC==09)
                pasmo.SelectedItem = "UTC + 04:30";
            else if(Nastaveni.UTC==10)
                pasmo.SelectedItem = "UTC + 05:00";
            else if(Nastaveni.UTC==11)
                pasmo.SelectedItem = "UTC + 05:30";
            else if(Nastaveni.UTC==12)
                pasmo.SelectedItem = "UTC + 06:00";
            else if(Nastaveni.UTC==13)
                pasmo.SelectedItem = "UTC + 06:30";
            else if(Nastaveni.UTC==14)
                pasmo.SelectedItem = "UTC + 07:00";
            else if(Nastaveni.UTC==15)
                pasmo.SelectedItem = "UTC + 07:30";
            else if(Nastaveni.UTC==16)
                pasmo.SelectedItem = "UTC + 08:00";
            else if(Nastaveni.UTC==18)
                pasmo.SelectedItem = "UTC + 09:00";
            else if(Nastaveni.UTC==19)
                pasmo.SelectedItem = "UTC + 09:30";
            else if(Nastaveni.UTC==20)
                pasmo.SelectedItem = "UTC + 10:00";
            else if(Nastaveni.UTC==21)
                pasmo.SelectedItem = "UTC + 10:30";
            else if(Nastaveni.UTC==22)
                pasmo.SelectedItem = "UTC + 11:00";
            else if(Nastaveni.UTC==23)
                pasmo.SelectedItem = "UTC + 11:30";
            else if(Nastaveni.UTC==24)
                pasmo.SelectedItem = "UTC + 12:00";
            else if(Nastaveni.UTC==25)
                pasmo.SelectedItem = "UTC + 12:30";
            else if(Nastaveni.UTC==26)
                pasmo.SelectedItem = "UTC + 13:00";

            else if(Nastaveni.UTC==-02)
                pasmo.SelectedItem = "UTC - 01:00";
            else if(Nastaveni.UTC==-04)
                pasmo.SelectedItem = "UTC - 02:00";
            else if(Nastaveni.UTC==-06)
                pasmo.SelectedItem = "UTC - 03:00";
            else if(Nastaveni.UTC==-08)
                pasmo.SelectedItem = "UTC - 04:00";

            else if(Nastaveni.UTC==-10)
                pasmo.SelectedItem = "UTC - 05:00";
            else if(Nastaveni.UTC==-12)
                pasmo.SelectedItem = "UTC - 06:00";
            else if(Nastaveni.UTC==-14)
                pasmo.SelectedItem = "UTC - 07:00";
            else if(Nastaveni.UTC==-16)
                pasmo.SelectedItem = "UTC - 08:00";
            else if(Nastaveni.UTC==-18)
                pasmo.SelectedItem = "UTC - 09:00";
            else if(Nastaveni.UTC==-21)
                pasmo.SelectedItem = "UTC - 10:30";
            else if(Nastaveni.UTC==-22)
                pasmo.SelectedItem = "UTC - 11:00";
            else if(Nastaveni.UTC==-24)
                pasmo.SelectedItem = "UTC - 12:00";
            

            // The SNTP address is shown in dotted decimal like the other addresses.
            SNTP_IP_box.Text = (Nastaveni.SNTP_IP[0].ToString("D") + "." + Nastaveni.SNTP_IP[1].ToString("D") + "." + Nastaveni.SNTP_IP[2].ToString("D") + "." + Nastaveni.SNTP_IP[3].ToString("D"));


            // Controll_Bit_01 bits 0, 1 and 2 drive the slim-server, letnicas and intercom
            // checkboxes.
            if (IsBitSet(Nastaveni.Controll_Bit_01, 0) == true)
                slim_server_active.CheckState = CheckState.Checked;
            else
                slim_server_active.CheckState = CheckState.Unchecked;

            if (IsBitSet(Nastaveni.Controll_Bit_01, 1) == true)
                letnicas.CheckState = CheckState.Checked;
            else
                letnicas.CheckState = CheckState.Unchecked;

            if (IsBitSet(Nastaveni.Controll_Bit_01, 2) == true)
                intercom_active.CheckState = CheckState.Checked;
            else
                intercom_active.CheckState = CheckState.Unchecked;

            // Bit 3 of Controll_Bit_02 picks static IP over DHCP. Only the chosen radio button is
            // set here, and the other one is not touched.
            if (IsBitSet(Nastaveni.Controll_Bit_02, 3) == true)
                StaticIPButton.Checked = true;
            else
                DHCP_button.Checked = true;

            // Bit 5 of Controll_Bit_02 drives DisableScreenSaver. For example, 0x28 sets both
            // static IP and a disabled screen saver.
            if (IsBitSet(Nastaveni.Controll_Bit_02, 5) == true)
                DisableScreenSaver.Checked = true;
            else
                DisableScreenSaver.Checked = false;

        }




        //-------------------------------------------------------------------------------

        private int SendSaveIntercomPacket()
        {

            // Sends the login, password and intercom table to the device and waits for one reply.
            // Returns 0 on success or when HWver is 1, and 1 on a connect failure, a rejected
            // password, an unexpected reply or any exception.
            UInt16 i; // aktualni cislo stanice a cislo souboru
            int j;
            UInt16 LenStat;
            // 17 is the width of both the login field (bytes 11-27) and the password field (bytes
            // 28-44), and it is written as the length byte at 10.
            byte LEN_USER_PACKET = 17;

            // With HWver 1, nothing is sent and the call reports success.
            if (HWver == 1)
                return 0;
            

            Socket ELAN_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);        //vytvori socket

            IAsyncResult result = ELAN_Socket.BeginConnect(IPAddress.Parse(TextBox_IP.Text), 61695, null, null);     //otevre socket na portu 0xF0FF

            // WaitOne blocks for up to 1000 ms. success is false if the connect does not finish in
            // that time.
            bool success = result.AsyncWaitHandle.WaitOne(1000, true);                                      //test zda socket neni uzavren
            
            // The Connecting text is set only after the wait has returned.
            Status.Text = FillText(TextsID.Connecting_TEXT);

            byte[] rdata;                                                                                   //data pro prijeti
            // The new array is all zeros, so any byte not written below is sent as 0.
            byte[] buffer = new byte[202];

            Random rnd = new Random();

            // If the connect did not finish, the socket is closed, the disconnected state is
            // applied and 1 is returned before anything is sent.
            if (!success)                                                                                   // pokud se nemohl socket otevrit, informuje uzivatele
            {
                ELAN_Socket.Close();
                ELAN_Disconnected();
                Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                return 1;
            }


            buffer[0] = 0xFF;
            buffer[1] = 0xFA;
            buffer[2] = 0xFA;
            buffer[3] = 0xFF;

            // Random.Next(0xFF) gives 0 to 254, never 255.
            buffer[4] = (byte)rnd.Next(0xFF);
            // MyID1 is post-incremented, so this packet carries the old value, and the byte wraps
            // from 255 to 0.
            buffer[5] = MyID1++;                                                                         // ID zdroje
            buffer[6] = 0x82; //	Tag	RdWr	Len	
            // The binary string parses to 0x81.
            buffer[7] = Convert.ToByte("10000001", 2);
            buffer[8] = (byte)MsgTypes.PDT;//	sLan.DevType	
            buffer[9] = (byte)PDTmsgs.ETHconfigTest; //sLan.CodApp - Ukladani Nastaveni;							


            buffer[10] = LEN_USER_PACKET; //	Len;

            // Characters are copied with no length check and keep only their low 8 bits. The two
            // fields stay apart only while each text is at most 17 characters.
            for (i = 0; i < login_box.Text.ToCharArray().Length; i++)
            {
                buffer[11 + i] = (byte)login_box.Text.ToCharArray()[i];
            }

            for (i = 0; i < password_box.Text.ToCharArray().Length; i++)
            {
                buffer[28 + i] = (byte)password_box.Text.ToCharArray()[i];
            }
            
            // CompileIntercom(INTERCOM) runs before the records are read from INTERCOM, so
            // whatever it stores there is what gets sent.
            CompileIntercom(INTERCOM);
            LenStat = 18; // delka zaznamu
            // Record i starts at 45 + 18 * i. For example, for i = 2 the name is at 81, the IP at
            // 94 and the status at 98.
            for (i = 0; i < MAX_USERS; i++)
            {
                for (j = 0; j < MAX_LEN_STAT_NAME + 1; j++)
                {
                    buffer[45 + j + LenStat * i] = (byte)INTERCOM.Name[i, j];
                }

                for (j = 0; j < 4; j++)
                {
                    buffer[58 + j + LenStat * i] = INTERCOM.IP[i, j];
                }

                buffer[62 + LenStat * i] = INTERCOM.Status[i];
            }
            
            try
            {
                // CODE is applied over buffer.Length - 2 = 200 bytes before the send, and the
                // reply is passed through DECODE before it is checked.
                CODE(buffer, buffer.Length - 2);
                ELAN_Socket.SendTimeout = 1000;
                ELAN_Socket.Send(buffer);
                ELAN_Socket.ReceiveTimeout = 1000;
                // The reply buffer is fresh and zeroed. If Receive returns 0, the sync check below
                // fails and the error path is taken.
                rdata = new byte[20];

                int receivedBytes = ELAN_Socket.Receive(rdata);

                // Only the bytes actually received are passed to DECODE.
                DECODE(rdata, receivedBytes);

                if (0xFF == rdata[0x0] && 0xFA == rdata[0x1] && 0xFA == rdata[0x2] && 0xFF == rdata[0x3])
                {
                    // Byte 7 = 0, type C1, code 19 and result 0 is handled as saved. That branch
                    // does not return here and ends at the shutdown after the try block.
                    if (0x0 == rdata[7] && 0xc1 == rdata[8] && 19 == rdata[9] && 0 == rdata[10])
                    {
                        Status.Text = "Nastavení uloženo...";

                        Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_OK_TEXT);
                        // HelpLogin becomes 1 after an accepted login and 2 after a rejected one.
                        HelpLogin = 1;
                        login_box.BackColor = SystemColors.Window;
                        password_box.BackColor = SystemColors.Window;


                        Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_OK_TEXT);
                        Prihlaseni_label.ForeColor = Color.Green;
                    }
                    else if (0x0 == rdata[7] && 0xc1 == rdata[8] && 9 == rdata[9] && 1 == rdata[10])
                    {
                        // Code 9 with result byte 1 is handled as a rejected login: both boxes are
                        // coloured and a warning box is shown.
                        login_box.BackColor = Color.LightCoral;
                        password_box.BackColor = Color.LightCoral;

                        Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_Fail_TEXT);
                        HelpLogin = 2;
                        Prihlaseni_label.ForeColor = Color.Red;

                        MessageBox.Show(FillText(TextsID.Err_Password_TEXT), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                        
                        try
                        {
                            ELAN_Socket.Shutdown(SocketShutdown.Both); 
                            ELAN_Socket.Close();
                        }
                        catch { }
                        // Unlike the other failure paths, this one does not call
                        // ELAN_Disconnected.
                        return 1;
                    }
                    else
                    {
                        // Any other reply with valid sync bytes counts as a communication error.
                        Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                        ELAN_Disconnected();
                        try
                        {
                            ELAN_Socket.Shutdown(SocketShutdown.Both);
                            ELAN_Socket.Close();
                        }
                        catch { }
                        return 1;
                    }


                }
                else
                {
                    // A reply without the FF FA FA FF sync counts as a communication error.
                    Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                    ELAN_Disconnected();
                    try
                    {
                        ELAN_Socket.Shutdown(SocketShutdown.Both);
                        ELAN_Socket.Close();
                    }
                    catch { }
                    return 1;
                }


            }
            catch
            {
                // Any exception in the try block lands here, including send and receive timeouts
                // and the indexing in the loops above.
                Status.Text = FillText(TextsID.ERR_COMM_TEXT);
                ELAN_Disconnected();
                try
                {
                    ELAN_Socket.Shutdown(SocketShutdown.Both);
                    ELAN_Socket.Close();
                }
                catch { }
                return 1;
            }

            // Only the saved-reply path reaches this point. Shutdown and Close errors are ignored.
            try
            {
                ELAN_Socket.Shutdown(SocketShutdown.Both);
                ELAN_Socket.Close();
            }
            catch { }

            // 0 tells the caller the device accepted the save.
            return 0;
        }




    }
}
