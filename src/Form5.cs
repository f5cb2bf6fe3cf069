using System;
using System.Windows.Forms;

namespace QuaraRia
{
    public class Form5 : Form
    {
        public Form5()
        {
            throw new NotImplementedException("Issue #4: MIDI transfers");
        }
    }
}
