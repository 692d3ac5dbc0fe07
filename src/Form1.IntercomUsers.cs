/*
 * Keeps the controls of eight intercom user rows in step with the flag bytes in INTERCOM.Status,
 * where index 0 to 7 belongs to the rows numbered 01 to 08. Bit 0 of each byte marks a row as
 * active, and bits 1 and 2 hold a two-bit type code. The Active checkbox handlers write bit 0 and
 * then call CheckEnableUsers. CheckEnableUsers switches each whole row on or off, then calls
 * CheckTypeUsers to narrow the camera and switch controls by type code. The type combo handlers
 * may call CompileTypeUsers before CheckTypeUsers, and two buttons call SendSaveStationsPacket
 * with 0 or 1.
 */
using System;
using System.Windows.Forms;

namespace LARA_Configurator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets the Enabled state of the camera and switch controls of each active row from its
        /// type code, read as (Status[n] &gt;&gt; 1) &amp; 0x03. Rows whose byte has bit 0 clear
        /// are skipped entirely, so their controls keep whatever state they already had; when
        /// called from CheckEnableUsers, that state has just been set there. Code 0 disables both
        /// controls, 1 enables both, 2 enables only the camera control, and code 3 matches no
        /// branch and leaves both unchanged.
        /// </summary>
        void CheckTypeUsers()
        {
            // Worked case: Status[0] = 0x05 has bit 0 set, and (0x05 >> 1) & 0x03 = 2, so row 01
            // gets its camera control enabled and its switch control disabled. With 0x07 the code
            // is 3, no branch matches, and neither control changes.
            if ((INTERCOM.Status[0] & 0x01) != 0)
            {
                // The shift drops the active bit and the 0x03 mask keeps only bits 1 and 2, giving
                // a code from 0 to 3. Higher bits never affect the result: 0x09 shifts to 4, and 4
                // & 0x03 is 0, so it is treated like type 0.
                if (((INTERCOM.Status[0] >> 1) & 0x03) == 0)
                {
                    EnableCamera01.Enabled = false;
                    SwitchSelect01.Enabled = false;
                }
                else if (((INTERCOM.Status[0] >> 1) & 0x03) == 1)
                {
                    EnableCamera01.Enabled = true;
                    SwitchSelect01.Enabled = true;
                }
                else if (((INTERCOM.Status[0] >> 1) & 0x03) == 2)
                {
                    EnableCamera01.Enabled = true;
                    SwitchSelect01.Enabled = false;
                }
            }

            // Rows 02 to 08 repeat the same test on Status[1] to Status[7]. Any change to the
            // mapping from code to controls has to be made in all eight blocks, or rows will
            // behave differently for the same code.
            if ((INTERCOM.Status[1] & 0x01) != 0)
            {
                if (((INTERCOM.Status[1] >> 1) & 0x03) == 0)
                {
                    EnableCamera02.Enabled = false;
                    SwitchSelect02.Enabled = false;
                }
                else if (((INTERCOM.Status[1] >> 1) & 0x03) == 1)
                {
                    EnableCamera02.Enabled = true;
                    SwitchSelect02.Enabled = true;
                }
                else if (((INTERCOM.Status[1] >> 1) & 0x03) == 2)
                {
                    EnableCamera02.Enabled = true;
                    SwitchSelect02.Enabled = false;
                }
            }

            // Example for row 03: Status[2] = 0x03 gives code 1, so both EnableCamera03 and
            // SwitchSelect03 are enabled; 0x01 gives code 0 and disables both.
            if ((INTERCOM.Status[2] & 0x01) != 0)
            {
                if (((INTERCOM.Status[2] >> 1) & 0x03) == 0)
                {
                    EnableCamera03.Enabled = false;
                    SwitchSelect03.Enabled = false;
                }
                else if (((INTERCOM.Status[2] >> 1) & 0x03) == 1)
                {
                    EnableCamera03.Enabled = true;
                    SwitchSelect03.Enabled = true;
                }
                else if (((INTERCOM.Status[2] >> 1) & 0x03) == 2)
                {
                    EnableCamera03.Enabled = true;
                    SwitchSelect03.Enabled = false;
                }
            }

            if ((INTERCOM.Status[3] & 0x01) != 0)
            {
                if (((INTERCOM.Status[3] >> 1) & 0x03) == 0)
                {
                    EnableCamera04.Enabled = false;
                    SwitchSelect04.Enabled = false;
                }
                else if (((INTERCOM.Status[3] >> 1) & 0x03) == 1)
                {
                    EnableCamera04.Enabled = true;
                    SwitchSelect04.Enabled = true;
                }
                else if (((INTERCOM.Status[3] >> 1) & 0x03) == 2)
                {
                    EnableCamera04.Enabled = true;
                    SwitchSelect04.Enabled = false;
                }
            }

            if ((INTERCOM.Status[4] & 0x01) != 0)
            {
                if (((INTERCOM.Status[4] >> 1) & 0x03) == 0)
                {
                    EnableCamera05.Enabled = false;
                    SwitchSelect05.Enabled = false;
                }
                else if (((INTERCOM.Status[4] >> 1) & 0x03) == 1)
                {
                    EnableCamera05.Enabled = true;
                    SwitchSelect05.Enabled = true;
                }
                else if (((INTERCOM.Status[4] >> 1) & 0x03) == 2)
                {
                    EnableCamera05.Enabled = true;
                    SwitchSelect05.Enabled = false;
                }
            }

            if ((INTERCOM.Status[5] & 0x01) != 0)
            {
                if (((INTERCOM.Status[5] >> 1) & 0x03) == 0)
                {
                    EnableCamera06.Enabled = false;
                    SwitchSelect06.Enabled = false;
                }
                else if (((INTERCOM.Status[5] >> 1) & 0x03) == 1)
                {
                    EnableCamera06.Enabled = true;
                    SwitchSelect06.Enabled = true;
                }
                else if (((INTERCOM.Status[5] >> 1) & 0x03) == 2)
                {
                    EnableCamera06.Enabled = true;
                    SwitchSelect06.Enabled = false;
                }
            }

            if ((INTERCOM.Status[6] & 0x01) != 0)
            {
                if (((INTERCOM.Status[6] >> 1) & 0x03) == 0)
                {
                    EnableCamera07.Enabled = false;
                    SwitchSelect07.Enabled = false;
                }
                else if (((INTERCOM.Status[6] >> 1) & 0x03) == 1)
                {
                    EnableCamera07.Enabled = true;
                    SwitchSelect07.Enabled = true;
                }
                else if (((INTERCOM.Status[6] >> 1) & 0x03) == 2)
                {
                    EnableCamera07.Enabled = true;
                    SwitchSelect07.Enabled = false;
                }
            }

            if ((INTERCOM.Status[7] & 0x01) != 0)
            {
                if (((INTERCOM.Status[7] >> 1) & 0x03) == 0)
                {
                    EnableCamera08.Enabled = false;
                    SwitchSelect08.Enabled = false;
                }
                else if (((INTERCOM.Status[7] >> 1) & 0x03) == 1)
                {
                    EnableCamera08.Enabled = true;
                    SwitchSelect08.Enabled = true;
                }
                else if (((INTERCOM.Status[7] >> 1) & 0x03) == 2)
                {
                    EnableCamera08.Enabled = true;
                    SwitchSelect08.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Brings all five input controls of every row to one state, chosen by IsBitSet on that
        /// row's status byte with index 0. All five are enabled when it returns true and all five
        /// are disabled otherwise.
        /// </summary>
        void CheckEnableUsers()
        {
            if (IsBitSet(INTERCOM.Status[0], 0))
            {
                UserName01.Enabled = true;
                UserIP01.Enabled = true;
                IntercomType01.Enabled = true;
                EnableCamera01.Enabled = true;
                SwitchSelect01.Enabled = true;
            }
            else
            {
                // An inactive row has its name, IP and type inputs disabled along with the camera
                // and switch controls, so none of its settings can be edited until the row is
                // active again.
                UserName01.Enabled = false;
                UserIP01.Enabled = false;
                IntercomType01.Enabled = false;
                EnableCamera01.Enabled = false;
                SwitchSelect01.Enabled = false;
            }

            if (IsBitSet(INTERCOM.Status[1], 0))
            {
                UserName02.Enabled = true;
                UserIP02.Enabled = true;
                IntercomType02.Enabled = true;
                EnableCamera02.Enabled = true;
                SwitchSelect02.Enabled = true;
            }
            else
            {
                UserName02.Enabled = false;
                UserIP02.Enabled = false;
                IntercomType02.Enabled = false;
                EnableCamera02.Enabled = false;
                SwitchSelect02.Enabled = false;
            }

            if (IsBitSet(INTERCOM.Status[2], 0))
            {
                UserName03.Enabled = true;
                UserIP03.Enabled = true;
                IntercomType03.Enabled = true;
                EnableCamera03.Enabled = true;
                SwitchSelect03.Enabled = true;
            }
            else
            {
                UserName03.Enabled = false;
                UserIP03.Enabled = false;
                IntercomType03.Enabled = false;
                EnableCamera03.Enabled = false;
                SwitchSelect03.Enabled = false;
            }

            if (IsBitSet(INTERCOM.Status[3], 0))
            {
                UserName04.Enabled = true;
                UserIP04.Enabled = true;
                IntercomType04.Enabled = true;
                EnableCamera04.Enabled = true;
                SwitchSelect04.Enabled = true;
            }
            else
            {
                UserName04.Enabled = false;
                UserIP04.Enabled = false;
                IntercomType04.Enabled = false;
                EnableCamera04.Enabled = false;
                SwitchSelect04.Enabled = false;
            }

            if (IsBitSet(INTERCOM.Status[4], 0))
            {
                UserName05.Enabled = true;
                UserIP05.Enabled = true;
                IntercomType05.Enabled = true;
                EnableCamera05.Enabled = true;
                SwitchSelect05.Enabled = true;
            }
            else
            {
                UserName05.Enabled = false;
                UserIP05.Enabled = false;
                IntercomType05.Enabled = false;
                EnableCamera05.Enabled = false;
                SwitchSelect05.Enabled = false;
            }

            if (IsBitSet(INTERCOM.Status[5], 0))
            {
                UserName06.Enabled = true;
                UserIP06.Enabled = true;
                IntercomType06.Enabled = true;
                EnableCamera06.Enabled = true;
                SwitchSelect06.Enabled = true;
            }
            else
            {
                UserName06.Enabled = false;
                UserIP06.Enabled = false;
                IntercomType06.Enabled = false;
                EnableCamera06.Enabled = false;
                SwitchSelect06.Enabled = false;
            }

            if (IsBitSet(INTERCOM.Status[6], 0))
            {
                UserName07.Enabled = true;
                UserIP07.Enabled = true;
                IntercomType07.Enabled = true;
                EnableCamera07.Enabled = true;
                SwitchSelect07.Enabled = true;
            }
            else
            {
                UserName07.Enabled = false;
                UserIP07.Enabled = false;
                IntercomType07.Enabled = false;
                EnableCamera07.Enabled = false;
                SwitchSelect07.Enabled = false;
            }

            if (IsBitSet(INTERCOM.Status[7], 0))
            {
                UserName08.Enabled = true;
                UserIP08.Enabled = true;
                IntercomType08.Enabled = true;
                EnableCamera08.Enabled = true;
                SwitchSelect08.Enabled = true;
            }
            else
            {
                UserName08.Enabled = false;
                UserIP08.Enabled = false;
                IntercomType08.Enabled = false;
                EnableCamera08.Enabled = false;
                SwitchSelect08.Enabled = false;
            }

            // This call has to come after the assignments above. An active row first gets both its
            // camera and switch controls enabled, and CheckTypeUsers then turns off whichever ones
            // its type code does not allow. Calling it earlier would have its result overwritten
            // by those true assignments.
            CheckTypeUsers();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void Interkom_Click(object sender, EventArgs e)
        {

        }

        private void LaraType08_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tabPage13_Click(object sender, EventArgs e)
        {

        }

        private void HeliosType01_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void groupBox13_Enter(object sender, EventArgs e)
        {

        }

        private void intercom_active_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Sends SendSaveStationsPacket with argument 0; button2_Click makes the same call with
            // 1, and that argument is the only difference between them.
            SendSaveStationsPacket(0);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            SendSaveStationsPacket(1);
        }

        private void camera_active_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void IntercomType01_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CompileTypeUsers runs only while LoadInt is 0, so for any other value a change of
            // selection only refreshes the controls. It runs before CheckTypeUsers, so the refresh
            // reads INTERCOM.Status after any change CompileTypeUsers makes.
            if (LoadInt == 0)
            {
                CompileTypeUsers();
            }
            // Runs on every selection change, so the camera and switch controls follow the current
            // status bytes even when CompileTypeUsers is skipped.
            CheckTypeUsers();
        }

        private void SwitchSelect01_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the Active02 checkbox into bit 0 of Status[1], then refreshes every row, not only
        /// row 02, through CheckEnableUsers.
        /// </summary>
        private void Active02_CheckedChanged(object sender, EventArgs e)
        {
            if (Active02.Checked)
            {
                // OR with 0x01 sets only the active bit and leaves the other bits of the byte as
                // they are; for example, 0x04 becomes 0x05.
                INTERCOM.Status[1] |= 0x01;
            }
            else
            {
                // The result of ZeroBit for index 0 is cast to byte before it is stored back into
                // Status[1].
                INTERCOM.Status[1] = (byte)ZeroBit(INTERCOM.Status[1], 0);
            }

            // Called after the bit is written so that the refresh reads the new value. It
            // re-evaluates all eight rows and, through CheckTypeUsers, the type codes of the
            // active ones.
            CheckEnableUsers();
        }

        /// <summary>
        /// Rows 03 to 08 follow the same pattern on Status[2] to Status[7]. The array index is
        /// always one less than the number in the control names, so Active03 writes Status[2].
        /// </summary>
        private void Active03_CheckedChanged(object sender, EventArgs e)
        {
            if (Active03.Checked)
            {
                INTERCOM.Status[2] |= 0x01;
            }
            else
            {
                INTERCOM.Status[2] = (byte)ZeroBit(INTERCOM.Status[2], 0);
            }

            CheckEnableUsers();
        }

        private void Active04_CheckedChanged(object sender, EventArgs e)
        {
            if (Active04.Checked)
            {
                INTERCOM.Status[3] |= 0x01;
            }
            else
            {
                INTERCOM.Status[3] = (byte)ZeroBit(INTERCOM.Status[3], 0);
            }

            CheckEnableUsers();
        }

        private void Active05_CheckedChanged(object sender, EventArgs e)
        {
            if (Active05.Checked)
            {
                INTERCOM.Status[4] |= 0x01;
            }
            else
            {
                INTERCOM.Status[4] = (byte)ZeroBit(INTERCOM.Status[4], 0);
            }

            CheckEnableUsers();
        }

        /// <summary>
        /// Unchecking Active06 leads CheckEnableUsers to disable all five row 06 controls.
        /// CheckTypeUsers then skips the row because its active bit is clear, so they stay
        /// disabled.
        /// </summary>
        private void Active06_CheckedChanged(object sender, EventArgs e)
        {
            if (Active06.Checked)
            {
                INTERCOM.Status[5] |= 0x01;
            }
            else
            {
                INTERCOM.Status[5] = (byte)ZeroBit(INTERCOM.Status[5], 0);
            }

            CheckEnableUsers();
        }

        private void Active07_CheckedChanged(object sender, EventArgs e)
        {
            if (Active07.Checked)
            {
                INTERCOM.Status[6] |= 0x01;
            }
            else
            {
                INTERCOM.Status[6] = (byte)ZeroBit(INTERCOM.Status[6], 0);
            }

            CheckEnableUsers();
        }

        private void Active08_CheckedChanged(object sender, EventArgs e)
        {
            if (Active08.Checked)
            {
                INTERCOM.Status[7] |= 0x01;
            }
            else
            {
                INTERCOM.Status[7] = (byte)ZeroBit(INTERCOM.Status[7], 0);
            }

            CheckEnableUsers();
        }

        private void IntercomType02_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same flow as IntercomType01: CompileTypeUsers runs only while LoadInt is 0, then
            // CheckTypeUsers updates every active row, not only row 02.
            if (LoadInt == 0)
            {
                CompileTypeUsers();
            }
            CheckTypeUsers();
        }

        private void IntercomType03_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadInt == 0)
            {
                CompileTypeUsers();
            }
            CheckTypeUsers();
        }

        private void IntercomType04_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadInt == 0)
            {
                CompileTypeUsers();
            }
            CheckTypeUsers();
        }

        private void IntercomType05_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadInt == 0)
            {
                CompileTypeUsers();
            }
            CheckTypeUsers();
        }

        private void IntercomType06_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadInt == 0)
            {
                CompileTypeUsers();
            }
            CheckTypeUsers();
        }

        private void IntercomType07_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadInt == 0)
            {
                CompileTypeUsers();
            }
            CheckTypeUsers();
        }

        private void IntercomType08_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadInt == 0)
            {
                CompileTypeUsers();
            }
            CheckTypeUsers();
        }

        /// <summary>
        /// Standard Windows Forms disposal. The components container is released only when
        /// disposing is true, meaning the call came through Dispose and not a finalizer.
        /// base.Dispose runs in both cases afterward.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose components container was never created, so
            // disposal does not throw for it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Passing the same disposing flag on lets the Form base class release its own
            // resources under the same rule.
            base.Dispose(disposing);
        }
    }
}
