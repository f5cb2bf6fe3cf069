/*
 * Turns edits on the global CC, utility and tempo combo boxes into updates of the shared arrays in
 * MdlGlobalConstant and of the byte image SysExBuffer, and carries out confirmed copies of preset,
 * song and set rows within that buffer. Each CC handler passes a fixed slot and field to
 * GlobalCcChanged, and each utility handler passes an item number to UtilityChanged. Both merge
 * the one changed value with the stored ones, save all of them, then write encoded bytes into rows
 * 510 and 511. The copy buttons use the row layout seen throughout: presets in rows up to 360,
 * songs from row 361 and sets from row 460, each copied as 128 columns. Selecting a preset
 * refreshes the preset views and reads its 16-byte title back into the title box.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace QuaraRia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The 112 handlers below share one pattern: the control name picks the slot and the suffix
        /// picks the field (Ch is 0, Num is 1, VOn is 2, VOff is 3). L1..L9 use slots 0..8 and VL
        /// slot 9, F1..F4 slots 10..13, OL 14, OR 15, B1..B3 16..18, C1..C7 19..25, Xpdl 26 and MT
        /// 27. A new control needs both a unique pair here and matching entries in the
        /// SelectGCc*_CmbBox arrays at that slot.
        /// </summary>
        private void CcL1Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(0, 0);
        }

        private void CcL1Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(0, 1);
        }

        private void CcL1VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(0, 2);
        }

        private void CcL1VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(0, 3);
        }

        private void CcL2Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(1, 0);
        }

        private void CcL2Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(1, 1);
        }

        private void CcL2VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(1, 2);
        }

        private void CcL2VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(1, 3);
        }

        private void CcL3Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(2, 0);
        }

        private void CcL3Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(2, 1);
        }

        private void CcL3VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(2, 2);
        }

        private void CcL3VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(2, 3);
        }

        private void CcL4Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(3, 0);
        }

        private void CcL4Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(3, 1);
        }

        private void CcL4VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(3, 2);
        }

        private void CcL4VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(3, 3);
        }

        private void CcL5Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(4, 0);
        }

        private void CcL5Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(4, 1);
        }

        private void CcL5VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(4, 2);
        }

        private void CcL5VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(4, 3);
        }

        private void CcL6Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(5, 0);
        }

        private void CcL6Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(5, 1);
        }

        private void CcL6VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(5, 2);
        }

        private void CcL6VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(5, 3);
        }

        private void CcL7Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(6, 0);
        }

        private void CcL7Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(6, 1);
        }

        private void CcL7VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(6, 2);
        }

        private void CcL7VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(6, 3);
        }

        private void CcL8Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(7, 0);
        }

        private void CcL8Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(7, 1);
        }

        private void CcL8VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(7, 2);
        }

        private void CcL8VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(7, 3);
        }

        private void CcL9Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(8, 0);
        }

        private void CcL9Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(8, 1);
        }

        private void CcL9VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(8, 2);
        }

        private void CcL9VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(8, 3);
        }

        /// <summary>
        /// VL takes slot 9, between the L slots and the F slots, so its bytes go in columns 36..39
        /// of row 510.
        /// </summary>
        private void CcVLCh_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(9, 0);
        }

        private void CcVLNum_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(9, 1);
        }

        private void CcVLVOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(9, 2);
        }

        private void CcVLVOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(9, 3);
        }

        /// <summary>
        /// F1..F4 take slots 10..13, which become columns 40..55 of row 510.
        /// </summary>
        private void CcF1Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(10, 0);
        }

        private void CcF1Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(10, 1);
        }

        private void CcF1VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(10, 2);
        }

        private void CcF1VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(10, 3);
        }

        private void CcF2Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(11, 0);
        }

        private void CcF2Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(11, 1);
        }

        private void CcF2VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(11, 2);
        }

        private void CcF2VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(11, 3);
        }

        private void CcF3Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(12, 0);
        }

        private void CcF3Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(12, 1);
        }

        private void CcF3VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(12, 2);
        }

        private void CcF3VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(12, 3);
        }

        private void CcF4Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(13, 0);
        }

        private void CcF4Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(13, 1);
        }

        private void CcF4VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(13, 2);
        }

        private void CcF4VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(13, 3);
        }

        /// <summary>
        /// OL and OR take slots 14 and 15.
        /// </summary>
        private void CcOLCh_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(14, 0);
        }

        private void CcOLNum_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(14, 1);
        }

        private void CcOLVOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(14, 2);
        }

        private void CcOLVOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(14, 3);
        }

        private void CcORCh_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(15, 0);
        }

        private void CcORNum_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(15, 1);
        }

        private void CcORVOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(15, 2);
        }

        private void CcORVOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(15, 3);
        }

        /// <summary>
        /// B1..B3 take slots 16..18.
        /// </summary>
        private void CcB1Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(16, 0);
        }

        private void CcB1Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(16, 1);
        }

        private void CcB1VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(16, 2);
        }

        private void CcB1VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(16, 3);
        }

        private void CcB2Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(17, 0);
        }

        private void CcB2Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(17, 1);
        }

        private void CcB2VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(17, 2);
        }

        private void CcB2VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(17, 3);
        }

        private void CcB3Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(18, 0);
        }

        private void CcB3Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(18, 1);
        }

        private void CcB3VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(18, 2);
        }

        private void CcB3VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(18, 3);
        }

        /// <summary>
        /// C1..C7 take slots 19..25, the longest run of slots.
        /// </summary>
        private void CcC1Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(19, 0);
        }

        private void CcC1Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(19, 1);
        }

        private void CcC1VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(19, 2);
        }

        private void CcC1VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(19, 3);
        }

        private void CcC2Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(20, 0);
        }

        private void CcC2Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(20, 1);
        }

        private void CcC2VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(20, 2);
        }

        private void CcC2VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(20, 3);
        }

        private void CcC3Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(21, 0);
        }

        private void CcC3Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(21, 1);
        }

        private void CcC3VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(21, 2);
        }

        private void CcC3VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(21, 3);
        }

        private void CcC4Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(22, 0);
        }

        private void CcC4Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(22, 1);
        }

        private void CcC4VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(22, 2);
        }

        private void CcC4VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(22, 3);
        }

        private void CcC5Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(23, 0);
        }

        private void CcC5Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(23, 1);
        }

        private void CcC5VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(23, 2);
        }

        private void CcC5VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(23, 3);
        }

        private void CcC6Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(24, 0);
        }

        private void CcC6Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(24, 1);
        }

        private void CcC6VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(24, 2);
        }

        private void CcC6VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(24, 3);
        }

        private void CcC7Ch_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(25, 0);
        }

        private void CcC7Num_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(25, 1);
        }

        private void CcC7VOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(25, 2);
        }

        private void CcC7VOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(25, 3);
        }

        /// <summary>
        /// Xpdl uses slot 26, so its four bytes go in columns 104..107 of row 510.
        /// </summary>
        private void CcXpdlCh_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(26, 0);
        }

        private void CcXpdlNum_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(26, 1);
        }

        private void CcXpdlVOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(26, 2);
        }

        private void CcXpdlVOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(26, 3);
        }

        /// <summary>
        /// MT is the last slot, 27, whose four bytes go in columns 108..111, the highest that
        /// GlobalCcChanged writes.
        /// </summary>
        private void CcMTCh_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(27, 0);
        }

        private void CcMTNum_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(27, 1);
        }

        private void CcMTVOn_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(27, 2);
        }

        private void CcMTVOff_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalCcChanged(27, 3);
        }

        /// <summary>
        /// Slot chooses the row of GlobalCc and the combo arrays (0..27); Field chooses which of
        /// the four values came from the user. The result is a packed four-byte group in row 510 at
        /// columns Slot*4 through Slot*4+3.
        /// </summary>
        public void GlobalCcChanged(int Slot, int Field)
        {
            int i;
            int j;
            int l;
            int k;
            // Only the combo for the changed field is read and the other three come from GlobalCc.
            // This keeps a change to one box from picking up other boxes that may still be
            // mid-update or not yet filled. Any Field other than 0..2 is handled as field 3.
            if (Field == 0)
            {
                i = MdlGlobalConstant.SelectGCcCh_CmbBox[Slot].SelectedIndex;
                j = MdlGlobalConstant.GlobalCc[Slot, 1];
                l = MdlGlobalConstant.GlobalCc[Slot, 2];
                k = MdlGlobalConstant.GlobalCc[Slot, 3];
            }
            else if (Field == 1)
            {
                i = MdlGlobalConstant.GlobalCc[Slot, 0];
                j = MdlGlobalConstant.SelectGCcNum_CmbBox[Slot].SelectedIndex;
                l = MdlGlobalConstant.GlobalCc[Slot, 2];
                k = MdlGlobalConstant.GlobalCc[Slot, 3];
            }
            else if (Field == 2)
            {
                i = MdlGlobalConstant.GlobalCc[Slot, 0];
                j = MdlGlobalConstant.GlobalCc[Slot, 1];
                l = MdlGlobalConstant.SelectGCcVOn_CmbBox[Slot].SelectedIndex;
                k = MdlGlobalConstant.GlobalCc[Slot, 3];
            }
            else
            {
                i = MdlGlobalConstant.GlobalCc[Slot, 0];
                j = MdlGlobalConstant.GlobalCc[Slot, 1];
                l = MdlGlobalConstant.GlobalCc[Slot, 2];
                k = MdlGlobalConstant.SelectGCcVOff_CmbBox[Slot].SelectedIndex;
            }

            // All four values are written back, even though only one changed, so GlobalCc always
            // holds the latest full set for the slot.
            MdlGlobalConstant.GlobalCc[Slot, 0] = i;
            MdlGlobalConstant.GlobalCc[Slot, 1] = j;
            MdlGlobalConstant.GlobalCc[Slot, 2] = l;
            MdlGlobalConstant.GlobalCc[Slot, 3] = k;

            // m starts as the channel value and also gathers high-bit flags. n, o and p keep only
            // the low seven bits of the other three values, which keeps each written byte below
            // 128.
            int m = i;
            int n = j;
            int o = l;
            int p = k;

            // For each of the three values, 128 or more sets its own flag in m (16, 32 or 64) and
            // keeps the remainder. For example i=3, j=130, l=0, k=200 gives m=3+16+64=83, n=2, o=0
            // and p=72.
            if (j >= 128)
            {
                m = checked(m + 16);
                n = checked(j - 128);
            }

            if (l >= 128)
            {
                m = checked(m + 32);
                o = checked(l - 128);
            }

            if (k >= 128)
            {
                m = checked(m + 64);
                p = checked(k - 128);
            }

            // Each checked byte cast throws OverflowException for a value outside 0..255, such as
            // a SelectedIndex of -1 when a box has no selection.
            checked
            {
                MdlGlobalConstant.SysExBuffer[510, Slot * 4] = (byte)m;
            }

            checked
            {
                MdlGlobalConstant.SysExBuffer[510, Slot * 4 + 1] = (byte)n;
            }

            checked
            {
                MdlGlobalConstant.SysExBuffer[510, Slot * 4 + 2] = (byte)o;
            }

            checked
            {
                MdlGlobalConstant.SysExBuffer[510, Slot * 4 + 3] = (byte)p;
            }
        }

        /// <summary>
        /// The input channel is stored both as a field and as a single byte in column 120 of row
        /// 510, after the 112 columns used by the CC slots. A SelectedIndex of -1 makes the checked
        /// cast throw.
        /// </summary>
        private void MidiInCh_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MdlGlobalConstant.MidiInCh = MidiInCh_CmbBox.SelectedIndex;

            MdlGlobalConstant.SysExBuffer[510, 120] = checked((byte)MdlGlobalConstant.MidiInCh);
        }

        /// <summary>
        /// Column 121 of row 510 takes the thru setting unchanged, with no packing.
        /// </summary>
        private void MidiOutThru_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MdlGlobalConstant.MidiOutThru = MidiOutThru_CmbBox.SelectedIndex;

            MdlGlobalConstant.SysExBuffer[510, 121] = checked((byte)MdlGlobalConstant.MidiOutThru);
        }

        /// <summary>
        /// These handlers map each utility combo to an item number from 0 to 18. That number is the
        /// index into SelectUtilMenu_CmbBox and Utility and the column in row 511, so all three
        /// must keep the same order.
        /// </summary>
        private void UtilOpMode_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(0);
        }

        private void UtilClickless_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(1);
        }

        private void UtilMutePosition_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(2);
        }

        private void UtilMaxBankNum_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(3);
        }

        private void UtilDupPcSend_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(4);
        }

        private void UtilTempoSyncWith_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(5);
        }

        private void UtilTempoSyncTime_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(6);
        }

        private void UtilXpdlRate_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(7);
        }

        private void UtilFs1_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(8);
        }

        private void UtilFs2_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(9);
        }

        private void UtilFs3_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(10);
        }

        private void UtilFs4_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(11);
        }

        /// <summary>
        /// Items 12 and 13 also make UtilityChanged rebuild the loop-order display.
        /// </summary>
        private void UtilLp8Return_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(12);
        }

        private void UtilLp9Return_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(13);
        }

        /// <summary>
        /// Item 14 is the last of the three items (12..14) copied into LpStereo1.
        /// </summary>
        private void UtilLp9SendSplit_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(14);
        }

        private void UtilHoldIa2Mute_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(15);
        }

        private void UtilGlobalPreset_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(16);
        }

        private void UtilLpOnMute_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(17);
        }

        private void UtilGroupSelect_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UtilityChanged(18);
        }

        /// <summary>
        /// Rebuilds all 19 utility values with only Item taken from its combo box, then writes them
        /// to Utility, row 511 and LpStereo1. With Item 5, for example, column 5 of row 511 gets
        /// the new index and columns 0..4 and 6..18 are written again with their stored values.
        /// </summary>
        public void UtilityChanged(int Item)
        {
            // The snapshot is built before anything is written, so Utility, row 511 and LpStereo1
            // are all filled from the same values.
            int[] array = new int[20];

            for (int j = 0; j <= 18; j++)
            {
                if (j == Item)
                    array[j] = MdlGlobalConstant.SelectUtilMenu_CmbBox[j].SelectedIndex;
                else
                {
                    array[j] = MdlGlobalConstant.Utility[j];
                }
            }

            for (int j = 0; j <= 18; j++)
            {
                MdlGlobalConstant.Utility[j] = array[j];
            }

            for (int j = 0; j <= 18; j++)
            {
                // Each utility value must fit a byte; the checked cast throws on -1 or on anything
                // above 255.
                MdlGlobalConstant.SysExBuffer[511, j] = checked((byte)array[j]);
            }

            // Utility items 12, 13 and 14 go to LpStereo1 indices 0, 1 and 2.
            for (int j = 12; j <= 14; j++)
            {
                MdlGlobalConstant.LpStereo1[checked(j - 12)] = array[j];
            }

            // Only items 12 and 13 change the loop order. The line check runs before the display
            // so the display shows checked data, and the cursor is drawn again only when SelectBit
            // is 1.
            if (Item == 12 | Item == 13)
            {
                LoopOrderLineCheck();
                DisplayLoopOrder();
                if (MdlGlobalConstant.SelectBit == 1)
                {
                    SelectCursor();
                }
            }
        }

        /// <summary>
        /// Stores the tempo of the selected preset within the selected song. The row is the song
        /// index plus 361, and each preset-in-song uses eight columns, with the tempo in the third
        /// and fourth of them. Both lists need a selection: a SelectedIndex of -1 puts the row or
        /// column outside the buffer and the access throws.
        /// </summary>
        private void BpmSBpm_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int num = List_Song.SelectedIndex;
            int num2 = List_PresetInSong.SelectedIndex;
            int num3 = BpmSBpm_CmbBox.SelectedIndex;
            checked
            {
                // Combo index 0 stands for tempo 40, so index 0 gives 40 and index 100 gives 140.
                num3 += 40;
            }
            // Tempos of 128 or more are split into a flag byte of 1 and the remainder, so 140 is
            // written as 1 and 12. Lower tempos are written as 0 and the value, which keeps both
            // bytes below 128.
            if (num3 >= 128)
            {
                checked
                {
                    MdlGlobalConstant.SysExBuffer[num + 361, num2 * 8 + 2] = 1;
                }
                checked
                {
                    MdlGlobalConstant.SysExBuffer[num + 361, num2 * 8 + 3] = (byte)(num3 - 128);
                }
            }
            else
            {
                checked
                {
                    MdlGlobalConstant.SysExBuffer[num + 361, num2 * 8 + 2] = 0;
                }
                checked
                {
                    MdlGlobalConstant.SysExBuffer[num + 361, num2 * 8 + 3] = (byte)num3;
                }
            }
        }

        /// <summary>
        /// This only records the destination; nothing is copied until the copy button is pressed.
        /// </summary>
        private void PresetCopy_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MdlGlobalConstant.PresetCopy = PresetCopy_CmbBox.SelectedIndex;
        }

        /// <summary>
        /// Copies the selected preset row to the destination chosen in PresetCopy_CmbBox. The
        /// source is whatever List_Preset has selected when the button is pressed.
        /// </summary>
        private void PresetCopy_Btn_Click(object sender, EventArgs e)
        {

            int num = 0;
            int selectedIndex = List_Preset.SelectedIndex;

            // Yes leaves num at 0 and lets the copy run; No sets it to 1, and nothing is changed.
            switch (Interaction.MsgBox("           Do you really want to copy?", MsgBoxStyle.YesNo, "WARNING"))
            {
                case MsgBoxResult.Yes:
                    num = 0;
                    break;
                case MsgBoxResult.No:
                    num = 1;
                    break;
            }

            if (num == 0)
            {
                // A destination of 360 or less is one preset row. A larger index instead selects
                // the broadcast branch further down.
                if (MdlGlobalConstant.PresetCopy <= 360)
                {
                    // All 128 columns are copied, the title bytes included, so the destination
                    // becomes a full duplicate of the source.
                    for (int k = 0; k <= 127; k++)
                    {

                        MdlGlobalConstant.SysExBuffer[MdlGlobalConstant.PresetCopy, k] = MdlGlobalConstant.SysExBuffer[selectedIndex, k];

                    }


                    // Labels are built as bank and preset numbers of six presets per bank. Index
                    // 13 gives BK03 PRST2, and the extra 0 in the first branch pads banks 1..9 to
                    // two digits.
                    if (MdlGlobalConstant.PresetCopy <= 53)
                    {

                        // The text after the colon is taken from TxtPresetTitle, the title
                        // currently in the box, not from the copied title bytes.
                        List_Preset.Items[MdlGlobalConstant.PresetCopy] = " BK0" + Conversions.ToString(checked(MdlGlobalConstant.PresetCopy / 6 + 1)) + " PRST" + Conversions.ToString(checked(MdlGlobalConstant.PresetCopy % 6 + 1)) + " : " + TxtPresetTitle.Text;

                        List_AvPreset.Items[MdlGlobalConstant.PresetCopy] = " BK0" + Conversions.ToString(checked(MdlGlobalConstant.PresetCopy / 6 + 1)) + " PRST" + Conversions.ToString(checked(MdlGlobalConstant.PresetCopy % 6 + 1)) + " : " + TxtPresetTitle.Text;

                    }
                    else if (MdlGlobalConstant.PresetCopy >= 54 & MdlGlobalConstant.PresetCopy < 360)
                    {

                        List_Preset.Items[MdlGlobalConstant.PresetCopy] = " BK" + Conversions.ToString(checked(MdlGlobalConstant.PresetCopy / 6 + 1)) + " PRST" + Conversions.ToString(checked(MdlGlobalConstant.PresetCopy % 6 + 1)) + " : " + TxtPresetTitle.Text;

                        List_AvPreset.Items[MdlGlobalConstant.PresetCopy] = " BK" + Conversions.ToString(checked(MdlGlobalConstant.PresetCopy / 6 + 1)) + " PRST" + Conversions.ToString(checked(MdlGlobalConstant.PresetCopy % 6 + 1)) + " : " + TxtPresetTitle.Text;

                    }
                    else

                    {

                        // Index 360 is labeled as a global preset, and only List_Preset is
                        // updated; List_AvPreset is left as it is.
                        List_Preset.Items[MdlGlobalConstant.PresetCopy] = " GLOB PRST  : " + TxtPresetTitle.Text;

                    }

                    // Any of the six song positions that point at the destination preset are
                    // relabeled, so List_PresetInSong shows the new title without reloading the
                    // song.
                    for (int i = 0; i <= 5; i++)
                    {

                        if (MdlGlobalConstant.PresetInSong[i] == MdlGlobalConstant.PresetCopy)
                        {

                            List_PresetInSong.Items[i] = " PRST" + Conversions.ToString(checked(i + 1)) + " : " + TxtPresetTitle.Text;
                        }

                    }


                }

                else

                {

                    // For a destination above 360, columns 8 to 31 of the source are copied into
                    // every preset row from 0 to 360, the source row included. Columns outside
                    // 8..31, and the list labels, are left as they are.
                    for (int i = 0; i <= 360; i++)
                    {

                        for (int k = 8; k <= 31; k++)
                        {

                            MdlGlobalConstant.SysExBuffer[i, k] = MdlGlobalConstant.SysExBuffer[selectedIndex, k];

                        }

                    }

                }

            }

        }

        /// <summary>
        /// Records the song destination for SongCopy_Btn_Click; nothing is copied here.
        /// </summary>
        private void SongCopy_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MdlGlobalConstant.SongCopy = SongCopy_CmbBox.SelectedIndex;
        }

        /// <summary>
        /// Copies one song row, offset by 361 in SysExBuffer, to the destination song, then
        /// relabels every list entry that shows that destination.
        /// </summary>
        private void SongCopy_Btn_Click(object sender, EventArgs e)
        {
            int num = 0;
            int selectedIndex = List_Song.SelectedIndex;
            switch (Interaction.MsgBox("           Do you really want to copy?", MsgBoxStyle.YesNo, "WARNING"))
            {
                case MsgBoxResult.Yes:
                    num = 0;
                    break;
                case MsgBoxResult.No:
                    num = 1;
                    break;
            }

            if (num == 0)
            {
                int k = 0;

                // All 128 columns of the song row are copied. Both indexes add 361 because song
                // rows start after the preset rows.
                while (k <= 127)
                {
                    checked
                    {
                        MdlGlobalConstant.SysExBuffer[MdlGlobalConstant.SongCopy + 361, k] = MdlGlobalConstant.SysExBuffer[selectedIndex + 361, k];
                    }
                    k = checked(k + 1);
                }

                // Songs 1..9 are padded to two digits (SONG 01), and later songs are not (SONG
                // 10). The title again comes from TxtSongTitle, not from the copied bytes.
                if (MdlGlobalConstant.SongCopy < 9)
                {
                    List_Song.Items[MdlGlobalConstant.SongCopy] = " SONG 0" + Conversions.ToString(checked(MdlGlobalConstant.SongCopy + 1)) + " : " + TxtSongTitle.Text;
                    List_AvSong.Items[MdlGlobalConstant.SongCopy] = " SONG 0" + Conversions.ToString(checked(MdlGlobalConstant.SongCopy + 1)) + " : " + TxtSongTitle.Text;
                }
                else
                {
                    List_Song.Items[MdlGlobalConstant.SongCopy] = " SONG " + Conversions.ToString(checked(MdlGlobalConstant.SongCopy + 1)) + " : " + TxtSongTitle.Text;

                    List_AvSong.Items[MdlGlobalConstant.SongCopy] = " SONG " + Conversions.ToString(checked(MdlGlobalConstant.SongCopy + 1)) + " : " + TxtSongTitle.Text;
                }
                // The scan covers exactly 40 entries of SongInSet, indexes 0..39, because the
                // counter is tested after it is incremented.
                k = 0;
                while (true)
                {
                    // In the set list the label number is the position k+1, not the song number,
                    // so a set holding the copied song at position 3 gets SONG 03 with the new
                    // title.
                    if (MdlGlobalConstant.SongInSet[k] == MdlGlobalConstant.SongCopy)
                    {
                        if (k < 9)
                        {
                            List_SongInSet.Items[k] = " SONG 0" + Conversions.ToString(checked(k + 1)) + " : " + TxtSongTitle.Text;
                        }
                        else
                        {
                            List_SongInSet.Items[k] = " SONG " + Conversions.ToString(checked(k + 1)) + " : " + TxtSongTitle.Text;
                        }

                    }

                    k = checked(k + 1);

                    if (k == 40)
                    {

                        break;
                    }

                }

            }

        }

        /// <summary>
        /// Records the set destination for SetCopy_Btn_Click.
        /// </summary>
        private void SetCopy_CmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MdlGlobalConstant.SetCopy = SetCopy_CmbBox.SelectedIndex;
        }

        /// <summary>
        /// Copies one set row, offset by 460 in SysExBuffer, to the destination set after the same
        /// Yes/No confirmation. No list labels are changed.
        /// </summary>
        private void SetCopy_Btn_Click(object sender, EventArgs e)
        {
            int num = 0;
            int selectedIndex = List_Set.SelectedIndex;
            switch (Interaction.MsgBox("           Do you really want to copy?", MsgBoxStyle.YesNo, "WARNING"))
            {
                case MsgBoxResult.Yes:
                    num = 0;
                    break;
                case MsgBoxResult.No:
                    num = 1;
                    break;
            }

            if (num == 0)

            {
                int k = 0;

                while (k <= 127)
                {

                    checked
                    {
                        // The same 128-column copy as for songs, but both indexes use the set
                        // offset of 460.
                        MdlGlobalConstant.SysExBuffer[MdlGlobalConstant.SetCopy + 460, k] = MdlGlobalConstant.SysExBuffer[selectedIndex + 460, k];
                    }
                    k = checked(k + 1);

                }

            }

        }

        /// <summary>
        /// Makes the clicked preset current and refreshes every preset view from SysExBuffer. The
        /// order matters: PresetNumber is set before the Display_ calls so they can read it, and
        /// the loop order is read, checked and only then displayed.
        /// </summary>
        private void List_Preset_MouseClick(object sender, MouseEventArgs e)
        {

            int num = List_Preset.SelectedIndex;

            MdlGlobalConstant.PresetNumber = num;

            Display_Combination();

            Display_PresetPc();

            Display_PresetCc();

            Display_PresetXpdl();

            Display_PresetBpm();

            // The title box is cleared first because PresetTitleChange appends to it rather than
            // replacing it.
            TxtPresetTitle.Text = "";

            PresetTitleChange(num);

            // Resetting SelectBit clears any loop-order selection, so the redrawn loop order
            // starts with no cursor.
            MdlGlobalConstant.SelectBit = 0;

            LoopOrderRead();

            LoopOrderLineCheck();

            DisplayLoopOrder();

        }

        /// <summary>
        /// Reads the 16 title bytes of row i_index at columns 104..119 and appends them to the
        /// title box, then updates the character counter.
        /// </summary>
        public void PresetTitleChange(int i_index)
        {
            string text = "";

            string ini_TextChar = "";

            int NumberChar = 0;

            while (true)
            {

                int num = MdlGlobalConstant.SysExBuffer[i_index, checked(104 + NumberChar)];

                // Bytes from 32 to 125 become their characters and every other byte becomes a
                // space, so a zero-filled title reads as blanks. The fixed 16-character length is
                // kept either way.
                if (num > 31 & num < 126)

                {ini_TextChar = Conversions.ToString(Strings.Chr(num));
                }

                else
                {
                    ini_TextChar = " ";
                }

                // With the bytes for Lead followed by twelve zeros, text is Lead plus twelve
                // spaces; trimming on the right leaves Lead and the counter shows 4 / 16.
                text += ini_TextChar;

                NumberChar = checked(NumberChar + 1);

                if (NumberChar == 16)
                {

                    break;
                }

            }

            TxtPresetTitle.Text += Strings.RTrim(text);

            TitleNumber.Text = Conversions.ToString(Strings.Len(TxtPresetTitle.Text)) + " / 16 ";

        }

        private void TxtPresetTitle_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after every key release, so the limit and the write-back follow each edit.
        /// </summary>
        private void TxtPresetTitle_KeyUp(object sender, KeyEventArgs e)
        {
            // Text pasted or typed past 16 characters is cut to its first 16, matching the 16
            // title bytes PresetTitleChange reads.
            if (Strings.Len(TxtPresetTitle.Text) > 16)
            {

                TxtPresetTitle.Text = Strings.Mid(TxtPresetTitle.Text, 1, 16);

            }

            TitleNumber.Text = Conversions.ToString(Strings.Len(TxtPresetTitle.Text)) + " / 16 ";

            // Runs after the truncation, so WritePresetTitle only ever sees at most 16 characters.
            WritePresetTitle();

        }

        private void TxtPresetTitle_GotFocus(object sender, EventArgs e)
        {
            // Putting the caret at the end when the box gets focus lets typing add to the title
            // instead of replacing a selection.
            TxtPresetTitle.SelectionStart = Strings.Len(TxtPresetTitle.Text);

        }

    }

}
