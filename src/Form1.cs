/*
 * Form1 sets up the editor window and runs its file and MIDI menu commands. The control properties
 * wrap designer fields. UtilGroupSelect_CmbBox also moves its SelectedIndexChanged handler from
 * the old control to the new one. Form1_Load hides the editor behind a loading picture, fills the
 * MIDI device lists from the global name arrays, and registers groups of controls and images in
 * shared MdlGlobalConstant arrays. It then builds the initial data in a fixed order. The menu
 * handlers prompt to save, write OutBuffer to OpenFileName, or build the output and open Form4,
 * and SendMidiMessageLong blocks until the driver finishes with a long message.
 */
#pragma warning disable 1591

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaraRia
{
    /// <summary>
    /// Represents the main editor form.
    /// </summary>
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Gets or sets the Label50 label.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label50
        {
            // DebuggerNonUserCode marks the accessor as non-user code, so with Just My Code the
            // debugger steps over it rather than into it.
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label50;
            }
            // Synchronized makes the runtime lock this form instance while the setter runs; the
            // getter takes no lock.
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label50 = value;
            }
        }

        /// <summary>
        /// Gets or sets the UtilGroupSelect_CmbBox combo box.
        /// </summary>
        internal virtual System.Windows.Forms.ComboBox UtilGroupSelect_CmbBox
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _UtilGroupSelect_CmbBox;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A delegate built for the same instance and method compares equal to the one
                // added earlier, so the -= below removes that earlier subscription even though
                // this is a new delegate object.
                global::System.EventHandler _Handler = new global::System.EventHandler(this.UtilGroupSelect_CmbBox_SelectedIndexChanged);
            
                // The handler comes off the old control before the field is replaced, so a control
                // that is swapped out no longer calls UtilGroupSelect_CmbBox_SelectedIndexChanged;
                // the null checks let value be null to detach without attaching.
                if ((this._UtilGroupSelect_CmbBox != null))
                {
                    this._UtilGroupSelect_CmbBox.SelectedIndexChanged -= _Handler;
                }
                this._UtilGroupSelect_CmbBox = value;
                if ((this._UtilGroupSelect_CmbBox != null))
                {
                    this._UtilGroupSelect_CmbBox.SelectedIndexChanged += _Handler;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Label140 label.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label140
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label140;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label140 = value;
            }
        }

        /// <summary>
        /// Gets or sets the Label145 label.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label145
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label145;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label145 = value;
            }
        }

        /// <summary>
        /// Gets or sets the Label142 label.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label142
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label142;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label142 = value;
            }
        }

