/*
 * Holds a preset's loop order as a two-row grid in LoopOrderBf1 and draws it into 36 picture
 * boxes, three rows of twelve. In the grid, columns 1 to 11 lie between frame columns 0 and 12,
 * row 0 is the chain, and row 1 holds what sits under split blocks (11 for Dry, 15 where nothing
 * is under a block). LoopOrderRead copies the preset's bytes from SysExBuffer into
 * LoopOrderOrigin. While nothing is selected (SelectBit 0), LoopOrderLineCheck and
 * DisplayLoopOrder copy that into LoopOrderBf1: the first picks the line image set and clears
 * LpStereo2 flags, the second walks the grid and fills the pictures. A click selects a block
 * through ChangeLpImg, and the edit buttons call OrderChange, which edits the grid around the
 * selection using BfCheck, BfFillDec and BfFillInc, writes it back into the preset bytes, then
 * reruns read, line check, display and cursor in that order.
 */
using System;  
using System.Windows.Forms;  
using Microsoft.VisualBasic;   
using System.Drawing;  

namespace QuaraRia
{
    public partial class Form1
    {
        #region "Loop Line Check"

        /// <summary>
        /// Sets LineStatus (0 None, 1 Horizontal, 2 Vertical, 3 Diagonal Right, 4 Stereo Diagonal
        /// Left) from the stereo bytes and the three cells RowLineCheck finds, clears LpStereo2
        /// flags for sides that get no line, and loads the matching image set into SelectLine_Image
        /// for DisplayLoopOrder to use.
        /// </summary>
        public void LoopOrderLineCheck()
        {
            Int32[] lineArray1 = new Int32[3];
            Int32[] lineArray2 = new Int32[3];
            Int32[] lineArray3 = new Int32[3];

            if (MdlGlobalConstant.SelectBit == 0)  // "Original" Check Box
            {
                for (int i = 0; i <= 1; i++)
                {
                    for (int j = 0; j <= 10; j++)
                    {
                        // Origin column j goes to column j + 1 because column 0 of LoopOrderBf1 is
                        // a frame column; with SelectBit 1 the edited grid is kept instead.
                        MdlGlobalConstant.LoopOrderBf1[i, j + 1] = MdlGlobalConstant.LoopOrderOrigin[i, j];
                    }
                }
            }

            // The three stereo bytes always come from buffer row 511, bytes 12 to 14, not from the
            // selected preset's row.
            MdlGlobalConstant.LpStereo1[0] = MdlGlobalConstant.SysExBuffer[511, 12];
            MdlGlobalConstant.LpStereo1[1] = MdlGlobalConstant.SysExBuffer[511, 13];
            MdlGlobalConstant.LpStereo1[2] = MdlGlobalConstant.SysExBuffer[511, 14];

            MdlGlobalConstant.LpStereo2[0] = MdlGlobalConstant.LpStereo1[0];
            MdlGlobalConstant.LpStereo2[1] = MdlGlobalConstant.LpStereo1[1];
            // LpStereo2[2] starts at 0 and is set to 1 only in some loopMode 2 cases below.
            MdlGlobalConstant.LpStereo2[2] = 0;

            Int32 loopMode = 0;
            int lpPos = 0, lpNo = 0;
            // Stereo bytes (1, 0) give mode 0, which looks for low nibble 7 and full code 103; (0,
            // 1) give mode 1 with 8 and 104; (0, 0) give mode 3 with no line; any other pair, such
            // as (1, 1), gives mode 2.
            if (MdlGlobalConstant.LpStereo1[0] == 1 & MdlGlobalConstant.LpStereo1[1] == 0)
            {
                loopMode = 0;
                lpPos = 7;
                lpNo = 103;
            }
            else if (MdlGlobalConstant.LpStereo1[0] == 0 & MdlGlobalConstant.LpStereo1[1] == 1)
            {
                loopMode = 1;
                lpPos = 8;
                lpNo = 104;
            }
            else if (MdlGlobalConstant.LpStereo1[0] == 0 & MdlGlobalConstant.LpStereo1[1] == 0)
            {
                loopMode = 3;
                MdlGlobalConstant.LineStatus = 0;
            }
            else
            {
                loopMode = 2;
            }

            int top1 = 0, top2 = 0, topL1 = 0, topL2 = 0, topR1 = 0, topR2 = 0;
            // Mode 3 skips every check, so LineStatus stays 0.
            if (loopMode <= 2)
            {
                // obtain loop status (top)
                RowLineCheck(9);
                // Each RowLineCheck call overwrites RowLine, so its row and column are copied out
                // before the next call; the three results are read as the top, top-left and
                // top-right cells of LoopOrderBf1.
                lineArray1[0] = MdlGlobalConstant.RowLine[0]; lineArray1[1] = MdlGlobalConstant.RowLine[1];
                top1 = MdlGlobalConstant.LoopOrderBf1[lineArray1[0], lineArray1[1]];
                // Low nibbles are compared with the position values: 103 is 0x67, so 103 & 0xF is
                // 7; likewise 104 gives 8, 23 gives 7 and 24 gives 8.
                top2 = top1 & 0xF;
                // obtain loop status (top left)
                RowLineCheck(10);
                lineArray2[0] = MdlGlobalConstant.RowLine[0]; lineArray2[1] = MdlGlobalConstant.RowLine[1];
                topL1 = MdlGlobalConstant.LoopOrderBf1[lineArray2[0], lineArray2[1]];
                topL2 = topL1 & 0xF;
                // obtain loop status (top right)
                RowLineCheck(11);
                lineArray3[0] = MdlGlobalConstant.RowLine[0]; lineArray3[1] = MdlGlobalConstant.RowLine[1];
                topR1 = MdlGlobalConstant.LoopOrderBf1[lineArray3[0], lineArray3[1]];
                topR2 = topR1 & 0xF;

                // Modes 0 and 1 draw a line only when the top-right cell, or failing that the
                // top-left one, has the mode's low nibble; otherwise the flag for that side,
                // LpStereo2[loopMode], is cleared.
                if (loopMode <= 1)
                {
                    if (topR2 == lpPos)
                    {
                        if (lineArray3[0] == 0)
                        {
                            // In row 0 only the full code lpNo gives Vertical: mode 0 with 23 has
                            // the right nibble 7 but gives None.
                            if (topR1 == lpNo)
                            {
                                MdlGlobalConstant.LineStatus = 2;  // Vertical
                            }
                            else
                            {
                                MdlGlobalConstant.LineStatus = 0;  // None
                            }
                        }
                        else if (lineArray3[0] == 1)
                        {
                            // The same nibble in row 1 gives a diagonal line.
                            MdlGlobalConstant.LineStatus = 3;  // Diagonal Right
                        }
                        else
                        {
                            MdlGlobalConstant.LineStatus = 0;  // None
                            MdlGlobalConstant.LpStereo2[loopMode] = 0;
                        }
                    }
                    else if (topL2 == lpPos)
                    {
                        // The top-left cell counts only when it is in row 0, holds the full code
                        // and is in the same column as the top-right cell.
                        if (lineArray2[0] == 0 & topL1 == lpNo & lineArray2[1] == lineArray3[1])
                        {
                            MdlGlobalConstant.LineStatus = 2;  // Vertical
                        }
                        else
                        {
                            MdlGlobalConstant.LineStatus = 0;  // None
                            MdlGlobalConstant.LpStereo2[loopMode] = 0;
                        }
                    }
                    else
                    {
                        MdlGlobalConstant.LineStatus = 0;  // None
                        MdlGlobalConstant.LpStereo2[loopMode] = 0;
                    }
                }
                else if (loopMode == 2)
                {
                    // Mode 2: nibble 8 at the top right with 7 at the top left is the both-sides
                    // case, and each branch here that keeps a line sets LpStereo2[2] to 1.
                    if (topR2 == 8 & topL2 == 7)
                    {
                        // Only a top-right cell in row 0, in another column than the top left, is
                        // sorted further; otherwise the line is Horizontal.
                        if (lineArray3[0] == 0 & lineArray3[1] != lineArray2[1])
                        {
                            if (lineArray2[0] == 0 & (topL1 == 7 | topL1 == 23) & (topR1 == 8 | topR1 == 24))
                            {
                                // dry, dry case
                                MdlGlobalConstant.LineStatus = 0;   // None
                                MdlGlobalConstant.LpStereo2[2] = 1;
                            }
                            else if (lineArray2[0] == 0 & topL1 == 7 & topR1 == 104)
                            {
                                // dry, stereo case
                                MdlGlobalConstant.LineStatus = 4;   // Stereo Diagonal Left
                                MdlGlobalConstant.LpStereo2[2] = 1;
                            }
                            else if (lineArray2[0] == 0 & topL1 == 103 & topR1 == 8)
                            {
                                // dry, stereo case
                                MdlGlobalConstant.LineStatus = 2;   // Vertical
                                MdlGlobalConstant.LpStereo2[2] = 1;
                            }
                            else if (lineArray2[0] == 1 & topR1 == 8)
                            {
                                // stereo, dry case
                                MdlGlobalConstant.LineStatus = 3;   // Diagonal Right
                                MdlGlobalConstant.LpStereo2[2] = 1;
                            }
                            else
                            {
                                MdlGlobalConstant.LineStatus = 0;
                                MdlGlobalConstant.LpStereo2[0] = 0;
                                MdlGlobalConstant.LpStereo2[1] = 0;
                            }
                        }
                        else
                        {
                            MdlGlobalConstant.LineStatus = 1;  // Horizontal
                        }
                    }
                    else if (topR2 == 8)
                    {
                        if (lineArray3[0] == 0 & lineArray3[1] != lineArray2[1])
                        {
                            if (lineArray2[0] == 0 & topR1 == 104)
                            {
                                MdlGlobalConstant.LineStatus = 2;  // Vertical
                                MdlGlobalConstant.LpStereo2[0] = 0;
                            }
                            else if (lineArray2[0] == 0 & topR1 == 8)
                            {
                                MdlGlobalConstant.LineStatus = 0;  // None
                                MdlGlobalConstant.LpStereo2[0] = 0;
                            }
                            else if (lineArray2[0] == 1 & top1 == 103)
                            {
                                MdlGlobalConstant.LineStatus = 2;  // Vertical
                                MdlGlobalConstant.LpStereo2[2] = 1;
                            }
                            else
                            {
                                MdlGlobalConstant.LineStatus = 0;
                                MdlGlobalConstant.LpStereo2[0] = 0;
                                MdlGlobalConstant.LpStereo2[1] = 0;
                            }
                        }
                        else
                        {
                            MdlGlobalConstant.LineStatus = 3;  // Diagonal Right
                            MdlGlobalConstant.LpStereo2[0] = 0;
                        }
                    }
                    else if (topR2 == 7)
                    {
                        if (lineArray3[0] == 0 & lineArray3[1] != lineArray2[1])
                        {
                            if (lineArray2[0] == 0 & (topR1 == 7 | topR1 == 23))
                            {
                                MdlGlobalConstant.LineStatus = 0;  // None
                                MdlGlobalConstant.LpStereo2[1] = 0;
                            }
                            else if (lineArray2[0] == 0 & topR1 == 103)
                            {
                                MdlGlobalConstant.LineStatus = 2;  // Vertical
                                MdlGlobalConstant.LpStereo2[1] = 0;
                            }
                            else
                            {
                                MdlGlobalConstant.LineStatus = 0;
                                MdlGlobalConstant.LpStereo2[0] = 0;
                                MdlGlobalConstant.LpStereo2[1] = 0;
                            }
                        }
                        else
                        {
                            if (topL2 == 8)
                            {
                                MdlGlobalConstant.LineStatus = 1;  // Horizontal
                                MdlGlobalConstant.LpStereo2[2] = 0;
                            }
                            else
                            {
                                MdlGlobalConstant.LineStatus = 3;  // Diagonal Right
                                MdlGlobalConstant.LpStereo2[1] = 0;
                                MdlGlobalConstant.LpStereo2[2] = 0;
                            }
                        }
                    }
                    else if (topL1 == 103 & topR2 != 8 & lineArray2[1] == lineArray3[1])
                    {
                        // Neither nibble at the top right: the line is Vertical only when the top
                        // left holds the full code 103 (or 104 below) in the top right's column,
                        // and the other side's flag is cleared.
                        MdlGlobalConstant.LineStatus = 2;  // Vertical
                        MdlGlobalConstant.LpStereo2[1] = 0;
                    }
                    else if (topL1 == 104 & topR2 != 7 & lineArray2[1] == lineArray3[1])
                    {
                        MdlGlobalConstant.LineStatus = 2;  // Vertical
                        MdlGlobalConstant.LpStereo2[0] = 0;
                    }
                    else
                    {
                        // Nothing matched, so both side flags are cleared; LpStereo2[2] keeps its
                        // initial 0 on this path.
                        MdlGlobalConstant.LineStatus = 0;
                        MdlGlobalConstant.LpStereo2[0] = 0;
                        MdlGlobalConstant.LpStereo2[1] = 0;
                    }
                }
            }
            else
            {
                MdlGlobalConstant.LineStatus = 0;
            }

            //Bf Check, If Match the "Split" "Left Out" "Search" Block, Can't Draw Bottom Line, 
            //If Match the "Input & "Split &  Stereo Delay & Reverb" Block, Cancel Drawn Loop Bottom Line.
            //Upper Limit: 12.
            Int32 TotalSplit = 0;
            // Counts split codes (16 and up) in row 0 up to the first Left Out code 12. Example:
            // row 0 holding 3, 21, 24, 12 counts 21 and 24, so TotalSplit is 2.
            for (int i = 1; i <= 12; i++)
            {
                int temp = MdlGlobalConstant.LoopOrderBf1[0, i];
                if (temp == 12) { break; }  // Left Out
                else if (temp >= 16) { TotalSplit = TotalSplit + 1; }  // Split
            }
            if (TotalSplit >= 2) // Split >= 2
            {
                // With two or more splits there is no line, and every side whose code appears in
                // the chain loses its flag along with LpStereo2[2]: 23 or 103, or a row-1 nibble
                // of 7, for the left side; 24 or 104, or a row-1 nibble of 8, for the right.
                MdlGlobalConstant.LineStatus = 0;
                for (int i = 1; i <= 12; i++)
                {
                    int bf = MdlGlobalConstant.LoopOrderBf1[0, i];
                    int stereo1 = MdlGlobalConstant.LoopOrderBf1[1, i];
                    int stereo2 = stereo1 & 0xF;
                    if (bf == 12) { break; }
                    if (bf == 23 | bf == 103 | stereo2 == 7)
                    {
                        MdlGlobalConstant.LpStereo2[0] = 0;
                        MdlGlobalConstant.LpStereo2[2] = 0;
                    }
                    if (bf == 24 | bf == 104 | stereo2 == 8)
                    {
                        MdlGlobalConstant.LpStereo2[1] = 0;
                        MdlGlobalConstant.LpStereo2[2] = 0;
                    }
                }
            }
            // The line style picks the image set that DisplayLoopOrder indexes. Only the None set
            // has 14 entries, indices 0 to 13; the other sets have 10. DisplayLoopOrder uses
            // indices 10, 12 and 13 only after two splits in row 0, which set LineStatus to 0.
            if (MdlGlobalConstant.LineStatus == 0) // None
            {
                MdlGlobalConstant.SelectLine_Image = new Image[14] { QuaraRia.My.Resources.Resources.MIX00, QuaraRia.My.Resources.Resources.MIX01, QuaraRia.My.Resources.Resources.MIX02, QuaraRia.My.Resources.Resources.MIX03, QuaraRia.My.Resources.Resources.MIX04, QuaraRia.My.Resources.Resources.MIX05, QuaraRia.My.Resources.Resources.MIX06, QuaraRia.My.Resources.Resources.MIX07, QuaraRia.My.Resources.Resources.MIX08, QuaraRia.My.Resources.Resources.MIX09, QuaraRia.My.Resources.Resources.MIX0A, QuaraRia.My.Resources.Resources.MIX0B, QuaraRia.My.Resources.Resources.MIX0C, QuaraRia.My.Resources.Resources.MIX0D };
            }
            else if (MdlGlobalConstant.LineStatus == 1) // Horizontal
            {
                MdlGlobalConstant.SelectLine_Image = new Image[10] { QuaraRia.My.Resources.Resources.MIX10, QuaraRia.My.Resources.Resources.MIX11, QuaraRia.My.Resources.Resources.MIX12, QuaraRia.My.Resources.Resources.MIX13, QuaraRia.My.Resources.Resources.MIX14, QuaraRia.My.Resources.Resources.MIX15, QuaraRia.My.Resources.Resources.MIX16, QuaraRia.My.Resources.Resources.MIX17, QuaraRia.My.Resources.Resources.MIX18, QuaraRia.My.Resources.Resources.MIX19 };
            }
            else if (MdlGlobalConstant.LineStatus == 2) // Vertical
            {
                MdlGlobalConstant.SelectLine_Image = new Image[10] { QuaraRia.My.Resources.Resources.MIX20, QuaraRia.My.Resources.Resources.MIX21, QuaraRia.My.Resources.Resources.MIX22, QuaraRia.My.Resources.Resources.MIX23, QuaraRia.My.Resources.Resources.MIX24, QuaraRia.My.Resources.Resources.MIX25, QuaraRia.My.Resources.Resources.MIX26, QuaraRia.My.Resources.Resources.MIX27, QuaraRia.My.Resources.Resources.MIX28, QuaraRia.My.Resources.Resources.MIX29 };
            }
            else if (MdlGlobalConstant.LineStatus == 3) // Diagonal Right
            {
                MdlGlobalConstant.SelectLine_Image = new Image[10] { QuaraRia.My.Resources.Resources.MIX30, QuaraRia.My.Resources.Resources.MIX31, QuaraRia.My.Resources.Resources.MIX32, QuaraRia.My.Resources.Resources.MIX33, QuaraRia.My.Resources.Resources.MIX34, QuaraRia.My.Resources.Resources.MIX35, QuaraRia.My.Resources.Resources.MIX36, QuaraRia.My.Resources.Resources.MIX37, QuaraRia.My.Resources.Resources.MIX38, QuaraRia.My.Resources.Resources.MIX39 };
            }
            else
            {
                // LineStatus 4 (Stereo Diagonal Left) and any value above it use the MIX4 set.
                MdlGlobalConstant.SelectLine_Image = new Image[10] { QuaraRia.My.Resources.Resources.MIX40, QuaraRia.My.Resources.Resources.MIX41, QuaraRia.My.Resources.Resources.MIX42, QuaraRia.My.Resources.Resources.MIX43, QuaraRia.My.Resources.Resources.MIX44, QuaraRia.My.Resources.Resources.MIX45, QuaraRia.My.Resources.Resources.MIX46, QuaraRia.My.Resources.Resources.MIX47, QuaraRia.My.Resources.Resources.MIX48, QuaraRia.My.Resources.Resources.MIX49 };
            }
        }

