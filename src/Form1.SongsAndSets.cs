/*
 * Edits the titles and contents of presets, songs and sets held in the shared byte table
 * MdlGlobalConstant.SysExBuffer, and keeps the list boxes that show them in step. Preset rows are
 * addressed by list index, song rows by index plus 361 and set rows by index plus 460. Titles are
 * 16 bytes limited to printable codes 32 to 125 and padded with spaces. Click handlers load a row
 * into the editors, and double-click handlers on the available lists write the chosen preset or
 * song into the selected slot of the current song or set, so a song or set must be selected first.
 * ComboBox_Ini fills every selector once, and other code depends on its item order, such as the
 * song tempo list whose position equals tempo minus 40.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaraRia
{
    public partial class Form1 : global::System.Windows.Forms.Form
    {

        /// <summary>
        /// Stores the title box text into the selected preset's row at offsets 104 to 119. It then
        /// rewrites that preset's label in List_Preset, in List_AvPreset for bank presets, and in
        /// any song slot that uses it. List_Preset must have a selection, because an index of -1
        /// makes the first buffer write throw.
        /// </summary>
        public void WritePresetTitle()
        {
            int PresetNumberChk;
            int i;
            string PresetTitleTmp;
            int StoreAsc;

            PresetNumberChk = List_Preset.SelectedIndex;
            i = 0;

            // Padding with 16 spaces lets Mid read all 16 positions even for a short or empty
            // title. A longer title is cut at 16 characters, and the padding is stored as code 32.
            PresetTitleTmp = Strings.RTrim(TxtPresetTitle.Text) + "                ";
            MdlGlobalConstant.PresetNumber = List_Preset.SelectedIndex;
            for (i = 1; i <= 16; i++)
            {
                StoreAsc = Strings.Asc(Strings.Mid(PresetTitleTmp, i, 1));
                // Whatever Asc returns outside printable ASCII 32 to 125, including negative or
                // wide values, is stored as a space, so each byte stays within 7 bits.
                if (StoreAsc < 32 | StoreAsc > 125)
                    StoreAsc = 32;
                // The counter runs from 1 to 16 because Mid is 1-based, so 104 + i - 1 maps it
                // onto offsets 104 to 119.
                MdlGlobalConstant.SysExBuffer[PresetNumberChk, 104 + i - 1] = (byte)StoreAsc;
            }
            // The bank is index / 6 + 1 and the preset is index % 6 + 1, so index 53 gives BK09
            // PRST6 and index 54 gives BK10 PRST1. Indices up to 53 need the extra zero to keep
            // bank numbers two digits wide.
            if (List_Preset.SelectedIndex <= 53)
            {
                List_Preset.Items[List_Preset.SelectedIndex] = " BK0" + Conversions.ToString(PresetNumberChk / 6 + 1) + " PRST" + Conversions.ToString((PresetNumberChk) % 6 + 1) + " : " + TxtPresetTitle.Text;
                List_AvPreset.Items[List_Preset.SelectedIndex] = " BK0" + Conversions.ToString(PresetNumberChk / 6 + 1) + " PRST" + Conversions.ToString((PresetNumberChk) % 6 + 1) + " : " + TxtPresetTitle.Text;
            }
            else if (List_Preset.SelectedIndex >= 54 & List_Preset.SelectedIndex < 360)
            {
                // Indices 54 to 359 are banks 10 to 60, which already have two digits. Index 360
                // and above falls to the global label, which changes only List_Preset.
                List_Preset.Items[List_Preset.SelectedIndex] = " BK" + Conversions.ToString(PresetNumberChk / 6 + 1) + " PRST" + Conversions.ToString((PresetNumberChk) % 6 + 1) + " : " + TxtPresetTitle.Text;
                List_AvPreset.Items[List_Preset.SelectedIndex] = " BK" + Conversions.ToString(PresetNumberChk / 6 + 1) + " PRST" + Conversions.ToString((PresetNumberChk) % 6 + 1) + " : " + TxtPresetTitle.Text;
            }
            else
                List_Preset.Items[List_Preset.SelectedIndex] = " GLOB PRST  : " + TxtPresetTitle.Text;

            // Walks the six song preset slots and refreshes the label of each slot that points at
            // this preset. A preset used in several slots updates all of them.
            i = 0;
            do
            {
                if (MdlGlobalConstant.PresetInSong[i] == List_Preset.SelectedIndex)
                    List_PresetInSong.Items[i] = " PRST" + Conversions.ToString(i + 1) + " : " + TxtPresetTitle.Text;
                i = i + 1;
            }
            while (i <= 5);
        }

        /// <summary>
        /// Makes the clicked song current: it records the song number, reloads the title box and
        /// rebuilds the preset slot list. The title box is emptied first because SongTitleChange
        /// appends to whatever it already holds.
        /// </summary>
        private void List_Song_MouseClick(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            int a;

            a = List_Song.SelectedIndex;
            MdlGlobalConstant.SongNumber = a;
            TxtSongTitle.Text = "";
            SongTitleChange(a);
            List_PresetInSong.Items.Clear();
            Display_PresetInSong();
        }


        /// <summary>
        /// Reads the 16 title bytes at offsets 48 to 63 of song row i_index + 361 and appends them,
        /// with trailing spaces removed, to the title box. It then shows the title length against
        /// the 16-character limit. Bytes outside 32 to 125 show as spaces, which matches the range
        /// WriteSongTitle stores, so a stored title reads back unchanged apart from trailing
        /// spaces.
        /// </summary>
        public void SongTitleChange(int i_index)
        {
            string AscTrans;
            string AscTrans2;
            int i;

            AscTrans = "";
            AscTrans2 = "";
            i = 0;
            do
            {
                int AscTmp;
                // With the 99 songs the song copy list offers, indices 0 to 98 fill rows 361 to
                // 459, just below the set rows that start at 460.
                AscTmp = MdlGlobalConstant.SysExBuffer[i_index + 361, 48 + i];
                if (AscTmp > 31 & AscTmp < 126)
                    AscTrans2 = Conversions.ToString(Strings.Chr(AscTmp));
                else
                {
                    AscTrans2 = " ";
                }
                AscTrans = AscTrans + AscTrans2;    // 指定した文字列を格納しています。
                i = i + 1;
            }
            while (i <= 15);

            // This appends rather than replaces, so callers must clear the box before calling, as
            // List_Song_MouseClick does.
            TxtSongTitle.Text = TxtSongTitle.Text + Strings.RTrim(AscTrans);
            SongTitleNumber.Text = Conversions.ToString(Strings.Len(TxtSongTitle.Text)) + " / 16 ";
        }

        private void TxtSongTitle_TextChanged(object sender, global::System.EventArgs e)
        {

        }

        /// <summary>
        /// Runs after every key release. It trims the title to 16 characters, refreshes the counter
        /// and writes the title straight into the buffer and the lists, so there is no separate
        /// save step.
        /// </summary>
        private void TxtSongTitle_KeyUp(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            // Pasted or typed text beyond 16 characters is cut here, so the write below never
            // receives more than 16.
            if (Strings.Len(TxtSongTitle.Text) > 16)
                TxtSongTitle.Text = Strings.Mid(TxtSongTitle.Text, 1, 16);
            SongTitleNumber.Text = Conversions.ToString(Strings.Len(TxtSongTitle.Text)) + " / 16 ";
            WriteSongTitle();
        }

        /// <summary>
        /// Puts the caret after the last character, so typing on entry continues the title instead
        /// of starting at the front.
        /// </summary>
        private void TxtSongTitle_GotFocus(object sender, global::System.EventArgs e)
        {
            TxtSongTitle.SelectionStart = Strings.Len(TxtSongTitle.Text);
        }

        /// <summary>
        /// Stores the title box into the selected song's row at offsets 48 to 63, with the same
        /// padding and 32 to 125 filtering as WritePresetTitle. It then relabels the song in
        /// List_Song, List_AvSong and every set slot that holds it. A song must be selected first.
        /// </summary>
        public void WriteSongTitle()
        {
            int SongNumberChk;
            int i;
            string SongTitleTmp;
            int StoreAsc;

            SongNumberChk = List_Song.SelectedIndex;
            i = 0;

            // Uses the same 16-space padding as the preset title, so Mid always finds a character
            // for positions 1 to 16.
            SongTitleTmp = Strings.RTrim(TxtSongTitle.Text) + "                ";
            MdlGlobalConstant.SongNumber = List_Song.SelectedIndex;
            for (i = 1; i <= 16; i++)
            {
                StoreAsc = Strings.Asc(Strings.Mid(SongTitleTmp, i, 1));
                if (StoreAsc < 32 | StoreAsc > 125)
                    StoreAsc = 32;
                MdlGlobalConstant.SysExBuffer[SongNumberChk + 361, 48 + i - 1] = (byte)StoreAsc;
            }
            // Songs 1 to 9 (indices 0 to 8) get a leading zero, so index 8 shows SONG 09 and index
            // 9 shows SONG 10.
            if (List_Song.SelectedIndex < 9)
            {
                List_Song.Items[List_Song.SelectedIndex] = " SONG 0" + Conversions.ToString(SongNumberChk + 1) + " : " + TxtSongTitle.Text;
                List_AvSong.Items[List_Song.SelectedIndex] = " SONG 0" + Conversions.ToString(SongNumberChk + 1) + " : " + TxtSongTitle.Text;
            }
            else
            {
                List_Song.Items[List_Song.SelectedIndex] = " SONG " + Conversions.ToString(SongNumberChk + 1) + " : " + TxtSongTitle.Text;
                List_AvSong.Items[List_Song.SelectedIndex] = " SONG " + Conversions.ToString(SongNumberChk + 1) + " : " + TxtSongTitle.Text;
            }
            // Checks all 40 set slots and relabels each one that holds this song, using the same
            // zero padding.
            i = 0;
            do
            {
                if (MdlGlobalConstant.SongInSet[i] == List_Song.SelectedIndex)
                    if (List_Song.SelectedIndex < 9)
                        List_SongInSet.Items[i] = " SONG 0" + Conversions.ToString(SongNumberChk + 1) + " : " + TxtSongTitle.Text;
                    else
                    {
                        List_SongInSet.Items[i] = " SONG " + Conversions.ToString(SongNumberChk + 1) + " : " + TxtSongTitle.Text;
                    }
                i = i + 1;
            }
            while (i <= 39);
        }


        /// <summary>
        /// Shows the clicked preset slot by selecting its preset in List_AvPreset and loading the
        /// slot's tempo. Each of the six slots takes 8 bytes in the song row: the preset number at
        /// +0 and +1, and the tempo at +2 and +3.
        /// </summary>
        private void List_PresetInSong_MouseClick(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            int SongNumberChk;
            int PresetInSongChk;
            int BpmMsb;
            int BpmLsb;

            SongNumberChk = List_Song.SelectedIndex;
            PresetInSongChk = List_PresetInSong.SelectedIndex;
            List_AvPreset.SelectedIndex = MdlGlobalConstant.PresetInSong[PresetInSongChk];
            BpmMsb = MdlGlobalConstant.SysExBuffer[SongNumberChk + 361, PresetInSongChk * 8 + 2];
            BpmLsb = MdlGlobalConstant.SysExBuffer[SongNumberChk + 361, PresetInSongChk * 8 + 3];
            // The tempo is two 7-bit bytes combined as high times 128 plus low. Bytes 1 and 0 give
            // 128, and bytes 0 and 120 give 120.
            MdlGlobalConstant.SongBpm = BpmMsb * 128 + BpmLsb;
            // BpmSBpm_CmbBox holds 40 to 209 at positions 0 to 169, followed by PST and GLB. So a
            // value of 128 selects position 88, and stored values 210 and 211 show PST and GLB. A
            // value below 40 or above 211 falls outside the list and throws.
            BpmSBpm_CmbBox.Text = Conversions.ToString(BpmSBpm_CmbBox.Items[(MdlGlobalConstant.SongBpm - 40)]);
        }

        /// <summary>
        /// Assigns the double-clicked preset to the selected slot of the current song. It writes
        /// the preset number into the slot's first two bytes, updates PresetInSong, and relabels
        /// the slot from the preset's stored title. Both a song and a slot must be selected.
        /// </summary>
        private void List_AvPreset_MouseDoubleClick(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            int SongNumberChk;
            int PresetInSongChk;
            int List_AvPresetChk;
            int AscTrans;
            string AscTrans2;
            string AscTrans3;
            int rem;
            int quo;

            SongNumberChk = List_Song.SelectedIndex;
            PresetInSongChk = List_PresetInSong.SelectedIndex;
            List_AvPresetChk = List_AvPreset.SelectedIndex;
            AscTrans = 0;
            AscTrans2 = "";
            AscTrans3 = "";
            // Splits the preset index into two 7-bit bytes: index 300 gives 2 and 44, and index 59
            // gives 0 and 59.
            quo = Math.DivRem(List_AvPresetChk, 128, out rem);           // /128
            MdlGlobalConstant.SysExBuffer[SongNumberChk + 361, PresetInSongChk * 8] = (byte)quo;
            rem = List_AvPresetChk % 128;
            // For a non-negative index the remainder is 0 to 127, so the checked cast succeeds.
            // With no selection (-1) the remainder is -1 and the cast throws OverflowException.
            MdlGlobalConstant.SysExBuffer[SongNumberChk + 361, PresetInSongChk * 8 + 1] = checked((byte)rem);
            MdlGlobalConstant.PresetInSong[PresetInSongChk] = List_AvPresetChk;
            // rem is reused here as the character counter for the 16 title bytes at offsets 104 to
            // 119 of the chosen preset's row.
            rem = 0;
            do
            {
                AscTrans = MdlGlobalConstant.SysExBuffer[List_AvPresetChk, 104 + rem];
                if (AscTrans > 31 & AscTrans < 126)
                    AscTrans2 = Conversions.ToString(Strings.Chr(AscTrans));
                else
                {
                    AscTrans2 = " ";
                }
                AscTrans3 = AscTrans3 + AscTrans2;    //  指定した文字列を格納しています。
                rem = rem + 1;
            }
            while (rem <= 15);
            // The label uses the raw 16 characters without trimming, unlike SongTitleChange.
            List_PresetInSong.Items[PresetInSongChk] = " PRST" + Conversions.ToString(PresetInSongChk + 1) + " : " + AscTrans3;
            AscTrans2 = "";
            AscTrans3 = "";
        }

        /// <summary>
        /// Makes the clicked set current and rebuilds its song slot list from scratch.
        /// </summary>
        private void List_Set_MouseClick(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            int SetNumberChk;
            SetNumberChk = List_Set.SelectedIndex;
            MdlGlobalConstant.SetNumber = SetNumberChk;
            List_SongInSet.Items.Clear();
            Display_SongInSet();
        }

        /// <summary>
        /// Selects in List_AvSong the song held by the clicked set slot. With no slot selected the
        /// index is -1, and reading SongInSet at -1 throws.
        /// </summary>
        private void List_SongInSet_MouseClick(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            int List_SongInSetChk;
            List_SongInSetChk = List_SongInSet.SelectedIndex;
            List_AvSong.SelectedIndex = MdlGlobalConstant.SongInSet[List_SongInSetChk];
        }

        /// <summary>
        /// Puts the double-clicked song into the selected slot of the current set. The set row is
        /// set index + 460 and each slot is one byte at the slot's own position, so slot 5 of set 0
        /// is row 460, offset 5. The song index is stored as a single byte, which holds the song
        /// indices 0 to 98 without the 7-bit split used for presets. The slot label is then rebuilt
        /// from the song's title bytes at offsets 48 to 63.
        /// </summary>
        private void List_AvSong_MouseDoubleClick(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            int SetNumberChk;
            int List_SongInSetChk;
            int List_AvSongChk;
            int AscTrans;
            string AscTrans2;
            string AscTrans3;

            SetNumberChk = List_Set.SelectedIndex;
            List_SongInSetChk = List_SongInSet.SelectedIndex;
            List_AvSongChk = List_AvSong.SelectedIndex;
            AscTrans = 0;
            AscTrans2 = "";
            AscTrans3 = "";
            MdlGlobalConstant.SysExBuffer[SetNumberChk + 460, List_SongInSetChk] = (byte)List_AvSongChk;
            MdlGlobalConstant.SongInSet[List_SongInSetChk] = List_AvSongChk;
            int i = 0;
            do
            {
                AscTrans = MdlGlobalConstant.SysExBuffer[List_AvSongChk + 361, 48 + i];
                if (AscTrans > 31 & AscTrans < 126)
                    AscTrans2 = Conversions.ToString(Strings.Chr(AscTrans));
                else
                {
                    AscTrans2 = " ";
                }
                AscTrans3 = AscTrans3 + AscTrans2;    // 指定した文字列を格納しています。
                i = i + 1;
            }
            while (i <= 15);
            if (List_SongInSetChk < 9)
                List_SongInSet.Items[List_SongInSetChk] = " SONG 0" + Conversions.ToString(List_SongInSetChk + 1) + " : " + AscTrans3;
            else
            {
                List_SongInSet.Items[List_SongInSetChk] = " SONG " + Conversions.ToString(List_SongInSetChk + 1) + " : " + AscTrans3;
            }

            AscTrans2 = "";
            AscTrans3 = "";
        }

        /// <summary>
        /// Shows a hex dump of the record number typed in TextBox1. It prints 128 bytes of that
        /// SysExBuffer row as offset:value pairs in RichTextBox1, then the first 50 bytes of the
        /// same FirmwareBuffer row in RichTextBox4. Non-numeric text makes Conversions.ToInteger
        /// throw.
        /// </summary>
        private void Button1_Click(object eventSender, global::System.EventArgs eventArgs)
        {
            {
                int RecordNumber;
                int BufferWritePoint;
                int i;
                string HexText;
                string Tmp;

                RecordNumber = Conversions.ToInteger(TextBox1.Text);
                HexText = "";
                Tmp = "";
                BufferWritePoint = 0;
                // Eight passes of 16 give offsets 0 to 127. The pass count only feeds Offset; no
                // line breaks are added, so the entries run on, separated by three spaces.
                do
                {
                    i = 0;
                    do
                    {
                        int Offset;

                        Offset = BufferWritePoint * 16 + i;
                        // Offsets are padded to three decimal digits and values to two hex digits.
                        // Offset 5 holding 10 prints as 005:0A, and offset 42 holding 127 prints
                        // as 042:7F.
                        if (Offset < 10)
                        {
                            if (Strings.Len(Conversion.Hex(MdlGlobalConstant.SysExBuffer[RecordNumber, Offset])) == 1)
                                HexText = HexText + "00" + Conversions.ToString(Offset) + ":0" + Conversion.Hex(MdlGlobalConstant.SysExBuffer[RecordNumber, Offset]) + "   ";
                            else
                                HexText = HexText + "00" + Conversions.ToString(Offset) + ":" + Conversion.Hex(MdlGlobalConstant.SysExBuffer[RecordNumber, Offset]) + "   ";
                        }
                        else if (Offset >= 10 & Offset <= 99)
                        {
                            if (Strings.Len(Conversion.Hex(MdlGlobalConstant.SysExBuffer[RecordNumber, Offset])) == 1)
                                HexText = HexText + "0" + Conversions.ToString(Offset) + ":0" + Conversion.Hex(MdlGlobalConstant.SysExBuffer[RecordNumber, Offset]) + "   ";
                            else
                                HexText = HexText + "0" + Conversions.ToString(Offset) + ":" + Conversion.Hex(MdlGlobalConstant.SysExBuffer[RecordNumber, Offset]) + "   ";
                        }
                        else if (Strings.Len(Conversion.Hex(MdlGlobalConstant.SysExBuffer[RecordNumber, Offset])) == 1)
                            HexText = HexText + Conversions.ToString(Offset) + ":0" + Conversion.Hex(MdlGlobalConstant.SysExBuffer[RecordNumber, Offset]) + "   ";
                        else
                        {
                            HexText = HexText + Conversions.ToString(Offset) + ":" + Conversion.Hex(MdlGlobalConstant.SysExBuffer[RecordNumber, Offset]) + "   ";
                        }
                        i = i + 1;
                    }
                    while (i <= 15);
                    BufferWritePoint = BufferWritePoint + 1;
                }
                while (BufferWritePoint <= 7);
                RichTextBox1.Text = HexText;
                // The firmware dump reads offsets 0 to 49 of the same record and writes the values
                // without offsets.
                i = 0;
                do
                {
                    if (Strings.Len(Conversion.Hex(MdlGlobalConstant.FirmwareBuffer[RecordNumber, i])) == 1)
                        Tmp = Tmp + "0" + Conversion.Hex(MdlGlobalConstant.FirmwareBuffer[RecordNumber, i]) + "  ";
                    else
                    {
                        Tmp = Tmp + Conversion.Hex(MdlGlobalConstant.FirmwareBuffer[RecordNumber, i]) + " ";
                    }
                    i = i + 1;
                }
                while (i <= 49);
                RichTextBox4.Text = Tmp;
            }
        }


        /// <summary>
        /// Packs check boxes 0 to 6 of SelectIa_ChkBox into byte 0 of the selected preset's row,
        /// with box n setting bit n, so the value stays within 0 to 127. Checking boxes 0 and 2
        /// stores 5. Only seven of the array's eight entries are filled.
        /// </summary>
        private void L1ChkBox_Click(object eventSender, global::System.EventArgs eventArgs)
        {
            {
                int[] SelectIa_ChkArray = new int[8];
                int i;

                i = 0;
                do
                {
                    if (MdlGlobalConstant.SelectIa_ChkBox[i].Checked)
                        SelectIa_ChkArray[i] = 1;
                    else
                    {
                        SelectIa_ChkArray[i] = 0;
                    }
                    i = i + 1;
                }
                while (i <= 6);
                MdlGlobalConstant.SysExBuffer[List_Preset.SelectedIndex, 0] = (byte)(SelectIa_ChkArray[0] * 1 + SelectIa_ChkArray[1] * 2 + SelectIa_ChkArray[2] * 4 + SelectIa_ChkArray[3] * 8 + SelectIa_ChkArray[4] * 16 + SelectIa_ChkArray[5] * 32 + SelectIa_ChkArray[6] * 64);
            }
        }

        /// <summary>
        /// Uses the same packing for boxes 7 to 13 into byte 1, where box 7 + i sets bit i. With
        /// boxes 7 and 13 checked, the stored value is 1 + 64 = 65.
        /// </summary>
        private void L8ChkBox_Click(object eventSender, global::System.EventArgs eventArgs)
        {
            {
                int[] SelectIa_ChkArray = new int[8];
                int i;

                i = 0;
                do
                {
                    if (MdlGlobalConstant.SelectIa_ChkBox[i + 7].Checked)
                        SelectIa_ChkArray[i] = 1;
                    else
                    {
                        SelectIa_ChkArray[i] = 0;
                    }
                    i = i + 1;
                }
                while (i <= 6);
                MdlGlobalConstant.SysExBuffer[List_Preset.SelectedIndex, 1] = (byte)(SelectIa_ChkArray[0] * 1 + SelectIa_ChkArray[1] * 2 + SelectIa_ChkArray[2] * 4 + SelectIa_ChkArray[3] * 8 + SelectIa_ChkArray[4] * 16 + SelectIa_ChkArray[5] * 32 + SelectIa_ChkArray[6] * 64);
            }
        }

        /// <summary>
        /// Packs only five boxes, 14 to 18, into byte 2, so the value ranges from 0 to 31. All five
        /// checked gives 31.
        /// </summary>
        private void OLChkBox_Click(object eventSender, global::System.EventArgs eventArgs)
        {
            {
                int[] SelectIa_ChkArray = new int[8];
                int i;

                i = 0;
                do
                {
                    if (MdlGlobalConstant.SelectIa_ChkBox[i + 14].Checked)
                        SelectIa_ChkArray[i] = 1;
                    else
                    {
                        SelectIa_ChkArray[i] = 0;
                    }
                    i = i + 1;
                }
                while (i <= 4);
                MdlGlobalConstant.SysExBuffer[List_Preset.SelectedIndex, 2] = (byte)(SelectIa_ChkArray[0] * 1 + SelectIa_ChkArray[1] * 2 + SelectIa_ChkArray[2] * 4 + SelectIa_ChkArray[3] * 8 + SelectIa_ChkArray[4] * 16);
            }
        }

        /// <summary>
        /// Packs boxes 19 to 25 into byte 3, the same way as the other seven-box handlers.
        /// </summary>
        private void C1ChkBox_Click(object eventSender, global::System.EventArgs eventArgs)
        {
            {
                int[] SelectIa_ChkArray = new int[8];
                int i;

                i = 0;
                do
                {
                    if (MdlGlobalConstant.SelectIa_ChkBox[i + 19].Checked)
                        SelectIa_ChkArray[i] = 1;
                    else
                    {
                        SelectIa_ChkArray[i] = 0;
                    }
                    i = i + 1;
                }
                while (i <= 6);
                MdlGlobalConstant.SysExBuffer[List_Preset.SelectedIndex, 3] = (byte)(SelectIa_ChkArray[0] * 1 + SelectIa_ChkArray[1] * 2 + SelectIa_ChkArray[2] * 4 + SelectIa_ChkArray[3] * 8 + SelectIa_ChkArray[4] * 16 + SelectIa_ChkArray[5] * 32 + SelectIa_ChkArray[6] * 64);
            }
        }

        /// <summary>
        /// Fills every selector list. It only adds items, so calling it twice duplicates entries.
        /// Item positions matter because stored values are mapped to positions, as the song tempo
        /// list does with tempo minus 40.
        /// </summary>
        public void ComboBox_Ini()
        {
            int StoreInteger;
            int i;

            BpmPSel_CmbBox.Items.Add("PST");
            BpmPSel_CmbBox.Items.Add("GLB");
            XpdlPSel_CmbBox.Items.Add("PST");
            XpdlPSel_CmbBox.Items.Add("GLB");
            StoreInteger = 0;
            // Each pass adds one value from 0 to 127 to all eight rows of each PC and CC list, so
            // positions 0 to 127 hold the values 0 to 127. The PC number list shows each value
            // plus one, 1 to 128.
            do
            {
                i = 0;
                {
                    do
                    {
                        MdlGlobalConstant.SelectPcMsb_CmbBox[i].Items.Add(StoreInteger);
                        MdlGlobalConstant.SelectPcLsb_CmbBox[i].Items.Add(StoreInteger);
                        MdlGlobalConstant.SelectPcNum_CmbBox[i].Items.Add(StoreInteger + 1);
                        MdlGlobalConstant.SelectCcNum_CmbBox[i].Items.Add(StoreInteger);
                        MdlGlobalConstant.SelectCcVal_CmbBox[i].Items.Add(StoreInteger);
                        i = i + 1;
                    }
                    while (i <= 7);
                }
                i = 0;
                {
                    do
                    {
                        // SelectXpdlP_CmbBox entries 2 to 5 get 0 to 127, while entry 1 gets 1 to
                        // 16 further down.
                        MdlGlobalConstant.SelectXpdlP_CmbBox[i + 2].Items.Add(StoreInteger);
                        i = i + 1;
                    }
                    while (i <= 3);
                }
                StoreInteger = StoreInteger + 1;
            }
            while (StoreInteger <= 127);
            // OFF goes after the numbers, at position 128 in each list. The CC value list gets no
            // OFF.
            StoreInteger = 0;
            do
            {
                MdlGlobalConstant.SelectPcMsb_CmbBox[StoreInteger].Items.Add("OFF");
                MdlGlobalConstant.SelectPcLsb_CmbBox[StoreInteger].Items.Add("OFF");
                MdlGlobalConstant.SelectPcNum_CmbBox[StoreInteger].Items.Add("OFF");
                MdlGlobalConstant.SelectCcNum_CmbBox[StoreInteger].Items.Add("OFF");
                StoreInteger = StoreInteger + 1;
            }
            while (StoreInteger <= 7);

            XpdlPNum_CmbBox.Items.Add("OFF");
            XpdlPBeg_CmbBox.Items.Add("OFF");
            XpdlPBeg_CmbBox.Items.Add("PDL");

            // The channel lists show 1 to 16 at positions 0 to 15.
            StoreInteger = 1;
            do
            {
                i = 0;
                {
                    do
                    {
                        MdlGlobalConstant.SelectPcCh_CmbBox[i].Items.Add(StoreInteger);
                        MdlGlobalConstant.SelectCcCh_CmbBox[i].Items.Add(StoreInteger);
                        i = i + 1;
                    }
                    while (i <= 7);
                }
                MdlGlobalConstant.SelectXpdlP_CmbBox[1].Items.Add(StoreInteger);
                StoreInteger = StoreInteger + 1;
            }
            while (StoreInteger <= 16);

            // BpmPBpm_CmbBox gets 40 to 209 at positions 0 to 169, with OFF at 170.
            StoreInteger = 40;
            do
            {
                BpmPBpm_CmbBox.Items.Add(StoreInteger);
                StoreInteger = StoreInteger + 1;
            }
            while (StoreInteger <= 209);
            BpmPBpm_CmbBox.Items.Add("OFF");

            // Each of the 28 SelectGCc rows, 0 to 27, gets 0 to 127 in its number, on and off
            // lists.
            StoreInteger = 0;
            do
            {
                i = 0;
                {
                    do
                    {
                        MdlGlobalConstant.SelectGCcNum_CmbBox[i].Items.Add(StoreInteger);
                        MdlGlobalConstant.SelectGCcVOn_CmbBox[i].Items.Add(StoreInteger);
                        MdlGlobalConstant.SelectGCcVOff_CmbBox[i].Items.Add(StoreInteger);
                        i = i + 1;
                    }
                    while (i <= 27);
                }
                StoreInteger = StoreInteger + 1;
            }
            while (StoreInteger <= 127);
            // Rows 0 to 25 get OFF in all three lists here; rows 26 and 27 are handled just below.
            i = 0;
            {
                do
                {
                    MdlGlobalConstant.SelectGCcNum_CmbBox[i].Items.Add("OFF");
                    MdlGlobalConstant.SelectGCcVOn_CmbBox[i].Items.Add("OFF");
                    MdlGlobalConstant.SelectGCcVOff_CmbBox[i].Items.Add("OFF");
                    i = i + 1;
                }
                while (i <= 25);
            }
            MdlGlobalConstant.SelectGCcNum_CmbBox[27].Items.Add("OFF");
            MdlGlobalConstant.SelectGCcVOn_CmbBox[27].Items.Add("OFF");
            MdlGlobalConstant.SelectGCcVOff_CmbBox[27].Items.Add("OFF");
            MdlGlobalConstant.SelectGCcNum_CmbBox[26].Items.Add("OFF");

            StoreInteger = 1;
            do
            {
                i = 0;
                {
                    do
                    {
                        MdlGlobalConstant.SelectGCcCh_CmbBox[i].Items.Add(StoreInteger);
                        i = i + 1;
                    }
                    while (i <= 27);
                }
                // MidiInCh_CmbBox gets 1 to 16 at positions 0 to 15, then -- at position 16.
                MidiInCh_CmbBox.Items.Add(StoreInteger);
                StoreInteger = StoreInteger + 1;
            }
            while (StoreInteger <= 16);

            MidiInCh_CmbBox.Items.Add("--");
            MidiOutThru_CmbBox.Items.Add("OUT");
            MidiOutThru_CmbBox.Items.Add("THRU");
            UtilOpMode_CmbBox.Items.Add("PRESET");
            UtilOpMode_CmbBox.Items.Add("SONG");
            // The operating mode list holds PRESET at 0 and SONG at 1, then SET 1 to SET 40 at
            // positions 2 to 41.
            StoreInteger = 1;
            do
            {
                UtilOpMode_CmbBox.Items.Add("SET " + Conversions.ToString(StoreInteger));
                StoreInteger = StoreInteger + 1;
            }
            while (StoreInteger <= 40);

            UtilClickless_CmbBox.Items.Add("OFF");
            UtilClickless_CmbBox.Items.Add("I/O BF CHANGE");
            UtilClickless_CmbBox.Items.Add("ALWAYS ON");

            UtilMutePosition_CmbBox.Items.Add("VOL.LOOP");
            UtilMutePosition_CmbBox.Items.Add("OUTPUT");
            UtilMutePosition_CmbBox.Items.Add("NO ASSIGN");

            // The max bank list runs from 1 to 60, the same 60 banks of six presets as the preset
            // copy list below.
            StoreInteger = 1;
            do
            {
                UtilMaxBankNum_CmbBox.Items.Add(StoreInteger);
                StoreInteger = StoreInteger + 1;
            }
            while (StoreInteger <= 60);

            UtilDupPcSend_CmbBox.Items.Add("OFF");
            UtilDupPcSend_CmbBox.Items.Add("ON");

            UtilTempoSyncWith_CmbBox.Items.Add("OFF");
            UtilTempoSyncWith_CmbBox.Items.Add("MTC");
            UtilTempoSyncWith_CmbBox.Items.Add("F3");
            UtilTempoSyncWith_CmbBox.Items.Add("MTC+F3");

            UtilTempoSyncTime_CmbBox.Items.Add("1 BAR");
            UtilTempoSyncTime_CmbBox.Items.Add("2 BARS");
            UtilTempoSyncTime_CmbBox.Items.Add("CONTINUE");

            // The rate list holds 1 ms to 50 ms at positions 0 to 49.
            StoreInteger = 1;
            do
            {
                UtilXpdlRate_CmbBox.Items.Add(Conversions.ToString(StoreInteger) + " ms");
                StoreInteger = StoreInteger + 1;
            }
            while (StoreInteger <= 50);

            UtilFs1_CmbBox.Items.Add("LATCHED");
            UtilFs1_CmbBox.Items.Add("MOMENTARY");
            UtilFs1_CmbBox.Items.Add("REV LATCH");
            UtilFs2_CmbBox.Items.Add("LATCHED");
            UtilFs2_CmbBox.Items.Add("MOMENTARY");
            UtilFs2_CmbBox.Items.Add("REV LATCH");
            UtilFs3_CmbBox.Items.Add("LATCHED");
            UtilFs3_CmbBox.Items.Add("MOMENTARY");
            UtilFs3_CmbBox.Items.Add("REV LATCH");
            UtilFs4_CmbBox.Items.Add("LATCHED");
            UtilFs4_CmbBox.Items.Add("MOMENTARY");
            UtilFs4_CmbBox.Items.Add("REV LATCH");

            UtilLp8Return_CmbBox.Items.Add("MONO");
            UtilLp8Return_CmbBox.Items.Add("STEREO");
            UtilLp9Return_CmbBox.Items.Add("MONO");
            UtilLp9Return_CmbBox.Items.Add("STEREO");

            UtilLp9SendSplit_CmbBox.Items.Add("OFF");
            UtilLp9SendSplit_CmbBox.Items.Add("ON");

            UtilHoldIa2Mute_CmbBox.Items.Add("MUTE");
            UtilHoldIa2Mute_CmbBox.Items.Add("IA2");

            UtilGlobalPreset_CmbBox.Items.Add("ENABLE");
            UtilGlobalPreset_CmbBox.Items.Add("DISABLE");

            UtilLpOnMute_CmbBox.Items.Add("NO ASSIGN");
            UtilLpOnMute_CmbBox.Items.Add("LOOP1");
            UtilLpOnMute_CmbBox.Items.Add("LOOP2");
            UtilLpOnMute_CmbBox.Items.Add("LOOP3");
            UtilLpOnMute_CmbBox.Items.Add("LOOP4");
            UtilLpOnMute_CmbBox.Items.Add("LOOP5");
            UtilLpOnMute_CmbBox.Items.Add("LOOP6");
            UtilLpOnMute_CmbBox.Items.Add("LOOP7");
            UtilLpOnMute_CmbBox.Items.Add("LOOP8");
            UtilLpOnMute_CmbBox.Items.Add("LOOP9");

            UtilGroupSelect_CmbBox.Items.Add("NO ASSIGN");
            UtilGroupSelect_CmbBox.Items.Add("C1 TO C2");
            UtilGroupSelect_CmbBox.Items.Add("C1 TO C3");
            UtilGroupSelect_CmbBox.Items.Add("C1 TO C4");
            UtilGroupSelect_CmbBox.Items.Add("C1 TO C5");
            UtilGroupSelect_CmbBox.Items.Add("C1 TO C6");
            UtilGroupSelect_CmbBox.Items.Add("C1 TO C7");

            int i1;
            // The preset copy list mirrors the preset indices: bank b, preset p lands at position
            // (b - 1) * 6 + (p - 1), so BK10 PRST1 is at 54. The 360 bank presets fill positions 0
            // to 359, GLOB PRST is at 360 and All PRST is at 361.
            StoreInteger = 1;
            do
            {
                i1 = 1;
                {
                    do
                    {
                        if (StoreInteger < 10)
                            PresetCopy_CmbBox.Items.Add(" BK0" + Conversions.ToString(StoreInteger) + " PRST" + Conversions.ToString(i1));
                        else
                        {
                            PresetCopy_CmbBox.Items.Add(" BK" + Conversions.ToString(StoreInteger) + " PRST" + Conversions.ToString(i1));
                        }
                        i1 = i1 + 1;
                    }
                    while (i1 <= 6);
                }
                StoreInteger = StoreInteger + 1;
            }
            while (StoreInteger <= 60);
            PresetCopy_CmbBox.Items.Add(" GLOB PRST");
            PresetCopy_CmbBox.Items.Add(" All PRST (ROUTING)");

            // The song copy list holds SONG 01 to SONG 99 at positions 0 to 98.
            StoreInteger = 1;
            do
            {
                if (StoreInteger < 10)
                    SongCopy_CmbBox.Items.Add(" SONG 0" + Conversions.ToString(StoreInteger));
                else
                {
                    SongCopy_CmbBox.Items.Add(" SONG " + Conversions.ToString(StoreInteger));
                }
                StoreInteger = StoreInteger + 1;
            }
            while (StoreInteger <= 99);

            // The set copy list holds SET 01 to SET 40, the same 40 sets as the operating mode
            // list.
            StoreInteger = 1;
            do
            {
                if (StoreInteger < 10)
                    SetCopy_CmbBox.Items.Add(" SET 0" + Conversions.ToString(StoreInteger));
                else
                {
                    SetCopy_CmbBox.Items.Add(" SET " + Conversions.ToString(StoreInteger));
                }
                StoreInteger = StoreInteger + 1;
            }
            while (StoreInteger <= 40);

            // Positions here equal tempo minus 40, which List_PresetInSong_MouseClick relies on.
            // PST and GLB follow at 170 and 171, so they must stay after the numbers.
            StoreInteger = 40;
            do
            {
                BpmSBpm_CmbBox.Items.Add(StoreInteger);
                StoreInteger = StoreInteger + 1;
            }
            while (StoreInteger <= 209);
            BpmSBpm_CmbBox.Items.Add("PST");
            BpmSBpm_CmbBox.Items.Add("GLB");
        }


        /// <summary>
        /// Each picture box passes its fixed position to ChangeLpImg. The Order..00 boxes give 0 to
        /// 11 from the first two digits of their name, so Order0300 gives 3.
        /// </summary>
        private void Order0000_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(0);
        }

        private void Order0100_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(1);
        }

        private void Order0200_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(2);
        }

        private void Order0300_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(3);
        }

        private void Order0400_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(4);
        }

        private void Order0500_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(5);
        }

        private void Order0600_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(6);
        }

        private void Order0700_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(7);
        }

        private void Order0800_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(8);
        }

        private void Order0900_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(9);
        }

        private void Order1000_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(10);
        }

        private void Order1100_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(11);
        }

        /// <summary>
        /// The Order..01 boxes continue after the twelve 00 boxes, adding 12 to the first two
        /// digits, so Order0501 gives 17 and Order1101 gives 23.
        /// </summary>
        private void Order0001_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(12);
        }

        private void Order0101_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(13);
        }

        private void Order0201_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(14);
        }

        private void Order0301_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(15);
        }

        private void Order0401_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(16);
        }

        private void Order0501_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(17);
        }

        private void Order0601_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(18);
        }

        private void Order0701_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(19);
        }

        private void Order0801_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(20);
        }

        private void Order0901_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(21);
        }

        private void Order1001_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(22);
        }

        private void Order1101_PB_Click(object sender, global::System.EventArgs e)
        {
            ChangeLpImg(23);
        }
    }

}
