using System;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// From unit: waits on the MIDI IN device for the unit's dump, 512 records of 138 bytes, into
    /// InBuffer, then checks and shows it. Closing the form stops the waiting.
    /// </summary>
    public class Form5 : TransferForm
    {
        private int Received;  // bytes of InBuffer filled so far

        public Form5() : base("From Unit", "Waiting for the data ...", 10)
        {
            ProgressBar1.Maximum = 512;
            Timer1.Tick += Timer1_Tick;
            Load += Form5_Load;
            FormClosed += Form5_FormClosed;
        }

        private void Form5_Load(object sender, EventArgs e)
        {
            Received = 0;
            mdlMidi.MidiInStart();
            Timer1.Start();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            foreach (byte[] Message in mdlMidi.MidiInCollect())
            {
                int Length = Math.Min(Message.Length, 70656 - Received);
                Array.Copy(Message, 0, MdlGlobalConstant.InBuffer, Received, Length);
                Received = Received + Length;
            }
            ProgressBar1.Value = Received / 138;
            if (Received < 70656)
                return;

            // All records have come: they replace the edit only when every one is valid.
            Timer1.Stop();
            mdlMidi.MidiInEnd();
            Form1 Editor = My.MyProject.Forms.Form1;
            Editor.CheckInput();
            if (MdlGlobalConstant.ErrorCheck == 1)
            {
                MdlGlobalConstant.ErrorCheck = 0;
                MessageBox.Show("       Invalid Data !!!", "ERROR");
            }
            else
            {
                Editor.ArrangeData();
                Editor.InitialDisplay();
                MdlGlobalConstant.SysExType = 1;
            }
            Close();
        }

        private void Form5_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Timer1.Enabled)
            {
                Timer1.Stop();
                mdlMidi.MidiInEnd();
            }
            My.MyProject.Forms.Form1.TabControl1.Enabled = true;
            My.MyProject.Forms.Form1.MenuStrip1.Enabled = true;
        }
    }
}
