using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// MIDI devices through the Windows MIDI API (winmm.dll): the device lists and the one input
    /// and one output device that are open.
    /// </summary>
    internal static class mdlMidi
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct MIDIINCAPS
        {
            public short wMid;
            public short wPid;
            public int vDriverVersion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string szPname;
            public int dwSupport;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct MIDIOUTCAPS
        {
            public short wMid;
            public short wPid;
            public int vDriverVersion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string szPname;
            public short wTechnology;
            public short wVoices;
            public short wNotes;
            public short wChannelMask;
            public int dwSupport;
        }

        [DllImport("winmm.dll")]
        public static extern int midiInGetNumDevs();
        [DllImport("winmm.dll")]
        public static extern int midiOutGetNumDevs();
        [DllImport("winmm.dll", CharSet = CharSet.Ansi, EntryPoint = "midiInGetDevCapsA")]
        public static extern int midiInGetDevCaps(int uDeviceID, ref MIDIINCAPS lpCaps, int uSize);
        [DllImport("winmm.dll", CharSet = CharSet.Ansi, EntryPoint = "midiOutGetDevCapsA")]
        public static extern int midiOutGetDevCaps(int uDeviceID, ref MIDIOUTCAPS lpCaps, int uSize);
        [DllImport("winmm.dll")]
        public static extern int midiInOpen(ref int lphMidiIn, int uDeviceID, System.IntPtr dwCallback, System.IntPtr dwInstance, int dwFlags);
        [DllImport("winmm.dll")]
        public static extern int midiInClose(int hMidiIn);
        [DllImport("winmm.dll")]
        public static extern int midiOutOpen(ref int lphMidiOut, int uDeviceID, System.IntPtr dwCallback, System.IntPtr dwInstance, int dwFlags);
        [DllImport("winmm.dll")]
        public static extern int midiOutClose(int hMidiOut);

        // Handles of the open devices; 0 while none is open on that side.
        public static int hMidiIn;
        public static int hMidiOut;

        public static void MidiInputDeviceComboSet(ref ComboBox CmbBox)
        {
            int i;
            MIDIINCAPS Caps = new MIDIINCAPS();
            for (i = 0; i <= midiInGetNumDevs() - 1 & i <= 100; i++)
            {
                midiInGetDevCaps(i, ref Caps, Marshal.SizeOf(Caps));
                MdlGlobalConstant.GB_MIDI_Input[i] = Caps.szPname;
                CmbBox.Items.Add(Caps.szPname);
            }
        }

        public static void MidiOutputDeviceComboSet(ref ComboBox CmbBox)
        {
            int i;
            MIDIOUTCAPS Caps = new MIDIOUTCAPS();
            for (i = 0; i <= midiOutGetNumDevs() - 1 & i <= 100; i++)
            {
                midiOutGetDevCaps(i, ref Caps, Marshal.SizeOf(Caps));
                MdlGlobalConstant.GB_MIDI_Output[i] = Caps.szPname;
                CmbBox.Items.Add(Caps.szPname);
            }
        }

        /// <summary>
        /// Closes the open input device and opens the one named; "None", or a name that no device
        /// has, leaves none open.
        /// </summary>
        public static void MidiInDeviceNameSet(string DeviceName)
        {
            if (hMidiIn != 0)
            {
                midiInClose(hMidiIn);
                hMidiIn = 0;
            }
            int i;
            MIDIINCAPS Caps = new MIDIINCAPS();
            for (i = 0; i <= midiInGetNumDevs() - 1; i++)
            {
                midiInGetDevCaps(i, ref Caps, Marshal.SizeOf(Caps));
                if (Caps.szPname == DeviceName)
                {
                    midiInOpen(ref hMidiIn, i, System.IntPtr.Zero, System.IntPtr.Zero, 0);
                    return;
                }
            }
        }

        public static void MidiOutDeviceNameSet(string DeviceName)
        {
            if (hMidiOut != 0)
            {
                midiOutClose(hMidiOut);
                hMidiOut = 0;
            }
            int i;
            MIDIOUTCAPS Caps = new MIDIOUTCAPS();
            for (i = 0; i <= midiOutGetNumDevs() - 1; i++)
            {
                midiOutGetDevCaps(i, ref Caps, Marshal.SizeOf(Caps));
                if (Caps.szPname == DeviceName)
                {
                    midiOutOpen(ref hMidiOut, i, System.IntPtr.Zero, System.IntPtr.Zero, 0);
                    return;
                }
            }
        }
    }
}