        #endregion

        #region "Loop Order Read"

        /// <summary>
        /// Needs a selected preset, since List_Preset.SelectedIndex picks the SysExBuffer row.
        /// Bytes 8 to 18 fill row 0 and bytes 20 to 30 fill row 1, columns 0 to 10 of
        /// LoopOrderOrigin; the later copies into LoopOrderBf1 shift them to columns 1 to 11.
        /// </summary>
        public void LoopOrderRead()
        {
            for (int j = 0; j <= 10; j++)
            {
                MdlGlobalConstant.LoopOrderOrigin[0, j] = MdlGlobalConstant.SysExBuffer[List_Preset.SelectedIndex, j + 8];
            }
            for (int j = 0; j <= 10; j++)
            {
                MdlGlobalConstant.LoopOrderOrigin[1, j] = MdlGlobalConstant.SysExBuffer[List_Preset.SelectedIndex, j + 20];
            }
            // Routing byte 19, which nothing else reads, keeps the preset's spill-over (1 = on).
            MdlGlobalConstant.SpillOver = MdlGlobalConstant.SysExBuffer[List_Preset.SelectedIndex, 19];
        }

        #endregion

        #region "Display Loop Order"

        /// <summary>
        /// Picture m shows grid column m % 12 + 1 of row m / 12, and picture row 2 gets only lines
        /// and Dry under row-1 splits. A row-0 block whose code converts to RtnBf1 0 takes one
        /// pass; any other block starts a two-row column whose row 1 is drawn in a second pass
        /// before j moves on. LoopOrderLineCheck must set SelectLine_Image first.
        /// </summary>
        public void DisplayLoopOrder()
        {
            int i = 0, j = 0;
            for (j = 0; j <= 35; j++)
            {
                // Blanking all 36 pictures first leaves every column after the Left Out empty.
                MdlGlobalConstant.SelectLp_PicBox[j].Image = QuaraRia.My.Resources.Resources.LpBlank1;
            }
            for (j = 0; j <= 35; j++)
            {
                MdlGlobalConstant.SelectSg_PicBox[j].Image = QuaraRia.My.Resources.Resources.SignalBlank;
            }
            if (MdlGlobalConstant.SelectBit == 0)
            {
                for (i = 0; i <= 1; i++)
                {
                    for (j = 0; j <= 10; j++)
                    {
                        MdlGlobalConstant.LoopOrderBf1[i, j + 1] = MdlGlobalConstant.LoopOrderOrigin[i, j];
                    }
                }
            }

            // Loop Order
            MdlGlobalConstant.LoopOrderBf1[0, 0] = 12;
            // Frame values sit around columns 1 to 11 (12 in row 0, 15 in row 1), so the look back
            // at column j - 1 from column 1 reads the frame.
            MdlGlobalConstant.LoopOrderBf1[0, 12] = 12;
            MdlGlobalConstant.LoopOrderBf1[1, 0] = 15;
            MdlGlobalConstant.LoopOrderBf1[1, 12] = 15;
            // m is the picture index, j the grid column, and vertical is 1 while the row-1 half of
            // a two-row column is still to be drawn.
            int m = 0, n = 0, vertical = 0;

            j = 1;
            // i is not changed inside the loop, so the walk ends only at the Left Out break below.
            while (i != 10)
            {
                if (vertical == 0)
                {
                    // Each LoopOrderConvert call overwrites RtnBf1 and RtnBf2, so each result is
                    // copied at once: rtn1 is row 1 and rtn2 is row 0 of the previous column, and
                    // rtn3 and rtn33 are row 0 of this column.
                    LoopOrderConvert(MdlGlobalConstant.LoopOrderBf1[1, j - 1]);  // Above - Get status of left/right pipe
                    int rtn1 = MdlGlobalConstant.RtnBf1;
                    LoopOrderConvert(MdlGlobalConstant.LoopOrderBf1[0, j - 1]);  // Above
                    int rtn2 = MdlGlobalConstant.RtnBf1;
                    LoopOrderConvert(MdlGlobalConstant.LoopOrderBf1[0, j]);  // Below
                    int rtn3 = MdlGlobalConstant.RtnBf1;
                    int rtn33 = MdlGlobalConstant.RtnBf2;
                    if (rtn3 == 0)
                    {
                        // If the previous column is one-row (rtn2 0), the signal is a straight
                        // stereo or mono image. If it is a split (rtn2 1), merge lines come from
                        // SelectLine_Image and reach picture m + 12, and also m + 24 when that
                        // split's row-1 block has RtnBf1 other than 0.
                        if (rtn2 == 0)
                        {
                            // Stereo0 is shown when this block's number is 8 and LpStereo2[2] is
                            // still 1.
                            if ((rtn33 == 8 & MdlGlobalConstant.LpStereo2[2] == 1))  // Dry
                            {
                                MdlGlobalConstant.SelectSg_PicBox[m].Image = QuaraRia.My.Resources.Resources.Stereo0;
                            }
                            else if (rtn33 == 12)  // Mono
                            {
                                // When this block's number is 12, the signal into it is stereo if
                                // the block before it is a left one (7 or 23) or a right one (8 or
                                // 24) whose LpStereo2 flag is still set.
                                int lpP = MdlGlobalConstant.LoopOrderBf1[0, j - 1];  // left
                                if ((lpP == 7 | lpP == 23) & MdlGlobalConstant.LpStereo2[0] == 1)  // left - in
                                {
                                    MdlGlobalConstant.SelectSg_PicBox[m].Image = QuaraRia.My.Resources.Resources.Stereo0;
                                }
                                else if ((lpP == 8 | lpP == 24) & MdlGlobalConstant.LpStereo2[1] == 1)  // right - in
                                {
                                    MdlGlobalConstant.SelectSg_PicBox[m].Image = QuaraRia.My.Resources.Resources.Stereo0;
                                }
                                else
                                {
                                    MdlGlobalConstant.SelectSg_PicBox[m].Image = QuaraRia.My.Resources.Resources.Mono0;
                                }
                            }
                            else
                            {
                                MdlGlobalConstant.SelectSg_PicBox[m].Image = QuaraRia.My.Resources.Resources.Mono0;
                            }
                        }
                        else if (rtn2 == 1)
                        {
                            if (rtn33 == 12)  // Mono
                            {
                                if (rtn1 == 0) // left
                                {
                                    MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[5];
                                    MdlGlobalConstant.SelectSg_PicBox[m + 12].Image = MdlGlobalConstant.SelectLine_Image[4];
                                }
                                else
                                {
                                    MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[5];
                                    MdlGlobalConstant.SelectSg_PicBox[m + 12].Image = MdlGlobalConstant.SelectLine_Image[3];
                                    MdlGlobalConstant.SelectSg_PicBox[m + 24].Image = MdlGlobalConstant.SelectLine_Image[9];
                                }
                            }
                            else
                            {
                                MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[5];
                                if (rtn1 == 0) // left
                                {
                                    MdlGlobalConstant.SelectSg_PicBox[m + 12].Image = MdlGlobalConstant.SelectLine_Image[4];
                                }
                                else
                                {
                                    MdlGlobalConstant.SelectSg_PicBox[m + 12].Image = MdlGlobalConstant.SelectLine_Image[3];
                                    MdlGlobalConstant.SelectSg_PicBox[m + 24].Image = MdlGlobalConstant.SelectLine_Image[9];
                                }
                            }
                        }
                        // The Left Out gets its signal image but no loop image, and the walk
                        // stops.
                        if (rtn33 == 12)  // Left Out
                        {
                            break;
                        }
                        else
                        {
                            // Select PicBox
                            if (MdlGlobalConstant.SpillOver == 1)  // SpillOver Case
                            {
                                // rtn33 indexes the image arrays, so it must lie within them;
                                // spill-over picks the SelectLpD set, and only for these one-row
                                // blocks.
                                MdlGlobalConstant.SelectLp_PicBox[m].Image = MdlGlobalConstant.SelectLpD_Image[rtn33];
                            }
                            else
                            {
                                MdlGlobalConstant.SelectLp_PicBox[m].Image = MdlGlobalConstant.SelectLp_Image[rtn33];
                            }
                            // One-row block: next grid column and next picture in row 0.
                            j = j + 1;
                            m = m + 1;
                        }
                    }
                    else
                    {
                        // Select PicBox
                        if (rtn2 == 0)
                        {
                            MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[0];
                        }
                        else
                        {
                            MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[10];
                        }
                        // The split block is drawn at m. Adding 12 moves to the same column in
                        // picture row 1, and vertical makes the next pass draw grid row 1 of the
                        // same j.
                        MdlGlobalConstant.SelectLp_PicBox[m].Image = MdlGlobalConstant.SelectLp_Image[rtn33];
                        m = m + 12;
                        vertical = 1;
                    }
                }
                else if (vertical >= 1)
                {
                    // Second pass: rtn32 is row 0 and rtn1 is row 1 of the previous column, rtn2
                    // and rtn33 are row 1 of this column, and rtn44 is the number in row 0 of this
                    // column.
                    LoopOrderConvert(MdlGlobalConstant.LoopOrderBf1[0, j - 1]);  // Above - Get status of left/right pipe
                    int rtn32 = MdlGlobalConstant.RtnBf1;  // 0 = Input, 1 = Split, 2 = Search, 3 = Insert A, 4 = Insert B, 5 = Stereo EQ, 6 = Left Out, 7 = Left Link, 8 = Right link, 9 = Left Return, 10 = Right Return, 11 = Dry, 12 = Null
                    LoopOrderConvert(MdlGlobalConstant.LoopOrderBf1[1, j - 1]);  // Above
                    int rtn1 = MdlGlobalConstant.RtnBf1;
                    LoopOrderConvert(MdlGlobalConstant.LoopOrderBf1[1, j]);  // Below
                    int rtn2 = MdlGlobalConstant.RtnBf1;
                    int rtn33 = MdlGlobalConstant.RtnBf2;
                    LoopOrderConvert(MdlGlobalConstant.LoopOrderBf1[0, j]);  // Below
                    int rtn44 = MdlGlobalConstant.RtnBf2;
                    // After a one-row column, Dry (11) under the split draws DryS when the split's
                    // number is 8 and LpStereo2[2] is 1, and DryM otherwise. A row-1 block with
                    // RtnBf1 1 adds a line and DryM in picture row 2, and anything else gets a
                    // plain loop image.
                    if (rtn32 == 0)
                    {
                        if (rtn33 == 11)
                        {
                            MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[1];
                            if (rtn44 == 8 & MdlGlobalConstant.LpStereo2[2] == 1)  // Dry
                            {
                                MdlGlobalConstant.SelectLp_PicBox[m].Image = QuaraRia.My.Resources.Resources.DryS;
                            }
                            else
                            {
                                MdlGlobalConstant.SelectLp_PicBox[m].Image = QuaraRia.My.Resources.Resources.DryM;
                            }
                        }
                        else if (rtn2 == 1)
                        {
                            MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[2];
                            MdlGlobalConstant.SelectLp_PicBox[m].Image = MdlGlobalConstant.SelectLp_Image[rtn33];
                            MdlGlobalConstant.SelectSg_PicBox[m + 12].Image = MdlGlobalConstant.SelectLine_Image[8];
                            MdlGlobalConstant.SelectLp_PicBox[m + 12].Image = QuaraRia.My.Resources.Resources.DryM;
                        }
                        else
                        {
                            MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[1];
                            MdlGlobalConstant.SelectLp_PicBox[m].Image = MdlGlobalConstant.SelectLp_Image[rtn33];
                        }
                    }
                    else
                    {
                        // After another two-row column, the line image depends on that column's
                        // row 1 (rtn1) and on this row-1 block (rtn2), and picture m + 12 is drawn
                        // when either is not 0.
                        if (rtn1 == 0)
                        {
                            if (rtn2 == 0)
                            {
                                if (rtn33 == 11)
                                {
                                    MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[6];
                                    MdlGlobalConstant.SelectLp_PicBox[m].Image = QuaraRia.My.Resources.Resources.DryM;
                                }
                                else
                                {
                                    MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[6];
                                    MdlGlobalConstant.SelectLp_PicBox[m].Image = MdlGlobalConstant.SelectLp_Image[rtn33];
                                }
                            }
                            else
                            {
                                MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[13];
                                MdlGlobalConstant.SelectLp_PicBox[m].Image = MdlGlobalConstant.SelectLp_Image[rtn33];
                                MdlGlobalConstant.SelectSg_PicBox[m + 12].Image = MdlGlobalConstant.SelectLine_Image[8];
                                MdlGlobalConstant.SelectLp_PicBox[m + 12].Image = QuaraRia.My.Resources.Resources.DryM;
                            }
                        }
                        else
                        {
                            if (rtn2 == 0)
                            {
                                if (rtn33 == 11)
                                {
                                    MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[12];
                                    MdlGlobalConstant.SelectLp_PicBox[m].Image = QuaraRia.My.Resources.Resources.DryM;
                                    MdlGlobalConstant.SelectSg_PicBox[m + 12].Image = MdlGlobalConstant.SelectLine_Image[9];
                                }
                                else
                                {
                                    MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[12];
                                    MdlGlobalConstant.SelectLp_PicBox[m].Image = MdlGlobalConstant.SelectLp_Image[rtn33];
                                    MdlGlobalConstant.SelectSg_PicBox[m + 12].Image = MdlGlobalConstant.SelectLine_Image[9];
                                }
                            }
                            else
                            {
                                MdlGlobalConstant.SelectSg_PicBox[m].Image = MdlGlobalConstant.SelectLine_Image[7];
                                MdlGlobalConstant.SelectLp_PicBox[m].Image = MdlGlobalConstant.SelectLp_Image[rtn33];
                                MdlGlobalConstant.SelectSg_PicBox[m + 12].Image = MdlGlobalConstant.SelectLine_Image[6];
                                MdlGlobalConstant.SelectLp_PicBox[m + 12].Image = QuaraRia.My.Resources.Resources.DryM;
                            }
                        }
                    }
                    // Back to picture row 0, one column to the right (m 13 becomes 2), with j
                    // moving on to match.
                    m = m - 11;
                    vertical = 0;
                    j = j + 1;
                }
            }
        }