private void Form1_Load(object sender, System.EventArgs e)
{
    // The loading picture and ProgressBar4 go to fixed positions, and the progress bar starts at 0
    // in front of other controls while the editor controls below are hidden.
    PictureBox2.Image = QuaraRia.My.Resources.Resources.loading_img;
    PictureBox2.Top = 100;
    PictureBox2.Left = 175;
    Timer9.Start();
    ProgressBar4.Top = 490;
    ProgressBar4.Left = 325;
    ProgressBar4.Value = 0;
    ProgressBar4.BringToFront();
    PictureBox1.Visible = false;
    MenuStrip1.Visible = false;
    Label137.Visible = false;
    Label138.Visible = false;
    MINComboBox.Visible = false;
    MOUTComboBox.Visible = false;
    TabControl1.Visible = false;
    
    //Set up Midi Setting 
    int loopCounter = 0;
    // checked makes any integer overflow inside throw, and the loop clears indices 0 through 100
    // inclusive, so both name arrays need at least 101 elements.
    checked
    {
        for (loopCounter = 0; loopCounter <= 100; loopCounter++)
        {
            MdlGlobalConstant.GB_MIDI_Input[loopCounter] = "";
            MdlGlobalConstant.GB_MIDI_Output[loopCounter] = "";
        }
    }
    MINComboBox.Items.Clear();
    MOUTComboBox.Items.Clear();
    mdlMidi.MidiInputDeviceComboSet(MINComboBox);
    // Both calls fill MINComboBox; the lists are cleared right after, so the combo boxes are
    // rebuilt only from the global name arrays these calls fill.
    mdlMidi.MidiOutputDeviceComboSet(MINComboBox);
    MINComboBox.Items.Clear();
    MOUTComboBox.Items.Clear();
    // "None" is always item 0, so a real device sits at index 1 or later; the change handlers and
    // ToEFXMKVToolStripMenuItem_Click rely on that.
    MINComboBox.Items.Add("None");
    MOUTComboBox.Items.Add("None");
    checked
    {
        // Only entries 0 through 10 are read back, and entries that are blank after trimming are
        // skipped, so the lists hold at most 11 devices each plus "None".
        for (loopCounter = 0; loopCounter <= 10; loopCounter++)
        {
            if (!(Strings.Trim(MdlGlobalConstant.GB_MIDI_Input[loopCounter]) == ""))
                MINComboBox.Items.Add(MdlGlobalConstant.GB_MIDI_Input[loopCounter]);
            if (!(Strings.Trim(MdlGlobalConstant.GB_MIDI_Output[loopCounter]) == ""))
                MOUTComboBox.Items.Add(MdlGlobalConstant.GB_MIDI_Output[loopCounter]);
        }
    }
    // If both lists have a device, the first real entry of each is chosen; if only inputs exist,
    // output gets item 0, "None"; if only outputs exist, nothing is set here. The & evaluates both
    // counts, which has no side effect.
    if (MINComboBox.Items.Count > 1 & MOUTComboBox.Items.Count > 1)
    {
        mdlMidi.MidiInDeviceNameSet(Conversions.ToString(MINComboBox.Items[1]));
        mdlMidi.MidiOutDeviceNameSet(Conversions.ToString(MOUTComboBox.Items[1]));
    }
    else if (MINComboBox.Items.Count > 1)
    {
        mdlMidi.MidiInDeviceNameSet(Conversions.ToString(MINComboBox.Items[1]));
        mdlMidi.MidiOutDeviceNameSet(Conversions.ToString(MOUTComboBox.Items[0]));
    }
    // The names in NameOutputDevice and NameInputDevice are applied after the defaults above, so
    // they are the last names passed to mdlMidi before both boxes are set to show "None".
    MOUTComboBox.Text = NameOutputDevice;
    MINComboBox.Text = NameInputDevice;
    mdlMidi.MidiInDeviceNameSet(NameInputDevice);
    mdlMidi.MidiOutDeviceNameSet(NameOutputDevice);
    MINComboBox.Text = "None";
    MOUTComboBox.Text = "None";

    PictureBox1.Image = QuaraRia.My.Resources.Resources.editor;
    // Saving and every list start disabled until data exists to work on.
    SaveToolStripMenuItem.Enabled = false;
    List_Preset.Enabled = false;
    List_Song.Enabled = false;
    List_AvPreset.Enabled = false;
    List_PresetInSong.Enabled = false;
    List_Set.Enabled = false;
    List_SongInSet.Enabled = false;
    List_AvSong.Enabled = false;
    // Each Order and Signal array lists twelve boxes per group in three groups, so the box named
    // with digits XXYY is at index YY*12+XX; for example, Order0501_PB is at 1*12+5 = 17.
    MdlGlobalConstant.SelectLp_PicBox = new[] { Order0000_PB, Order0100_PB, Order0200_PB, Order0300_PB, Order0400_PB, Order0500_PB, Order0600_PB, Order0700_PB, Order0800_PB, Order0900_PB, Order1000_PB, Order1100_PB, Order0001_PB, Order0101_PB, Order0201_PB, Order0301_PB, Order0401_PB, Order0501_PB, Order0601_PB, Order0701_PB, Order0801_PB, Order0901_PB, Order1001_PB, Order1101_PB, Order0002_PB, Order0102_PB, Order0202_PB, Order0302_PB, Order0402_PB, Order0502_PB, Order0602_PB, Order0702_PB, Order0802_PB, Order0902_PB, Order1002_PB, Order1102_PB };
    MdlGlobalConstant.SelectSg_PicBox = new[] { Signal0000_PB, Signal0100_PB, Signal0200_PB, Signal0300_PB, Signal0400_PB, Signal0500_PB, Signal0600_PB, Signal0700_PB, Signal0800_PB, Signal0900_PB, Signal1000_PB, Signal1100_PB, Signal0001_PB, Signal0101_PB, Signal0201_PB, Signal0301_PB, Signal0401_PB, Signal0501_PB, Signal0601_PB, Signal0701_PB, Signal0801_PB, Signal0901_PB, Signal1001_PB, Signal1101_PB, Signal0002_PB, Signal0102_PB, Signal0202_PB, Signal0302_PB, Signal0402_PB, Signal0502_PB, Signal0602_PB, Signal0702_PB, Signal0802_PB, Signal0902_PB, Signal1002_PB, Signal1102_PB };
    // 26 checkboxes; the eight Pc arrays and eight Cc arrays below each hold eight combo boxes in
    // the same 1-to-8 order, so one index picks the matching Ch, Msb, Lsb, Num or Val box.
    MdlGlobalConstant.SelectIa_ChkBox = new[] { L1ChkBox, L2ChkBox, L3ChkBox, L4ChkBox, L5ChkBox, L6ChkBox, L7ChkBox, L8ChkBox, L9ChkBox, VLChkBox, F1ChkBox, F2ChkBox, F3ChkBox, F4ChkBox, OLChkBox, ORChkBox, B1ChkBox, B2ChkBox, B3ChkBox, C1ChkBox, C2ChkBox, C3ChkBox, C4ChkBox, C5ChkBox, C6ChkBox, C7ChkBox };
    MdlGlobalConstant.SelectPcCh_CmbBox = new[] { Pc1Ch_CmbBox, Pc2Ch_CmbBox, Pc3Ch_CmbBox, Pc4Ch_CmbBox, Pc5Ch_CmbBox, Pc6Ch_CmbBox, Pc7Ch_CmbBox, Pc8Ch_CmbBox };
    MdlGlobalConstant.SelectPcMsb_CmbBox = new[] { Pc1Msb_CmbBox, Pc2Msb_CmbBox, Pc3Msb_CmbBox, Pc4Msb_CmbBox, Pc5Msb_CmbBox, Pc6Msb_CmbBox, Pc7Msb_CmbBox, Pc8Msb_CmbBox };
    MdlGlobalConstant.SelectPcLsb_CmbBox = new[] { Pc1Lsb_CmbBox, Pc2Lsb_CmbBox, Pc3Lsb_CmbBox, Pc4Lsb_CmbBox, Pc5Lsb_CmbBox, Pc6Lsb_CmbBox, Pc7Lsb_CmbBox, Pc8Lsb_CmbBox };
    MdlGlobalConstant.SelectPcNum_CmbBox = new[] { Pc1Num_CmbBox, Pc2Num_CmbBox, Pc3Num_CmbBox, Pc4Num_CmbBox, Pc5Num_CmbBox, Pc6Num_CmbBox, Pc7Num_CmbBox, Pc8Num_CmbBox };
    MdlGlobalConstant.SelectCcCh_CmbBox = new[] { Cc1Ch_CmbBox, Cc2Ch_CmbBox, Cc3Ch_CmbBox, Cc4Ch_CmbBox, Cc5Ch_CmbBox, Cc6Ch_CmbBox, Cc7Ch_CmbBox, Cc8Ch_CmbBox };
    MdlGlobalConstant.SelectCcNum_CmbBox = new[] { Cc1Num_CmbBox, Cc2Num_CmbBox, Cc3Num_CmbBox, Cc4Num_CmbBox, Cc5Num_CmbBox, Cc6Num_CmbBox, Cc7Num_CmbBox, Cc8Num_CmbBox };
    MdlGlobalConstant.SelectCcVal_CmbBox = new[] { Cc1Val_CmbBox, Cc2Val_CmbBox, Cc3Val_CmbBox, Cc4Val_CmbBox, Cc5Val_CmbBox, Cc6Val_CmbBox, Cc7Val_CmbBox, Cc8Val_CmbBox };
    MdlGlobalConstant.SelectXpdlP_CmbBox = new[] { XpdlPSel_CmbBox, XpdlPCh_CmbBox, XpdlPNum_CmbBox, XpdlPMax_CmbBox, XpdlPMin_CmbBox, XpdlPBeg_CmbBox };
    MdlGlobalConstant.SelectBpmP_CmbBox = new[] { BpmPSel_CmbBox, BpmPBpm_CmbBox };
    // Each of the four SelectGCc arrays holds 28 combo boxes in the same row order, ending with
    // the Xpdl and MT rows at 26 and 27, so index k picks the same row in all four.
    MdlGlobalConstant.SelectGCcCh_CmbBox = new[] { CcL1Ch_CmbBox, CcL2Ch_CmbBox, CcL3Ch_CmbBox, CcL4Ch_CmbBox, CcL5Ch_CmbBox, CcL6Ch_CmbBox, CcL7Ch_CmbBox, CcL8Ch_CmbBox, CcL9Ch_CmbBox, CcVLCh_CmbBox, CcF1Ch_CmbBox, CcF2Ch_CmbBox, CcF3Ch_CmbBox, CcF4Ch_CmbBox, CcOLCh_CmbBox, CcORCh_CmbBox, CcB1Ch_CmbBox, CcB2Ch_CmbBox, CcB3Ch_CmbBox, CcC1Ch_CmbBox, CcC2Ch_CmbBox, CcC3Ch_CmbBox, CcC4Ch_CmbBox, CcC5Ch_CmbBox, CcC6Ch_CmbBox, CcC7Ch_CmbBox, CcXpdlCh_CmbBox, CcMTCh_CmbBox };
    MdlGlobalConstant.SelectGCcNum_CmbBox = new[] { CcL1Num_CmbBox, CcL2Num_CmbBox, CcL3Num_CmbBox, CcL4Num_CmbBox, CcL5Num_CmbBox, CcL6Num_CmbBox, CcL7Num_CmbBox, CcL8Num_CmbBox, CcL9Num_CmbBox, CcVLNum_CmbBox, CcF1Num_CmbBox, CcF2Num_CmbBox, CcF3Num_CmbBox, CcF4Num_CmbBox, CcOLNum_CmbBox, CcORNum_CmbBox, CcB1Num_CmbBox, CcB2Num_CmbBox, CcB3Num_CmbBox, CcC1Num_CmbBox, CcC2Num_CmbBox, CcC3Num_CmbBox, CcC4Num_CmbBox, CcC5Num_CmbBox, CcC6Num_CmbBox, CcC7Num_CmbBox, CcXpdlNum_CmbBox, CcMTNum_CmbBox };
    MdlGlobalConstant.SelectGCcVOn_CmbBox = new[] { CcL1VOn_CmbBox, CcL2VOn_CmbBox, CcL3VOn_CmbBox, CcL4VOn_CmbBox, CcL5VOn_CmbBox, CcL6VOn_CmbBox, CcL7VOn_CmbBox, CcL8VOn_CmbBox, CcL9VOn_CmbBox, CcVLVOn_CmbBox, CcF1VOn_CmbBox, CcF2VOn_CmbBox, CcF3VOn_CmbBox, CcF4VOn_CmbBox, CcOLVOn_CmbBox, CcORVOn_CmbBox, CcB1VOn_CmbBox, CcB2VOn_CmbBox, CcB3VOn_CmbBox, CcC1VOn_CmbBox, CcC2VOn_CmbBox, CcC3VOn_CmbBox, CcC4VOn_CmbBox, CcC5VOn_CmbBox, CcC6VOn_CmbBox, CcC7VOn_CmbBox, CcXpdlVOn_CmbBox, CcMTVOn_CmbBox };
    MdlGlobalConstant.SelectGCcVOff_CmbBox = new[] { CcL1VOff_CmbBox, CcL2VOff_CmbBox, CcL3VOff_CmbBox, CcL4VOff_CmbBox, CcL5VOff_CmbBox, CcL6VOff_CmbBox, CcL7VOff_CmbBox, CcL8VOff_CmbBox, CcL9VOff_CmbBox, CcVLVOff_CmbBox, CcF1VOff_CmbBox, CcF2VOff_CmbBox, CcF3VOff_CmbBox, CcF4VOff_CmbBox, CcOLVOff_CmbBox, CcORVOff_CmbBox, CcB1VOff_CmbBox, CcB2VOff_CmbBox, CcB3VOff_CmbBox, CcC1VOff_CmbBox, CcC2VOff_CmbBox, CcC3VOff_CmbBox, CcC4VOff_CmbBox, CcC5VOff_CmbBox, CcC6VOff_CmbBox, CcC7VOff_CmbBox, CcXpdlVOff_CmbBox, CcMTVOff_CmbBox };
    // 19 utility combo boxes; UtilGroupSelect_CmbBox is last, at index 18.
    MdlGlobalConstant.SelectUtilMenu_CmbBox = new[] { UtilOpMode_CmbBox, UtilClickless_CmbBox, UtilMutePosition_CmbBox, UtilMaxBankNum_CmbBox, UtilDupPcSend_CmbBox, UtilTempoSyncWith_CmbBox, UtilTempoSyncTime_CmbBox, UtilXpdlRate_CmbBox, UtilFs1_CmbBox, UtilFs2_CmbBox, UtilFs3_CmbBox, UtilFs4_CmbBox, UtilLp8Return_CmbBox, UtilLp9Return_CmbBox, UtilLp9SendSplit_CmbBox, UtilHoldIa2Mute_CmbBox, UtilGlobalPreset_CmbBox, UtilLpOnMute_CmbBox, UtilGroupSelect_CmbBox };
    // The four image arrays have 11 entries each in the same L1 to L9, VL, B3 order, so one index
    // picks the plain, S, D or SD variant of the same image.
    MdlGlobalConstant.SelectLp_Image = new System.Drawing.Image[] { QuaraRia.My.Resources.Resources.L1, QuaraRia.My.Resources.Resources.L2, QuaraRia.My.Resources.Resources.L3, QuaraRia.My.Resources.Resources.L4, QuaraRia.My.Resources.Resources.L5, QuaraRia.My.Resources.Resources.L6, QuaraRia.My.Resources.Resources.L7, QuaraRia.My.Resources.Resources.L8, QuaraRia.My.Resources.Resources.L9, QuaraRia.My.Resources.Resources.VL, QuaraRia.My.Resources.Resources.B3 };
    MdlGlobalConstant.SelectLpS_Image = new System.Drawing.Image[] { QuaraRia.My.Resources.Resources.L1S, QuaraRia.My.Resources.Resources.L2S, QuaraRia.My.Resources.Resources.L3S, QuaraRia.My.Resources.Resources.L4S, QuaraRia.My.Resources.Resources.L5S, QuaraRia.My.Resources.Resources.L6S, QuaraRia.My.Resources.Resources.L7S, QuaraRia.My.Resources.Resources.L8S, QuaraRia.My.Resources.Resources.L9S, QuaraRia.My.Resources.Resources.VLS, QuaraRia.My.Resources.Resources.B3S };
    MdlGlobalConstant.SelectLpD_Image = new System.Drawing.Image[] { QuaraRia.My.Resources.Resources.L1D, QuaraRia.My.Resources.Resources.L2D, QuaraRia.My.Resources.Resources.L3D, QuaraRia.My.Resources.Resources.L4D, QuaraRia.My.Resources.Resources.L5D, QuaraRia.My.Resources.Resources.L6D, QuaraRia.My.Resources.Resources.L7D, QuaraRia.My.Resources.Resources.L8D, QuaraRia.My.Resources.Resources.L9D, QuaraRia.My.Resources.Resources.VLD, QuaraRia.My.Resources.Resources.B3D };
    MdlGlobalConstant.SelectLpSD_Image = new System.Drawing.Image[] { QuaraRia.My.Resources.Resources.L1SD, QuaraRia.My.Resources.Resources.L2SD, QuaraRia.My.Resources.Resources.L3SD, QuaraRia.My.Resources.Resources.L4SD, QuaraRia.My.Resources.Resources.L5SD, QuaraRia.My.Resources.Resources.L6SD, QuaraRia.My.Resources.Resources.L7SD, QuaraRia.My.Resources.Resources.L8SD, QuaraRia.My.Resources.Resources.L9SD, QuaraRia.My.Resources.Resources.VLSD, QuaraRia.My.Resources.Resources.B3SD };
    Guitar_PB.Image = QuaraRia.My.Resources.Resources.guitar;
    // Only the twelve Signal boxes whose names end in 00, indices 0 to 11 of SelectSg_PicBox, get
    // the Mono0 image here.
    Signal0000_PB.Image = QuaraRia.My.Resources.Resources.Mono0;
    Signal0100_PB.Image = QuaraRia.My.Resources.Resources.Mono0;
    Signal0200_PB.Image = QuaraRia.My.Resources.Resources.Mono0;
    Signal0300_PB.Image = QuaraRia.My.Resources.Resources.Mono0;
    Signal0400_PB.Image = QuaraRia.My.Resources.Resources.Mono0;
    Signal0500_PB.Image = QuaraRia.My.Resources.Resources.Mono0;
    Signal0600_PB.Image = QuaraRia.My.Resources.Resources.Mono0;
    Signal0700_PB.Image = QuaraRia.My.Resources.Resources.Mono0;
    Signal0800_PB.Image = QuaraRia.My.Resources.Resources.Mono0;
    Signal0900_PB.Image = QuaraRia.My.Resources.Resources.Mono0;
    Signal1000_PB.Image = QuaraRia.My.Resources.Resources.Mono0;
    Signal1100_PB.Image = QuaraRia.My.Resources.Resources.Mono0;
    // InitialLoad, ArrangeData and InitialDisplay are the same three calls, in the same order,
    // that NewTool makes; ComboBox_Ini runs before them only at load.
    ComboBox_Ini();
    InitialLoad();
    ArrangeData();
    InitialDisplay();
    TabControl1.TabPages.Remove(TabPage5);
    // SysExType is reset to 0 so that, with ChangeCheck at 0, New does not ask to save.
    MdlGlobalConstant.SysExType = 0;
}

