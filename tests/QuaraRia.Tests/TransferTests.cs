/*
 * Exercises the MIDI transfers: sending a dump to the unit, receiving one from it, and updating
 * firmware. The MIDI_STUB_OUT and MIDI_STUB_IN environment variables name files that act as the
 * device, so the tests can compare sent bytes with a file. Dialog answers are queued with
 * TestHelper.Answer before a menu handler is called by name through TestHelper.Call, and the
 * function that Answer returns gives the text the box showed. Transfers finish in the background:
 * the menu and tab controls are disabled, then WaitFor polls until they are enabled again.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaraRia.Tests
{
    public class TransferTests
    {
        [Fact]
        public void EveryTransferAsksForItsDeviceFirst()
        {
            Form1 Form = TestHelper.Start();
            try
            {
                // With no device chosen, sending and updating firmware each show only the
                // OUT-device prompt.
                Func<string> Said = TestHelper.Answer("OK");
                TestHelper.Call(Form, "ToEFXMKVToolStripMenuItem_Click", null, null);
                Assert.Equal("    Select a MIDI OUT device !!!", Said());
                Said = TestHelper.Answer("OK");
                TestHelper.Call(Form, "UpdateFirmwareToolStripMenuItem_Click", null, null);
                Assert.Equal("    Select a MIDI OUT device !!!", Said());
                // With only OUT chosen, receiving asks for both IN and OUT, and the OUT box is
                // expected to be disabled afterwards.
                Form.MOUTComboBox.SelectedIndex = 1;
                Said = TestHelper.Answer("OK");
                TestHelper.Call(Form, "FromEFXMKVToolStripMenuItem_Click", null, null);
                Assert.Equal("     Select a MIDI IN / OUT device !!!", Said());
                Assert.False(Form.MOUTComboBox.Enabled);
            }
            finally
            {
                TestHelper.Close(Form);
            }
        }

        [Fact]
        public void ToUnitSendsExactlyWhatSaveWrites()
        {
            Form1 Form = TestHelper.Start();
            string Unit = Path.GetTempFileName();
            string Saved = Path.GetTempFileName();
            try
            {
                // GetTempFileName creates the file, so it is deleted here; that way the later read
                // holds only what the transfer wrote.
                File.Delete(Unit);
                Environment.SetEnvironmentVariable("MIDI_STUB_OUT", Unit);
                // Changes one setting so the dump differs from a default one.
                Form.Pc5Lsb_CmbBox.SelectedIndex = 33;
                Form.MOUTComboBox.SelectedIndex = 1;
                // "Yes" confirms the transfer; the menu is disabled right after the call because
                // sending goes on in the background.
                TestHelper.Answer("Yes");
                TestHelper.Call(Form, "ToEFXMKVToolStripMenuItem_Click", null, null);
                Assert.False(Form.MenuStrip1.Enabled);
                Assert.True(TestHelper.WaitFor(() => Form.MenuStrip1.Enabled && Form.TabControl1.Enabled));

                // Save writes to OpenFileName, and its bytes must match the sent dump byte for
                // byte.
                MdlGlobalConstant.OpenFileName = Saved;
                TestHelper.Call(Form, "SaveToolStripMenuItem_Click", null, null);
                Assert.Equal(File.ReadAllBytes(Saved), File.ReadAllBytes(Unit));
            }
            finally
            {
                Environment.SetEnvironmentVariable("MIDI_STUB_OUT", null);
                File.Delete(Unit);
                File.Delete(Saved);
                TestHelper.Close(Form);
            }
        }

        [Fact]
        public void FromUnitShowsTheDumpOrRejectsABadOne()
        {
            Form1 Form = TestHelper.Start();
            string Unit = Path.GetTempFileName();
            try
            {
                Environment.SetEnvironmentVariable("MIDI_STUB_IN", Unit);
                Form.TxtPresetTitle.Text = "From unit";
                // The KeyUp handler carries the title into the buffer, MakeOutputFile fills
                // OutBuffer, and that buffer becomes the unit's reply.
                TestHelper.Call(Form, "TxtPresetTitle_KeyUp", null, null);
                Form.MakeOutputFile();
                File.WriteAllBytes(Unit, MdlGlobalConstant.OutBuffer);
                // NewTool clears the editor, so the title can show up again only through the
                // receive.
                Form.NewTool();
                Form.MINComboBox.SelectedIndex = 1;
                Form.MOUTComboBox.SelectedIndex = 1;

                TestHelper.Answer("Yes");
                TestHelper.Call(Form, "FromEFXMKVToolStripMenuItem_Click", null, null);
                Assert.True(TestHelper.WaitFor(() => Form.TabControl1.Enabled));
                Assert.Equal(" BK01 PRST1 : From unit", ((string)Form.List_Preset.Items[0]).TrimEnd());
                Assert.Equal(1, MdlGlobalConstant.SysExType);
                // Closing after a receive asks to save, which shows that the received data counts
                // as unsaved.
                Func<string> Said = TestHelper.Answer("Cancel");
                TestHelper.Call(Form, "ExitToolStripMenuItem_Click", null, null);
                Assert.Contains("Do you want to save?", Said());

                byte[] Bad = (byte[])MdlGlobalConstant.OutBuffer.Clone();
                // One byte at offset 27602 (200 × 138 + 2) is changed, and the dump must then be
                // rejected.
                Bad[200 * 138 + 2] = 34;
                File.WriteAllBytes(Unit, Bad);
                Form.NewTool();
                Said = TestHelper.Answer("OK");
                // Both answers are queued, and Said reads the box answered with OK, the
                // invalid-data message.
                TestHelper.Answer("Yes");
                TestHelper.Call(Form, "FromEFXMKVToolStripMenuItem_Click", null, null);
                Assert.True(TestHelper.WaitFor(() => Form.TabControl1.Enabled));
                Assert.Equal("       Invalid Data !!!", Said());
                // After the rejection the first entry ends in a bare colon with no title, and
                // SysExType is back to 0.
                Assert.EndsWith(":", ((string)Form.List_Preset.Items[0]).TrimEnd());
                Assert.Equal(0, MdlGlobalConstant.SysExType);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MIDI_STUB_IN", null);
                File.Delete(Unit);
                TestHelper.Close(Form);
            }
        }

        [Fact]
        public void UpdateFirmwareSendsTheMessagesUpToTheLastOne()
        {
            Form1 Form = TestHelper.Start();
            string Firmware = Path.GetTempFileName() + ".syx";
            string Unit = Path.GetTempFileName();
            try
            {
                // Three messages are to be sent; the third has 48 and 49 at bytes 13 and 14, and a
                // 30-byte fourth message follows it in the file.
                byte[][] Messages = new[] { Message(20, 0), Message(150, 1), Message(16, 2, 48, 49) };
                File.WriteAllBytes(Firmware, Messages.SelectMany(m => m).Concat(Message(30, 3)).ToArray());
                File.Delete(Unit);
                Environment.SetEnvironmentVariable("MIDI_STUB_OUT", Unit);
                Form.MOUTComboBox.SelectedIndex = 1;

                TestHelper.Answer("Open", Firmware);
                TestHelper.Call(Form, "UpdateFirmwareToolStripMenuItem_Click", null, null);
                // FirmwareLine is the index of the last message, 2; FirmwareRow holds each length
                // minus one, so 20, 150 and 16 become 19, 149 and 15.
                Assert.Equal(2, MdlGlobalConstant.FirmwareLine);
                Assert.Equal(new[] { 19, 149, 15 }, MdlGlobalConstant.FirmwareRow.Take(3));
                Assert.True(TestHelper.WaitFor(() => Form.TabControl1.Enabled && Form.MenuStrip1.Enabled));
                // The unit must get exactly the first three messages and never the fourth.
                Assert.Equal(Messages.SelectMany(m => m), File.ReadAllBytes(Unit));
            }
            finally
            {
                Environment.SetEnvironmentVariable("MIDI_STUB_OUT", null);
                File.Delete(Firmware);
                File.Delete(Unit);
                TestHelper.Close(Form);
            }
        }

        /// <summary>A SysEx message of Length bytes; Marks, if given, stand at bytes 13 and 14.</summary>
        private static byte[] Message(int Length, byte Fill, params byte[] Marks)
        {
            // Every byte is Fill, then byte 0 becomes 240 and the last byte 247, the MIDI SysEx
            // start and end bytes. Marks are written only when exactly two are given, so Length
            // must then be at least 16; Message(16, 2, 48, 49) gives 240, eleven 2s, then 48, 49
            // and 247.
            byte[] Data = Enumerable.Repeat(Fill, Length).ToArray();
            Data[0] = 240;
            Data[Length - 1] = 247;
            if (Marks.Length == 2)
            {
                Data[13] = Marks[0];
                Data[14] = Marks[1];
            }
            return Data;
        }
    }
}