        #endregion

        #region Bf Edit

        /// <summary>
        /// The four edit buttons map to OrderChange codes 0 to 3.
        /// </summary>
        private void LeftShiftBtn_Click(System.Object sender, System.EventArgs e)
        {
            OrderChange(0);
        }


        private void RightShiftBtn_Click(System.Object sender, System.EventArgs e)
        {
            OrderChange(1);
        }


        private void SpillOverBtn_Click(System.Object sender, System.EventArgs e)
        {
            OrderChange(2);
        }

        private void MixBtn_Click(System.Object sender, System.EventArgs e)
        {
            OrderChange(3);
        }

        /// <summary>
        /// Picture n (column + 12 x row) shows LoopOrderBf1[row, column + 1]. A click selects the
        /// block there: a loop (0 to 10) in row 0 or 1, or the Left Out (the first 12 of row 0).
        /// Dry, empty cells and the frame column 12 are not selectable.
        /// </summary>
        public void ChangeLpImg(int n)
        {
            // Example: n 14 gives row 1 and column 3, and Number is the low nibble of
            // LoopOrderBf1[1, 3].
            int Row = n / 12;
            int Column = n % 12 + 1;
            int Number = MdlGlobalConstant.LoopOrderBf1[Row, Column] & 0xF;
            int LeftOut = 12;

            // Counting down leaves LeftOut at the first column of row 0 that holds 12, or at 12
            // when columns 1 to 11 hold none.
            for (int j = 11; j >= 1; j--)
            {
                if (MdlGlobalConstant.LoopOrderBf1[0, j] == 12)
                    LeftOut = j;
            }
            if (Column > 11 | !(Number <= 10 | (Row == 0 & Column == LeftOut)))
                return;
            // SelectBit 1 stops the line check and the display from copying LoopOrderOrigin over
            // the grid, so edits made in LoopOrderBf1 stay.
            MdlGlobalConstant.SelectBit = 1;
            MdlGlobalConstant.SelectRow = Row;
            MdlGlobalConstant.SelectColumn = Column;
            // Display runs first because it blanks every picture; the cursor then draws over the
            // selected one.
            DisplayLoopOrder();
            SelectCursor();
        }

