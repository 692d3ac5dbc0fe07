// A plain stand-in for the networked audio device, which can't be had here. It is not the
// device's firmware: it answers the configurator's requests on TCP and UDP port 61695 in the
// layouts that the configurator's own code writes and reads, keeps what is saved in memory,
// and prints the remote-control commands and the firmware transfers that it gets.
//
// Usage: mono DeviceStandIn.exe [address] [login] [password] [hardware]
// (defaults: 127.0.0.1 admin admin 2; hardware 1 is the version without the intercom)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public class Device
    {
        public const int PORT = 61695;
        // 2.5.002 in the configurator's decimal packing.
        private const int FIRMWARE = 25002;
        private const int SETTINGS_LEN = 116;
        private const int STATION_LEN = 40;
        private const int USER_LEN = 18;
        private const byte FW_BLOCK = 20;

        // The configurator's XOR mask, as its code has it.
        private static readonly byte[] XOR_mask = new byte[1024];
        private static readonly byte[] MAC = { 0x02, 0x00, 0x00, 0x00, 0x00, 0x01 };

        private readonly IPAddress address;
        private readonly byte hardware;
        private readonly TextWriter output;
        private readonly object sync = new object();
        private readonly Random random = new Random();
        private TcpListener tcp;
        private UdpClient udp;

        // Bytes 11 to 126 of the read-settings reply, which the save request carries from 45.
        private readonly byte[] settings = new byte[SETTINGS_LEN];
        private readonly byte[] stations = new byte[40 * STATION_LEN];
        private byte stationCount;
        private readonly byte[] users = new byte[8 * USER_LEN];
        private byte[] firmware;
        // A station page (0 or 1) that the device refuses to store, for trying the
        // configurator's error path; none unless a test sets it.
        public int RefusedStationPage = -1;

        public Device(IPAddress address, string login, string password, byte hardware, TextWriter output)
        {
            this.address = address;
            this.hardware = hardware;
            this.output = output;
            // Sample device: static address, summer time, intercom on, UTC + 01:00.
            settings[0] = 0x06;
            settings[1] = 0x08;
            Put(settings, 2, login);
            Put(settings, 19, password);
            Put(settings, 36, "user");
            Put(settings, 53, "user");
            Put(settings, 70, new byte[] { 192, 168, 1, 50, 255, 255, 255, 0, 192, 168, 1, 1, 0x1F, 0x90 });
            Put(settings, 86, new byte[] { 192, 168, 1, 60 });
            Put(settings, 90, "Living room");
            Put(settings, 107, new byte[] { 192, 0, 2, 123 });
            settings[111] = 2;
            AddStation("Radio One", "stream", new byte[] { 192, 0, 2, 10 }, 8000);
            AddStation("Jazz", "jazz.mp3", new byte[] { 192, 0, 2, 11 }, 80);
            AddStation("Classic", "live", new byte[] { 198, 51, 100, 7 }, 8080);
            for (int i = 0; i < 8; i++)
            {
                Put(users, i * USER_LEN, "User " + (i + 1));
                Put(users, i * USER_LEN + 13, new byte[] { 192, 168, 1, (byte)(101 + i) });
            }
            // User 1 is active, of the second type.
            users[17] = 0x03;
        }

        public static void Main(string[] args)
        {
            Device device = new Device(IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1"),
                args.Length > 1 ? args[1] : "admin", args.Length > 2 ? args[2] : "admin",
                args.Length > 3 ? byte.Parse(args[3]) : (byte)2, Console.Out);
            device.Start();
            Console.WriteLine("Device stand-in on " + device.address + ":" + PORT + ", hardware " + device.hardware);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            tcp = new TcpListener(address, PORT);
            tcp.Start();
            udp = new UdpClient(new IPEndPoint(address, PORT));
            new Thread(ServeTcp) { IsBackground = true }.Start();
            new Thread(ServeUdp) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            tcp.Stop();
            udp.Close();
        }

        private void AddStation(string name, string file, byte[] ip, int port)
        {
            int at = stationCount++ * STATION_LEN;
            Put(stations, at, name);
            Put(stations, at + 13, file);
            Put(stations, at + 34, ip);
            stations[at + 38] = (byte)(port >> 8);
            stations[at + 39] = (byte)port;
        }

        private static void Put(byte[] to, int at, string text)
        {
            Put(to, at, Encoding.GetEncoding(1250).GetBytes(text));
        }

        private static void Put(byte[] to, int at, byte[] bytes)
        {
            Array.Copy(bytes, 0, to, at, bytes.Length);
        }

        // The text of a zero-ended field of at most max bytes.
        private static string Field(byte[] data, int at, int max)
        {
            int len = 0;
            while (len < max && at + len < data.Length && data[at + len] != 0) len++;
            return Encoding.GetEncoding(1250).GetString(data, at, len);
        }

        // The configurator's DECODE: the mask position starts at the value in the last two bytes.
        private static void Decode(byte[] data, int datalen)
        {
            int pos = (data[datalen - 2] << 8) | data[datalen - 1];
            for (int i = 0; i < datalen - 2; i++)
            {
                if (pos >= 1024) pos = 0;
                data[i] ^= XOR_mask[pos++];
            }
        }

        // The configurator's CODE over all but the last two bytes, which get the start position.
        private byte[] Code(byte[] data)
        {
            int start = random.Next(0, 700), pos = start;
            for (int i = 0; i < data.Length - 2; i++)
            {
                if (pos >= 1024) pos = 0;
                data[i] ^= XOR_mask[pos++];
            }
            data[data.Length - 2] = (byte)(start >> 8);
            data[data.Length - 1] = (byte)start;
            return data;
        }

        // A reply of len bytes before the two coding bytes: header, 00 C1, code and result.
        private static byte[] Reply(byte code, byte result, int len)
        {
            byte[] reply = new byte[len + 2];
            reply[0] = 0xFF;
            reply[1] = 0xFA;
            reply[2] = 0xFA;
            reply[3] = 0xFF;
            reply[8] = 0xC1;
            reply[9] = code;
            reply[10] = result;
            return reply;
        }

        // Firmware in bytes 11 to 13, hardware in 14.
        private void PutVersions(byte[] reply)
        {
            reply[11] = (byte)(FIRMWARE >> 16);
            reply[12] = (byte)((FIRMWARE >> 8) & 0xFF);
            reply[13] = (byte)(FIRMWARE & 0xFF);
            reply[14] = hardware;
        }

        private static bool IsHeader(byte[] data, int len)
        {
            return len >= 11 && data[0] == 0xFF && data[1] == 0xFA && data[2] == 0xFA && data[3] == 0xFF;
        }

        // Login at 11 and password at 28, of at most passwordMax bytes.
        private bool LoginOk(byte[] data, int passwordMax)
        {
            return Field(data, 11, 17) == Field(settings, 2, 17) && Field(data, 28, passwordMax) == Field(settings, 19, 17);
        }

        private void ServeTcp()
        {
            while (true)
            {
                Socket client;
                try { client = tcp.AcceptSocket(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                try
                {
                    byte[] request = new byte[2048];
                    int len = client.Receive(request);
                    // A request comes in one send; what follows it within 50 ms belongs to it.
                    while (len > 0 && client.Poll(50000, SelectMode.SelectRead) && client.Available > 0)
                        len += client.Receive(request, len, request.Length - len, SocketFlags.None);
                    if (len < 3) continue;
                    Decode(request, len);
                    byte[] reply;
                    lock (sync) reply = Answer(request, len);
                    if (reply != null) client.Send(Code(reply));
                    client.Shutdown(SocketShutdown.Send);
                    client.Receive(new byte[16]);
                }
                catch (SocketException) { }
                finally { client.Close(); }
            }
        }

        private byte[] Answer(byte[] d, int len)
        {
            if (!IsHeader(d, len)) return null;
            byte[] reply;
            if (d[7] == 0x80)
            {
                reply = Reply(0x00, 0x03, 15);
                reply[8] = 0x01;
                PutVersions(reply);
                return reply;
            }
            if (d[8] != 0xC0) return null;
            // The password field ends before the request's two coding bytes.
            bool ok = LoginOk(d, Math.Min(17, len - 30));
            switch (d[9])
            {
                case 0:
                    if (!ok) return Reply(0, 1, 11);
                    output.WriteLine("Remote control: " + CommandName(d[45]));
                    return Reply(1, 0, 11);
                case 2:
                    if (!ok) return Reply(3, 1, 11);
                    reply = Reply(3, 0, 11 + SETTINGS_LEN);
                    Put(reply, 11, settings);
                    return reply;
                case 4:
                    if (!ok) return Reply(5, 1, 11);
                    Array.Copy(d, 45, settings, 0, SETTINGS_LEN);
                    output.WriteLine("Settings saved");
                    return Reply(5, 0, 11);
                case 6:
                case 12:
                    if (!ok) return Reply(7, 1, 11);
                    int page = d[9] == 6 ? 0 : 1;
                    reply = Reply(7, 0, 13 + 20 * STATION_LEN);
                    reply[11] = (byte)page;
                    reply[12] = stationCount;
                    Array.Copy(stations, page * 20 * STATION_LEN, reply, 13, 20 * STATION_LEN);
                    return reply;
                case 8:
                    if (!ok) return Reply(9, 1, 11);
                    if (d[45] == RefusedStationPage) return Reply(9, 2, 11);
                    stationCount = d[46];
                    Array.Copy(d, 47, stations, d[45] * 20 * STATION_LEN, 20 * STATION_LEN);
                    output.WriteLine("Stations saved: page " + d[45] + ", " + stationCount + " stations");
                    return Reply(9, 0, 11);
                case 16:
                    if (!ok) return Reply(0x11, 1, 11);
                    reply = Reply(0x11, 0, 11 + users.Length);
                    Put(reply, 11, users);
                    return reply;
                case 18:
                    if (!ok) return Reply(9, 1, 11);
                    Array.Copy(d, 45, users, 0, users.Length);
                    output.WriteLine("Intercom users saved");
                    return Reply(19, 0, 11);
            }
            return null;
        }

        private static string CommandName(byte command)
        {
            switch (command)
            {
                case 3: return "PLAY";
                case 4: return "STOP";
                case 6: return "VOL+";
                case 7: return "VOL-";
                case 9: return "MUTE";
                case 10: return "NEXT";
                case 11: return "PREVIOUS";
            }
            return command.ToString();
        }

        private void ServeUdp()
        {
            while (true)
            {
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                byte[] d;
                try { d = udp.Receive(ref sender); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                byte[] reply = null;
                lock (sync)
                {
                    if (d.Length == 11)
                    {
                        Decode(d, d.Length);
                        if (IsHeader(d, d.Length) && d[7] == 0x80) reply = Code(SearchReply());
                    }
                    else if (d.Length > 58 && IsHeader(d, d.Length) && d[9] == FW_BLOCK)
                        reply = FirmwareBlock(d);
                }
                if (reply != null) udp.Send(reply, reply.Length, sender);
            }
        }

        private byte[] SearchReply()
        {
            byte[] reply = new byte[44];
            reply[0] = 0xFF;
            reply[1] = 0xFA;
            reply[2] = 0xFA;
            reply[3] = 0xFF;
            reply[10] = 1;
            PutVersions(reply);
            Put(reply, 15, address.GetAddressBytes());
            Array.Copy(settings, 90, reply, 19, 17);
            Put(reply, 36, MAC);
            return reply;
        }

        // One block of the firmware transfer (Communication.SendFwPacket's layout). The last
        // block is accepted only when the whole image has the announced size and CRC.
        private byte[] FirmwareBlock(byte[] d)
        {
            if (!LoginOk(d, 17)) return Reply(FW_BLOCK + 1, 1, 11);
            int block = (d[45] << 8) | d[46], count = (d[47] << 8) | d[48];
            int size = (d[49] << 24) | (d[50] << 16) | (d[51] << 8) | d[52];
            int crc = (d[53] << 8) | d[54], len = (d[56] << 8) | d[57];
            if (block == 1) firmware = new byte[size];
            int at = (block - 1) * 512;
            if (firmware == null || firmware.Length != size || at + len > size || len != d.Length - 58)
                return Reply(FW_BLOCK + 1, 2, 11);
            Array.Copy(d, 58, firmware, at, len);
            if (block < count) return Reply(FW_BLOCK + 1, 0, 11);
            int received = at + len;
            int calculated = Crc(firmware);
            output.WriteLine("Firmware received: " + received + " bytes, CRC " + calculated + (d[55] == 1 ? ", silent" : "")
                + (received == size && calculated == crc ? "" : " - refused, expected CRC " + crc));
            firmware = null;
            return Reply(FW_BLOCK + 1, (byte)(received == size && calculated == crc ? 0 : 2), 11);
        }

        // The rule of the configurator's CRC_check, over the payload.
        private static int Crc(byte[] data)
        {
            int crc = 1;
            foreach (byte b in data)
            {
                int c = b;
                for (int j = 0; j < 8; j++)
                {
                    bool top = (crc & 0x8000) != 0;
                    crc = ((crc << 1) | (c & 1)) & 0xFFFF;
                    if (top) crc ^= 4227;
                    c >>= 1;
                }
            }
            return crc;
        }
    }
}
