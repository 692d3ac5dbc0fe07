/*
 * Drives the main window against the Device class: each test calls Form1's event handlers by name
 * through Click, reads controls by name through Get, and checks the controls' texts, the messages
 * the form showed and the lines Device logged. A save is checked by loading again, since Device
 * keeps what it receives in memory and returns it unchanged. HardwareOneTests build the fixture
 * with 1 where DeviceTests use its default.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LARA_Configurator.Tests
{
    public class DeviceTests : FormTest
    {
        [Fact]
        public void SearchListsTheDeviceAndSelectPutsItsAddressIntoTheIPBox()
        {
            // Emptied first so the last checks show that the address came from the selected row.
            Get<TextBox>("TextBox_IP").Text = "";
            Click("vyhledat_Click");
            Form3 search = Application.OpenForms.OfType<Form3>().Single();
            Assert.False(form.Enabled);
            ListView list = Get<ListView>(search, "DeviceList");
            // Form3 refills its list only on a RefreshTimer tick that finds new replies, every 200
            // ms, so the row must be waited for instead of read at once.
            WaitFor(() => list.Items.Count == 1);

            // The cells come from Device.SearchReply: its bound address, the name field of its
            // settings, and its MAC, which Form3 joins with colons.
            Assert.Equal(new[] { "127.0.0.1", "Living room", "02:00:00:00:00:01" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal("Number of found devices: 1", Get<Label>(search, "CountLabel").Text);
            list.Items[0].Selected = true;
            // Select_button_Click passes the row's first cell to Form1.SelectIP and closes the
            // window, whose FormClosed handler enables the main window again.
            CallOn(search, "Select_button_Click", search, System.EventArgs.Empty);
            Assert.Equal("127.0.0.1", Get<TextBox>("TextBox_IP").Text);
            Assert.True(form.Enabled);
            Assert.Empty(Application.OpenForms.OfType<Form3>());
        }

        [Fact]
        public void LoadFillsTheTabsAndTheStationList()
        {
            Click("Nacist_button_Click");

            Assert.Contains("Successfully loaded!", messages);
            Assert.Equal("192.168.1.50", Get<TextBox>("IP_set_textbox").Text);
            Assert.Equal("UTC + 01:00", Get<ComboBox>("pasmo").SelectedItem);
            Assert.Equal(new[] { "Radio One", "Jazz", "Classic" }, StationNames());
            Assert.Equal("User 1", Get<TextBox>("UserName01").Text.TrimEnd('\0'));
            Assert.Contains(Get<TabPage>("Interkom"), Get<TabControl>("Nastaveni_tab").TabPages.Cast<TabPage>());
            Assert.Equal("Login: successful", Get<Label>("Prihlaseni_label").Text);
        }

        [Fact]
        public void SaveStoresWhatTheNextLoadShows()
        {
            Click("Nacist_button_Click");
            Get<TextBox>("IP_set_textbox").Text = "192.168.1.77";
            Get<TextBox>("UserName02").Text = "Kitchen";
            Get<ListBox>("StationList").SelectedIndex = 0;
            // The reload below expects the first station gone, so TL3_Click with index 0 selected
            // is expected to remove that station.
            Click("TL3_Click");

            Click("Ulozit_button_Click");
            Assert.Contains("Successfully saved!", messages);
            Get<TextBox>("IP_set_textbox").Text = "";
            Get<TextBox>("UserName02").Text = "";
            Click("Nacist_button_Click");

            Assert.Equal("192.168.1.77", Get<TextBox>("IP_set_textbox").Text);
            // Names come back in fixed-size fields, so trailing zero characters are trimmed before
            // comparing.
            Assert.Equal("Kitchen", Get<TextBox>("UserName02").Text.TrimEnd('\0'));
            Assert.Equal(new[] { "Jazz", "Classic" }, StationNames());
        }

        /// <summary>
        /// Both zones have the same offset with opposite signs, so a sign lost or swapped between
        /// save and load fails one case.
        /// </summary>
        [Theory]
        [InlineData(16, "UTC + 10:30")]
        [InlineData(31, "UTC - 10:30")]
        public void TimeZoneSurvivesSaveAndLoad(int index, string zone)
        {
            Click("Nacist_button_Click");
            ComboBox pasmo = Get<ComboBox>("pasmo");
            pasmo.SelectedIndex = index;
            Click("Ulozit_button_Click");
            // Reset so the value checked after the load must come from the device.
            pasmo.SelectedIndex = 0;
            Click("Nacist_button_Click");

            Assert.Equal(zone, pasmo.SelectedItem);
        }

        [Fact]
        public void AThreePartAddressIsRefusedOnSaveAndNothingIsSaved()
        {
            Click("Nacist_button_Click");
            Get<TextBox>("UserIP02").Text = "1.2.3";
            Click("Ulozit_button_Click");

            Assert.Contains("Invalid IP address format!", messages);
            // Device logs a line containing "saved" for each accepted settings, stations or users
            // save, so none may appear once the form refuses the address.
            Assert.DoesNotContain("saved", deviceLog.ToString());
            Assert.False(form.IsDisposed);
        }

        [Fact]
        public void ASaveWhoseSecondStationPageIsRefusedIsReportedAsFailed()
        {
            Click("Nacist_button_Click");
            // Device answers the stations save for page 1 with result 2 and stores nothing, while
            // page 0 is still stored; the form must report the whole save as failed.
            device.RefusedStationPage = 1;
            Click("Ulozit_button_Click");

            Assert.Contains("Stations saved: page 0", deviceLog.ToString());
            Assert.DoesNotContain("Stations saved: page 1", deviceLog.ToString());
            Assert.Contains("Operation failed…", messages);
            Assert.DoesNotContain("Successfully saved!", messages);
        }

        [Fact]
        public void WrongPasswordEndsInLoginUnsuccessful()
        {
            Get<TextBox>("password_box").Text = "wrong";
            Click("Nacist_button_Click");

            Assert.Equal("Login: unsuccessful", Get<Label>("Prihlaseni_label").Text);
            Assert.Contains("Operation failed…", messages);
            // A refused login gets result 1 in every reply, so no stations reach the list.
            Assert.Empty(StationNames());
        }

        [Fact]
        public void EachRemoteControlButtonReachesTheDevice()
        {
            Click("Nacist_button_Click");
            foreach (string button in new[] { "PLAY", "STOP", "VOLUME_UP", "VOLUME_DOWN", "Mute", "NEXT", "PREVIOUS" })
                Click(button + "_Click");

            // One line per click, in click order, named by Device.CommandName; carriage returns
            // are removed so the comparison holds for either line ending.
            Assert.Equal("Remote control: PLAY\nRemote control: STOP\nRemote control: VOL+\nRemote control: VOL-\nRemote control: MUTE\nRemote control: NEXT\nRemote control: PREVIOUS\n",
                deviceLog.ToString().Replace("\r", ""));
        }
    }

    public class HardwareOneTests : FormTest
    {
        /// <summary>
        /// These tests expect this fixture's load to show version A and to leave the Interkom tab
        /// out.
        /// </summary>
        public HardwareOneTests() : base(1) { }

        [Fact]
        public void LoadFromHardwareOneKeepsTheIntercomTabHidden()
        {
            Click("Nacist_button_Click");

            Assert.Contains("Successfully loaded!", messages);
            Assert.Equal("HW version: version A", Get<Label>("HW_label").Text);
            Assert.DoesNotContain(Get<TabPage>("Interkom"), Get<TabControl>("Nastaveni_tab").TabPages.Cast<TabPage>());
        }
    }
}