        /// <summary>
        /// Draws the selected block with its selected image; a series block in row 0 is drawn
        /// spilled over when the preset's SpillOver is on, as DisplayLoopOrder draws it.
        /// </summary>
        public void SelectCursor()
        {
            int Code = MdlGlobalConstant.LoopOrderBf1[MdlGlobalConstant.SelectRow, MdlGlobalConstant.SelectColumn];
            // Uses the same numbering as ChangeLpImg: column 3 of row 1 is picture 14.
            int Picture = MdlGlobalConstant.SelectColumn - 1 + 12 * MdlGlobalConstant.SelectRow;

            LoopOrderConvert(Code);
            // Numbers above 10 get no highlight, and the display's image stays.
            if (MdlGlobalConstant.RtnBf2 > 10)
                return;
            if (MdlGlobalConstant.SpillOver == 1 & MdlGlobalConstant.SelectRow == 0 & MdlGlobalConstant.RtnBf1 == 0)
                MdlGlobalConstant.SelectLp_PicBox[Picture].Image = MdlGlobalConstant.SelectLpSD_Image[MdlGlobalConstant.RtnBf2];
            else
            {
                MdlGlobalConstant.SelectLp_PicBox[Picture].Image = MdlGlobalConstant.SelectLpS_Image[MdlGlobalConstant.RtnBf2];
            }
        }

