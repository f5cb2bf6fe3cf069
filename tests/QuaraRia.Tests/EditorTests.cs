/*
 * Drives Form1 the way a user would: the tests set list and combo selections, call the form's
 * event handlers by name through TestHelper.Call, and register the dialog answers with
 * TestHelper.Answer before the call that raises each dialog. They then check the shared
 * MdlGlobalConstant state (SysExBuffer, OutBuffer, ChangeCheck, ErrorCheck) and what the controls
 * show. Record indices follow from the asserts: presets 0–360 are records 0–360, songs start at
 * record 361, sets start at 460, and record 510 holds the global CC values. Each form is closed in
 * a finally block because it and the global buffers outlive a single test.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaraRia.Tests
{
    public class EditorTests
    {
        [Fact]
        public void StartShowsNewDataAfterTheLoadingScreen()
        {
            // The form is taken straight from MyProject.Forms instead of TestHelper.Start, so the
            // test can see the loading phase while the tab control is still hidden.
            Form1 Form = My.MyProject.Forms.Form1;
            Form.Show();
            try
            {
                Assert.False(Form.TabControl1.Visible);
                Assert.True(TestHelper.WaitFor(() => Form.TabControl1.Visible));
                Assert.False(Form.PictureBox2.Visible);
                Assert.True(Form.MenuStrip1.Visible && Form.MINComboBox.Visible);

                // The preset list has one more entry than the list of available presets, and the
                // song and set counts match the record ranges, 361 + 99 = 460.
                Assert.Equal(361, Form.List_Preset.Items.Count);
                Assert.Equal(360, Form.List_AvPreset.Items.Count);
                Assert.Equal(99, Form.List_Song.Items.Count);
                Assert.Equal(40, Form.List_Set.Items.Count);
                // Each MIDI combo box is expected to hold "None" ahead of the device names. Output
                // stays on "None", so no output device is opened by the start.
                Assert.Equal(new object[] { "None", "Stub MIDI IN" }, Form.MINComboBox.Items.Cast<object>());
                Assert.Equal(new object[] { "None", "Stub MIDI OUT" }, Form.MOUTComboBox.Items.Cast<object>());
                Assert.Equal("None", Form.MOUTComboBox.Text);

                // Fourteen shared combo-box arrays are flattened and three single boxes are added,
                // 198 in all. Every box must have a selection, which shows that the loaded data
                // reached each one.
                ComboBox[] Boxes = new[] { MdlGlobalConstant.SelectPcCh_CmbBox, MdlGlobalConstant.SelectPcMsb_CmbBox, MdlGlobalConstant.SelectPcLsb_CmbBox, MdlGlobalConstant.SelectPcNum_CmbBox, MdlGlobalConstant.SelectCcCh_CmbBox, MdlGlobalConstant.SelectCcNum_CmbBox, MdlGlobalConstant.SelectCcVal_CmbBox, MdlGlobalConstant.SelectXpdlP_CmbBox, MdlGlobalConstant.SelectBpmP_CmbBox, MdlGlobalConstant.SelectGCcCh_CmbBox, MdlGlobalConstant.SelectGCcNum_CmbBox, MdlGlobalConstant.SelectGCcVOn_CmbBox, MdlGlobalConstant.SelectGCcVOff_CmbBox, MdlGlobalConstant.SelectUtilMenu_CmbBox }.SelectMany(b => b).Concat(new[] { Form.BpmSBpm_CmbBox, Form.MidiInCh_CmbBox, Form.MidiOutThru_CmbBox }).ToArray();
                Assert.Equal(198, Boxes.Length);
                Assert.All(Boxes, b => Assert.True(b.SelectedIndex >= 0));

                // Data that was just loaded must count as unchanged, so no save prompt would
                // follow.
                Form.SysExChange();
                Assert.Equal(0, MdlGlobalConstant.ChangeCheck);
            }
            finally
            {
                TestHelper.Close(Form);
            }
        }

        [Fact]
        public void EveryEditIsSavedAndShowsAgainAfterOpen()
        {
            Form1 Form = TestHelper.Start();
            string FileName = Path.GetTempFileName();
            try
            {
                // The edits touch presets, songs, sets and the utility and global settings, so
                // that a single save and reopen checks every area of the file.
                Pick(Form, Form.List_Preset, 7, "List_Preset_MouseClick");
                Form.TxtPresetTitle.Text = "Crunch";
                // Setting Text does not run the key handler, so it is called here; the title goes
                // into the buffer only through that handler.
                TestHelper.Call(Form, "TxtPresetTitle_KeyUp", null, null);
                TestHelper.Click(Form.L3ChkBox);
                TestHelper.Click(Form.F2ChkBox);
                TestHelper.Click(Form.B1ChkBox);
                TestHelper.Click(Form.C2ChkBox);
                Form.Pc2Msb_CmbBox.SelectedIndex = 100;
                Form.Pc2Num_CmbBox.SelectedIndex = 5;
                Form.Cc4Num_CmbBox.SelectedIndex = 77;
                Form.Cc4Val_CmbBox.SelectedIndex = 64;
                Form.XpdlPCh_CmbBox.SelectedIndex = 3;
                Form.XpdlPBeg_CmbBox.SelectedIndex = 129;
                Form.BpmPBpm_CmbBox.SelectedIndex = 100;

                Pick(Form, Form.List_Song, 4, "List_Song_MouseClick");
                Form.TxtSongTitle.Text = "Encore";
                TestHelper.Call(Form, "TxtSongTitle_KeyUp", null, null);
                Pick(Form, Form.List_PresetInSong, 2, "List_PresetInSong_MouseClick");
                Pick(Form, Form.List_AvPreset, 7, "List_AvPreset_MouseDoubleClick");
                Form.BpmSBpm_CmbBox.SelectedIndex = 150;

                Pick(Form, Form.List_Set, 3, "List_Set_MouseClick");
                Pick(Form, Form.List_SongInSet, 5, "List_SongInSet_MouseClick");
                Pick(Form, Form.List_AvSong, 4, "List_AvSong_MouseDoubleClick");

                Form.CcB2VOn_CmbBox.SelectedIndex = 128;
                Form.MidiInCh_CmbBox.SelectedIndex = 16;
                Form.UtilLpOnMute_CmbBox.SelectedIndex = 9;

                // GetTempFileName creates the file, so it is deleted first and the save dialog
                // sees a new name.
                File.Delete(FileName);
                TestHelper.Answer("Save", FileName);
                TestHelper.Call(Form, "SaveAsToolStripMenuItem_Click", null, null);
                // 70656 bytes is 512 records of 138 bytes; the validation test below uses the same
                // 138-byte stride.
                Assert.Equal(70656, new FileInfo(FileName).Length);

                // "No" answers the save prompt that the edits raise, so New discards them and
                // preset 7's title comes back empty, which leaves its item ending in ":".
                TestHelper.Answer("No");
                TestHelper.Call(Form, "NewToolStripMenuItem_Click", null, null);
                Assert.EndsWith(":", ((string)Form.List_Preset.Items[7]).TrimEnd());

                // Open is expected to enable Save, since the data now has a file name.
                TestHelper.Answer("Open", FileName);
                TestHelper.Call(Form, "OpenToolStripMenuItem_Click", null, null);
                Assert.True(Form.SaveToolStripMenuItem.Enabled);

                Pick(Form, Form.List_Preset, 7, "List_Preset_MouseClick");
                Assert.Equal("Crunch", Form.TxtPresetTitle.Text);
                Assert.Equal(new[] { "L3", "F2", "B1", "C2" }, MdlGlobalConstant.SelectIa_ChkBox.Where(b => b.Checked).Select(b => b.Text));
                Assert.Equal(100, Form.Pc2Msb_CmbBox.SelectedIndex);
                Assert.Equal(5, Form.Pc2Num_CmbBox.SelectedIndex);
                Assert.Equal(77, Form.Cc4Num_CmbBox.SelectedIndex);
                Assert.Equal(64, Form.Cc4Val_CmbBox.SelectedIndex);
                Assert.Equal(3, Form.XpdlPCh_CmbBox.SelectedIndex);
                // These boxes are checked by their text because the shown text is how the saved
                // index comes back.
                Assert.Equal("PDL", Form.XpdlPBeg_CmbBox.Text);
                Assert.Equal("140", Form.BpmPBpm_CmbBox.Text);

                Pick(Form, Form.List_Song, 4, "List_Song_MouseClick");
                Assert.Equal("Encore", Form.TxtSongTitle.Text);
                Assert.Equal(" PRST3 : Crunch          ", Form.List_PresetInSong.Items[2]);
                Pick(Form, Form.List_PresetInSong, 2, "List_PresetInSong_MouseClick");
                Assert.Equal("190", Form.BpmSBpm_CmbBox.Text);

                Pick(Form, Form.List_Set, 3, "List_Set_MouseClick");
                Assert.Equal(" SONG 06 : Encore          ", Form.List_SongInSet.Items[5]);

                Assert.Equal("OFF", Form.CcB2VOn_CmbBox.Text);
                Assert.Equal("--", Form.MidiInCh_CmbBox.Text);
                Assert.Equal("LOOP9", Form.UtilLpOnMute_CmbBox.Text);
                Form.SysExChange();
                Assert.Equal(0, MdlGlobalConstant.ChangeCheck);
            }
            finally
            {
                File.Delete(FileName);
                TestHelper.Close(Form);
            }
        }

        [Fact]
        public void CopiesAskFirstAndCarryPresetSongAndSet()
        {
            Form1 Form = TestHelper.Start();
            try
            {
                Pick(Form, Form.List_Preset, 2, "List_Preset_MouseClick");
                Form.TxtPresetTitle.Text = "Lead";
                TestHelper.Call(Form, "TxtPresetTitle_KeyUp", null, null);
                Form.PresetCopy_CmbBox.SelectedIndex = 10;
                TestHelper.Answer("No");
                Form.PresetCopy_Btn.PerformClick();
                Assert.EndsWith(":", ((string)Form.List_Preset.Items[10]).TrimEnd());
                TestHelper.Answer("Yes");
                Form.PresetCopy_Btn.PerformClick();
                Assert.Equal(" BK02 PRST5 : Lead", Form.List_Preset.Items[10]);
                // Copying preset 2 to slot 10 must copy the first 128 bytes of its record, so
                // record 2 and record 10 must match.
                Assert.Equal(Row(2), Row(10));

                Form.TabControl1.SelectedTab = Form.TabPage2;
                Pick(Form, Form.List_Song, 0, "List_Song_MouseClick");
                Form.TxtSongTitle.Text = "Opener";
                TestHelper.Call(Form, "TxtSongTitle_KeyUp", null, null);
                Form.SongCopy_CmbBox.SelectedIndex = 20;
                TestHelper.Answer("Yes");
                Form.SongCopy_Btn.PerformClick();
                Assert.Equal(" SONG 21 : Opener", Form.List_Song.Items[20]);
                // Song n is record 361 + n, so song 0 is record 361 and song 20 is record 381.
                Assert.Equal(Row(361), Row(381));

                Pick(Form, Form.List_Set, 1, "List_Set_MouseClick");
                Pick(Form, Form.List_SongInSet, 0, "List_SongInSet_MouseClick");
                Pick(Form, Form.List_AvSong, 20, "List_AvSong_MouseDoubleClick");
                Form.SetCopy_CmbBox.SelectedIndex = 30;
                TestHelper.Answer("Yes");
                Form.SetCopy_Btn.PerformClick();
                // Set n is record 460 + n, so set 30 is record 490. Its first byte holds 20, the
                // song that was double-clicked into slot 0 of set 1 before the copy.
                Assert.Equal(20, MdlGlobalConstant.SysExBuffer[490, 0]);
                Assert.Equal(Row(461), Row(490));
            }
            finally
            {
                TestHelper.Close(Form);
            }
        }

        [Fact]
        public void CheckInputRejectsEveryBadRecordAndMakeInBufferAnyOtherSize()
        {
            Form1 Form = TestHelper.Start();
            string FileName = Path.GetTempFileName();
            try
            {
                // One byte short of 70656, so MakeInBuffer rejects the file by its size alone,
                // before CheckInput runs.
                File.WriteAllBytes(FileName, new byte[70655]);
                Form.MakeInBuffer(FileName);
                Assert.Equal(1, MdlGlobalConstant.ErrorCheck);

                Form.MakeOutputFile();
                // Record 300 starts at offset 300 * 138 = 41400, so byte 137 is at offset 41537.
                // Flipping its low bit, or that of any of bytes 0–8, keeps the size right, so
                // MakeInBuffer accepts the file but CheckInput must reject it.
                foreach (int Byte in new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 137 })
                {
                    byte[] Data = (byte[])MdlGlobalConstant.OutBuffer.Clone();
                    Data[300 * 138 + Byte] ^= 1;
                    File.WriteAllBytes(FileName, Data);
                    Form.MakeInBuffer(FileName);
                    Assert.Equal(0, MdlGlobalConstant.ErrorCheck);
                    Form.CheckInput();
                    Assert.Equal(1, MdlGlobalConstant.ErrorCheck);
                }

                // The buffer as written passes both checks, so each rejection above comes from the
                // single changed byte.
                File.WriteAllBytes(FileName, MdlGlobalConstant.OutBuffer);
                Form.MakeInBuffer(FileName);
                Form.CheckInput();
                Assert.Equal(0, MdlGlobalConstant.ErrorCheck);

                // Through File > Open, a bad file is refused and the edit stays.
                Form.TxtPresetTitle.Text = "Kept";
                TestHelper.Call(Form, "TxtPresetTitle_KeyUp", null, null);
                // The second bad file sets the first byte of record 511, at offset 138 * 511 =
                // 70518, to 241. The three answers follow the order of the dialogs: the save
                // prompt for the pending edit, the open dialog, then the error message.
                foreach (byte[] Bad in new[] { new byte[100], MdlGlobalConstant.OutBuffer.Select((b, i) => i == 138 * 511 ? (byte)241 : b).ToArray() })
                {
                    File.WriteAllBytes(FileName, Bad);
                    TestHelper.Answer("No");
                    TestHelper.Answer("Open", FileName);
                    System.Func<string> Said = TestHelper.Answer("OK");
                    TestHelper.Call(Form, "OpenToolStripMenuItem_Click", null, null);
                    Assert.Equal("       Invalid Data !!!", Said());
                    Assert.Equal(" BK01 PRST1 : Kept", ((string)Form.List_Preset.Items[0]).TrimEnd());
                    // A refused open must leave ErrorCheck at 0, so a later check does not start
                    // out flagged.
                    Assert.Equal(0, MdlGlobalConstant.ErrorCheck);
                }
            }
            finally
            {
                // ErrorCheck is reset here because a failed assert above could leave it at 1 for
                // the tests that follow.
                MdlGlobalConstant.ErrorCheck = 0;
                File.Delete(FileName);
                TestHelper.Close(Form);
            }
        }

        [Fact]
        public void ValuesPast127BorrowBitsOfTheChannelByte()
        {
            Form1 Form = TestHelper.Start();
            try
            {
                Pick(Form, Form.List_Preset, 1, "List_Preset_MouseClick");
                Form.Pc3Ch_CmbBox.SelectedIndex = 4;
                Form.Pc3Msb_CmbBox.SelectedIndex = 127;
                Form.Pc3Lsb_CmbBox.SelectedIndex = 128;
                Form.Pc3Num_CmbBox.SelectedIndex = 128;
                // Index 128 shows as OFF and is stored as 0, with a flag bit added to the channel
                // byte: 4 + 32 + 64 = 100 for LSB and Num. MSB 127 is stored as it is, and the
                // four fields sit 8 bytes apart.
                Assert.Equal(new byte[] { 4 + 32 + 64, 127, 0, 0 }, new[] { 50, 58, 66, 74 }.Select(b => MdlGlobalConstant.SysExBuffer[1, b]));
                Form.Cc6Ch_CmbBox.SelectedIndex = 15;
                Form.Cc6Num_CmbBox.SelectedIndex = 128;
                // Num at 128 stores 0 and adds 16 to the CC channel byte, so 15 + 16 = 31.
                Assert.Equal(new byte[] { 15 + 16, 0 }, new[] { 85, 93 }.Select(b => MdlGlobalConstant.SysExBuffer[1, b]));
                Form.XpdlPNum_CmbBox.SelectedIndex = 12;
                Form.XpdlPBeg_CmbBox.SelectedIndex = 129;
                // Begin index 129 sets 32 in byte 33, stores 0 in byte 36 and 1 in byte 37; it
                // shows as "PDL".
                Assert.Equal(new byte[] { 32, 12, 127, 0, 1 }, new[] { 33, 34, 35, 36, 37 }.Select(b => MdlGlobalConstant.SysExBuffer[1, b]));
                Form.CcF1Ch_CmbBox.SelectedIndex = 9;
                Form.CcF1Num_CmbBox.SelectedIndex = 3;
                Form.CcF1VOn_CmbBox.SelectedIndex = 128;
                Form.CcF1VOff_CmbBox.SelectedIndex = 128;
                // In global record 510, VOn and VOff at 128 each add a flag bit: 9 + 32 + 64 =
                // 105.
                Assert.Equal(new byte[] { 9 + 32 + 64, 3, 0, 0 }, Enumerable.Range(40, 4).Select(b => MdlGlobalConstant.SysExBuffer[510, b]));

                // Moving to preset 0 and back reloads preset 1 from the buffer, so the texts below
                // come from the stored bytes and not from the earlier selections.
                Pick(Form, Form.List_Preset, 0, "List_Preset_MouseClick");
                Assert.Equal("OFF", Form.Pc3Num_CmbBox.Text);
                Pick(Form, Form.List_Preset, 1, "List_Preset_MouseClick");
                // Channels are shown counting from 1, so index 4 shows "5" and index 15 shows
                // "16".
                Assert.Equal(new[] { "5", "127", "OFF", "OFF" }, new[] { Form.Pc3Ch_CmbBox, Form.Pc3Msb_CmbBox, Form.Pc3Lsb_CmbBox, Form.Pc3Num_CmbBox }.Select(b => b.Text));
                Assert.Equal(new[] { "16", "OFF" }, new[] { Form.Cc6Ch_CmbBox, Form.Cc6Num_CmbBox }.Select(b => b.Text));
                Assert.Equal(new[] { "12", "PDL" }, new[] { Form.XpdlPNum_CmbBox, Form.XpdlPBeg_CmbBox }.Select(b => b.Text));
                // Display_GlobalCc reads record 510 back into the global CC boxes.
                Form.Display_GlobalCc();
                Assert.Equal(new[] { "10", "3", "OFF", "OFF" }, new[] { Form.CcF1Ch_CmbBox, Form.CcF1Num_CmbBox, Form.CcF1VOn_CmbBox, Form.CcF1VOff_CmbBox }.Select(b => b.Text));
            }
            finally
            {
                TestHelper.Close(Form);
            }
        }

        [Fact]
        public void SavePromptComesOnlyAfterAChange()
        {
            Form1 Form = TestHelper.Start();
            try
            {
                Form.SysExChange();
                Assert.Equal(0, MdlGlobalConstant.ChangeCheck);
                Pick(Form, Form.List_Preset, 5, "List_Preset_MouseClick");
                Form.UtilFs2_CmbBox.SelectedIndex = 2;
                Form.SysExChange();
                Assert.Equal(1, MdlGlobalConstant.ChangeCheck);
                // Putting the old value back returns ChangeCheck to 0, so the check compares the
                // data and is not a flag set by any edit.
                Form.UtilFs2_CmbBox.SelectedIndex = 0;
                Form.SysExChange();
                Assert.Equal(0, MdlGlobalConstant.ChangeCheck);

                Form.Pc1Ch_CmbBox.SelectedIndex = 6;
                Form.SysExChange();
                Assert.Equal(1, MdlGlobalConstant.ChangeCheck);
                // Cancel on the save prompt stops New, so the edit stays.
                System.Func<string> Prompt = TestHelper.Answer("Cancel");
                TestHelper.Call(Form, "NewToolStripMenuItem_Click", null, null);
                Assert.Contains("Do you want to save?", Prompt());
                Assert.Equal(6, Form.Pc1Ch_CmbBox.SelectedIndex);

                // Yes, then Cancel in the save dialog, keeps the edit and the form.
                foreach (string Menu in new[] { "NewToolStripMenuItem_Click", "ExitToolStripMenuItem_Click" })
                {
                    TestHelper.Answer("Yes");
                    TestHelper.Answer("Cancel", "kept.syx");
                    TestHelper.Call(Form, Menu, null, null);
                    Assert.False(Form.IsDisposed);
                    Assert.Equal(6, Form.Pc1Ch_CmbBox.SelectedIndex);
                }

                // "No" discards the edit: New resets the channel, and the fresh data counts as
                // unchanged.
                Prompt = TestHelper.Answer("No");
                TestHelper.Call(Form, "NewToolStripMenuItem_Click", null, null);
                Assert.Equal(0, Form.Pc1Ch_CmbBox.SelectedIndex);
                Form.SysExChange();
                Assert.Equal(0, MdlGlobalConstant.ChangeCheck);

                // No answer is registered here, because with nothing changed Exit shows no prompt
                // and closes the form.
                TestHelper.Call(Form, "ExitToolStripMenuItem_Click", null, null);
                Assert.True(Form.IsDisposed);
            }
            finally
            {
                TestHelper.Close(Form);
            }
        }

        /// <summary>Selects an item the way a click does, then runs the list's own handler.</summary>
        internal static void Pick(Form1 Form, ListBox List, int Index, string Handler)
        {
            // Setting SelectedIndex from code raises no mouse event, so the handler is called by
            // name afterwards.
            List.SelectedIndex = Index;
            TestHelper.Call(Form, Handler, null, null);
        }

        internal static byte[] Row(int Record)
        {
            // Only the first 128 bytes of the record are compared.
            return Enumerable.Range(0, 128).Select(k => MdlGlobalConstant.SysExBuffer[Record, k]).ToArray();
        }
    }
}
