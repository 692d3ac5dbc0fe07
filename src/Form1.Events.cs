/*
 * Handles the main form's startup, its translated captions, and add, edit, delete and reorder of
 * the station list held in STATIONS, plus a bit-serial checksum. Form1_Load sets the texts, locks
 * the settings tabs and starts UDP receiving. SetLanguage rebuilds captions from jazyky at
 * jazyky.ActualLanguage and reflects the device fields LARA_ONLINE, FWver, HWver and HelpLogin.
 * The station buttons TL1, TL2 and TL3 act according to the shared StationEditMode, and
 * ButtonsRename is called after each change of it so their captions and enabled states follow.
 * Edits write straight into the fixed-width rows of STATIONS, and the list box is then rebuilt
 * through StationsLoad2Box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

namespace LARA_Configurator
{
	public partial class Form1 : Form
	{

		private void Form1_Load(object sender, EventArgs e)
		{


			// Captions are set before the tab page is removed below, so at this point SetLanguage
			// still sees the full set of tab pages.
			SetLanguage();
			// Each part of the version is zero-padded to a minimum width; for example verzeA 1,
			// verzeB 2 and verzeC 5 give "LARA Configurator v1.2.005".
			this.Text = "LARA Configurator v" + verzeA.ToString("D1") + "." + verzeB.ToString("D1") + "." + verzeC.ToString("D3");
			// Settings stay locked until a save with a successful test packet enables them.
			Nastaveni_tab.Enabled = false;
			LanguageBox.SelectedIndex = 0;
			// Removing this page shifts the indexes of the pages after it, which is why
			// SetLanguage checks the page count before it uses index 4.
			Nastaveni_tab.TabPages.Remove(this.Interkom);
			StartUDPReceive();

		}





		/// <summary>
		/// Can be called again at any time to redraw the texts in the current language, because
		/// state-dependent labels are rebuilt from the current field values rather than from
		/// previous text.
		/// </summary>
		private void SetLanguage()
		{
			LOGIN.Text = jazyky.ADMIN_LOGIN[jazyky.ActualLanguage];
			label1.Text = jazyky.ADMIN[jazyky.ActualLanguage];
			label2.Text = jazyky.PASSWORD[jazyky.ActualLanguage];
			LAN_box.Text = jazyky.LAN_PRARAMETERS[jazyky.ActualLanguage];
			label4.Text = jazyky.IP[jazyky.ActualLanguage];
			vyhledat.Text = jazyky.SEARCH_DEVICES[jazyky.ActualLanguage];
			groupBox7.Text = jazyky.DEVICE_INFO[jazyky.ActualLanguage];
			Stav_label.Text = jazyky.STATE_NOT_CONNECTED[jazyky.ActualLanguage];
			if (LARA_ONLINE == 0)
			{
				Stav_label.Text = jazyky.STATE_NOT_CONNECTED[jazyky.ActualLanguage];
			}
			else
			{
				Stav_label.Text = jazyky.STATE_CONNECTED[jazyky.ActualLanguage];
			}
			groupBox1.Text = jazyky.ACTIONS[jazyky.ActualLanguage];
			Nacist_button.Text = jazyky.LOAD_SETTINGS[jazyky.ActualLanguage];
			Ulozit_button.Text = jazyky.SAVE_SETTINGS[jazyky.ActualLanguage];
			groupBox3.Text = jazyky.REMOTE_CONTROL[jazyky.ActualLanguage];
			groupBox4.Text = jazyky.DEVICE_SETTINGS[jazyky.ActualLanguage];
			Nastaveni_tab.TabPages[0].Text = jazyky.NETWORK_SETTINGS[jazyky.ActualLanguage];
			Nastaveni_tab.TabPages[1].Text = jazyky.STATIONS_LIST[jazyky.ActualLanguage];
			Nastaveni_tab.TabPages[2].Text = jazyky.FUNCTIONS[jazyky.ActualLanguage];

			// Index 4 is touched only when more than four pages remain, so the call does not throw
			// once a page has been removed.
			if (Nastaveni_tab.TabPages.Count > 4)
			{
				Nastaveni_tab.TabPages[4].Text = jazyky.FW_UPDATE[jazyky.ActualLanguage];
			}


			LoginAdmin.Text = jazyky.ADMIN_LOGIN[jazyky.ActualLanguage];
			AdministratorLabel.Text = jazyky.ADMIN[jazyky.ActualLanguage];
			AdminPassLabel.Text = jazyky.PASSWORD[jazyky.ActualLanguage];
			PotvrzeniLabel.Text = jazyky.CONFIRM_PASSWORD[jazyky.ActualLanguage];
			groupBox2.Text = jazyky.DATE_TIME[jazyky.ActualLanguage];
			label8.Text = jazyky.SNTP_SERVER[jazyky.ActualLanguage];
			label7.Text = jazyky.TIME_ZONE[jazyky.ActualLanguage];
			letnicas.Text = jazyky.SUMMER_TIME[jazyky.ActualLanguage];

			LANParametryBox.Text = jazyky.LAN_PRARAMETERS[jazyky.ActualLanguage];
			DHCP_button.Text = jazyky.DHCP[jazyky.ActualLanguage];
			StaticIPButton.Text = jazyky.STATIC_IP[jazyky.ActualLanguage];
			IPLabel2.Text = jazyky.IP[jazyky.ActualLanguage];
			MaskaLabel.Text = jazyky.MASK[jazyky.ActualLanguage];
			BranaLabel.Text = jazyky.GATEWAY[jazyky.ActualLanguage];

			groupBox6.Text = jazyky.STATIONS_EDIT[jazyky.ActualLanguage];
			label9.Text = jazyky.STATION_NAME[jazyky.ActualLanguage];
			label10.Text = jazyky.IP_ADDRESS[jazyky.ActualLanguage];
			label17.Text = jazyky.PORT[jazyky.ActualLanguage];
			label12.Text = jazyky.FILE_NAME[jazyky.ActualLanguage];
			autocheck.Text = jazyky.AUTOMATICALLY_FILL[jazyky.ActualLanguage];
			label11.Text = jazyky.ENTER_URL[jazyky.ActualLanguage];
			label18.Text = jazyky.THIS_FUNCTION[jazyky.ActualLanguage];

			import.Text = jazyky.IMPORT_LIST[jazyky.ActualLanguage];
			export.Text = jazyky.EXPORT_LIST[jazyky.ActualLanguage];
			// The count shows STATIONS.Count against the MAX_STATIONS limit; the joining word is
			// fixed and is not translated.
			StationsCountLabel.Text = jazyky.NUMBER_OF_STATIONS[jazyky.ActualLanguage] + STATIONS.Count.ToString() + " z " + MAX_STATIONS.ToString();

			// Mirrors ButtonsRename for the captions only; modes 1 and 2 share the same captions,
			// and any other value leaves TL1 and TL2 as they were.
			if (StationEditMode == 0)
			{
				TL1.Text = jazyky.ADD[jazyky.ActualLanguage];
				TL2.Text = jazyky.EDIT[jazyky.ActualLanguage];
			}
			else if (StationEditMode == 1)
			{
				TL1.Text = jazyky.SAVE[jazyky.ActualLanguage];
				TL2.Text = jazyky.STORNO[jazyky.ActualLanguage];
			}
			else if (StationEditMode == 2)
			{
				TL1.Text = jazyky.SAVE[jazyky.ActualLanguage];
				TL2.Text = jazyky.STORNO[jazyky.ActualLanguage];
			}

			slim_server_active.Text = jazyky.ACTIVATE_IMM[jazyky.ActualLanguage];
			label15.Text = jazyky.IP_ADDRESS[jazyky.ActualLanguage];
			intercom_active.Text = jazyky.ACTIVATE_INTERCOM[jazyky.ActualLanguage];
			label5.Text = jazyky.NEED_REBOOT[jazyky.ActualLanguage];

			groupBox10.Text = jazyky.DEVICE_NAME[jazyky.ActualLanguage];
			label16.Text = jazyky.DEVICE_NAME[jazyky.ActualLanguage];
			label3.Text = jazyky.FOR_EXAMPLE[jazyky.ActualLanguage];

			groupBox5.Text = jazyky.UPDATE_FROM_FILE[jazyky.ActualLanguage];
			label6.Text = jazyky.FILE[jazyky.ActualLanguage];
			soubor_button.Text = jazyky.OPEN_FILE[jazyky.ActualLanguage];
			aktualizace_button.Text = jazyky.UPDATE_FIRMWARE[jazyky.ActualLanguage];

			Informace.Text = jazyky.INFORMATIONS[jazyky.ActualLanguage] + "---------";
			fwstav_label.Text = jazyky.STATUS[jazyky.ActualLanguage];
			if (LARA_ONLINE == 0)
			{
				FW_label.Text = jazyky.FW_VERSION[jazyky.ActualLanguage] + ": ---------";
			}
			else
			{
				// Splits the packed number into three parts: FWver 12345 gives 12345/10000 = 1,
				// (12345-10000)/1000 = 2, and 12345%1000 = 345, shown as "1.2.345".
				FW_label.Text = FillText(13) + ": " + (FWver / 10000).ToString() + "." + ((FWver - ((FWver / 10000) * 10000)) / 1000).ToString() + "." + (FWver % 1000).ToString("D3");
			}


			// A HWver other than 1 or 2 leaves HW_label with its previous text.
			if (LARA_ONLINE == 0)
			{
				HW_label.Text = jazyky.HW_VERSION[jazyky.ActualLanguage] + ": ---------";
			}
			else if (HWver == 1)
			{
				HW_label.Text = FillText(14) + ": " + jazyky.VERSION_A[jazyky.ActualLanguage];
			}
			else if (HWver == 2)
			{
				HW_label.Text = FillText(14) + ": " + jazyky.VERSION_B[jazyky.ActualLanguage];
			}

			if (LARA_ONLINE == 0)
			{
				Prihlaseni_label.Text = jazyky.LOGIN[jazyky.ActualLanguage] + ": ---------";
			}
			else
			{
				// A HelpLogin of 0 (no login tried yet) leaves the label unchanged;
				// SendSaveConfigPacket sets it to 1 or 2.
				if (HelpLogin == 1)
				{
					Prihlaseni_label.Text = jazyky.LOGIN_SUCC[jazyky.ActualLanguage];
				}
				else if (HelpLogin == 2)
				{
					Prihlaseni_label.Text = jazyky.LOGIN_UNSUCC[jazyky.ActualLanguage];
				}
			}
		}

		private void button3_Click(object sender, EventArgs e)
		{

		}

		private void button4_Click(object sender, EventArgs e)
		{


		}

		/// <summary>
		/// Sets the captions and enabled states of TL1 to TL3 from StationEditMode alone. TL2 is
		/// enabled in browse mode only while a list row is selected, and TL3 is disabled in every
		/// mode here.
		/// </summary>
		private void ButtonsRename()
		{
			/*
			StationEditMode:
			0 - Browse
			1 - Add staion
			2 - Edit station
			*/
			if (StationEditMode == 0)
			{
				TL1.Text = jazyky.ADD[jazyky.ActualLanguage];
				TL2.Text = jazyky.EDIT[jazyky.ActualLanguage];
				TL1.Enabled = true;
				if (StationList.SelectedIndex >= 0)
					TL2.Enabled = true;
				else
					TL2.Enabled = false;
				TL3.Text = "Smazat";
				TL3.Enabled = false;
			}
			else if (StationEditMode == 1)
			{
				TL1.Text = jazyky.SAVE[jazyky.ActualLanguage];
				TL2.Text = jazyky.STORNO[jazyky.ActualLanguage];
				TL1.Enabled = true;
				TL2.Enabled = true;
				TL3.Enabled = false;
			}
			else if (StationEditMode == 2)
			{
				TL1.Text = jazyky.SAVE[jazyky.ActualLanguage];
				TL2.Text = jazyky.STORNO[jazyky.ActualLanguage];
				TL1.Enabled = true;
				TL2.Enabled = true;
				TL3.Enabled = false;
			}
		}

		/// <summary>
		/// TL1 means Add in browse mode and Save in the add and edit modes. Saving only goes ahead
		/// when CheckStationParameters returns 0; otherwise the mode and the editable fields stay
		/// as they are so the user can correct the input.
		/// </summary>
		private void TL1_Click(object sender, EventArgs e)
		{
			if (StationEditMode == 0)
			{
				// A new station is allowed only below MAX_STATIONS; at the limit a message is
				// shown and the mode stays at browse.
				if (STATIONS.Count < MAX_STATIONS)
				{
					StationNameBox.Text = "";
					StationFileBox.Text = "";
					StationPortBox.Text = "";
					StationUrlBox.Text = "";
					autocheck.Enabled = true;
					StationEditMode = 1;
					ButtonsRename();
					StationNameBox.ReadOnly = false;
					StationFileBox.ReadOnly = false;
					StationPortBox.ReadOnly = false;
					StationUrlBox.ReadOnly = false;
					StationNameBox.BackColor = System.Drawing.SystemColors.Window;
					StationFileBox.BackColor = System.Drawing.SystemColors.Window;
					StationPortBox.BackColor = System.Drawing.SystemColors.Window;
					StationUrlBox.BackColor = System.Drawing.SystemColors.Window;
					// The list is disabled while adding, so the selection cannot change under the
					// open form.
					StationList.Enabled = false;
					StationList.ClearSelected();
				}
				else
				{
					MessageBox.Show(jazyky.STATION_LIST_IS_FULL[jazyky.ActualLanguage], jazyky.WARNING[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			else if (StationEditMode == 1)
			{
				if (CheckStationParameters() == 0)
				{
					// The mode is reset before StationsAdd is called, so the buttons already show
					// browse captions while the new row is stored.
					StationEditMode = 0;
					ButtonsRename();
					URLcheck.Enabled = false;
					StationsAdd();
					StationList.Enabled = true;
					StationNameBox.ReadOnly = true;
					StationNameBox.Text = "";
					StationFileBox.ReadOnly = true;
					StationFileBox.Text = "";
					StationPortBox.ReadOnly = true;
					StationPortBox.Text = "";
					StationUrlBox.ReadOnly = true;
					StationUrlBox.Text = "";
					autoURLbox.Text = "";
					autoURLbox.ReadOnly = false;
					autocheck.CheckState = System.Windows.Forms.CheckState.Unchecked;
					autocheck.Enabled = false;
					StationNameBox.BackColor = System.Drawing.SystemColors.Control;
					StationFileBox.BackColor = System.Drawing.SystemColors.Control;
					StationPortBox.BackColor = System.Drawing.SystemColors.Control;
					StationUrlBox.BackColor = System.Drawing.SystemColors.Control;

				}
			}
			else if (StationEditMode == 2)
			{
				if (CheckStationParameters() == 0)
				{
					StationEditMode = 0;
					ButtonsRename();
					StationList.Enabled = true;
					StationNameBox.ReadOnly = true;
					StationFileBox.ReadOnly = true;
					StationPortBox.ReadOnly = true;
					StationUrlBox.ReadOnly = true;
					// The selection survives the edit because StationList was disabled in
					// TL2_Click, so this is still the row that was being edited.
					int StationEditIndex = StationList.SelectedIndex;
					UInt16 i;
					char[] FileArr = new char[21];
					// The name is stored as code page 1250 bytes, each byte kept as one char, so a
					// non-ASCII character takes one slot of the 13.
					System.Text.Encoding enc = System.Text.Encoding.GetEncoding(1250);

					Byte[] cbuff = enc.GetBytes(StationNameBox.Text);

					// The whole 13-slot row is cleared first so that a shorter new name leaves no
					// tail of the old one.
					for (i = 0; i < 13; i++) STATIONS.StatName[StationEditIndex, i] = '\0';
					for (i = 0; i < cbuff.Length; i++) STATIONS.StatName[StationEditIndex, i] = (char)cbuff[i];

					string[] ip = StationUrlBox.Text.Split('.');

					for (i = 0; i < 4; i++) STATIONS.IP[StationEditIndex, i] = Convert.ToByte(ip[i]);
					STATIONS.Port[StationEditIndex] = Convert.ToUInt16(StationPortBox.Text);
					FileArr = StationFileBox.Text.ToCharArray();
					// The file name is copied char by char into a 21-slot row after clearing it,
					// with no code page conversion, unlike the name.
					for (i = 0; i < 21; i++) STATIONS.FileName[StationEditIndex, i] = '\0';
					for (i = 0; i < FileArr.Length; i++) STATIONS.FileName[StationEditIndex, i] = FileArr[i];
					// The list is rebuilt from STATIONS and the edited row selected again, so the
					// list shows the stored values.
					StationsLoad2Box(-1);
					StationList.SelectedIndex = StationEditIndex;
				}
			}
		}

		/// <summary>
		/// TL2 means Edit in browse mode and Cancel in the add and edit modes. Cancelling an add
		/// empties the fields; cancelling an edit reloads the fields from STATIONS.
		/// </summary>
		private void TL2_Click(object sender, EventArgs e)
		{
			if (StationEditMode == 0) //editace
			{
				// The selected row's values already fill the boxes, so edit mode only unlocks them
				// and turns them white.
				autocheck.Enabled = true;
				StationEditMode = 2;
				ButtonsRename();
				StationList.Enabled = false;
				StationNameBox.ReadOnly = false;
				StationNameBox.BackColor = System.Drawing.SystemColors.Window;
				StationFileBox.ReadOnly = false;
				StationFileBox.BackColor = System.Drawing.SystemColors.Window;
				StationPortBox.ReadOnly = false;
				StationPortBox.BackColor = System.Drawing.SystemColors.Window;
				StationUrlBox.ReadOnly = false;
				StationUrlBox.BackColor = System.Drawing.SystemColors.Window;
			}
			else if (StationEditMode == 1) // storno u pridani
			{
				StationEditMode = 0;
				autoURLbox.Text = "";
				autoURLbox.ReadOnly = false;
				autocheck.CheckState = System.Windows.Forms.CheckState.Unchecked;
				autocheck.Enabled = false;
				ButtonsRename();
				StationList.Enabled = true;
				StationNameBox.ReadOnly = true;
				StationNameBox.Text = "";
				StationFileBox.ReadOnly = true;
				StationFileBox.Text = "";
				StationPortBox.ReadOnly = true;
				StationPortBox.Text = "";
				StationUrlBox.ReadOnly = true;
				StationUrlBox.Text = "";
				StationNameBox.BackColor = System.Drawing.SystemColors.Control;
				StationFileBox.BackColor = System.Drawing.SystemColors.Control;
				StationPortBox.BackColor = System.Drawing.SystemColors.Control;
				StationUrlBox.BackColor = System.Drawing.SystemColors.Control;
			}
			else if (StationEditMode == 2) // storno u editu
			{
				StationEditMode = 0;
				ButtonsRename();
				StationList.Enabled = true;
				autocheck.Enabled = false;
				StationNameBox.ReadOnly = true;
				StationFileBox.ReadOnly = true;
				StationPortBox.ReadOnly = true;
				StationUrlBox.ReadOnly = true;
				StationNameBox.BackColor = System.Drawing.SystemColors.Control;
				StationFileBox.BackColor = System.Drawing.SystemColors.Control;
				StationPortBox.BackColor = System.Drawing.SystemColors.Control;
				StationUrlBox.BackColor = System.Drawing.SystemColors.Control;
				UInt16 i;
				char[] TempArr = new char[13];
				char[] TempArr2 = new char[21];
				// The name is rebuilt from all 13 slots, so the string keeps any trailing '\0'
				// characters after the stored name.
				for (i = 0; i < 13; i++) TempArr[i] = STATIONS.StatName[StationList.SelectedIndex, i];
				StationNameBox.Text = new string(TempArr);
				StationUrlBox.Text = STATIONS.IP[StationList.SelectedIndex, 0].ToString() + "." + STATIONS.IP[StationList.SelectedIndex, 1].ToString() + "." + STATIONS.IP[StationList.SelectedIndex, 2].ToString() + "." + STATIONS.IP[StationList.SelectedIndex, 3].ToString();
				StationPortBox.Text = STATIONS.Port[StationList.SelectedIndex].ToString();
				for (i = 0; i < 21; i++) TempArr2[i] = STATIONS.FileName[StationList.SelectedIndex, i];
				StationFileBox.Text = new string(TempArr2);
			}


		}

		/// <summary>
		/// Removes the selected station by moving each following row up one place and reducing
		/// Count. For example with Count 5 and index 1 selected, rows 2 to 4 move to 1 to 3 and
		/// Count becomes 4. The old last row remains in the arrays but lies past Count.
		/// </summary>
		private void TL3_Click(object sender, EventArgs e)
		{
			if (StationList.SelectedIndex >= 0)
			{
				int selection = StationList.SelectedIndex;

				for (int i = selection; i < (STATIONS.Count - 1); i++)
				{
					for (int x = 0; x < 13; x++) STATIONS.StatName[i, x] = STATIONS.StatName[i + 1, x];
					for (int x = 0; x < 21; x++) STATIONS.FileName[i, x] = STATIONS.FileName[i + 1, x];
					for (int x = 0; x < 4; x++) STATIONS.IP[i, x] = STATIONS.IP[i + 1, x];
					STATIONS.Port[i] = STATIONS.Port[i + 1];
				}
				STATIONS.Count = (UInt16)(STATIONS.Count - 1);
				StationsLoad2Box(-1);
				// The same index is selected again so the row that moved up is shown; when the
				// last row was removed, the row before it is selected.
				if (selection <= (StationList.Items.Count - 1))
					StationList.SelectedIndex = selection;
				else
					StationList.SelectedIndex = selection - 1;
			}

			// With no stations left, the edit boxes are emptied and locked and TL3 is disabled.
			if (STATIONS.Count == 0)
			{
				StationList.Enabled = true;
				StationNameBox.ReadOnly = true;
				StationNameBox.Text = "";
				StationFileBox.ReadOnly = true;
				StationFileBox.Text = "";
				StationPortBox.ReadOnly = true;
				StationPortBox.Text = "";
				StationUrlBox.ReadOnly = true;
				StationUrlBox.Text = "";
				TL3.Enabled = false;
			}
		}

		/// <summary>
		/// Swaps the selected row with the one above it, using row 0 of a new Stations_Str as
		/// scratch space, then rebuilds the list and moves the selection up with the row.
		/// </summary>
		private void UP_Click(object sender, EventArgs e)
		{
			Stations_Str temp = new Stations_Str();
			int index = StationList.SelectedIndex;
			for (int x = 0; x < 13; x++) temp.StatName[0, x] = STATIONS.StatName[index - 1, x];
			for (int x = 0; x < 21; x++) temp.FileName[0, x] = STATIONS.FileName[index - 1, x];
			for (int x = 0; x < 4; x++) temp.IP[0, x] = STATIONS.IP[index - 1, x];
			temp.Port[0] = STATIONS.Port[index - 1];

			for (int x = 0; x < 13; x++) STATIONS.StatName[index - 1, x] = STATIONS.StatName[index, x];
			for (int x = 0; x < 21; x++) STATIONS.FileName[index - 1, x] = STATIONS.FileName[index, x];
			for (int x = 0; x < 4; x++) STATIONS.IP[index - 1, x] = STATIONS.IP[index, x];
			STATIONS.Port[index - 1] = STATIONS.Port[index];

			for (int x = 0; x < 13; x++) STATIONS.StatName[index, x] = temp.StatName[0, x];
			for (int x = 0; x < 21; x++) STATIONS.FileName[index, x] = temp.FileName[0, x];
			for (int x = 0; x < 4; x++) STATIONS.IP[index, x] = temp.IP[0, x];
			STATIONS.Port[index] = temp.Port[0];

			StationsLoad2Box(StationList.SelectedIndex - 1);
			StationList.SelectedIndex = index - 1;


		}

		/// <summary>
		/// Same swap as UP_Click, but with the row below, and the selection moves down one place.
		/// </summary>
		private void DOWN_Click(object sender, EventArgs e)
		{
			Stations_Str temp = new Stations_Str();
			int index = StationList.SelectedIndex;
			for (int x = 0; x < 13; x++) temp.StatName[0, x] = STATIONS.StatName[index + 1, x];
			for (int x = 0; x < 21; x++) temp.FileName[0, x] = STATIONS.FileName[index + 1, x];
			for (int x = 0; x < 4; x++) temp.IP[0, x] = STATIONS.IP[index + 1, x];
			temp.Port[0] = STATIONS.Port[index + 1];

			for (int x = 0; x < 13; x++) STATIONS.StatName[index + 1, x] = STATIONS.StatName[index, x];
			for (int x = 0; x < 21; x++) STATIONS.FileName[index + 1, x] = STATIONS.FileName[index, x];
			for (int x = 0; x < 4; x++) STATIONS.IP[index + 1, x] = STATIONS.IP[index, x];
			STATIONS.Port[index + 1] = STATIONS.Port[index];

			for (int x = 0; x < 13; x++) STATIONS.StatName[index, x] = temp.StatName[0, x];
			for (int x = 0; x < 21; x++) STATIONS.FileName[index, x] = temp.FileName[0, x];
			for (int x = 0; x < 4; x++) STATIONS.IP[index, x] = temp.IP[0, x];
			STATIONS.Port[index] = temp.Port[0];

			StationsLoad2Box(StationList.SelectedIndex + 1);
			StationList.SelectedIndex = index + 1;
		}

		/// <summary>
		/// Computes a 16-bit checksum over data from index 14 up to datalen - 1, starting from 1.
		/// Each byte is fed in lowest bit first: the bit is shifted into the bottom of crc, and
		/// when the top bit was set before the shift the result is XORed with 4227.
		/// </summary>
		private UInt16 CRC_check(byte[] data, uint datalen)
		{
			byte c;
			UInt16 crc = 1;
			for (uint i = 14; i < datalen; i++)
			{
				c = data[i];

				for (byte j = 0; j < 8; j++)
				{
					// 32768 is the top bit of the 16-bit value; it is tested before the shift
					// pushes it out.
					if ((crc & 32768) != 0)
					{
						crc = (UInt16)((crc << 1) | (c & 0x0001));// Assign the LSB of data to LSB of crc and left shift it by 1.
						crc ^= 4227;
					}
					else
						crc = (UInt16)((crc << 1) | (c & 0x0001));// Assign the LSB of data to LSB of crc and left shift it by 1.

					c >>= 1; //right shift data by 1.
				}
			}
			return crc;
		}




	}
}
