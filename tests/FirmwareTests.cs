/*
 * Checks the firmware update path from file to device. WriteFile builds an update file, stamping
 * it with the CRC that the form's own CRC_check computes, and OpenFile hands that file to the
 * form's open handler. The tests then check the label the form derives from the header, the status
 * after sending, and what the loopback device logged. The crc field carries the computed value
 * from WriteFile to the assertion on the device log.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LARA_Configurator.Tests
{
    public class FirmwareTests : FormTest
    {
        /// <summary>
        /// 150000 is 0x0249F0, so the size header bytes come out as 0x00, 0x02, 0x49, 0xF0.
        /// </summary>
        private static readonly int SIZE = 150000;
        /// <summary>
        /// Set by every WriteFile call, even when a wrong CRC is written, so tests can compare it
        /// with the CRC the device reports.
        /// </summary>
        private ushort crc;

        // An update file as soubor_button_Click reads it: CC CC CC CC, size, CRC, version 2.5.3,
        // the payload and two trailing bytes.
        private string WriteFile(bool rightCrc)
        {
            byte[] data = new byte[14 + SIZE + 2];
            // A fixed seed gives the same payload, and so the same CRC, on every run.
            new Random(7).NextBytes(data);
            data[0] = data[1] = data[2] = data[3] = 0xCC;
            data[4] = 0;
            data[5] = (byte)(SIZE >> 16);
            data[6] = (byte)(SIZE >> 8);
            data[7] = (byte)SIZE;
            // The CRC covers the header and payload, 14 + SIZE bytes, but not the two trailing
            // bytes.
            crc = (ushort)Call("CRC_check", data, (uint)(14 + SIZE));
            // The ushort cast wraps crc + 1 at 65535 to 0, so the written value always differs
            // from the right one.
            ushort written = rightCrc ? crc : (ushort)(crc + 1);
            data[8] = (byte)(written >> 8);
            data[9] = (byte)written;
            data[10] = 2;
            data[11] = 5;
            data[12] = 0;
            data[13] = 3;
            // A fixed name, so each call overwrites the previous update file.
            string file = Path.Combine(Path.GetTempPath(), "update.lfw");
            File.WriteAllBytes(file, data);
            return file;
        }

        private void OpenFile(bool rightCrc)
        {
            // The dialog's file name is preset, and FormTest's timer presses Open when the dialog
            // appears.
            Get<OpenFileDialog>("OpenFile").FileName = WriteFile(rightCrc);
            Click("soubor_button_Click");
        }

        [Fact]
        public void UpdateSendsTheFileAndTheDeviceGetsIt()
        {
            OpenFile(true);
            // Version bytes 2, 5, 0, 3 show as v2.5.003, with the last part padded to three
            // digits.
            Assert.Equal("Informations: v2.5.003", Get<Label>("Informace").Text);

            Click("aktualizace_button_Click");

            Assert.Equal("Status: Successfully sent!", Get<Label>("fwstav_label").Text);
            ProgressBar bar = Get<ProgressBar>("progressBar1");
            // A full progress bar means every chunk was reported as sent.
            Assert.Equal(bar.Maximum, bar.Value);
            Assert.Equal("Firmware received: " + SIZE + " bytes, CRC " + crc + Environment.NewLine, deviceLog.ToString());
        }

        [Fact]
        public void AFileWithAWrongCrcIsNotAnUpdateFile()
        {
            OpenFile(false);

            Assert.Equal("Information: This is not an update file!", Get<Label>("Informace").Text);
            Assert.False(Get<Button>("aktualizace_button").Enabled);
        }

        [Fact]
        public void AWrongPasswordEndsInTheErrorStatus()
        {
            OpenFile(true);
            Get<TextBox>("password_box").Text = "wrong";
            Click("aktualizace_button_Click");

            Assert.Equal("Error", Get<ToolStripStatusLabel>("Status").Text);
            // An empty log means the device received nothing after the password was refused.
            Assert.Equal("", deviceLog.ToString());
        }
    }
}
