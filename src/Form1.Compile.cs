/*
 * Checks the form's user, login, network and zone entries, then copies them into an Intercom_Str
 * for eight intercom users and a Nastaveni_Str for device settings. CheckInputParameters walks the
 * fields in a fixed order and stops at the first failure. On a failure it opens the matching tab,
 * shows a localized message, paints the field LightCoral and returns 1. CompileIntercom and
 * CompileSettings parse dotted addresses with Split and Convert.ToByte and do no checking of their
 * own, so they should only run after the check returns 0. Both encode names with code page 1250
 * and pack option choices into status and control bytes with OR and ZeroBit.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
namespace LARA_Configurator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns 1 at the first failing field and 0 when every check passes. The order is: the
        /// eight user addresses, the eight user names, the DHCP and intercom conflict, the admin
        /// login pair, the user login pair, the static network fields, then the zone name, server
        /// and SNTP addresses. Each passing field is reset to SystemColors.Window. Because the
        /// method returns early, fields after the failing one are not re-coloured and keep their
        /// colour from an earlier run.
        /// </summary>
        public byte CheckInputParameters()
        {

            // Each failure switches to tab 3 and selects the row in Users_tab that matches the field.
            // Index 0 to 7 corresponds to UserIP01 to UserIP08.
            if (!IsValidIP(UserIP01.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 0; MessageBox.Show(jazyky.INVALID_IP[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserIP01.BackColor = Color.LightCoral; return 1; }
            else UserIP01.BackColor = SystemColors.Window;
            if (!IsValidIP(UserIP02.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 1; MessageBox.Show(jazyky.INVALID_IP[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserIP02.BackColor = Color.LightCoral; return 1; }
            else UserIP02.BackColor = SystemColors.Window;
            if (!IsValidIP(UserIP03.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 2; MessageBox.Show(jazyky.INVALID_IP[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserIP03.BackColor = Color.LightCoral; return 1; }
            else UserIP03.BackColor = SystemColors.Window;
            if (!IsValidIP(UserIP04.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 3; MessageBox.Show(jazyky.INVALID_IP[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserIP04.BackColor = Color.LightCoral; return 1; }
            else UserIP04.BackColor = SystemColors.Window;
            if (!IsValidIP(UserIP05.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 4; MessageBox.Show(jazyky.INVALID_IP[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserIP05.BackColor = Color.LightCoral; return 1; }
            else UserIP05.BackColor = SystemColors.Window;
            if (!IsValidIP(UserIP06.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 5; MessageBox.Show(jazyky.INVALID_IP[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserIP06.BackColor = Color.LightCoral; return 1; }
            else UserIP06.BackColor = SystemColors.Window;
            if (!IsValidIP(UserIP07.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 6; MessageBox.Show(jazyky.INVALID_IP[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserIP07.BackColor = Color.LightCoral; return 1; }
            else UserIP07.BackColor = SystemColors.Window;
            // The last user address check follows the same pattern with tab row 7. After this
            // point every UserIP text has passed IsValidIP, and CompileIntercom relies on that
            // when it parses them.
            if (!IsValidIP(UserIP08.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 7; MessageBox.Show(jazyky.INVALID_IP[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserIP08.BackColor = Color.LightCoral; return 1; }
            else UserIP08.BackColor = SystemColors.Window;

            // Text that is empty or only whitespace is rejected.
            if (string.IsNullOrWhiteSpace(UserName01.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 0; MessageBox.Show(jazyky.NO_NAME[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserName01.BackColor = Color.LightCoral; return 1; }
            else UserName01.BackColor = SystemColors.Window;
            if (string.IsNullOrWhiteSpace(UserName02.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 1; MessageBox.Show(jazyky.NO_NAME[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserName02.BackColor = Color.LightCoral; return 1; }
            else UserName02.BackColor = SystemColors.Window;
            // This row and the next set Users_tab before Nastaveni_tab, unlike the other rows.
            // Both values are set before the message box appears, so the user sees the same result
            // either way.
            if (string.IsNullOrWhiteSpace(UserName03.Text)) { Users_tab.SelectedIndex = 2; Nastaveni_tab.SelectedIndex = 3; MessageBox.Show(jazyky.NO_NAME[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserName03.BackColor = Color.LightCoral; return 1; }
            else UserName03.BackColor = SystemColors.Window;
            if (string.IsNullOrWhiteSpace(UserName04.Text)) { Users_tab.SelectedIndex = 3; Nastaveni_tab.SelectedIndex = 3; MessageBox.Show(jazyky.NO_NAME[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserName04.BackColor = Color.LightCoral; return 1; }
            else UserName04.BackColor = SystemColors.Window;
            if (string.IsNullOrWhiteSpace(UserName05.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 4; MessageBox.Show(jazyky.NO_NAME[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserName05.BackColor = Color.LightCoral; return 1; }
            else UserName05.BackColor = SystemColors.Window;
            if (string.IsNullOrWhiteSpace(UserName06.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 5; MessageBox.Show(jazyky.NO_NAME[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserName06.BackColor = Color.LightCoral; return 1; }
            else UserName06.BackColor = SystemColors.Window;
            if (string.IsNullOrWhiteSpace(UserName07.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 6; MessageBox.Show(jazyky.NO_NAME[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserName07.BackColor = Color.LightCoral; return 1; }
            else UserName07.BackColor = SystemColors.Window;
            if (string.IsNullOrWhiteSpace(UserName08.Text)) { Nastaveni_tab.SelectedIndex = 3; Users_tab.SelectedIndex = 7; MessageBox.Show(jazyky.NO_NAME[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); UserName08.BackColor = Color.LightCoral; return 1; }
            else UserName08.BackColor = SystemColors.Window;


            // DHCP addressing is rejected while the intercom is active. Only the general tab is
            // opened and no field is highlighted, because the message refers to the pair of
            // choices rather than to a single field.
            if (DHCP_button.Checked == true && intercom_active.Checked == true)
            {
                MessageBox.Show(jazyky.NEED_STATIC[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Nastaveni_tab.SelectedIndex = 0;
                return 1;
            }

            // The admin login and password must not be empty. Whitespace alone is accepted here,
            // unlike the intercom user names. Message text comes from FillText by index, and
            // ERROR_TEXT supplies the caption.
            if (login_adm_set_textbox.Text == "") { login_adm_set_textbox.BackColor = Color.LightCoral; Nastaveni_tab.SelectedIndex = 0; MessageBox.Show(FillText(64), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Hand); return 1; }
            else login_adm_set_textbox.BackColor = SystemColors.Window;
            // Only the exact empty string fails, as with the login. A password made of spaces
            // passes this check.
            if (password_adm_set_textbox.Text == "") { password_adm_set_textbox.BackColor = Color.LightCoral; Nastaveni_tab.SelectedIndex = 0; MessageBox.Show(FillText(65), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Hand); return 1; }
            else password_adm_set_textbox.BackColor = SystemColors.Window;
            // The confirmation must match the password exactly, by ordinal and case-sensitive
            // string comparison. The confirmation box is highlighted rather than the password box,
            // and message 66 is used.
            if (password_adm_set_textbox.Text != password_adm_conf_set_textbox.Text) { password_adm_conf_set_textbox.BackColor = Color.LightCoral; Nastaveni_tab.SelectedIndex = 0; MessageBox.Show(FillText(66), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Hand); return 1; }
            else password_adm_conf_set_textbox.BackColor = SystemColors.Window;

            // The second login and password pair repeats the admin checks with the same messages
            // 64, 65 and 66. Its confirmation box must also match exactly.
            if (login_set_textbox.Text == "") { login_set_textbox.BackColor = Color.LightCoral; Nastaveni_tab.SelectedIndex = 0; MessageBox.Show(FillText(64), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Hand); return 1; }
            else login_set_textbox.BackColor = SystemColors.Window;
            if (password_set_textbox.Text == "") { password_set_textbox.BackColor = Color.LightCoral; Nastaveni_tab.SelectedIndex = 0; MessageBox.Show(FillText(65), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Hand); return 1; }
            else password_set_textbox.BackColor = SystemColors.Window;
            if (password_set_textbox.Text != password_conf_set_textbox.Text) { password_conf_set_textbox.BackColor = Color.LightCoral; Nastaveni_tab.SelectedIndex = 0; MessageBox.Show(FillText(66), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Hand); return 1; }
            else password_conf_set_textbox.BackColor = SystemColors.Window;

            // The address, mask and gateway are checked only when a static address is chosen.
            // Under DHCP they are not checked at all, and CompileSettings does not read them
            // either.
            if (StaticIPButton.Checked == true)
            {
                // Message 59 is shared by this address, the server address and the SNTP address,
                // so only the highlighted box tells the user which one failed.
                if (!IsValidIP(IP_set_textbox.Text)) { IP_set_textbox.BackColor = Color.LightCoral; Nastaveni_tab.SelectedIndex = 0; MessageBox.Show(FillText(59), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Hand); return 1; }
                else IP_set_textbox.BackColor = SystemColors.Window;
                // The mask goes through the same IsValidIP test as the addresses, so it must meet
                // the same rule as an address. It gets its own message, 67.
                if (!IsValidIP(mask_set_textbox.Text)) { mask_set_textbox.BackColor = Color.LightCoral; Nastaveni_tab.SelectedIndex = 0; MessageBox.Show(FillText(67), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Hand); return 1; }
                else mask_set_textbox.BackColor = SystemColors.Window;
                // The gateway uses message 93, and a failure here also returns to the general tab.
                if (!IsValidIP(gate_set_textbox.Text)) { gate_set_textbox.BackColor = Color.LightCoral; Nastaveni_tab.SelectedIndex = 0; MessageBox.Show(FillText(93), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Hand); return 1; }
                else gate_set_textbox.BackColor = SystemColors.Window;
            }

            // The zone name fails only when it is exactly empty, so spaces alone pass, unlike the
            // user names. It also takes its texts from the jazyky tables rather than FillText, and
            // sends the user to tab 2.
            if (zone_name_box.Text == "") { zone_name_box.BackColor = Color.LightCoral; Nastaveni_tab.SelectedIndex = 2; MessageBox.Show(jazyky.NO_NAME[jazyky.ActualLanguage], jazyky.ERROR[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Hand); return 1; }
            else zone_name_box.BackColor = SystemColors.Window;
            // The server address is checked whether or not slim_server_active is ticked, because
            // CompileSettings always parses it.
            if (!IsValidIP(ip_server_box.Text)) { ip_server_box.BackColor = Color.LightCoral; Nastaveni_tab.SelectedIndex = 2; MessageBox.Show(FillText(59), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Hand); return 1; }
            else ip_server_box.BackColor = SystemColors.Window;
            // The SNTP address is always checked. Unlike the server address just above, a failure
            // here opens tab 0, not tab 2.
            if (!IsValidIP(SNTP_IP_box.Text)) { SNTP_IP_box.BackColor = Color.LightCoral; Nastaveni_tab.SelectedIndex = 0; MessageBox.Show(FillText(59), FillText(TextsID.ERROR_TEXT), MessageBoxButtons.OK, MessageBoxIcon.Hand); return 1; }
            else SNTP_IP_box.BackColor = SystemColors.Window;

            // Reaching this line means every field passed, and the caller may go on to run the
            // compile methods.
            return 0;
        }

        /***********************************************************************/
        static int ZeroBit(int value, int position)
        {
            // Clears the single bit at the given position and leaves the others unchanged. The
            // second argument is a bit index, not a mask. For example, ZeroBit(0x3F, 1) builds the
            // mask ~0x02 and returns 0x3D.
            return (value & ~(1 << position));
        }
        /***********************************************************************/
        public void CompileIntercom(Intercom_Str INTERCOM)
        {
            string[] it =UserIP01.Text.Split('.');
            for (byte i = 0; i < 4; i++) INTERCOM.IP[0, i] = Convert.ToByte(it[i]);
            it =UserIP02.Text.Split('.');
            for (byte i = 0; i < 4; i++) INTERCOM.IP[1, i] = Convert.ToByte(it[i]);
            it = UserIP03.Text.Split('.');
            for (byte i = 0; i < 4; i++) INTERCOM.IP[2, i] = Convert.ToByte(it[i]);
            it = UserIP04.Text.Split('.');
            for (byte i = 0; i < 4; i++) INTERCOM.IP[3, i] = Convert.ToByte(it[i]);
            it = UserIP05.Text.Split('.');
            for (byte i = 0; i < 4; i++) INTERCOM.IP[4, i] = Convert.ToByte(it[i]);
            it = UserIP06.Text.Split('.');
            for (byte i = 0; i < 4; i++) INTERCOM.IP[5, i] = Convert.ToByte(it[i]);
            it = UserIP07.Text.Split('.');
            for (byte i = 0; i < 4; i++) INTERCOM.IP[6, i] = Convert.ToByte(it[i]);
            it = UserIP08.Text.Split('.');
            for (byte i = 0; i < 4; i++) INTERCOM.IP[7, i] = Convert.ToByte(it[i]);
            // Code page 1250 is a single-byte encoding, so each character of a name gives exactly
            // one byte in pole.
            System.Text.Encoding ENCODING = System.Text.Encoding.GetEncoding(1250);
            byte[] pole = ENCODING.GetBytes(UserName01.Text);
            // The first 13 entries of the row are cleared before copying. Without this, a name
            // shorter than the last one stored would keep the old name's trailing characters.
            for (byte i = 0; i < 13; i++) INTERCOM.Name[0, i] = (char)0;
            // Each encoded byte is widened to a char. The loop is bounded only by the encoded
            // length, so the name must fit within the row's width.
            for (byte i = 0; i < pole.Length; i++) INTERCOM.Name[0, i] = (char)pole[i];
            pole = ENCODING.GetBytes(UserName02.Text);
            for (byte i = 0; i < 13; i++) INTERCOM.Name[1, i] = (char)0;
            for (byte i = 0; i < pole.Length; i++) INTERCOM.Name[1, i] = (char)pole[i];
            pole = ENCODING.GetBytes(UserName03.Text);
            for (byte i = 0; i < 13; i++) INTERCOM.Name[2, i] = (char)0;
            for (byte i = 0; i < pole.Length; i++) INTERCOM.Name[2, i] = (char)pole[i];
            pole = ENCODING.GetBytes(UserName04.Text);
            for (byte i = 0; i < 13; i++) INTERCOM.Name[3, i] = (char)0;
            for (byte i = 0; i < pole.Length; i++) INTERCOM.Name[3, i] = (char)pole[i];
            pole = ENCODING.GetBytes(UserName05.Text);
            for (byte i = 0; i < 13; i++) INTERCOM.Name[4, i] = (char)0;
            for (byte i = 0; i < pole.Length; i++) INTERCOM.Name[4, i] = (char)pole[i];
            pole = ENCODING.GetBytes(UserName06.Text);
            for (byte i = 0; i < 13; i++) INTERCOM.Name[5, i] = (char)0;
            for (byte i = 0; i < pole.Length; i++) INTERCOM.Name[5, i] = (char)pole[i];
            pole = ENCODING.GetBytes(UserName07.Text);
            for (byte i = 0; i < 13; i++) INTERCOM.Name[6, i] = (char)0;
            for (byte i = 0; i < pole.Length; i++) INTERCOM.Name[6, i] = (char)pole[i];
            pole = ENCODING.GetBytes(UserName08.Text);
            for (byte i = 0; i < 13; i++) INTERCOM.Name[7, i] = (char)0;
            for (byte i = 0; i < pole.Length; i++) INTERCOM.Name[7, i] = (char)pole[i];
            // For each of the MAX_USERS entries, bits 1 to 7 are cleared and bit 0 is kept. This
            // stops the OR steps below from mixing new choices with old ones.
            for (byte i = 0; i < MAX_USERS; i++)
            {
                INTERCOM.Status[i] = (byte)(ZeroBit(INTERCOM.Status[i], 1));
                INTERCOM.Status[i] = (byte)(ZeroBit(INTERCOM.Status[i], 2));
                INTERCOM.Status[i] = (byte)(ZeroBit(INTERCOM.Status[i], 3));
                INTERCOM.Status[i] = (byte)(ZeroBit(INTERCOM.Status[i], 4));
                INTERCOM.Status[i] = (byte)(ZeroBit(INTERCOM.Status[i], 5));
                INTERCOM.Status[i] = (byte)(ZeroBit(INTERCOM.Status[i], 6));
                INTERCOM.Status[i] = (byte)(ZeroBit(INTERCOM.Status[i], 7));
            }
            // The intercom type's list index is placed from bit 1 upward. For example, index 2
            // shifted left by one gives 0x04. The value is ORed in without a mask, so a larger
            // index reaches higher bits.
            INTERCOM.Status[0] = (byte)(INTERCOM.Status[0] | (IntercomType01.SelectedIndex<<1));
            INTERCOM.Status[1] = (byte)(INTERCOM.Status[1] | (IntercomType02.SelectedIndex << 1));
            INTERCOM.Status[2] = (byte)(INTERCOM.Status[2] | (IntercomType03.SelectedIndex << 1));
            INTERCOM.Status[3] = (byte)(INTERCOM.Status[3] | (IntercomType04.SelectedIndex << 1));
            INTERCOM.Status[4] = (byte)(INTERCOM.Status[4] | (IntercomType05.SelectedIndex << 1));
            INTERCOM.Status[5] = (byte)(INTERCOM.Status[5] | (IntercomType06.SelectedIndex << 1));
            INTERCOM.Status[6] = (byte)(INTERCOM.Status[6] | (IntercomType07.SelectedIndex << 1));
            INTERCOM.Status[7] = (byte)(INTERCOM.Status[7] | (IntercomType08.SelectedIndex << 1));
            // The camera choice's index is placed at bit 4. For example, index 1 gives 0x10.
            INTERCOM.Status[0] = (byte)(INTERCOM.Status[0] | (EnableCamera01.SelectedIndex<<4));
            INTERCOM.Status[1] = (byte)(INTERCOM.Status[1] | (EnableCamera02.SelectedIndex << 4));
            INTERCOM.Status[2] = (byte)(INTERCOM.Status[2] | (EnableCamera03.SelectedIndex << 4));
            INTERCOM.Status[3] = (byte)(INTERCOM.Status[3] | (EnableCamera04.SelectedIndex << 4));
            INTERCOM.Status[4] = (byte)(INTERCOM.Status[4] | (EnableCamera05.SelectedIndex << 4));
            INTERCOM.Status[5] = (byte)(INTERCOM.Status[5] | (EnableCamera06.SelectedIndex << 4));
            INTERCOM.Status[6] = (byte)(INTERCOM.Status[6] | (EnableCamera07.SelectedIndex << 4));
            INTERCOM.Status[7] = (byte)(INTERCOM.Status[7] | (EnableCamera08.SelectedIndex << 4));
            // The switch choice's index is placed at bit 5. Worked example: bit 0 already set,
            // type 2, camera 1 and switch 1 combine to 0x01 | 0x04 | 0x10 | 0x20 = 0x35.
            INTERCOM.Status[0] = (byte)(INTERCOM.Status[0] | (SwitchSelect01.SelectedIndex<<5));
            INTERCOM.Status[1] = (byte)(INTERCOM.Status[1] | (SwitchSelect02.SelectedIndex << 5));
            INTERCOM.Status[2] = (byte)(INTERCOM.Status[2] | (SwitchSelect03.SelectedIndex << 5));
            INTERCOM.Status[3] = (byte)(INTERCOM.Status[3] | (SwitchSelect04.SelectedIndex << 5));
            INTERCOM.Status[4] = (byte)(INTERCOM.Status[4] | (SwitchSelect05.SelectedIndex << 5));
            INTERCOM.Status[5] = (byte)(INTERCOM.Status[5] | (SwitchSelect06.SelectedIndex << 5));
            INTERCOM.Status[6] = (byte)(INTERCOM.Status[6] | (SwitchSelect07.SelectedIndex << 5));
            INTERCOM.Status[7] = (byte)(INTERCOM.Status[7] | (SwitchSelect08.SelectedIndex << 5));
        }
        /***********************************************************************/
        public void CompileSettings(Nastaveni_Str Nastaveni)
        {
            // ToCharArray replaces each login or password array with a new one whose length equals
            // the text length. No padding or zero terminator is added here.
            Nastaveni.login_adm = login_adm_set_textbox.Text.ToCharArray();
            Nastaveni.password_adm = password_adm_set_textbox.Text.ToCharArray();
            Nastaveni.login = login_set_textbox.Text.ToCharArray();
            Nastaveni.password = password_set_textbox.Text.ToCharArray();
            // The address, mask and gateway are written only for a static address. Under DHCP the
            // structure keeps whatever values it already held.
            if (StaticIPButton.Checked == true)
            {
                string[] it = IP_set_textbox.Text.Split('.');
                for (byte i = 0; i < 4; i++) Nastaveni.IP[i] = Convert.ToByte(it[i]);
                it = mask_set_textbox.Text.Split('.');
                for (byte i = 0; i < 4; i++) Nastaveni.Mask[i] = Convert.ToByte(it[i]);
                it = gate_set_textbox.Text.Split('.');
                for (byte i = 0; i < 4; i++) Nastaveni.Gateway[i] = Convert.ToByte(it[i]);
            }
            // The server and SNTP addresses are always parsed with the same four-part split. They
            // therefore depend on CheckInputParameters having passed both of them.
            string[] sit = ip_server_box.Text.Split('.');
            for (byte i = 0; i < 4; i++) Nastaveni.IP_slim_server[i] = Convert.ToByte(sit[i]);
            string[] nit = SNTP_IP_box.Text.Split('.');
            for (byte i = 0; i < 4; i++) Nastaveni.SNTP_IP[i] = Convert.ToByte(nit[i]);
            System.Text.Encoding ENCODING = System.Text.Encoding.GetEncoding(1250);
            // The zone name is encoded with code page 1250, one byte per character, like the user
            // names.
            byte[] pole = ENCODING.GetBytes(zone_name_box.Text);
            // Unlike the user names, the array is not zeroed first. Only the first pole.Length
            // entries are overwritten, and the rest keep their earlier contents.
            for (byte i = 0; i < pole.Length; i++) Nastaveni.audio_zone_name[i] = (char)pole[i];
            // Sets or clears bit 0 of Controll_Bit_01. The OR uses the mask 0x01, while ZeroBit
            // takes the bit position 0x00, so both refer to the same bit.
            if (slim_server_active.Checked == true) Nastaveni.Controll_Bit_01 = (byte)(Nastaveni.Controll_Bit_01 | 0x01); else Nastaveni.Controll_Bit_01 = (byte)(ZeroBit(Nastaveni.Controll_Bit_01, 0x00));
            // Bit 1 of Controll_Bit_01 follows letnicas. The mask here is 0x02 and the matching
            // position is 1.
            if (letnicas.Checked == true) Nastaveni.Controll_Bit_01 = (byte)(Nastaveni.Controll_Bit_01 | 0x02); else Nastaveni.Controll_Bit_01 = (byte)(ZeroBit(Nastaveni.Controll_Bit_01, 0x01));
            // Bit 2 of Controll_Bit_01 follows intercom_active. The mask here is 0x04 and the
            // matching position is 2.
            if (intercom_active.Checked == true) Nastaveni.Controll_Bit_01 = (byte)(Nastaveni.Controll_Bit_01 | 0x04); else Nastaveni.Controll_Bit_01 = (byte)(ZeroBit(Nastaveni.Controll_Bit_01, 0x02));
            // Bit 5 of Controll_Bit_02 follows DisableScreenSaver. The mask 0x20 matches position
            // 5.
            if (DisableScreenSaver.Checked == true) Nastaveni.Controll_Bit_02 = (byte)(Nastaveni.Controll_Bit_02 | 0x20); else Nastaveni.Controll_Bit_02 = (byte)(ZeroBit(Nastaveni.Controll_Bit_02, 0x05));
            // The sense is inverted here: bit 3 of Controll_Bit_02 is set when DHCP is not chosen,
            // meaning a static address, and cleared when it is. For example, a static address ORs
            // in 0x08.
            if (DHCP_button.Checked == true) Nastaveni.Controll_Bit_02 = (byte)(ZeroBit(Nastaveni.Controll_Bit_02, 0x03)); else Nastaveni.Controll_Bit_02 = (byte)(Nastaveni.Controll_Bit_02 | 0x08); 
            //timeZone
            if (pasmo.SelectedIndex == 0) Nastaveni.UTC = 0x00;
            else if (pasmo.SelectedIndex == 1) Nastaveni.UTC = 0x02;
            else if (pasmo.SelectedIndex == 2) Nastaveni.UTC = 0x04;
            else if (pasmo.SelectedIndex == 3) Nastaveni.UTC = 0x06;
            else if (pasmo.SelectedIndex == 4) Nastaveni.UTC = 0x08;
            else if (pasmo.SelectedIndex == 5) Nastaveni.UTC = 0x09;
            else if (pasmo.SelectedIndex == 6) Nastaveni.UTC = 0x0A;
            else if (pasmo.SelectedIndex == 7) Nastaveni.UTC = 0x0B;
            else if (pasmo.SelectedIndex == 8) Nastaveni.UTC = 0x0C;
            else if (pasmo.SelectedIndex == 9) Nastaveni.UTC = 0x0D;
            else if (pasmo.SelectedIndex == 10) Nastaveni.UTC = 0x0E;
            else if (pasmo.SelectedIndex == 11) Nastaveni.UTC = 0x0F;
            else if (pasmo.SelectedIndex == 12) Nastaveni.UTC = 0x10;
            else if (pasmo.SelectedIndex == 13) Nastaveni.UTC = 0x12;
            else if (pasmo.SelectedIndex == 14) Nastaveni.UTC = 0x13;
            else if (pasmo.SelectedIndex == 15) Nastaveni.UTC = 0x14;
            else if (pasmo.SelectedIndex == 16) Nastaveni.UTC = 0x15;
            else if (pasmo.SelectedIndex == 17) Nastaveni.UTC = 0x16;
            else if (pasmo.SelectedIndex == 18) Nastaveni.UTC = 0x17;
            else if (pasmo.SelectedIndex == 19) Nastaveni.UTC = 0x18;
            else if (pasmo.SelectedIndex == 20) Nastaveni.UTC = 0x19;
            else if (pasmo.SelectedIndex == 21) Nastaveni.UTC = 0x1A;
            else if (pasmo.SelectedIndex == 22) Nastaveni.UTC = -0x02;
            else if (pasmo.SelectedIndex == 23) Nastaveni.UTC = -0x04;
            else if (pasmo.SelectedIndex == 24) Nastaveni.UTC = -0x06;
            else if (pasmo.SelectedIndex == 25) Nastaveni.UTC = -0x08;
            else if (pasmo.SelectedIndex == 26) Nastaveni.UTC = -0x0A;
            else if (pasmo.SelectedIndex == 27) Nastaveni.UTC = -0x0C;
            else if (pasmo.SelectedIndex == 28) Nastaveni.UTC = -0x0E;
            else if (pasmo.SelectedIndex == 29) Nastaveni.UTC = -0x10;
            else if (pasmo.SelectedIndex == 30) Nastaveni.UTC = -0x12;
            else if (pasmo.SelectedIndex == 31) Nastaveni.UTC = -0x15;
            else if (pasmo.SelectedIndex == 32) Nastaveni.UTC = -0x16;
            else if (pasmo.SelectedIndex == 33) Nastaveni.UTC = -0x18;
        }
        /***********************************************************************/
    }
}