        /// <summary>
        /// 0 and 1 move the selected block one column left or right, 2 switches spill-over, 3 mixes
        /// (series to split with Dry under it, or back). Nothing happens with no block selected.
        /// </summary>
        public void OrderChange(int n)
        {
            if (MdlGlobalConstant.SelectBit == 0)
                return;
            int Row = MdlGlobalConstant.SelectRow;
            int j = MdlGlobalConstant.SelectColumn;
            int Preset = List_Preset.SelectedIndex;

            // BfCheck fills slots 0 to 5 for columns j - 1, j and j + 1, and every test below
            // reads them, so they describe the grid as it was before this edit.
            BfCheck(j);
            // RowLineEnd[1] + 1, read after this call, is the end column for the room checks and
            // for BfFillDec and BfFillInc.
            RowLineCheck(11);
            if (n == 0 | n == 1)
            {
                // Example: Way -1 gives Slot 0 (column j - 1), and Way 1 gives Slot 4 (column j +
                // 1).
                int Way = n == 0 ? -1 : 1;
                int t = j + Way;
                int Slot = (1 + Way) * 2;  // BfCheck's slots of column t: Slot for row 0, Slot + 1 for row 1

                // Only columns 1 to 11 take part, so the frame columns never move.
                if (t < 1 | t > 11)
                    return;
                if (Row == 0)
                {
                    // Slot 2 is the selected row-0 block, which must be type 0 with a number up to
                    // 10; the neighbour must have a type other than 0 and hold 11 under it.
                    if (MdlGlobalConstant.BfType[2] == 0 & MdlGlobalConstant.BfNumber[2] <= 10 & MdlGlobalConstant.BfType[Slot] != 0 & MdlGlobalConstant.BfNumber[Slot + 1] == 11)
                    {
                        // Into the empty (Dry) slot under a split: the block joins that parallel
                        // path and its old column closes.
                        MdlGlobalConstant.LoopOrderBf1[1, t] = MdlGlobalConstant.LoopOrderBf1[0, j];
                        // In a full row k is 11, whose next column is the frame.
                        MdlGlobalConstant.RowLineEnd[1] = Math.Min(MdlGlobalConstant.RowLineEnd[1], 10);
                        // Closing column j shifts every later column one place left, so a target
                        // on the right is now at t - 1. Moving from j 3 to t 4 leaves the block
                        // selected at row 1, column 3.
                        BfFillDec(j);
                        MdlGlobalConstant.SelectRow = 1;
                        MdlGlobalConstant.SelectColumn = t < j ? t : t - 1;
                    }
                    else
                    {
                        // Otherwise both rows of columns j and t trade places, so a split keeps
                        // what is under it.
                        for (int i = 0; i <= 1; i++)
                        {
                            int Keep = MdlGlobalConstant.LoopOrderBf1[i, t];
                            MdlGlobalConstant.LoopOrderBf1[i, t] = MdlGlobalConstant.LoopOrderBf1[i, j];
                            MdlGlobalConstant.LoopOrderBf1[i, j] = Keep;
                        }
                        MdlGlobalConstant.SelectColumn = t;
                    }
                }
                else if (Way == 1)
                {
                    // Out of the parallel path: a new column after the split, Dry left under it.
                    if (MdlGlobalConstant.RowLineEnd[1] + 1 > 11)
                        return;
                    // BfNumber[3] was read before the shift, so it is the selected row-1 block's
                    // number, and it is written into row 0 as a plain code.
                    BfFillInc(t);
                    MdlGlobalConstant.LoopOrderBf1[0, t] = MdlGlobalConstant.BfNumber[3];
                    MdlGlobalConstant.LoopOrderBf1[1, t] = 15;
                    MdlGlobalConstant.LoopOrderBf1[1, j] = 11;
                    MdlGlobalConstant.SelectRow = 0;
                    MdlGlobalConstant.SelectColumn = t;
                }
                else
                {
                    // Along the parallel path: changes places with what is under the split to the left.
                    if (MdlGlobalConstant.BfType[0] == 0)
                        return;
                    // This move is refused when the row-0 block to the left has type 0.
                    int Keep = MdlGlobalConstant.LoopOrderBf1[1, t];
                    MdlGlobalConstant.LoopOrderBf1[1, t] = MdlGlobalConstant.LoopOrderBf1[1, j];
                    MdlGlobalConstant.LoopOrderBf1[1, j] = Keep;
                    MdlGlobalConstant.SelectColumn = t;
                }
            }
            else if (n == 2)
            {
                // 1 - SpillOver switches between 0 and 1; the value is stored in byte 19 at once
                // and read back by LoopOrderRead below.
                MdlGlobalConstant.SpillOver = 1 - MdlGlobalConstant.SpillOver;
                MdlGlobalConstant.SysExBuffer[Preset, 19] = (byte)MdlGlobalConstant.SpillOver;
            }
            else
            {
                // Mix works only on a row-0 block numbered up to 10, and undoing a split that
                // holds a loop also needs a free column.
                if (Row != 0 | MdlGlobalConstant.BfNumber[2] > 10)
                    return;
                if (MdlGlobalConstant.BfType[2] != 0 & MdlGlobalConstant.BfNumber[3] <= 10 & MdlGlobalConstant.RowLineEnd[1] + 1 > 11)
                    return;
                if (MdlGlobalConstant.BfType[2] == 0)
                {
                    // Example: loop 5 becomes split code 21, which the split count in
                    // LoopOrderLineCheck sees as 16 or more, and 21 & 0xF is still 5.
                    MdlGlobalConstant.LoopOrderBf1[0, j] = 16 + MdlGlobalConstant.BfNumber[2];
                    MdlGlobalConstant.LoopOrderBf1[1, j] = 11;
                }
                else
                {
                    // Undoing a split writes its number back as a plain code with 15 under it.
                    MdlGlobalConstant.LoopOrderBf1[0, j] = MdlGlobalConstant.BfNumber[2];
                    MdlGlobalConstant.LoopOrderBf1[1, j] = 15;
                    if (MdlGlobalConstant.BfNumber[3] <= 10)
                    {
                        // A loop under the split goes back to the chain in a new column after it.
                        BfFillInc(j + 1);
                        MdlGlobalConstant.LoopOrderBf1[0, j + 1] = MdlGlobalConstant.BfNumber[3];
                        MdlGlobalConstant.LoopOrderBf1[1, j + 1] = 15;
                    }
                }
            }
            // The new order goes back into the preset's bytes 8 to 18 and 20 to 30, then is drawn.
            for (int i = 1; i <= 11; i++)
            {
                MdlGlobalConstant.SysExBuffer[Preset, i + 7] = (byte)MdlGlobalConstant.LoopOrderBf1[0, i];
                MdlGlobalConstant.SysExBuffer[Preset, i + 19] = (byte)MdlGlobalConstant.LoopOrderBf1[1, i];
            }
            // Reading back refreshes LoopOrderOrigin and SpillOver. The line check must run before
            // DisplayLoopOrder, which draws from the image set it picks, and SelectCursor comes
            // last to draw over the display.
            LoopOrderRead();
            LoopOrderLineCheck();
            DisplayLoopOrder();
            SelectCursor();
        }