private void MINComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
{
    // Any selection, including "None", passes the text to mdlMidi, but only a real device, index 1
    // or more, disables the box, so after that the input can't be changed from this form.
    mdlMidi.MidiInDeviceNameSet(MINComboBox.Text);
    if (MINComboBox.SelectedIndex >= 1)
        MINComboBox.Enabled = false;
}

private void MOUTComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
{
    // As with the input box, a real output device at index 1 or more locks the box, while "None"
    // leaves it enabled.
    mdlMidi.MidiOutDeviceNameSet(MOUTComboBox.Text);
    if (MOUTComboBox.SelectedIndex >= 1)
        MOUTComboBox.Enabled = false;
}

/// <summary>
/// Sends bArr as one long (SysEx) message on the open output and waits until the driver is done
/// with it.
/// </summary>
public void SendMidiMessageLong(int hMidi, byte[] bArr)
{
    // The header size and the byte offset of dwFlags come from the marshalled layout of MIDIHDR,
    // so the wait loop can read the flags straight from unmanaged memory.
    int HeaderSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(mdlMidi.MIDIHDR));
    int FlagsOffset = (int)System.Runtime.InteropServices.Marshal.OffsetOf(typeof(mdlMidi.MIDIHDR), "dwFlags");
    mdlMidi.MIDIHDR Header = new mdlMidi.MIDIHDR();
    // The bytes are copied into unmanaged memory, which stays at one address until it is freed at
    // the end, after the driver has finished with it.
    Header.lpData = System.Runtime.InteropServices.Marshal.AllocHGlobal(bArr.Length);
    System.Runtime.InteropServices.Marshal.Copy(bArr, 0, Header.lpData, bArr.Length);
    Header.dwBufferLength = bArr.Length;
    Header.dwBytesRecorded = bArr.Length;
    Header.dwReserved = new System.IntPtr[8];
    System.IntPtr pHeader = System.Runtime.InteropServices.Marshal.AllocHGlobal(HeaderSize);
    // From here the driver works on the unmanaged copy at pHeader, not on Header, which is why the
    // flags are read with ReadInt32 instead of from the struct.
    System.Runtime.InteropServices.Marshal.StructureToPtr(Header, pHeader, false);
    mdlMidi.midiOutPrepareHeader(hMidi, pHeader, HeaderSize);
    // When midiOutLongMsg returns nonzero, the wait is skipped and the header is unprepared and
    // both blocks are freed at once.
    if (mdlMidi.midiOutLongMsg(hMidi, pHeader, HeaderSize) == 0)
    {
        // Polls about every millisecond with no timeout, so the calling thread blocks until the
        // driver sets MHDR_DONE; a longer message keeps it waiting longer.
        while ((System.Runtime.InteropServices.Marshal.ReadInt32(pHeader, FlagsOffset) & mdlMidi.MHDR_DONE) == 0)
            System.Threading.Thread.Sleep(1);
    }
    // The header is unprepared before either block is freed, and the header block goes before the
    // data block it points to.
    mdlMidi.midiOutUnprepareHeader(hMidi, pHeader, HeaderSize);
    System.Runtime.InteropServices.Marshal.FreeHGlobal(pHeader);
    System.Runtime.InteropServices.Marshal.FreeHGlobal(Header.lpData);
}

