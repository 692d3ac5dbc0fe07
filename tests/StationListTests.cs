/*
 * Exercises the station list editor. It covers adding, editing, moving and deleting entries,
 * filling a station from a stream address or an M3U playlist, export and import, and the
 * 40-station limit. AddStation clicks TL1_Click once before filling the name, address, port and
 * file boxes and once after. A refused address leaves TL1 reading Save. ImportStationList returns
 * the number of stations it took, and returns 0 when it refuses a file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LARA_Configurator.Tests
{
    public class StationListTests : FormTest
    {
        private void AddStation(string name, string ip)
        {
            Click("TL1_Click");
            Get<TextBox>("StationNameBox").Text = name;
            Get<TextBox>("StationUrlBox").Text = ip;
            Get<TextBox>("StationPortBox").Text = "8000";
            Get<TextBox>("StationFileBox").Text = "live";
            Click("TL1_Click");
        }

        [Fact]
        public void AddEditMoveAndDeleteStations()
        {
            AddStation("Alpha", "192.0.2.1");
            AddStation("Beta", "192.0.2.2");
            Assert.Equal(new[] { "Alpha", "Beta" }, StationNames());

            ListBox list = Get<ListBox>("StationList");
            // TL2_Click edits the selected entry, and the following TL1_Click stores the new name
            // in the same position.
            list.SelectedIndex = 0;
            Click("TL2_Click");
            Get<TextBox>("StationNameBox").Text = "Gamma";
            Click("TL1_Click");
            Assert.Equal(new[] { "Gamma", "Beta" }, StationNames());

            Click("DOWN_Click");
            Assert.Equal(new[] { "Beta", "Gamma" }, StationNames());
            // The selection follows the moved entry from index 0 to 1.
            Assert.Equal(1, list.SelectedIndex);

            Click("TL3_Click");
            Assert.Equal(new[] { "Beta" }, StationNames());
            // The count label reads 1 z 40, so the list holds at most 40 stations.
            Assert.Equal("Number of stations: 1 z 40", Get<Label>("StationsCountLabel").Text);
        }

        [Fact]
        public void AStationWithAnInvalidAddressIsNotAdded()
        {
            // 300 is above 255, so the address fails as an IP.
            AddStation("Alpha", "300.1.1.1");

            Assert.Contains("Invalid IP address format!", messages);
            Assert.Empty(StationNames());
            Assert.Equal("Save", Get<Button>("TL1").Text);
        }

        // Types the address into the "Automatically fill" box, presses its OK button and returns
        // what the station's IP, port and file boxes then hold.
        private string[] AutoFill(string url)
        {
            // The auto-fill box is turned on only once, so the helper can be called twice in one
            // test.
            if (!Get<CheckBox>("autocheck").Checked)
            {
                Click("TL1_Click");
                Get<CheckBox>("autocheck").Checked = true;
            }
            Get<TextBox>("autoURLbox").Text = url;
            Click("URLcheck_Click");
            return new[] { "StationUrlBox", "StationPortBox", "StationFileBox" }.Select(box => Get<TextBox>(box).Text).ToArray();
        }

        [Fact]
        public void AutoFillTurnsAStreamAddressIntoAStation()
        {
            // Everything after the port, inner slash included, goes into the file box.
            Assert.Equal(new[] { "127.0.0.1", "8000", "radio/live" }, AutoFill("http://127.0.0.1:8000/radio/live"));
            Get<TextBox>("StationNameBox").Text = "Live";
            Click("TL1_Click");

            Assert.Equal(new[] { "Live" }, StationNames());
        }

        [Fact]
        public void AutoFillReadsAnM3uPlaylistAndRefusesAPortAbove65535()
        {
            string playlist = Path.Combine(Path.GetTempPath(), "autofill.m3u");
            // Only the URL line gives values. The #EXTM3U and #EXTINF lines contribute nothing to
            // the expected boxes.
            File.WriteAllText(playlist, "#EXTM3U\r\n#EXTINF:-1,Jazz\r\nhttp://127.0.0.1:8001/jazz\r\n");
            Assert.Equal(new[] { "127.0.0.1", "8001", "jazz" }, AutoFill(new System.Uri(playlist).AbsoluteUri));
            File.Delete(playlist);

            // Port 70000 is above 65535, so the address is refused and the boxes filled by the
            // playlist step come back empty.
            Assert.Equal(new[] { "", "", "" }, AutoFill("http://127.0.0.1:70000/live"));
            Assert.Contains("The address was not recognized ...", messages);
        }

        [Fact]
        public void ExportThenImportGivesBackTheList()
        {
            string file = Path.GetTempFileName();
            Click("Nacist_button_Click");
            Call("ExportStationList", file);
            // Each exported line is index;name;IP;port;file; with a trailing separator.
            Assert.Equal("1;Radio One;192.0.2.10;8000;stream;", File.ReadAllLines(file)[0]);
            Get<ListBox>("StationList").SelectedIndex = 0;
            Click("TL3_Click");

            // After the delete, two stations remain. The import returning 3 and giving exactly
            // three names shows it replaces the list rather than appending to it.
            Assert.Equal(3, Call("ImportStationList", file));
            Assert.Equal(new[] { "Radio One", "Jazz", "Classic" }, StationNames());
            File.Delete(file);
        }

        [Fact]
        public void AStationAddedOnceTheListIsFullIsRefusedAndTheListStillSaves()
        {
            string file = Path.GetTempFileName();
            // Exactly 40 lines, which fills the list.
            File.WriteAllLines(file, Enumerable.Range(1, 40).Select(i => i + ";S" + i + ";192.0.2.2;80;live;"));
            Click("Nacist_button_Click");
            Click("TL1_Click");
            Assert.Equal(40, Call("ImportStationList", file));
            Get<TextBox>("StationNameBox").Text = "Extra";
            Get<TextBox>("StationUrlBox").Text = "192.0.2.9";
            Get<TextBox>("StationPortBox").Text = "8000";
            Click("TL1_Click");
            Assert.Contains("The station list is full!", messages);

            // Saving with the list full still succeeds, and the device logs all 40 stations on
            // page 1.
            Click("Ulozit_button_Click");
            Assert.Contains("Successfully saved!", messages);
            Assert.Contains("Stations saved: page 1, 40 stations", deviceLog.ToString());
            File.Delete(file);
        }

        [Fact]
        public void ImportRejectsABadFileWholeAndKeepsTheList()
        {
            string file = Path.GetTempFileName();
            AddStation("Alpha", "192.0.2.1");

            // The second line's address has only three parts. The whole file is refused, even
            // though its first line is valid.
            File.WriteAllText(file, "1;Beta;192.0.2.2;80;live;\r\n2;Gamma;192.0.2;80;live;\r\n");
            Assert.Equal(0, Call("ImportStationList", file));
            // 41 lines, one more than the list holds, are also refused as a whole.
            File.WriteAllLines(file, Enumerable.Range(1, 41).Select(i => i + ";S" + i + ";192.0.2.2;80;;"));
            Assert.Equal(0, Call("ImportStationList", file));

            // Alpha survives both refused imports, so a failed import leaves the list unchanged.
            Assert.Equal(new[] { "Alpha" }, StationNames());
            File.Delete(file);
        }
    }
}