        /// <summary>
        /// Loads three neighbouring columns into six slots: slot 2i holds row 0 and slot 2i + 1
        /// holds row 1 of column bf0 - 1 + i. Example: bf0 3 reads columns 2, 3 and 4. Every
        /// BfSpill slot gets the same global SpillOver, and with bf0 1 or 11 the outer column read
        /// is a frame column.
        /// </summary>
        public void BfCheck(int bf0)
        {
            int j = bf0 - 1;
            for (int i = 0; i <= 2; i++)
            {
                int val = i * 2;
                for (int k = 0; k <= 1; k++)  // k=0, loop, k=1, stereo/split out2 link
                {
                    LoopOrderConvert(MdlGlobalConstant.LoopOrderBf1[k, j]);
                    MdlGlobalConstant.BfType[val + k] = MdlGlobalConstant.RtnBf1;  // 0x0-Input, 1-Split, 2-Search, 3-InsertA, 4-InsertB, 5-Stereo EQ, 6-Left Out, 7-Left Link, 8-Right Link, 9-Left Return, 10-Right Return, 11-Dry, 12/13/14/15 = null
                    MdlGlobalConstant.BfNumber[val + k] = MdlGlobalConstant.RtnBf2;
                    MdlGlobalConstant.BfSpill[val + k] = MdlGlobalConstant.SpillOver; // Whether or not it's spilled over, “0” is for no;”1” is for yes
                }
                j = j + 1;
            }
        }

