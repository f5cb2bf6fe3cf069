using System;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaraRia
{
    public partial class Form1
    {
        // The device names that Form1_Load opens after listing the devices.
        public string NameInputDevice = "None";
        public string NameOutputDevice = "None";

        /// <summary>
        /// The loading screen: ProgressBar4 fills, then the loading picture and bar go and the
        /// controls that Form1_Load hid are shown.
        /// </summary>
        private void Timer9_Tick(object sender, EventArgs e)
        {
            if (ProgressBar4.Value < ProgressBar4.Maximum)
            {
                ProgressBar4.Value = Math.Min(ProgressBar4.Value + 2, ProgressBar4.Maximum);
            }
            else
            {
                Timer9.Stop();
                PictureBox2.Visible = false;
                ProgressBar4.Visible = false;
                PictureBox1.Visible = true;
                MenuStrip1.Visible = true;
                Label137.Visible = true;
                Label138.Visible = true;
                MINComboBox.Visible = true;
                MOUTComboBox.Visible = true;
                TabControl1.Visible = true;
            }
        }

        /// <summary>
        /// Fills FileBufferTest with a new data set: 512 records of 138 bytes with the SysEx
        /// header, the record's own index in bytes 7 and 8 and 247 at the end. Payload byte n is
        /// record byte n + 9.
        /// </summary>
        public void InitialLoad()
        {
            int i;
            int j;
            int[] Header = new int[] { 240, 0, 33, 6, 0, 5, 127 };
            // Preset bytes 32 to 40: XPDL select, channel (NUM and BEG OFF), number, max, min,
            // begin; BPM select, tempo 120 as MSB and LSB.
            int[] XpdlBpm = new int[] { 0, 48, 0, 127, 0, 0, 0, 0, 120 };

            i = 0;
            do
            {
                for (j = 0; j <= 137; j++)
                    MdlGlobalConstant.FileBufferTest[i, j] = 0;
                for (j = 0; j <= 6; j++)
                    MdlGlobalConstant.FileBufferTest[i, j] = (byte)Header[j];
                MdlGlobalConstant.FileBufferTest[i, 7] = (byte)(i / 128);
                MdlGlobalConstant.FileBufferTest[i, 8] = (byte)(i % 128);
                MdlGlobalConstant.FileBufferTest[i, 137] = 247;
                if (i <= 360)
                {
                    // Presets: L1 to L9, VL and B3 in series, nothing in the parallel row; PC
                    // channel 1 with MSB, LSB and number OFF; CC channel 1 with number OFF; a
                    // blank title.
                    for (j = 0; j <= 10; j++)
                    {
                        MdlGlobalConstant.FileBufferTest[i, 9 + 8 + j] = (byte)j;
                        MdlGlobalConstant.FileBufferTest[i, 9 + 20 + j] = 15;
                    }
                    for (j = 0; j <= 8; j++)
                        MdlGlobalConstant.FileBufferTest[i, 9 + 32 + j] = (byte)XpdlBpm[j];
                    for (j = 0; j <= 7; j++)
                    {
                        MdlGlobalConstant.FileBufferTest[i, 9 + 48 + j] = 112;
                        MdlGlobalConstant.FileBufferTest[i, 9 + 80 + j] = 16;
                    }
                    for (j = 104; j <= 119; j++)
                        MdlGlobalConstant.FileBufferTest[i, 9 + j] = 32;
                }
                else if (i <= 459)
                {
                    // Songs: presets 1 to 6 of bank 1 at 120 BPM, a blank title.
                    for (j = 0; j <= 5; j++)
                    {
                        MdlGlobalConstant.FileBufferTest[i, 9 + j * 8 + 1] = (byte)j;
                        MdlGlobalConstant.FileBufferTest[i, 9 + j * 8 + 3] = 120;
                    }
                    for (j = 48; j <= 63; j++)
                        MdlGlobalConstant.FileBufferTest[i, 9 + j] = 32;
                }
                else if (i <= 499)
                {
                    // Sets: songs 1 to 40.
                    for (j = 0; j <= 39; j++)
                        MdlGlobalConstant.FileBufferTest[i, 9 + j] = (byte)j;
                }
                else if (i == 510)
                {
                    // Global CC: channel 1, number OFF, on-value 127, off-value 0.
                    for (j = 0; j <= 27; j++)
                    {
                        MdlGlobalConstant.FileBufferTest[i, 9 + j * 4] = 16;
                        MdlGlobalConstant.FileBufferTest[i, 9 + j * 4 + 2] = 127;
                    }
                }
                else if (i == 511)
                {
                    // Utility: every menu at its first item but the bank count, 60.
                    MdlGlobalConstant.FileBufferTest[i, 9 + 3] = 59;
                }
                i = i + 1;
            }
            while (!(i > 511));
        }

        public void BitTest(int Value, int BitNumber)
        {
            if ((Value >> BitNumber & 1) == 1)
                MdlGlobalConstant.BitTestReturn = 1;
            else
            {
                MdlGlobalConstant.BitTestReturn = 0;
            }
        }

        /// <summary>
        /// ChangeCheck = 1 when the edit differs from the data as it was loaded.
        /// </summary>
        public void SysExChange()
        {
            int i;
            int k;

            MdlGlobalConstant.ChangeCheck = 0;
            for (i = 0; i <= 511; i++)
            {
                for (k = 0; k <= 127; k++)
                {
                    if (MdlGlobalConstant.SysExBuffer[i, k] != MdlGlobalConstant.SysExBufferOld[i, k])
                    {
                        MdlGlobalConstant.ChangeCheck = 1;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Record 510: 28 rows of channel, number, on-value and off-value from byte 0, then the
        /// MIDI IN channel at 120 and OUT/THRU at 121. Bits 4, 5 and 6 of the channel byte carry
        /// the 8th bit of the number, on-value and off-value, as GlobalCcChanged writes them. All
        /// rows are decoded before any box is set, since each box's handler writes its whole row.
        /// </summary>
        public void Display_GlobalCc()
        {
            int i;
            int j;

            for (i = 0; i <= 27; i++)
            {
                for (j = 0; j <= 3; j++)
                    MdlGlobalConstant.GlobalCc[i, j] = MdlGlobalConstant.SysExBuffer[510, i * 4 + j];
                for (j = 1; j <= 3; j++)
                {
                    BitTest(MdlGlobalConstant.GlobalCc[i, 0], j + 3);
                    if (MdlGlobalConstant.BitTestReturn == 1 & MdlGlobalConstant.GlobalCc[i, j] < 128)
                    {
                        MdlGlobalConstant.GlobalCc[i, 0] = MdlGlobalConstant.GlobalCc[i, 0] - (8 << j);
                        MdlGlobalConstant.GlobalCc[i, j] = MdlGlobalConstant.GlobalCc[i, j] + 128;
                    }
                }
            }
            for (i = 0; i <= 27; i++)
            {
                MdlGlobalConstant.SelectGCcCh_CmbBox[i].Text = Conversions.ToString(MdlGlobalConstant.SelectGCcCh_CmbBox[i].Items[MdlGlobalConstant.GlobalCc[i, 0]]);
                MdlGlobalConstant.SelectGCcNum_CmbBox[i].Text = Conversions.ToString(MdlGlobalConstant.SelectGCcNum_CmbBox[i].Items[MdlGlobalConstant.GlobalCc[i, 1]]);
                MdlGlobalConstant.SelectGCcVOn_CmbBox[i].Text = Conversions.ToString(MdlGlobalConstant.SelectGCcVOn_CmbBox[i].Items[MdlGlobalConstant.GlobalCc[i, 2]]);
                MdlGlobalConstant.SelectGCcVOff_CmbBox[i].Text = Conversions.ToString(MdlGlobalConstant.SelectGCcVOff_CmbBox[i].Items[MdlGlobalConstant.GlobalCc[i, 3]]);
            }
            MidiInCh_CmbBox.Text = Conversions.ToString(MidiInCh_CmbBox.Items[MdlGlobalConstant.SysExBuffer[510, 120]]);
            MidiOutThru_CmbBox.Text = Conversions.ToString(MidiOutThru_CmbBox.Items[MdlGlobalConstant.SysExBuffer[510, 121]]);
        }

        /// <summary>
        /// Record 511: bytes 0 to 18 are the item indexes of the 19 utility menus; 12 to 14 are also
        /// the stereo flags that the loop-order lines read.
        /// </summary>
        public void Display_Utility()
        {
            int j;

            for (j = 0; j <= 18; j++)
                MdlGlobalConstant.Utility[j] = MdlGlobalConstant.SysExBuffer[511, j];
            for (j = 12; j <= 14; j++)
                MdlGlobalConstant.LpStereo1[j - 12] = MdlGlobalConstant.Utility[j];
            for (j = 0; j <= 18; j++)
                MdlGlobalConstant.SelectUtilMenu_CmbBox[j].Text = Conversions.ToString(MdlGlobalConstant.SelectUtilMenu_CmbBox[j].Items[MdlGlobalConstant.Utility[j]]);
        }

        /// <summary>
        /// A preset keeps its expression pedal in payload bytes 32 to 37 (select, channel, number,
        /// max, min, begin; bits 4 and 5 of the channel byte carry the 8th bit of number and
        /// begin) and its tempo in bytes 38 to 40 (select, then the BPM as MSB and LSB, the way a
        /// song keeps it).
        /// </summary>
        public void Display_PresetXpdl()
        {
            int i;
            int k = List_Preset.SelectedIndex;

            for (i = 0; i <= 5; i++)
                MdlGlobalConstant.PresetXpdl[i] = MdlGlobalConstant.SysExBuffer[k, 32 + i];
            BitTest(MdlGlobalConstant.PresetXpdl[1], 4);
            if (MdlGlobalConstant.BitTestReturn == 1 & MdlGlobalConstant.PresetXpdl[2] < 128)
            {
                MdlGlobalConstant.PresetXpdl[1] = MdlGlobalConstant.PresetXpdl[1] - 16;
                MdlGlobalConstant.PresetXpdl[2] = MdlGlobalConstant.PresetXpdl[2] + 128;
            }
            BitTest(MdlGlobalConstant.PresetXpdl[1], 5);
            if (MdlGlobalConstant.BitTestReturn == 1 & MdlGlobalConstant.PresetXpdl[5] < 128)
            {
                MdlGlobalConstant.PresetXpdl[1] = MdlGlobalConstant.PresetXpdl[1] - 32;
                MdlGlobalConstant.PresetXpdl[5] = MdlGlobalConstant.PresetXpdl[5] + 128;
            }
            for (i = 0; i <= 5; i++)
                MdlGlobalConstant.SelectXpdlP_CmbBox[i].Text = Conversions.ToString(MdlGlobalConstant.SelectXpdlP_CmbBox[i].Items[MdlGlobalConstant.PresetXpdl[i]]);
        }

        public void Display_PresetBpm()
        {
            int k = List_Preset.SelectedIndex;

            MdlGlobalConstant.PresetBpm[0] = MdlGlobalConstant.SysExBuffer[k, 38];
            MdlGlobalConstant.PresetBpm[1] = MdlGlobalConstant.SysExBuffer[k, 39] * 128 + MdlGlobalConstant.SysExBuffer[k, 40] - 40;
            MdlGlobalConstant.SelectBpmP_CmbBox[0].Text = Conversions.ToString(MdlGlobalConstant.SelectBpmP_CmbBox[0].Items[MdlGlobalConstant.PresetBpm[0]]);
            MdlGlobalConstant.SelectBpmP_CmbBox[1].Text = Conversions.ToString(MdlGlobalConstant.SelectBpmP_CmbBox[1].Items[MdlGlobalConstant.PresetBpm[1]]);
        }

        /// <summary>
        /// Writes slot Slot's program change back, field Field (channel, MSB, LSB, number) from its
        /// box: the inverse of Display_PresetPc.
        /// </summary>
        public void PresetPcChanged(int Slot, int Field)
        {
            int k = List_Preset.SelectedIndex;
            int[] p = new int[4];
            int i;
            System.Windows.Forms.ComboBox[][] Boxes = new[] { MdlGlobalConstant.SelectPcCh_CmbBox, MdlGlobalConstant.SelectPcMsb_CmbBox, MdlGlobalConstant.SelectPcLsb_CmbBox, MdlGlobalConstant.SelectPcNum_CmbBox };

            MdlGlobalConstant.PresetPc[Slot, Field] = Boxes[Field][Slot].SelectedIndex;
            for (i = 0; i <= 3; i++)
                p[i] = MdlGlobalConstant.PresetPc[Slot, i];
            for (i = 1; i <= 3; i++)
            {
                if (p[i] >= 128)
                {
                    p[0] = p[0] + (8 << i);
                    p[i] = p[i] - 128;
                }
            }
            for (i = 0; i <= 3; i++)
                MdlGlobalConstant.SysExBuffer[k, 48 + i * 8 + Slot] = checked((byte)p[i]);
        }

        /// <summary>
        /// The inverse of Display_PresetCc: bit 4 of the channel byte carries the number's 8th bit.
        /// </summary>
        public void PresetCcChanged(int Slot, int Field)
        {
            int k = List_Preset.SelectedIndex;
            int[] p = new int[3];
            int i;
            System.Windows.Forms.ComboBox[][] Boxes = new[] { MdlGlobalConstant.SelectCcCh_CmbBox, MdlGlobalConstant.SelectCcNum_CmbBox, MdlGlobalConstant.SelectCcVal_CmbBox };

            MdlGlobalConstant.PresetCc[Slot, Field] = Boxes[Field][Slot].SelectedIndex;
            for (i = 0; i <= 2; i++)
                p[i] = MdlGlobalConstant.PresetCc[Slot, i];
            if (p[1] >= 128)
            {
                p[0] = p[0] + 16;
                p[1] = p[1] - 128;
            }
            for (i = 0; i <= 2; i++)
                MdlGlobalConstant.SysExBuffer[k, 80 + i * 8 + Slot] = checked((byte)p[i]);
        }

        /// <summary>
        /// The inverse of Display_PresetXpdl.
        /// </summary>
        public void PresetXpdlChanged(int Field)
        {
            int k = List_Preset.SelectedIndex;
            int[] p = new int[6];
            int i;

            MdlGlobalConstant.PresetXpdl[Field] = MdlGlobalConstant.SelectXpdlP_CmbBox[Field].SelectedIndex;
            for (i = 0; i <= 5; i++)
                p[i] = MdlGlobalConstant.PresetXpdl[i];
            if (p[2] >= 128)
            {
                p[1] = p[1] + 16;
                p[2] = p[2] - 128;
            }
            if (p[5] >= 128)
            {
                p[1] = p[1] + 32;
                p[5] = p[5] - 128;
            }
            for (i = 0; i <= 5; i++)
                MdlGlobalConstant.SysExBuffer[k, 32 + i] = checked((byte)p[i]);
        }

        /// <summary>
        /// The inverse of Display_PresetBpm.
        /// </summary>
        public void PresetBpmChanged(int Field)
        {
            int k = List_Preset.SelectedIndex;
            int Bpm;

            MdlGlobalConstant.PresetBpm[Field] = MdlGlobalConstant.SelectBpmP_CmbBox[Field].SelectedIndex;
            Bpm = MdlGlobalConstant.PresetBpm[1] + 40;
            MdlGlobalConstant.SysExBuffer[k, 38] = checked((byte)MdlGlobalConstant.PresetBpm[0]);
            MdlGlobalConstant.SysExBuffer[k, 39] = checked((byte)(Bpm / 128));
            MdlGlobalConstant.SysExBuffer[k, 40] = checked((byte)(Bpm % 128));
        }

        /// <summary>
        /// Splits a loop-order code: RtnBf1 = the high nibble, the block type (0 series, any other
        /// type splits); RtnBf2 = the low nibble, the block number (0 to 8 L1 to L9, 9 VL, 10 B3,
        /// 11 Dry, 12 Left Out, 15 empty).
        /// </summary>
        public void LoopOrderConvert(int Code)
        {
            MdlGlobalConstant.RtnBf1 = Code >> 4;
            MdlGlobalConstant.RtnBf2 = Code & 0xF;
        }

        /// <summary>
        /// The end of the chain is the column before the first Left Out (12) in row 0, columns 1
        /// to 11, or column 11 when there is none. From it, 11 (top right) is the chain's last
        /// block: the loop under the end column's split if there is one, else the end column's
        /// block. 10 (top left) is the block before it: the end column's block when top right is
        /// under it, else the loop under the column before, or that column's block. 9 (top) is the
        /// row-0 block of top left's column. RowLineEnd = [0, the last column that holds a block,
        /// left-out blocks after the Left Out included], so that the fill helpers' column k, one
        /// after it, holds only the empty markers 12 and 15.
        /// </summary>
        public void RowLineCheck(int Position)
        {
            int End = 11;
            int Column;
            int[] TopRight = new int[2];
            int[] TopLeft = new int[2];

            for (Column = 1; Column <= 11; Column++)
            {
                if (MdlGlobalConstant.LoopOrderBf1[0, Column] == 12)
                {
                    End = Column - 1;
                    break;
                }
            }
            MdlGlobalConstant.RowLineEnd[0] = 0;
            MdlGlobalConstant.RowLineEnd[1] = 0;
            for (Column = 1; Column <= 11; Column++)
            {
                if ((MdlGlobalConstant.LoopOrderBf1[0, Column] & 0xF) <= 11 | (MdlGlobalConstant.LoopOrderBf1[1, Column] & 0xF) <= 11)
                    MdlGlobalConstant.RowLineEnd[1] = Column;
            }
            TopRight[0] = (End >= 1 && (MdlGlobalConstant.LoopOrderBf1[1, End] & 0xF) <= 10) ? 1 : 0;
            TopRight[1] = End;
            if (TopRight[0] == 1)
            {
                TopLeft[0] = 0;
                TopLeft[1] = End;
            }
            else
            {
                Column = Math.Max(End - 1, 0);
                TopLeft[0] = (Column >= 1 && (MdlGlobalConstant.LoopOrderBf1[1, Column] & 0xF) <= 10) ? 1 : 0;
                TopLeft[1] = Column;
            }
            if (Position == 9)
            {
                MdlGlobalConstant.RowLine[0] = 0;
                MdlGlobalConstant.RowLine[1] = TopLeft[1];
            }
            else if (Position == 10)
            {
                MdlGlobalConstant.RowLine[0] = TopLeft[0];
                MdlGlobalConstant.RowLine[1] = TopLeft[1];
            }
            else
            {
                MdlGlobalConstant.RowLine[0] = TopRight[0];
                MdlGlobalConstant.RowLine[1] = TopRight[1];
            }
        }

        private void Pc1Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(0, 0);
        }

        private void Pc1Msb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(0, 1);
        }

        private void Pc1Lsb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(0, 2);
        }

        private void Pc1Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(0, 3);
        }

        private void Pc2Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(1, 0);
        }

        private void Pc2Msb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(1, 1);
        }

        private void Pc2Lsb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(1, 2);
        }

        private void Pc2Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(1, 3);
        }

        private void Pc3Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(2, 0);
        }

        private void Pc3Msb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(2, 1);
        }

        private void Pc3Lsb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(2, 2);
        }

        private void Pc3Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(2, 3);
        }

        private void Pc4Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(3, 0);
        }

        private void Pc4Msb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(3, 1);
        }

        private void Pc4Lsb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(3, 2);
        }

        private void Pc4Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(3, 3);
        }

        private void Pc5Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(4, 0);
        }

        private void Pc5Msb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(4, 1);
        }

        private void Pc5Lsb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(4, 2);
        }

        private void Pc5Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(4, 3);
        }

        private void Pc6Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(5, 0);
        }

        private void Pc6Msb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(5, 1);
        }

        private void Pc6Lsb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(5, 2);
        }

        private void Pc6Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(5, 3);
        }

        private void Pc7Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(6, 0);
        }

        private void Pc7Msb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(6, 1);
        }

        private void Pc7Lsb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(6, 2);
        }

        private void Pc7Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(6, 3);
        }

        private void Pc8Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(7, 0);
        }

        private void Pc8Msb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(7, 1);
        }

        private void Pc8Lsb_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(7, 2);
        }

        private void Pc8Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetPcChanged(7, 3);
        }

        private void Cc1Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(0, 0);
        }

        private void Cc1Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(0, 1);
        }

        private void Cc1Val_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(0, 2);
        }

        private void Cc2Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(1, 0);
        }

        private void Cc2Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(1, 1);
        }

        private void Cc2Val_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(1, 2);
        }

        private void Cc3Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(2, 0);
        }

        private void Cc3Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(2, 1);
        }

        private void Cc3Val_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(2, 2);
        }

        private void Cc4Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(3, 0);
        }

        private void Cc4Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(3, 1);
        }

        private void Cc4Val_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(3, 2);
        }

        private void Cc5Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(4, 0);
        }

        private void Cc5Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(4, 1);
        }

        private void Cc5Val_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(4, 2);
        }

        private void Cc6Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(5, 0);
        }

        private void Cc6Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(5, 1);
        }

        private void Cc6Val_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(5, 2);
        }

        private void Cc7Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(6, 0);
        }

        private void Cc7Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(6, 1);
        }

        private void Cc7Val_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(6, 2);
        }

        private void Cc8Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(7, 0);
        }

        private void Cc8Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(7, 1);
        }

        private void Cc8Val_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetCcChanged(7, 2);
        }

        private void XpdlPSel_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetXpdlChanged(0);
        }

        private void XpdlPCh_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetXpdlChanged(1);
        }

        private void XpdlPNum_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetXpdlChanged(2);
        }

        private void XpdlPMax_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetXpdlChanged(3);
        }

        private void XpdlPMin_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetXpdlChanged(4);
        }

        private void XpdlPBeg_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetXpdlChanged(5);
        }

        private void BpmPSel_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetBpmChanged(0);
        }

        private void BpmPBpm_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetBpmChanged(1);
        }
    }
}
