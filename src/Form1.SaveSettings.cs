/*
 * Writes the device configuration over TCP and handles the user's Save action.
 * SendSaveConfigPacket connects to the address in TextBox_IP and sends a 166-byte packet carrying
 * the login from the login boxes and the fields CompileSettings fills. It then reads a short reply
 * and returns 0 when the device accepts, or 1 on any connect, login or protocol failure.
 * Ulozit_button_Click asks for confirmation, sends a test packet, and then sends the config, both
 * station blocks and the intercom block, with each send retried up to five times.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

namespace LARA_Configurator
{
	public partial class Form1 : Form
	{

		/// <summary>
		/// Returns 0 only when the reply carries the expected marker and a status byte of 0. On a
		/// failure reply it updates the login labels and HelpLogin, and on a communication error it
		/// calls ELAN_Disconnected; the socket is closed on each return path.
		/// </summary>
		int SendSaveConfigPacket()
		{
			Nastaveni_Str nastaveni = new Nastaveni_Str();
			int x;
			byte y;
			byte type = 17;

			Socket socket = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);
			IAsyncResult result = socket.BeginConnect(IPAddress.Parse(this.TextBox_IP.Text), 61695, null, null); 
			// The connect is given one second. On timeout the socket is closed and the method
			// returns 1 before any packet is built.
			bool success = result.AsyncWaitHandle.WaitOne(1000, true);
			Status.Text = FillText(TextsID.Connecting_TEXT);

			

			byte[] bytes;
			byte[] packet = new byte[166];
			Random random = new Random();

		
			if (!success)
			{
				socket.Close();
				ELAN_Disconnected();
				
				Status.Text = FillText(TextsID.ERR_COMM_TEXT);
				return 1;
			}

			#region packet build

			packet[0] = 0xff;
			packet[1] = 0xfa;
			packet[2] = 0xfa;
			packet[3] = 0xff;
			packet[4] = (byte)random.Next(255);
			// MyID1 is a shared field, so each packet sent by this form gets the next value,
			// wrapping within a byte.
			packet[5] = MyID1++;
			packet[6] = 0x8c;
			packet[7] = Convert.ToByte("10000001", 2);
			packet[8] = (byte)MsgTypes.PDT;
			packet[9] = 0x04;
			packet[10] = type;

			// Login and password are copied character by character into fields that start at 11
			// and 28, 17 bytes apart; each char keeps only its low byte.
			for (y = 0; y < login_box.Text.ToCharArray().Length; y++)    packet[11 + y] = (byte)login_box.Text.ToCharArray()[y];
			for (y = 0; y < password_box.Text.ToCharArray().Length; y++) packet[28 + y] = (byte)password_box.Text.ToCharArray()[y];
			CompileSettings(nastaveni);
			packet[45] = nastaveni.Controll_Bit_01;
			packet[46] = nastaveni.Controll_Bit_02;
			for (x = 0; x < nastaveni.login_adm.Length; x++)    packet[47 + x] = (byte)nastaveni.login_adm[x];
			for (x = 0; x < nastaveni.password_adm.Length; x++) packet[64 + x] = (byte)nastaveni.password_adm[x];
			for (x = 0; x < nastaveni.login.Length; x++)        packet[81 + x] = (byte)nastaveni.login[x];
			for (x = 0; x < nastaveni.password.Length; x++)     packet[98 + x] = (byte)nastaveni.password[x];

			for (x = 0; x < 4; x++) packet[115 + x] = nastaveni.IP[x];
			for (x = 0; x < 4; x++) packet[119 + x] = nastaveni.Mask[x];
			for (x = 0; x < 4; x++) packet[123 + x] = nastaveni.Gateway[x];
			// The port is written high byte first: 8080 (0x1F90) gives 0x1F at 127 and 0x90 at
			// 128.
			packet[127] = (byte)(nastaveni.Port >> 8);
			packet[128] = (byte)(nastaveni.Port & 0xff);

			packet[129] = nastaveni.Keylock_bits;
			packet[130] = nastaveni.IR_lock_bits;
			for (x = 0; x < 4; x++) packet[131 + x] = nastaveni.IP_slim_server[x];
			for (x = 0; x < nastaveni.audio_zone_name.Length; x++) packet[135 + x] = (byte)nastaveni.audio_zone_name[x];
			for (x = 0; x < 4; x++) packet[152 + x] = nastaveni.SNTP_IP[x];
			packet[156] = (byte)nastaveni.UTC;
			for (x = 0; x < 4; x++) packet[157 + x] = nastaveni.HELIOS_IP[x];

			#endregion packet build

			try
			{
				// CODE is given the length minus two, so the last two bytes of the packet are not
				// part of the range it processes.
				CODE(packet, packet.Length - 2);
				socket.SendTimeout = 1000;
				socket.Send(packet);
				socket.ReceiveTimeout = 1000;

				// A reply of at most 20 bytes is read, with a one-second receive timeout; a
				// timeout throws and ends up in the catch below.
				bytes = new byte[20];
				int socketBytes = socket.Receive(bytes);

				DECODE(bytes, socketBytes);

				// The reply must begin with the same four marker bytes as the request. Byte 10
				// then tells success (0) from a rejected login (1), and any other combination
				// counts as a communication error.
				if (bytes[0] == 0xff && bytes[1] == 0xfa && bytes[2] == 0xfa && bytes[3] == 0xff)
				{
					if (bytes[7] == 0x00 && bytes[8] == 0xc1 && bytes[9] == 0x05 && bytes[10] == 0x00)
					{
						Status.Text = FillText(82);
						Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_OK_TEXT);
						HelpLogin = 1;
						login_box.BackColor = System.Drawing.SystemColors.Window;
						password_box.BackColor = System.Drawing.SystemColors.Window;
						Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_OK_TEXT);
						Prihlaseni_label.ForeColor = System.Drawing.Color.Green;
					}
					else if (bytes[7] == 0x00 && bytes[8] == 0xc1 && bytes[9] == 0x05 && bytes[10] == 0x01)
					{
						login_box.BackColor = System.Drawing.Color.LightCoral;
						password_box.BackColor = System.Drawing.Color.LightCoral;
						Prihlaseni_label.Text = FillText(TextsID.Prihlaseni_label_TEXT) + ": " + FillText(TextsID.Prihlaseni_Fail_TEXT);
						HelpLogin = 2;
						Prihlaseni_label.ForeColor = System.Drawing.Color.Red;
						try
						{
							socket.Shutdown(SocketShutdown.Both);
							socket.Close();
						}
						catch { }
						return 1;
					}
					else
					{
						Status.Text = FillText(TextsID.ERR_COMM_TEXT);
						ELAN_Disconnected();
						try
						{
							socket.Shutdown(SocketShutdown.Both);
							socket.Close();
						}
						catch { }
						return 1;

					}
				}
				else																				     // chybný příjem
				{
					Status.Text = FillText(TextsID.ERR_COMM_TEXT);
					ELAN_Disconnected();
					try
					{
						socket.Shutdown(SocketShutdown.Both);
						socket.Close();
					}
					catch { }
					return 1;
				}

			}

			catch
			{
				Status.Text = FillText(TextsID.ERR_COMM_TEXT);
				ELAN_Disconnected();
				try
				{
					socket.Shutdown(SocketShutdown.Both);
					socket.Close();
				}
				catch { }
				return 1;
			}

			try
			{
				socket.Shutdown(SocketShutdown.Both);
				socket.Close();
			}
			catch { }
			return 0;
		}



		/// <summary>
		/// Nothing is sent unless the user confirms. Each later step runs only if the one before it
		/// succeeded: connection parameters, test packet, LARA_ONLINE and input checks. The buttons
		/// are enabled again in every case once the dialog was confirmed.
		/// </summary>
		private void Ulozit_button_Click(object sender, EventArgs e)
		{
			int odpoved = 0;
			int odpoved2 = 0;
			int odpoved3 = 0;
			int odpoved4 = 0;

			DialogResult dlgResult = MessageBox.Show(FillText(85), FillText(86), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			if (dlgResult == DialogResult.Yes)
			{
				Nacist_button.Enabled = false;
				Ulozit_button.Enabled = false;

				vysledek = 1;
				if (CheckConnectParameters() == 0)
				{
					Nastaveni_tab.TabPages.Remove(this.Interkom);
					odpoved = SendTestPacket();
					if (odpoved == 0)
					{
						vysledek = 0;
						Nastaveni_tab.Enabled = true;

						if (LARA_ONLINE == 1)
						{
							if (CheckInputParameters() == 0)
							{
								// Each of the four writes retries until it returns 0 or has had
								// five tries, and only the last result of each is kept.
								for (int i = 0; i < 5; i++)
								{
									odpoved = SendSaveConfigPacket();
									if (odpoved == 0)
									{
										break;
									}
								}

								for (int i = 0; i < 5; i++)
								{
									odpoved2 = SendSaveStationsPacket(0);
									if (odpoved2 == 0)
									{
										break;
									}
								}

								for (int i = 0; i < 5; i++)
								{
									odpoved3 = SendSaveStationsPacket(1);
									if (odpoved3 == 0)
									{
										break;
									}
								}

								for (int i = 0; i < 5; i++)
								{
									odpoved4 = SendSaveIntercomPacket();//mezikom
									if (odpoved4 == 0)
									{
										break;
									}
								}

								// Success is reported only when all four writes ended with 0; any
								// other result shows the communication error instead.
								if (odpoved == 0 && odpoved2 == 0 && odpoved3 == 0 && odpoved4 == 0)
								{
									StationsLoad2Box(-1);
									TL1.Enabled = true;
									MessageBox.Show(jazyky.SUCCESFULLY_SAVED[jazyky.ActualLanguage], jazyky.SAVE_SETTINGS[jazyky.ActualLanguage], MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
								else
								{
									MessageBox.Show(FillText(TextsID.ERR_COMM_TEXT), FillText(72), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
							}
						}
					}
				}
				Nacist_button.Enabled = true;
				Ulozit_button.Enabled = true;
			}

		}

	}
}
