using System;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// To unit: sends OutBuffer's 512 records, one SysEx message each, to the MIDI OUT device.
    /// </summary>
    public class Form4 : TransferForm
    {
        // The pause between two records, in ms, so that the unit can store each one.
        private const int RecordPause = 20;

        private int Record;

        public Form4() : base("To Unit", "Sending the data ...", RecordPause)
        {
            ProgressBar1.Maximum = 512;
            Timer1.Tick += Timer1_Tick;
            Load += Form4_Load;
            FormClosed += Form4_FormClosed;
        }

        private void Form4_Load(object sender, EventArgs e)
        {
            Record = 0;
            Timer1.Start();
        }

        // One record a tick, so that the pause between records is the timer's interval.
        private void Timer1_Tick(object sender, EventArgs e)
        {
            byte[] Message = new byte[138];
            Array.Copy(MdlGlobalConstant.OutBuffer, Record * 138, Message, 0, 138);
            My.MyProject.Forms.Form1.SendMidiMessageLong(mdlMidi.hMidiOut, Message);
            Record = Record + 1;
            ProgressBar1.Value = Record;
            if (Record > 511)
                Close();
        }

        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
            Timer1.Stop();
            My.MyProject.Forms.Form1.TabControl1.Enabled = true;
            My.MyProject.Forms.Form1.MenuStrip1.Enabled = true;
        }
    }
}