private void NewToolStripMenuItem_Click(object sender, System.EventArgs e)
{
    SysExChange();
    int FileReq = 0;
    // A prompt appears when ChangeCheck or SysExType is nonzero, as read after SysExChange has
    // run; both sides of & are evaluated.
    if (MdlGlobalConstant.ChangeCheck == 0 & MdlGlobalConstant.SysExType == 0)
    {
        FileReq = 0;
    }
    else
    {
        // FileReq codes: 0 means no prompt was needed, 1 is Yes, 2 is No and 3 is Cancel. Only 3,
        // or 1 with the save cancelled, returns without clearing the data.
        switch (Interaction.MsgBox("                       Do you want to save?", MsgBoxStyle.YesNoCancel, "WARNING"))
        {
            case MsgBoxResult.Yes:
                {
                    FileReq = 1;
                    break;
                }

            case MsgBoxResult.No:
                {
                    FileReq = 2;
                    break;
                }

            case MsgBoxResult.Cancel:
                {
                    FileReq = 3;
                    break;
                }
        }
    }

    // No and the no-prompt case go straight to NewTool; Cancel reaches the return below.
    if (FileReq == 0 | FileReq == 2)
        NewTool();
    else if (FileReq == 1)
    {
        // After Yes the save runs first, and new data follows only once the file is written.
        if (SaveAsTool())
            NewTool();
    }
    else
    {
        return;
    }
}

