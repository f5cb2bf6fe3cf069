/*
 * Moves editor data between .syx files, the MIDI transfer forms and the form's controls. Opening a
 * file runs MakeInBuffer, CheckInput and ArrangeData in that order: the 70656-byte file is read
 * whole, split into 512 SysEx rows of 138 bytes, checked, and copied into FileBuffer, SysExBuffer
 * and SysExBufferOld. InitialDisplay then fills the lists, check boxes and combo boxes from each
 * row's 128-byte payload. Saving runs the other way, with MakeOutputFile packing FileBuffer and
 * SysExBuffer back into OutBuffer, and firmware files are cut into FirmwareBuffer rows before
 * Form3 is shown. State passes through MdlGlobalConstant fields, and the exit and open menus ask
 * to save first when ChangeCheck or SysExType is nonzero.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaraRia
{
    public partial class Form1 : global::System.Windows.Forms.Form
    {

        private void FromEFXMKVToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
            // Index 0 of either port combo box counts as no device chosen, and this transfer needs
            // both ports.
            if (MOUTComboBox.SelectedIndex == 0 | MINComboBox.SelectedIndex == 0)
            {
                global::System.Windows.Forms.MessageBox.Show("     Select a MIDI IN / OUT device !!!", "ERROR");
            }
            else
            {
                // SysExChange runs before the prompt so that ChangeCheck reflects the current
                // edit; with 1 the warning adds that the edit will be replaced, and a Yes on
                // either warning leads to FromMKVMIDI.
                SysExChange();
                if (MdlGlobalConstant.ChangeCheck == 1)
                {
                    if (Interaction.MsgBox("The SELVONEX MK-V must be in SETUP->UTILITY->MIDI SYX DATA.\r\nThe current edit will be changed. Do you want to continue?", global::Microsoft.VisualBasic.MsgBoxStyle.YesNo, "WARNING") == global::Microsoft.VisualBasic.MsgBoxResult.No)
                    {
                        return;
                    }
                    else
                    {
                        FromMKVMIDI();
                    }
                }
                else
                {
                    if (Interaction.MsgBox("The SELVONEX MK-V must be in SETUP->UTILITY->MIDI SYSEX DATA.\r\nDo you want to continue?", global::Microsoft.VisualBasic.MsgBoxStyle.YesNo, "WARNING") == global::Microsoft.VisualBasic.MsgBoxResult.No)
                    {
                        return;
                    }
                    else
                    {
                        FromMKVMIDI();
                    }
                }
            }
        }

        /// <summary>
        /// Shows Form5 on top and disables the tab control and menu strip so the edit cannot be
        /// changed while that form is open; this method does not enable them again.
        /// </summary>
        public void FromMKVMIDI()
        {
            global::QuaraRia.My.MyProject.Forms.Form5.Show();
            global::QuaraRia.My.MyProject.Forms.Form5.TopMost = true;
            TabControl1.Enabled = false;
            MenuStrip1.Enabled = false;
        }

        private void ExitToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
            int SaveBut = 0;

            // The save question is skipped only when SysExChange leaves ChangeCheck at 0 and
            // SysExType is also 0; otherwise the answer is mapped to SaveBut as the comment below
            // describes.
            SysExChange();
            if (MdlGlobalConstant.ChangeCheck == 0 & MdlGlobalConstant.SysExType == 0)
            {
                SaveBut = 0;
            }
            else
            {
                switch (Interaction.MsgBox("                       Do you want to save?", global::Microsoft.VisualBasic.MsgBoxStyle.YesNoCancel, "WARNING"))
                {
                    case global::Microsoft.VisualBasic.MsgBoxResult.Yes:
                        {
                            SaveBut = 1;
                            break;
                        }
                    case global::Microsoft.VisualBasic.MsgBoxResult.No:
                        {
                            SaveBut = 2;
                            break;
                        }
                    case global::Microsoft.VisualBasic.MsgBoxResult.Cancel:
                        {
                            SaveBut = 3;
                            break;
                        }
                }
            }
            // SaveBut 0 is no prompt, 1 is Yes, 2 is No and 3 is Cancel. Cancel, or Yes with the
            // save dialog cancelled, leaves the form open.
            if (SaveBut == 0 | SaveBut == 2)
            {
                ExitTool();
            }
            else if (SaveBut == 1)
            {
                if (SaveAsTool())
                    ExitTool();
            }
            else
            {
                return;
            }
        }

        public void ExitTool()
        {
            Close();
        }

        private void SaveAsToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
            SaveAsTool();
        }

        /// <summary>Tells whether the file was written, so that a cancelled save keeps the edit.</summary>
        public bool SaveAsTool()
        {
            // OutBuffer is rebuilt from the current buffers before the dialog opens, so it is
            // refreshed even when the user cancels.
            MakeOutputFile();

            global::System.Windows.Forms.SaveFileDialog SaveAsDlg = new global::System.Windows.Forms.SaveFileDialog();
            SaveAsDlg.Filter = "Syx Files|*.syx";
            SaveAsDlg.Title = "Save As SysEx File";
            SaveAsDlg.RestoreDirectory = true;
            SaveAsDlg.DefaultExt = "syx";
            if (SaveAsDlg.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
            {
                global::System.IO.Stream myStream;
                // OpenFile creates or truncates the chosen file; the stream is closed at once so
                // WriteAllBytes can reopen the same path and write the whole of OutBuffer.
                if ((myStream = SaveAsDlg.OpenFile()) is object)
                {
                    // OpenFileName changes only when a file was actually chosen and opened.
                    MdlGlobalConstant.OpenFileName = SaveAsDlg.FileName;
                    myStream.Close();
                    global::System.IO.File.WriteAllBytes(MdlGlobalConstant.OpenFileName, MdlGlobalConstant.OutBuffer);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Packs the 512 rows back into one 70656-byte image of 138 bytes per row, with i counting
        /// output bytes, j the row and k the column. Columns 0 to 6 and 137 come from FileBuffer,
        /// columns 7 and 8 are rebuilt from the row number, and columns 9 to 136 carry the 128
        /// edited payload bytes from SysExBuffer.
        /// </summary>
        public void MakeOutputFile()
        {
            int i;
            int j = 0;
            int k = 0;

            MdlGlobalConstant.OutBuffer = new byte[70656];
            i = 0;
            do
            {
                // Row numbers are split into two 7-bit bytes: row 300 gives 300 / 128 = 2 and 300
                // % 128 = 44, which CheckInput recombines as 2 * 128 + 44.
                if (k <= 6)
                    MdlGlobalConstant.OutBuffer[i] = MdlGlobalConstant.FileBuffer[j, k];
                else if (k == 7)
                    MdlGlobalConstant.OutBuffer[i] = (byte)(j / 128);
                else if (k == 8)
                    MdlGlobalConstant.OutBuffer[i] = (byte)(j % 128);
                else if (k >= 9 & k <= 136)
                    MdlGlobalConstant.OutBuffer[i] = MdlGlobalConstant.SysExBuffer[j, k - 9];
                else
                    MdlGlobalConstant.OutBuffer[i] = MdlGlobalConstant.FileBuffer[j, k];
                k = k + 1;
                // After column 137 the next byte starts row j + 1; the loop stops once i passes
                // 70655, which is exactly 512 full rows.
                if (k >= 138)
                {
                    k = 0;
                    j = j + 1;
                }
                i = i + 1;
            }
            while (!(i > 70655));
        }

        /// <summary>
        /// Only MIDI OUT is required here. After a file is picked, ArrangeFirmware loads it into
        /// FirmwareBuffer before Form3 is shown on top with the tab control and menu strip
        /// disabled.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        private void UpdateFirmwareToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
            global::System.Windows.Forms.OpenFileDialog myDlg = new global::System.Windows.Forms.OpenFileDialog();
            if (MOUTComboBox.SelectedIndex == 0)
            {
                global::System.Windows.Forms.MessageBox.Show("    Select a MIDI OUT device !!!", "ERROR");
            }
            else
            {
                myDlg.InitialDirectory = global::QuaraRia.My.MyProject.Application.Info.DirectoryPath;
                myDlg.Filter = "Syx Files|*.syx";
                myDlg.Title = "Select a Syx File";
                myDlg.RestoreDirectory = true;
                if (myDlg.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
                {
                    MdlGlobalConstant.OpenFirmwareFileName = myDlg.FileName;
                    ArrangeFirmware(MdlGlobalConstant.OpenFirmwareFileName);

                    global::QuaraRia.My.MyProject.Forms.Form3.Show();
                    global::QuaraRia.My.MyProject.Forms.Form3.TopMost = true;
                    TabControl1.Enabled = false;
                    MenuStrip1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Reads the file one byte at a time through file number 1, cutting it into FirmwareBuffer
        /// rows at each 247 byte, the SysEx end byte, which stays as the last byte of its row.
        /// FirmwareRow[j] records the column of that 247, so a row holds FirmwareRow[j] + 1 bytes.
        /// Reading stops after the first row whose bytes 13 and 14 are 48 and 49, or after 1000001
        /// bytes at most.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        public void ArrangeFirmware(string S_FirmwareFileName)
        {
            int i;  // Loop Counter
            int j = 0;  // Firmware Buffer Row Index
            int k = 0;  // Firmware Buffer Column Index
            int End_Check = 0;
            byte file = 0;

            FileSystem.FileOpen(1, S_FirmwareFileName, OpenMode.Binary);
            i = 0;
            do
            {
                FileSystem.FileGet(1, ref file);
                MdlGlobalConstant.FirmwareBuffer[j, k] = file;
                if (file == 247)
                {
                    // The end test runs only on a row just closed by 247, and FirmwareRow and j
                    // are still updated afterwards, so the ending row is counted as complete.
                    if (MdlGlobalConstant.FirmwareBuffer[j, 13] == 48 & MdlGlobalConstant.FirmwareBuffer[j, 14] == 49)
                        End_Check = 1;
                    MdlGlobalConstant.FirmwareRow[j] = k;
                    j = j + 1;
                    k = 0;
                }
                else
                {
                    k = k + 1;
                }

                if (End_Check == 1)
                {
                    break;
                }
                i = i + 1;
            }
            while (!(i > 1000000));
            // j counts completed rows, so j - 1 is the index of the last one: three rows give
            // FirmwareLine 2.
            MdlGlobalConstant.FirmwareLine = j - 1;
            FileSystem.FileClose(1);
        }

        private void OpenToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
            int SaveBut = 0;
            // Same save-first flow as the exit menu: no prompt when nothing changed, and Cancel or
            // a cancelled save dialog keeps the current data instead of opening another file.
            SysExChange();
            if (MdlGlobalConstant.ChangeCheck == 0 & MdlGlobalConstant.SysExType == 0)
            {
                SaveBut = 0;
            }
            else
            {
                switch (Interaction.MsgBox("                       Do you want to save?", global::Microsoft.VisualBasic.MsgBoxStyle.YesNoCancel, "WARNING"))
                {
                    case global::Microsoft.VisualBasic.MsgBoxResult.Yes:
                        {
                            SaveBut = 1;
                            break;
                        }
                    case global::Microsoft.VisualBasic.MsgBoxResult.No:
                        {
                            SaveBut = 2;
                            break;
                        }
                    case global::Microsoft.VisualBasic.MsgBoxResult.Cancel:
                        {
                            SaveBut = 3;
                            break;
                        }
                }
            }
            if (SaveBut == 0 | SaveBut == 2)
            {
                OpenTool();
            }
            else if (SaveBut == 1)
            {
                if (SaveAsTool())
                    OpenTool();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Loads in the order the buffers need: MakeInBuffer fills InBuffer, CheckInput validates
        /// it into FileBufferTest, and only a file passing both reaches ArrangeData, so a rejected
        /// file leaves FileBuffer and SysExBuffer untouched.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        public void OpenTool()
        {
            global::System.Windows.Forms.OpenFileDialog myDlg = new global::System.Windows.Forms.OpenFileDialog();
            myDlg.InitialDirectory = global::QuaraRia.My.MyProject.Application.Info.DirectoryPath;
            myDlg.Filter = "Syx Files|*.syx";
            myDlg.Title = "Open SysEx File";
            myDlg.RestoreDirectory = true;
            if (myDlg.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
            {
                MdlGlobalConstant.OpenFileName = myDlg.FileName;
                MakeInBuffer(MdlGlobalConstant.OpenFileName);
                if (MdlGlobalConstant.ErrorCheck == 1)
                {
                    // ErrorCheck is cleared before returning so the next check starts from 0.
                    MdlGlobalConstant.ErrorCheck = 0;
                    global::System.Windows.Forms.MessageBox.Show("       Invalid Data !!!", "ERROR");
                    return;
                }
                CheckInput();
                if (MdlGlobalConstant.ErrorCheck == 1)
                {
                    MdlGlobalConstant.ErrorCheck = 0;
                    global::System.Windows.Forms.MessageBox.Show("       Invalid Data !!!", "ERROR");
                    return;
                }
                ArrangeData();
                InitialDisplay();
                SaveToolStripMenuItem.Enabled = true;
                // With SysExType at 0 and no further changes, the exit and open menus skip the
                // save question; Save stays enabled from here on.
                MdlGlobalConstant.SysExType = 0;
            }
        }

        /// <summary>
        /// Accepts only a file of exactly 70656 bytes, 512 rows of 138; any other length sets
        /// ErrorCheck to 1 and leaves InBuffer as it was. ErrorCheck is cleared first, which
        /// CheckInput relies on, since that method only ever sets it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        public void MakeInBuffer(string S_filename)
        {
            int i;
            byte file = 0;

            MdlGlobalConstant.ErrorCheck = 0;
            FileSystem.FileOpen(1, S_filename, OpenMode.Binary);
            if (FileSystem.FileLen(S_filename) == 70656)
            {
                i = 0;
                do
                {
                    FileSystem.FileGet(1, ref file);
                    MdlGlobalConstant.InBuffer[i] = file;
                    i = i + 1;
                }
                while (!(i > 70655));
            }
            else
            {
                MdlGlobalConstant.ErrorCheck = 1;
            }
            // File number 1 is closed on both paths so later FileOpen calls with the same number
            // can succeed.
            FileSystem.FileClose(1);
        }

        /// <summary>
        /// Splits InBuffer into FileBufferTest rows, row i taking bytes i * 138 to i * 138 + 137,
        /// then blanks unprintable title characters and checks every row's framing. ErrorCheck is
        /// set to 1 at the first bad row and the scan stops there.
        /// </summary>
        public void CheckInput()
        {
            int i;  // Data Bank Counter
            int j;  // Data Column Counter
            int k;  // Data Length Counter

            // Data Separation
            i = 0;
            do
            {
                j = 0;
                do
                {
                    k = i * 138 + j;
                    MdlGlobalConstant.FileBufferTest[i, j] = MdlGlobalConstant.InBuffer[k];
                    j = j + 1;
                }
                while (!(j > 137));
                i = i + 1;
            }
            while (!(i > 511));

            // Name Character Treatment 
            i = 0;
            // Preset rows 0 to 360 keep a 16-byte title at payload offsets 104 to 119, columns 113
            // to 128; any byte of 126 or more, or 31 or less, becomes a space 32, matching the 32
            // to 125 range the display methods accept.
            do
            {
                j = 104;
                do
                {
                    if (MdlGlobalConstant.FileBufferTest[i, j + 9] >= 126 | MdlGlobalConstant.FileBufferTest[i, j + 9] <= 31)
                        MdlGlobalConstant.FileBufferTest[i, j + 9] = 32;  // Space
                    j = j + 1;
                }
                while (!(j > 119));
                i = i + 1;
            }
            while (!(i > 360));
            // Song rows 361 to 459 hold their title at payload offsets 48 to 63 instead.
            i = 361;
            do
            {
                j = 48;
                do
                {
                    if (MdlGlobalConstant.FileBufferTest[i, j + 9] >= 126 | MdlGlobalConstant.FileBufferTest[i, j + 9] <= 31)
                        MdlGlobalConstant.FileBufferTest[i, j + 9] = 32;  // Space
                    j = j + 1;
                }
                while (!(j > 63));
                i = i + 1;
            }
            while (!(i > 459));

            // Check Error
            i = 0;
            // Each row must start with 240, the SysEx start byte, followed by 0, 33, 6, 0, 5 and
            // 127, and must end with 247 at column 137.
            do
            {
                if (MdlGlobalConstant.FileBufferTest[i, 0] != 240 | MdlGlobalConstant.FileBufferTest[i, 1] != 0 | MdlGlobalConstant.FileBufferTest[i, 2] != 33 | MdlGlobalConstant.FileBufferTest[i, 3] != 6)
                    MdlGlobalConstant.ErrorCheck = 1;
                if (MdlGlobalConstant.FileBufferTest[i, 4] != 0 | MdlGlobalConstant.FileBufferTest[i, 5] != 5 | MdlGlobalConstant.FileBufferTest[i, 6] != 127 | MdlGlobalConstant.FileBufferTest[i, 137] != 247)
                    MdlGlobalConstant.ErrorCheck = 1;
                // Columns 7 and 8 must encode the row's own position as MakeOutputFile writes it,
                // so row 130 needs 1 and 2; rows that are swapped or shifted fail here.
                if (i != MdlGlobalConstant.FileBufferTest[i, 7] * 128 + MdlGlobalConstant.FileBufferTest[i, 8])
                {
                    MdlGlobalConstant.ErrorCheck = 1;
                    break;
                }
                if (MdlGlobalConstant.ErrorCheck == 1)
                {
                    break;
                }
                i = i + 1;
            }
            while (!(i > 511));
        }

        /// <summary>
        /// Copies each validated row whole into FileBuffer and its columns 9 to 136 into both
        /// SysExBuffer and SysExBufferOld at offsets 0 to 127, so the two payload copies start
        /// identical.
        /// </summary>
        public void ArrangeData()
        {
            int i;
            int k;

            i = 0;
            do
            {
                k = 0;
                do
                {
                    MdlGlobalConstant.FileBuffer[i, k] = MdlGlobalConstant.FileBufferTest[i, k];
                    if (k >= 9 & k <= 136)
                    {
                        MdlGlobalConstant.SysExBuffer[i, k - 9] = MdlGlobalConstant.FileBufferTest[i, k];
                        MdlGlobalConstant.SysExBufferOld[i, k - 9] = MdlGlobalConstant.FileBufferTest[i, k];
                    }
                    k = k + 1;
                }
                while (!(k > 137));
                i = i + 1;
            }
            while (!(i > 511));
        }

        /// <summary>
        /// Order matters: ListBox_Clear empties the lists the Display methods append to,
        /// Display_Preset_Title selects preset 0 before the preset controls read
        /// List_Preset.SelectedIndex, and Display_Song_Title and Display_Set select index 0 before
        /// Display_PresetInSong and Display_SongInSet read List_Song and List_Set.
        /// </summary>
        public void InitialDisplay()
        {
            TxtPresetTitle.Text = "";
            TxtSongTitle.Text = "";
            ListBox_Clear();
            Display_Preset_Title();
            Display_Combination();
            Display_PresetPc();
            Display_PresetCc();
            Display_PresetXpdl();
            Display_PresetBpm();
            MdlGlobalConstant.SelectBit = 0;
            LoopOrderRead();
            LoopOrderLineCheck();
            DisplayLoopOrder();
            Display_GlobalCc();
            Display_Utility();
            Display_Song_Title();
            Display_PresetInSong();
            Display_Set();
            Display_SongInSet();
            List_Preset.Enabled = true;
            List_AvPreset.Enabled = true;
            List_Song.Enabled = true;
            List_PresetInSong.Enabled = true;
            List_AvSong.Enabled = true;
            List_Set.Enabled = true;
            List_SongInSet.Enabled = true;
        }

        public void ListBox_Clear()
        {
            List_Preset.Items.Clear();
            List_Song.Items.Clear();
            List_PresetInSong.Items.Clear();
            List_AvPreset.Items.Clear();
            List_Set.Items.Clear();
            List_SongInSet.Items.Clear();
            List_AvSong.Items.Clear();
        }

        /// <summary>
        /// Lists preset rows 0 to 359 in both List_Preset and List_AvPreset, so a list index equals
        /// the SysExBuffer row; row 360 goes to List_Preset only, as the global preset at index
        /// 360. Each title is the 16 payload bytes from offset 104, with anything outside 32 to 125
        /// shown as a space.
        /// </summary>
        public void Display_Preset_Title()
        {
            int j;    // Preset title Counter
            string s;
            string T_PresetTitle = "";
            int k = 0;
            int i;

            for (k = 0; k <= 359; k++)
            {
                for (i = 0; i <= 15; i++)
                {
                    j = MdlGlobalConstant.SysExBuffer[k, 104 + i];
                    if (j > 31 & j < 126)
                        s = Conversions.ToString(Strings.Chr(j));
                    else
                    {
                        s = " ";
                    }

                    T_PresetTitle = T_PresetTitle + s;
                }

                // Six presets per bank: row 59 gives bank 59 / 6 + 1 = 10 and preset 59 % 6 + 1 =
                // 6, shown as BK10 PRST6, while banks below 10 get a leading 0.
                if (k / 6 + 1 < 10)
                {
                    List_Preset.Items.Add(" BK0" + (k / 6 + 1) + " PRST" + (k % 6 + 1) + " : " + T_PresetTitle);
                    List_AvPreset.Items.Add(" BK0" + (k / 6 + 1) + " PRST" + (k % 6 + 1) + " : " + T_PresetTitle);
                }
                else
                {
                    List_Preset.Items.Add(" BK" + (k / 6 + 1) + " PRST" + (k % 6 + 1) + " : " + T_PresetTitle);
                    List_AvPreset.Items.Add(" BK" + (k / 6 + 1) + " PRST" + (k % 6 + 1) + " : " + T_PresetTitle);
                }
                s = "";
                T_PresetTitle = "";
            }
            for (i = 0; i <= 15; i++)
            {
                j = MdlGlobalConstant.SysExBuffer[360, 104 + i];
                if (j > 31 & j < 126)
                    s = Conversions.ToString(Strings.Chr(j));
                else
                {
                    s = " ";
                }

                T_PresetTitle = T_PresetTitle + s;
            }

            List_Preset.Items.Add(" GLOB PRST  : " + T_PresetTitle);
            s = "";
            T_PresetTitle = "";
            // Selecting index 0 before PresetTitleChange(0) gives the preset controls filled next
            // a valid row to read.
            List_Preset.SelectedIndex = 0;
            PresetTitleChange(0);
        }

        /// <summary>
        /// Rows 361 to 459 are the 99 songs, numbered k - 360, so an index in List_Song or
        /// List_AvSong equals row - 361; row 369 shows as SONG 09 and row 370 as SONG 10.
        /// </summary>
        public void Display_Song_Title()
        {
            int j;
            string s;
            string T_SongTitle = "";
            int k = 361;
            int i;

            do
            {
                for (i = 0; i <= 15; i++)
                {
                    j = MdlGlobalConstant.SysExBuffer[k, 48 + i];
                    if (j > 31 & j < 126)
                        s = Conversions.ToString(Strings.Chr(j));
                    else
                    {
                        s = " ";
                    }
                    T_SongTitle = T_SongTitle + s;
                }
                if (k - 360 < 10)
                {
                    List_Song.Items.Add(" SONG 0" + (k - 360) + " : " + T_SongTitle);
                    List_AvSong.Items.Add(" SONG 0" + (k - 360) + " : " + T_SongTitle);
                }
                else
                {
                    List_Song.Items.Add(" SONG " + (k - 360) + " : " + T_SongTitle);
                    List_AvSong.Items.Add(" SONG " + (k - 360) + " : " + T_SongTitle);
                }
                s = "";
                T_SongTitle = "";
                k = k + 1;
            }
            while (!(k > 459));
            List_Song.SelectedIndex = 0;
            SongTitleChange(0);
        }

        /// <summary>
        /// Adds forty fixed labels, SET 01 to SET 40; index i maps to SysExBuffer row i + 460 in
        /// Display_SongInSet.
        /// </summary>
        public void Display_Set()
        {
            int i = 0;

            do
            {
                if (i < 9)
                    List_Set.Items.Add(" SET 0" + (i + 1));
                else
                {
                    List_Set.Items.Add(" SET " + (i + 1));
                }
                i = i + 1;
            }
            while (!(i > 39));
            List_Set.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the song selected in List_Song, row index + 361, whose payload holds six 8-byte
        /// preset slots. Bytes 0 and 1 of a slot give a preset row as high * 128 + low, so 2 and 50
        /// mean row 306, and that row's title is listed. Items are appended, so the list has to be
        /// empty beforehand.
        /// </summary>
        public void Display_PresetInSong()
        {
            int n = 0;
            int j;
            string s;
            string T_SongTitle = "";
            int k;
            int i;
            int lsb;
            int m;
            int w;

            k = List_Song.SelectedIndex;
            i = 0;
            do
            {
                m = MdlGlobalConstant.SysExBuffer[k + 361, i * 8];
                lsb = MdlGlobalConstant.SysExBuffer[k + 361, i * 8 + 1];
                MdlGlobalConstant.PresetInSong[i] = m * 128 + lsb;
                j = 0;
                do
                {
                    n = MdlGlobalConstant.SysExBuffer[MdlGlobalConstant.PresetInSong[i], 104 + j];
                    if (n > 31 & n < 126)
                        s = Conversions.ToString(Strings.Chr(n));
                    else
                    {
                        s = " ";
                    }

                    T_SongTitle = T_SongTitle + s;
                    j = j + 1;
                }
                while (!(j > 15));
                List_PresetInSong.Items.Add(" PRST" + (i + 1) + " : " + T_SongTitle);
                s = "";
                T_SongTitle = "";
                i = i + 1;
            }
            while (!(i > 5));
            List_PresetInSong.SelectedIndex = 0;
            // List_AvPreset indexes equal preset rows, so the first slot's preset can be selected
            // there directly.
            List_AvPreset.SelectedIndex = MdlGlobalConstant.PresetInSong[0];
            // w is the index just set, 0, so the tempo comes from bytes 2 and 3 of the first slot;
            // the combo item shown is SongBpm - 40, so a value of 120 selects item 80 and the
            // value must be at least 40.
            w = List_PresetInSong.SelectedIndex;
            m = MdlGlobalConstant.SysExBuffer[k + 361, w * 8 + 2];
            lsb = MdlGlobalConstant.SysExBuffer[k + 361, w * 8 + 3];
            MdlGlobalConstant.SongBpm = m * 128 + lsb;
            BpmSBpm_CmbBox.Text = Conversions.ToString(BpmSBpm_CmbBox.Items[MdlGlobalConstant.SongBpm - 40]);
        }

        /// <summary>
        /// Reads set row List_Set index + 460, whose first 40 payload bytes are song numbers
        /// counted from 0; each names song row number + 361, whose title is listed, so a byte of 5
        /// lists row 366, the sixth song.
        /// </summary>
        public void Display_SongInSet()
        {
            int n = 0;
            int j;
            string s;
            string T_SongTitle = "";
            int k;
            int i;
            int m;

            k = List_Set.SelectedIndex;
            i = 0;
            do
            {
                m = MdlGlobalConstant.SysExBuffer[k + 460, i];
                MdlGlobalConstant.SongInSet[i] = m;
                j = 0;
                do
                {
                    n = MdlGlobalConstant.SysExBuffer[MdlGlobalConstant.SongInSet[i] + 361, 48 + j];
                    if (n > 31 & n < 126)
                        s = Conversions.ToString(Strings.Chr(n));
                    else
                    {
                        s = " ";
                    }

                    T_SongTitle = T_SongTitle + s;
                    j = j + 1;
                }
                while (!(j > 15));
                if (i < 9)
                    List_SongInSet.Items.Add(" SONG 0" + (i + 1) + " : " + T_SongTitle);
                else
                {
                    List_SongInSet.Items.Add(" SONG " + (i + 1) + " : " + T_SongTitle);
                }
                s = "";
                T_SongTitle = "";
                i = i + 1;
            }
            while (!(i > 39));
            List_SongInSet.SelectedIndex = 0;
            // List_AvSong indexes equal those song numbers, so the first song of the set is
            // selected there directly.
            List_AvSong.SelectedIndex = MdlGlobalConstant.SongInSet[0];
        }

        /// <summary>
        /// Clears all 26 check boxes, then sets them from payload bytes 0 to 3 of the selected
        /// preset: bits 0 to 6 of byte 0 drive boxes 0 to 6, byte 1 boxes 7 to 13, bits 0 to 4 of
        /// byte 2 boxes 14 to 18, and byte 3 boxes 19 to 25. A byte 0 of 5 checks boxes 0 and 2.
        /// </summary>
        public void Display_Combination()
        {
            int[] B = new int[] { 1, 2, 4, 8, 16, 32, 64 };
            int j;
            j = 0;
            do
            {
                MdlGlobalConstant.SelectIa_ChkBox[j].Checked = false; // Off Bit Check.
                j = j + 1;
            }
            while (!(j > 25));

            var Bits0 = MdlGlobalConstant.SysExBuffer[List_Preset.SelectedIndex, 0];
            j = 0;
            do
            {
                if ((Bits0 & B[j]) == B[j])
                    MdlGlobalConstant.SelectIa_ChkBox[j].Checked = true; // On Bit Check.

                j = j + 1;
            } while (!(j > 6));

            var Bits1 = MdlGlobalConstant.SysExBuffer[List_Preset.SelectedIndex, 1];
            j = 0;
            do
            {
                if ((Bits1 & B[j]) == B[j])
                    MdlGlobalConstant.SelectIa_ChkBox[j + 7].Checked = true; // On Bit Check.

                j = j + 1;
            } while (!(j > 6));

            var Bits2 = MdlGlobalConstant.SysExBuffer[List_Preset.SelectedIndex, 2];
            j = 0;
            do
            {
                if ((Bits2 & B[j]) == B[j])
                    MdlGlobalConstant.SelectIa_ChkBox[j + 14].Checked = true; // On Bit Check.

                j = j + 1;
            } while (!(j > 4));

            var Bits3 = MdlGlobalConstant.SysExBuffer[List_Preset.SelectedIndex, 3];
            j = 0;
            do
            {
                if ((Bits3 & B[j]) == B[j])
                    MdlGlobalConstant.SelectIa_ChkBox[j + 19].Checked = true; // On Bit Check.

                j = j + 1;
            } while (!(j > 6));
        }

        /// <summary>
        /// Reads payload offsets 48 to 79 of the selected preset as four fields for eight slots:
        /// PresetPc[slot, 0] comes from 48 + slot, field 1 from 56 + slot, field 2 from 64 + slot
        /// and field 3 from 72 + slot.
        /// </summary>
        public void Display_PresetPc()
        {
            int Base;
            int i;
            int j;
            Base = 48;
            i = 0;
            do
            {
                j = 0;
                do
                {
                    MdlGlobalConstant.PresetPc[j, i] = MdlGlobalConstant.SysExBuffer[List_Preset.SelectedIndex, Base];
                    Base = Base + 1;
                    j = j + 1;
                }
                while (!(j > 7));
                i = i + 1;
            }
            while (!(i > 3));
            i = 0;
            do
            {
                // Bits 4, 5 and 6 of field 0 carry the eighth bit of fields 1, 2 and 3: when
                // BitTestReturn is 1, that bit's value is taken off field 0 and 128 added to the
                // matching field, so field 0 of 19 with field 1 of 5 becomes 3 and 133. The
                // below-128 test keeps a field from passing 255.
                BitTest(MdlGlobalConstant.PresetPc[i, 0], 4);
                if (MdlGlobalConstant.BitTestReturn == 1 & MdlGlobalConstant.PresetPc[i, 1] < 128)
                {
                    MdlGlobalConstant.PresetPc[i, 0] = MdlGlobalConstant.PresetPc[i, 0] - 16;
                    MdlGlobalConstant.PresetPc[i, 1] = MdlGlobalConstant.PresetPc[i, 1] + 128;
                }
                BitTest(MdlGlobalConstant.PresetPc[i, 0], 5);
                if (MdlGlobalConstant.BitTestReturn == 1 & MdlGlobalConstant.PresetPc[i, 2] < 128)
                {
                    MdlGlobalConstant.PresetPc[i, 0] = MdlGlobalConstant.PresetPc[i, 0] - 32;
                    MdlGlobalConstant.PresetPc[i, 2] = MdlGlobalConstant.PresetPc[i, 2] + 128;
                }
                BitTest(MdlGlobalConstant.PresetPc[i, 0], 6);
                if (MdlGlobalConstant.BitTestReturn == 1 & MdlGlobalConstant.PresetPc[i, 3] < 128)
                {
                    MdlGlobalConstant.PresetPc[i, 0] = MdlGlobalConstant.PresetPc[i, 0] - 64;
                    MdlGlobalConstant.PresetPc[i, 3] = MdlGlobalConstant.PresetPc[i, 3] + 128;
                }
                // The adjusted values are used as item indexes, so each combo box needs an item
                // for every value it can receive, up to 255 for the three number boxes.
                MdlGlobalConstant.SelectPcCh_CmbBox[i].Text = Conversions.ToString(MdlGlobalConstant.SelectPcCh_CmbBox[i].Items[MdlGlobalConstant.PresetPc[i, 0]]);
                MdlGlobalConstant.SelectPcMsb_CmbBox[i].Text = Conversions.ToString(MdlGlobalConstant.SelectPcMsb_CmbBox[i].Items[MdlGlobalConstant.PresetPc[i, 1]]);
                MdlGlobalConstant.SelectPcLsb_CmbBox[i].Text = Conversions.ToString(MdlGlobalConstant.SelectPcLsb_CmbBox[i].Items[MdlGlobalConstant.PresetPc[i, 2]]);
                MdlGlobalConstant.SelectPcNum_CmbBox[i].Text = Conversions.ToString(MdlGlobalConstant.SelectPcNum_CmbBox[i].Items[MdlGlobalConstant.PresetPc[i, 3]]);
                i = i + 1;
            }
            while (!(i > 7));
        }

        /// <summary>
        /// Same layout for eight CC slots at payload offsets 80 to 103: field 0 from 80 + slot,
        /// field 1 from 88 + slot and field 2 from 96 + slot. Only bit 4 of field 0 is carried,
        /// into field 1 as 128, while field 2 is used as read.
        /// </summary>
        public void Display_PresetCc()
        {
            int Base;
            int i;
            int j;
            Base = 80;
            i = 0;
            do
            {
                j = 0;
                do
                {
                    MdlGlobalConstant.PresetCc[j, i] = MdlGlobalConstant.SysExBuffer[List_Preset.SelectedIndex, Base];
                    Base = Base + 1;
                    j = j + 1;
                }
                while (!(j > 7));
                i = i + 1;
            }
            while (!(i > 2));
            i = 0;
            do
            {
                BitTest(MdlGlobalConstant.PresetCc[i, 0], 4);
                if (MdlGlobalConstant.BitTestReturn == 1 & MdlGlobalConstant.PresetCc[i, 1] < 128)
                {
                    MdlGlobalConstant.PresetCc[i, 0] = MdlGlobalConstant.PresetCc[i, 0] - 16;
                    MdlGlobalConstant.PresetCc[i, 1] = MdlGlobalConstant.PresetCc[i, 1] + 128;
                }
                MdlGlobalConstant.SelectCcCh_CmbBox[i].Text = Conversions.ToString(MdlGlobalConstant.SelectCcCh_CmbBox[i].Items[MdlGlobalConstant.PresetCc[i, 0]]);
                MdlGlobalConstant.SelectCcNum_CmbBox[i].Text = Conversions.ToString(MdlGlobalConstant.SelectCcNum_CmbBox[i].Items[MdlGlobalConstant.PresetCc[i, 1]]);
                MdlGlobalConstant.SelectCcVal_CmbBox[i].Text = Conversions.ToString(MdlGlobalConstant.SelectCcVal_CmbBox[i].Items[MdlGlobalConstant.PresetCc[i, 2]]);
                i = i + 1;
            }
            while (!(i > 7));
        }
    }
}
