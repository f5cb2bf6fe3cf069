/*
 * Drives the editor form through its loop-order controls and checks the resulting bytes in the
 * shared SysEx buffer. Each test opens a form with a preset picked from the list, clicks order
 * picture boxes to set a selection, and presses the shift, spill-over or mix buttons. It then
 * reads eleven-byte slices of that preset's buffer row through Order. The state lives in static
 * MdlGlobalConstant fields, such as the selection, images and buffers, so every test closes its
 * form in finally.
 */
using System.Linq;
using Xunit;

namespace QuaraRia.Tests
{
    public class LoopOrderTests
    {
        /// <summary>
        /// Expected slice when nothing has moved: each of the eleven positions holds its own index.
        /// </summary>
        private static readonly int[] Series = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
        /// <summary>
        /// Eleven copies of 15, the slice the tests expect at byte 20 once no block sits on the
        /// second path.
        /// </summary>
        private static readonly int[] Empty = Enumerable.Repeat(15, 11).ToArray();

        [Fact]
        public void ShiftButtonsMoveTheSelectedBlockAndTheCursorFollows()
        {
            Form1 Form = Open(4);
            try
            {
                // Shift is pressed before any block is clicked, so the order at bytes 8 to 18 must
                // stay as it was.
                Form.LeftShiftBtn.PerformClick();
                Assert.Equal(Series, Order(Form, 8));
                // Clicking Order0300 selects column 3, and its box switches to the selected image
                // with index 3.
                TestHelper.Click(Form.Order0300_PB);
                Assert.Same(MdlGlobalConstant.SelectLpS_Image[3], Form.Order0300_PB.Image);
                // A left shift swaps positions 2 and 3, and the selected image moves to the
                // Order0200 box with the block.
                Form.LeftShiftBtn.PerformClick();
                Assert.Equal(new[] { 0, 1, 3, 2, 4, 5, 6, 7, 8, 9, 10 }, Order(Form, 8));
                Assert.Same(MdlGlobalConstant.SelectLpS_Image[3], Form.Order0200_PB.Image);
                // The first right shift puts block 3 back at position 3 and the second pushes it
                // to position 4, giving 0,1,2,4,3.
                Form.RightShiftBtn.PerformClick();
                Form.RightShiftBtn.PerformClick();
                Assert.Equal(new[] { 0, 1, 2, 4, 3, 5, 6, 7, 8, 9, 10 }, Order(Form, 8));

                // After switching to preset 3 and back, row 0 of LoopOrderBf1 must hold the edited
                // order with 12 at both ends.
                EditorTests.Pick(Form, Form.List_Preset, 3, "List_Preset_MouseClick");
                EditorTests.Pick(Form, Form.List_Preset, 4, "List_Preset_MouseClick");
                Assert.Equal(new[] { 12, 0, 1, 2, 4, 3, 5, 6, 7, 8, 9, 10, 12 }, Enumerable.Range(0, 13).Select(j => MdlGlobalConstant.LoopOrderBf1[0, j]));
            }
            finally
            {
                TestHelper.Close(Form);
            }
        }

        [Fact]
        public void NoBlockMovesIntoAFrameColumn()
        {
            Form1 Form = Open(0);
            try
            {
                // Shifting column 0 left and column 10 right must both leave the order unchanged.
                TestHelper.Click(Form.Order0000_PB);
                Form.LeftShiftBtn.PerformClick();
                TestHelper.Click(Form.Order1000_PB);
                Form.RightShiftBtn.PerformClick();
                Assert.Equal(Series, Order(Form, 8));
                // Column 11 can still be selected, even though no block moves into it.
                TestHelper.Click(Form.Order1100_PB);
                Assert.Equal(11, MdlGlobalConstant.SelectColumn);
            }
            finally
            {
                TestHelper.Close(Form);
            }
        }