public void NewTool()
{
    // Rebuilds the data and display in the same order as Form1_Load, adds DisplayLoopOrder, then
    // resets SysExType to 0; ChangeCheck is not touched here.
    InitialLoad();
    ArrangeData();
    InitialDisplay();
    DisplayLoopOrder();
    MdlGlobalConstant.SysExType = 0;
}

private void SaveToolStripMenuItem_Click(object sender, System.EventArgs e)
{
    // MakeOutputFile runs before the write, so the bytes written are whatever
    // MdlGlobalConstant.OutBuffer holds after it; WriteAllBytes replaces any existing file at
    // OpenFileName.
    MakeOutputFile();
    System.IO.File.WriteAllBytes(MdlGlobalConstant.OpenFileName, MdlGlobalConstant.OutBuffer);
}

private void ToEFXMKVToolStripMenuItem_Click(object sender, System.EventArgs e)
{
    // Index 0 is the "None" entry, so sending requires a real output device to be selected.
    if (MOUTComboBox.SelectedIndex == 0)
    {
        System.Windows.Forms.MessageBox.Show("    Select a MIDI OUT device !!!", "ERROR");
    }
    else
    {
        // Answering No returns before the output is built or anything is shown.
        if (Interaction.MsgBox("The SELVONEX MK-V must be in SETUP->UTILITY->MIDI SYX DATA.\r\nThe SELVONEX MK-V data will be changed. Do you want to continue?", MsgBoxStyle.YesNo, "WARNING") == MsgBoxResult.No)
        {
            return;
        }

        // After the output is built, Form4 is shown modeless and kept on top, and TabControl1 and
        // MenuStrip1 are disabled so the editor data and menus can't be changed while it is open.
        MakeOutputFile();
        My.MyProject.Forms.Form4.Show();
        My.MyProject.Forms.Form4.TopMost = true;
        TabControl1.Enabled = false;
        MenuStrip1.Enabled = false;
    }
}
    }

}

#pragma warning restore 1591
