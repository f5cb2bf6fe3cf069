/*
 * Lists the winmm MIDI devices into combo boxes and into the global name arrays, opens one input
 * device and one output device by name, and gathers the incoming long messages. Input runs as a
 * cycle: MidiInDeviceNameSet opens the device with MidiInCallback, and MidiInStart hands four
 * 256-byte buffers to the driver. The callback runs on the driver's thread, copies each filled
 * buffer and queues its header. MidiInCollect runs on the caller's thread, drains that queue and
 * gives the buffers back to the driver, and MidiInEnd stops, resets and frees everything. The two
 * queue lists are shared between the threads under one lock.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// MIDI devices through the Windows MIDI API (winmm.dll): the device lists, the one input
    /// and one output device that are open, and the long (SysEx) messages that come in.
    /// </summary>
    internal static class mdlMidi
    {
        /// <summary>
        /// CALLBACK_FUNCTION tells midiInOpen that dwCallback is a function pointer, and
        /// MIM_LONGDATA is the message the driver sends when a long buffer is filled.
        /// </summary>
        public const int CALLBACK_FUNCTION = 0x30000;
        public const int MIM_LONGDATA = 0x3C4;
        public const int MHDR_DONE = 1;

        /// <summary>
        /// The field order and types must match the native header exactly, because headers are
        /// written to and read from unmanaged memory with StructureToPtr and PtrToStructure, and
        /// HeaderSize is taken from this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MIDIHDR
        {
            public IntPtr lpData;
            public int dwBufferLength;
            public int dwBytesRecorded;
            public IntPtr dwUser;
            public int dwFlags;
            public IntPtr lpNext;
            public IntPtr reserved;
            public int dwOffset;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public IntPtr[] dwReserved;
        }

        public delegate void MidiInProc(int hMidiIn, int wMsg, IntPtr dwInstance, IntPtr dwParam1, IntPtr dwParam2);

        /// <summary>
        /// szPname is a fixed 32-character ANSI field. The same field is filled by the combo setup
        /// and by the name lookup, so a name taken from a combo box matches its device.
        /// </summary>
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
        public static extern int midiInOpen(ref int lphMidiIn, int uDeviceID, MidiInProc dwCallback, IntPtr dwInstance, int dwFlags);
        [DllImport("winmm.dll")]
        public static extern int midiInClose(int hMidiIn);
        [DllImport("winmm.dll")]
        public static extern int midiOutOpen(ref int lphMidiOut, int uDeviceID, System.IntPtr dwCallback, System.IntPtr dwInstance, int dwFlags);
        [DllImport("winmm.dll")]
        public static extern int midiOutClose(int hMidiOut);
        [DllImport("winmm.dll")]
        public static extern int midiOutPrepareHeader(int hMidiOut, IntPtr lpMidiOutHdr, int uSize);
        [DllImport("winmm.dll")]
        public static extern int midiOutUnprepareHeader(int hMidiOut, IntPtr lpMidiOutHdr, int uSize);
        [DllImport("winmm.dll")]
        public static extern int midiOutLongMsg(int hMidiOut, IntPtr lpMidiOutHdr, int uSize);
        [DllImport("winmm.dll")]
        public static extern int midiInPrepareHeader(int hMidiIn, IntPtr lpMidiInHdr, int uSize);
        [DllImport("winmm.dll")]
        public static extern int midiInUnprepareHeader(int hMidiIn, IntPtr lpMidiInHdr, int uSize);
        [DllImport("winmm.dll")]
        public static extern int midiInAddBuffer(int hMidiIn, IntPtr lpMidiInHdr, int uSize);
        [DllImport("winmm.dll")]
        public static extern int midiInStart(int hMidiIn);
        [DllImport("winmm.dll")]
        public static extern int midiInStop(int hMidiIn);
        [DllImport("winmm.dll")]
        public static extern int midiInReset(int hMidiIn);

        // Handles of the open devices; 0 while none is open on that side.
        public static int hMidiIn;
        public static int hMidiOut;

        // The input callback, kept here so that it lives as long as the device; the messages it
        // has collected and the buffers it has handed back, both taken by MidiInCollect.
        private static readonly MidiInProc InProc = MidiInCallback;
        private static readonly List<byte[]> InMessages = new List<byte[]>();
        private static readonly List<IntPtr> InDone = new List<IntPtr>();
        private static IntPtr[] InHeaders = new IntPtr[0];
        /// <summary>
        /// HeaderSize is the marshalled size of MIDIHDR and is passed as uSize to every header
        /// call, so the driver reads the same layout that was written.
        /// </summary>
        private static readonly int HeaderSize = Marshal.SizeOf(typeof(MIDIHDR));

        public static void MidiInputDeviceComboSet(ComboBox CmbBox)
        {
            int i;
            MIDIINCAPS Caps = new MIDIINCAPS();
            // The loop stops at index 100, so at most 101 names are listed; with 3 devices, i runs
            // over 0, 1 and 2. The count is asked again on every pass because the
            // non-short-circuit & evaluates both sides.
            for (i = 0; i <= midiInGetNumDevs() - 1 & i <= 100; i++)
            {
                midiInGetDevCaps(i, ref Caps, Marshal.SizeOf(Caps));
                // The name array index matches the combo item order only if the combo box was
                // empty before this call.
                MdlGlobalConstant.GB_MIDI_Input[i] = Caps.szPname;
                CmbBox.Items.Add(Caps.szPname);
            }
        }

        public static void MidiOutputDeviceComboSet(ComboBox CmbBox)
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
            // The old device is closed and hMidiIn set to 0 before the search starts, so an
            // unknown name or "None" leaves no input device open and hMidiIn at 0.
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
                // If two devices share a name, the one with the lower index is opened, because the
                // method returns on the first match.
                if (Caps.szPname == DeviceName)
                {
                    // InProc is passed rather than a new delegate made from MidiInCallback,
                    // because the static field keeps the delegate alive while the driver holds a
                    // pointer to it. midiInOpen writes the new handle into hMidiIn.
                    midiInOpen(ref hMidiIn, i, InProc, IntPtr.Zero, CALLBACK_FUNCTION);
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
                    // Flags of 0 open the output device with no callback, so sends do not report
                    // back when they are done.
                    midiOutOpen(ref hMidiOut, i, System.IntPtr.Zero, System.IntPtr.Zero, 0);
                    return;
                }
            }
        }
    
        /// <summary>
        /// Prepares and adds four input buffers of 256 bytes, then starts the input device.
        /// </summary>
        public static void MidiInStart()
        {
            int i;
            // The header array is replaced, so any headers from an earlier start must already have
            // been freed by MidiInEnd. Headers and data live in AllocHGlobal memory, which does
            // not move while the driver writes into it.
            InHeaders = new IntPtr[4];
            for (i = 0; i <= 3; i++)
            {
                MIDIHDR Header = new MIDIHDR();
                Header.lpData = Marshal.AllocHGlobal(256);
                Header.dwBufferLength = 256;
                // dwReserved is given eight entries so that it matches its SizeConst when the
                // struct is marshalled.
                Header.dwReserved = new IntPtr[8];
                InHeaders[i] = Marshal.AllocHGlobal(HeaderSize);
                // The fresh block holds no old structure, so false is passed and nothing is freed
                // first.
                Marshal.StructureToPtr(Header, InHeaders[i], false);
                midiInPrepareHeader(hMidiIn, InHeaders[i], HeaderSize);
                // Each header must be prepared before it is added. All four are queued before
                // midiInStart, so the driver has buffers as soon as input begins.
                midiInAddBuffer(hMidiIn, InHeaders[i], HeaderSize);
            }
            // The return codes are not checked. This method and the ones below use hMidiIn as it
            // stands, so a device must have been opened first.
            midiInStart(hMidiIn);
        }

        /// <summary>
        /// The long messages that came in since the last call; their buffers are added again.
        /// </summary>
        public static byte[][] MidiInCollect()
        {
            byte[][] Messages;
            IntPtr[] Done;
            // This is the same lock object the callback uses. Both lists are copied and cleared
            // inside the lock, and the slow driver calls are made after it is released, so the
            // callback is never held up by them. For example, if two SysEx messages came in, two
            // arrays are returned and two headers are added back, so the driver again holds four
            // buffers.
            lock (InMessages)
            {
                Messages = InMessages.ToArray();
                Done = InDone.ToArray();
                InMessages.Clear();
                InDone.Clear();
            }
            foreach (IntPtr Header in Done)
                midiInAddBuffer(hMidiIn, Header, HeaderSize);
            return Messages;
        }

        /// <summary>
        /// Stops the input device, takes its buffers back and frees them.
        /// </summary>
        public static void MidiInEnd()
        {
            midiInStop(hMidiIn);
            // midiInReset returns every buffer still queued, marked done, so that each one can be
            // unprepared and its memory freed below.
            midiInReset(hMidiIn);
            foreach (IntPtr Header in InHeaders)
            {
                midiInUnprepareHeader(hMidiIn, Header, HeaderSize);
                // Only the header pointers are stored, so the header is read back to find its data
                // block. Both blocks are freed here.
                Marshal.FreeHGlobal(((MIDIHDR)Marshal.PtrToStructure(Header, typeof(MIDIHDR))).lpData);
                Marshal.FreeHGlobal(Header);
            }
            // The array is emptied so that a second MidiInEnd frees nothing twice.
            InHeaders = new IntPtr[0];
            // Any queued headers now point to freed memory, so they are dropped; a later
            // MidiInCollect can then never add them back.
            lock (InMessages)
            {
                InMessages.Clear();
                InDone.Clear();
            }
        }

        // Called by the driver from its own thread: keeps a filled buffer's bytes and its header.
        private static void MidiInCallback(int hMidiIn, int wMsg, IntPtr dwInstance, IntPtr dwParam1, IntPtr dwParam2)
        {
            // Every other message, such as short messages and open or close notices, is ignored.
            if (wMsg != MIM_LONGDATA)
                return;
            MIDIHDR Header = (MIDIHDR)Marshal.PtrToStructure(dwParam1, typeof(MIDIHDR));
            // A header returned with no bytes, as midiInReset returns the unused ones, is never
            // queued, so it is not given back to the driver.
            if (Header.dwBytesRecorded == 0)
                return;
            byte[] Message = new byte[Header.dwBytesRecorded];
            // The bytes are copied into a managed array so that the buffer can be handed back to
            // the driver without losing the message.
            Marshal.Copy(Header.lpData, Message, 0, Header.dwBytesRecorded);
            lock (InMessages)
            {
                InMessages.Add(Message);
                InDone.Add(dwParam1);
            }
        }
    }
}