        [Fact]
        public void SpillOverSwitchesRoutingByte19()
        {
            Form1 Form = Open(2);
            try
            {
                // With column 5 selected, spill-over sets byte 19 of preset 2 to 1 and redraws
                // column 0 and column 5 with different image sets; a second press sets it back to
                // 0.
                TestHelper.Click(Form.Order0500_PB);
                Form.SpillOverBtn.PerformClick();
                Assert.Equal(1, MdlGlobalConstant.SysExBuffer[2, 19]);
                Assert.Same(MdlGlobalConstant.SelectLpD_Image[0], Form.Order0000_PB.Image);
                Assert.Same(MdlGlobalConstant.SelectLpSD_Image[5], Form.Order0500_PB.Image);
                Form.SpillOverBtn.PerformClick();
                Assert.Equal(0, MdlGlobalConstant.SysExBuffer[2, 19]);
            }
            finally
            {
                TestHelper.Close(Form);
            }
        }

        [Fact]
        public void BlocksJoinAndLeaveTheParallelPathAndMixGoesBack()
        {
            Form1 Form = Open(6);
            try
            {
                TestHelper.Click(Form.Order0200_PB);
                // Mix on column 2 puts 18 in its slot and 11 in byte 22.
                Form.MixBtn.PerformClick();
                Assert.Equal(new[] { 0, 1, 18, 3, 4, 5, 6, 7, 8, 9, 10 }, Order(Form, 8));
                Assert.Equal(11, MdlGlobalConstant.SysExBuffer[6, 22]);

                TestHelper.Click(Form.Order0300_PB);
                // Shifting block 3 left next to the mixed slot takes it out of the main slice,
                // which closes up and ends with 12; block 3 appears at position 2 of the slice at
                // byte 20, and the selection follows it to row 1, column 3.
                Form.LeftShiftBtn.PerformClick();
                Assert.Equal(new[] { 0, 1, 18, 4, 5, 6, 7, 8, 9, 10, 12 }, Order(Form, 8));
                Assert.Equal(new[] { 15, 15, 3, 15, 15, 15, 15, 15, 15, 15, 15 }, Order(Form, 20));
                Assert.Equal(new[] { 1, 3 }, new[] { MdlGlobalConstant.SelectRow, MdlGlobalConstant.SelectColumn });

                // A right shift from row 1 returns block 3 to position 3, and byte 22 is 11 again.
                Form.RightShiftBtn.PerformClick();
                Assert.Equal(new[] { 0, 1, 18, 3, 4, 5, 6, 7, 8, 9, 10 }, Order(Form, 8));
                Assert.Equal(11, MdlGlobalConstant.SysExBuffer[6, 22]);

                TestHelper.Click(Form.Order0300_PB);
                Form.LeftShiftBtn.PerformClick();
                TestHelper.Click(Form.Order0200_PB);
                // Block 3 goes back onto the second path, then mix on column 2 is pressed again,
                // and both slices return to their starting values.
                Form.MixBtn.PerformClick();
                Assert.Equal(Series, Order(Form, 8));
                Assert.Equal(Empty, Order(Form, 20));
            }
            finally
            {
                TestHelper.Close(Form);
            }
        }

        [Fact]
        public void StereoReturnsRedrawWithAndWithoutASelection()
        {
            Form1 Form = Open(1);
            try
            {
                // Return 8 is set before column 8 is selected and return 9 after it, so the redraw
                // is checked both without and with a selection.
                Form.UtilLp8Return_CmbBox.SelectedIndex = 1;
                TestHelper.Click(Form.Order0800_PB);
                Form.UtilLp9Return_CmbBox.SelectedIndex = 1;
                Assert.Equal(new[] { 1, 1, 0 }, MdlGlobalConstant.LpStereo1);
                Assert.Same(MdlGlobalConstant.SelectLpS_Image[8], Form.Order0800_PB.Image);
            }
            finally
            {
                TestHelper.Close(Form);
            }
        }

        /// <summary>Starts the editor with preset Preset chosen in the list.</summary>
        private static Form1 Open(int Preset)
        {
            // Picking goes through the list's MouseClick handler, which loads the preset into the
            // static buffers.
            Form1 Form = TestHelper.Start();
            EditorTests.Pick(Form, Form.List_Preset, Preset, "List_Preset_MouseClick");
            return Form;
        }

        private static int[] Order(Form1 Form, int First)
        {
            // Reads eleven bytes from First in the buffer row of the preset selected in the list
            // and casts them to int for comparison; First 8 gives the main order, and 20 gives the
            // second path.
            return Enumerable.Range(First, 11).Select(b => (int)MdlGlobalConstant.SysExBuffer[Form.List_Preset.SelectedIndex, b]).ToArray();
        }
    }
}
