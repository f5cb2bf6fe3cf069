using System;
using System.Windows.Forms;

namespace QuaraRia
{
    public class Form4 : Form
    {
        public Form4()
        {
            throw new NotImplementedException("Issue #4: MIDI transfers");
        }
    }
}
