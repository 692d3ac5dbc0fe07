using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace LARA_Configurator
{
    /// <summary>
    /// The device search window. It lists the devices that Form1 has collected from the replies to
    /// its search packet, and Select puts the chosen device's address into the main window. The
    /// main window is disabled while it is open and enabled again when it closes.
    /// </summary>
    public partial class Form3 : Form
    {
        // The list is refreshed every 200 ms, and the search counts as done after 3 s.
        private const int SEARCH_TICKS = 15;

        private Form1 form1;
        private language jazyky = new language();
        private byte lang;
        private int ticks;

        public Form3(Form1 form1)
        {
            this.form1 = form1;
            InitializeComponent();
            lang = form1.GetLanguage();
            Text = jazyky.SEARCH_DEVICES2[lang];
            IPColumn.Text = jazyky.IP_ADDRESS2[lang];
            NameColumn.Text = jazyky.DESCRIPTION[lang];
            MACColumn.Text = jazyky.MAC_ADDRESS[lang];
            Select_button.Text = jazyky.SELECT[lang];
            StateLabel.Text = jazyky.SEARCHING[lang] + "...";
            ShowDevices();
        }

        private void ShowDevices()
        {
            DeviceList.Items.Clear();
            for (int i = 0; i < form1.RxCount; i++)
            {
                Form1.BroadCastTest_Str device = form1.LaraDevices[i];
                byte[] name = new byte[device.Name.Length];
                for (int j = 0; j < name.Length; j++) name[j] = (byte)device.Name[j];
                string description = Encoding.GetEncoding("windows-1250").GetString(name).TrimEnd('\0');
                string mac = BitConverter.ToString(device.MAC).Replace('-', ':');
                DeviceList.Items.Add(new ListViewItem(new string[] { new IPAddress(device.IP).ToString(), description, mac }));
            }
            CountLabel.Text = jazyky.NUMBER_OF_FOUND_DEVICES[lang] + " " + form1.RxCount;
        }

        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            if (form1.CheckRxPackets() == 0)
            {
                form1.SetRxPacketNull();
                ShowDevices();
            }
            if (++ticks == SEARCH_TICKS)
                StateLabel.Text = jazyky.SEARCH_COMPLETED[lang];
        }

        private void Select_button_Click(object sender, EventArgs e)
        {
            if (DeviceList.SelectedItems.Count > 0)
                form1.SelectIP(DeviceList.SelectedItems[0].Text);
            Close();
        }

        private void Form3_FormClosed(object sender, FormClosedEventArgs e)
        {
            RefreshTimer.Stop();
            form1.Enabled = true;
        }
    }
}