        #endregion

        #region BfFill

        /// <summary>
        /// Closes column bf0 by moving the next columns one place left in both rows, with k =
        /// RowLineEnd[1] + 1, then writes 12 and 15 into column k. Counting up reads each cell
        /// before it is overwritten. Example: k 6 and bf0 3 make columns 3 to 5 take 4 to 6, and
        /// column 6 becomes 12 and 15; the value read from column 7 at m = 6 is overwritten.
        /// </summary>
        public void BfFillDec(int bf0)
        {
            int j = bf0;
            int k = MdlGlobalConstant.RowLineEnd[1] + 1;
            for (int i = 0; i <= 1; i++)
            {
                for (int m = j; m <= k; m++)
                {
                    MdlGlobalConstant.LoopOrderBf1[i, m] = MdlGlobalConstant.LoopOrderBf1[i, m + 1];
                }
            }
            MdlGlobalConstant.LoopOrderBf1[0, k] = 12;
            MdlGlobalConstant.LoopOrderBf1[1, k] = 15;
        }

        /// <summary>
        /// Opens column bf0 by moving columns bf0 to k one place right in both rows, with k =
        /// RowLineEnd[1] + 1. Counting down copies each cell before it is overwritten, and column
        /// bf0 keeps its old value for the caller to replace. Example: k 6 and bf0 4 give column 7
        /// the old 6, 6 the old 5 and 5 the old 4. Both calls in OrderChange come after a check
        /// that k is at most 11.
        /// </summary>
        public void BfFillInc(int bf0)
        {
            int j = bf0;
            int k = MdlGlobalConstant.RowLineEnd[1] + 1;  // which column
            for (int i = 0; i <= 1; i++)
            {
                for (int m = k; m >= j; m += -1)
                {
                    MdlGlobalConstant.LoopOrderBf1[i, m + 1] = MdlGlobalConstant.LoopOrderBf1[i, m];
                }
            }
        }

        #endregion
    }
}
