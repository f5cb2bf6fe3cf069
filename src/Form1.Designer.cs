using System.Windows.Forms;

namespace QuaraRia
{
    public partial class Form1 : Form
    {
        internal virtual MenuStrip MenuStrip1
        {
            get { return _MenuStrip1; }
            set { _MenuStrip1 = value; }
        }

        internal virtual ToolStripMenuItem FileToolStripMenuItem
        {
            get { return _FileToolStripMenuItem; }
            set { _FileToolStripMenuItem = value; }
        }

        internal virtual ToolStripMenuItem OpenToolStripMenuItem
        {
            get { return _OpenToolStripMenuItem; }
            set
            {
                if (_OpenToolStripMenuItem != null)
                    _OpenToolStripMenuItem.Click -= OpenToolStripMenuItem_Click;
                _OpenToolStripMenuItem = value;
                if (_OpenToolStripMenuItem != null)
                    _OpenToolStripMenuItem.Click += OpenToolStripMenuItem_Click;
            }
        }

        internal virtual ToolStripMenuItem SaveAsToolStripMenuItem
        {
            get { return _SaveAsToolStripMenuItem; }
            set
            {
                if (_SaveAsToolStripMenuItem != null)
                    _SaveAsToolStripMenuItem.Click -= SaveAsToolStripMenuItem_Click;
                _SaveAsToolStripMenuItem = value;
                if (_SaveAsToolStripMenuItem != null)
                    _SaveAsToolStripMenuItem.Click += SaveAsToolStripMenuItem_Click;
            }
        }

        internal virtual ToolStripMenuItem SaveToolStripMenuItem
        {
            get { return _SaveToolStripMenuItem; }
            set
            {
                if (_SaveToolStripMenuItem != null)
                    _SaveToolStripMenuItem.Click -= SaveToolStripMenuItem_Click;
                _SaveToolStripMenuItem = value;
                if (_SaveToolStripMenuItem != null)
                    _SaveToolStripMenuItem.Click += SaveToolStripMenuItem_Click;
            }
        }

        internal virtual ToolStripMenuItem ExitToolStripMenuItem
        {
            get { return _ExitToolStripMenuItem; }
            set
            {
                if (_ExitToolStripMenuItem != null)
                    _ExitToolStripMenuItem.Click -= ExitToolStripMenuItem_Click;
                _ExitToolStripMenuItem = value;
                if (_ExitToolStripMenuItem != null)
                    _ExitToolStripMenuItem.Click += ExitToolStripMenuItem_Click;
            }
        }

        internal virtual ToolStripMenuItem NewToolStripMenuItem
        {
            get { return _NewToolStripMenuItem; }
            set
            {
                if (_NewToolStripMenuItem != null)
                    _NewToolStripMenuItem.Click -= NewToolStripMenuItem_Click;
                _NewToolStripMenuItem = value;
                if (_NewToolStripMenuItem != null)
                    _NewToolStripMenuItem.Click += NewToolStripMenuItem_Click;
            }
        }

        internal virtual ToolStripMenuItem DataToolStripMenuItem
        {
            get { return _DataToolStripMenuItem; }
            set { _DataToolStripMenuItem = value; }
        }

        internal virtual ToolStripMenuItem FromEFXMKVToolStripMenuItem
        {
            get { return _FromEFXMKVToolStripMenuItem; }
            set
            {
                if (_FromEFXMKVToolStripMenuItem != null)
                    _FromEFXMKVToolStripMenuItem.Click -= FromEFXMKVToolStripMenuItem_Click;
                _FromEFXMKVToolStripMenuItem = value;
                if (_FromEFXMKVToolStripMenuItem != null)
                    _FromEFXMKVToolStripMenuItem.Click += FromEFXMKVToolStripMenuItem_Click;
            }
        }

        internal virtual ToolStripMenuItem ToEFXMKVToolStripMenuItem
        {
            get { return _ToEFXMKVToolStripMenuItem; }
            set
            {
                if (_ToEFXMKVToolStripMenuItem != null)
                    _ToEFXMKVToolStripMenuItem.Click -= ToEFXMKVToolStripMenuItem_Click;
                _ToEFXMKVToolStripMenuItem = value;
                if (_ToEFXMKVToolStripMenuItem != null)
                    _ToEFXMKVToolStripMenuItem.Click += ToEFXMKVToolStripMenuItem_Click;
            }
        }

        internal virtual ComboBox MINComboBox
        {
            get { return _MINComboBox; }
            set
            {
                if (_MINComboBox != null)
                    _MINComboBox.SelectedIndexChanged -= MINComboBox_SelectedIndexChanged;
                _MINComboBox = value;
                if (_MINComboBox != null)
                    _MINComboBox.SelectedIndexChanged += MINComboBox_SelectedIndexChanged;
            }
        }

        internal virtual ComboBox MOUTComboBox
        {
            get { return _MOUTComboBox; }
            set
            {
                if (_MOUTComboBox != null)
                    _MOUTComboBox.SelectedIndexChanged -= MOUTComboBox_SelectedIndexChanged;
                _MOUTComboBox = value;
                if (_MOUTComboBox != null)
                    _MOUTComboBox.SelectedIndexChanged += MOUTComboBox_SelectedIndexChanged;
            }
        }

        internal virtual TabControl TabControl1
        {
            get { return _TabControl1; }
            set { _TabControl1 = value; }
        }

        internal virtual TabPage TabPage1
        {
            get { return _TabPage1; }
            set { _TabPage1 = value; }
        }

        internal virtual TabPage TabPage2
        {
            get { return _TabPage2; }
            set { _TabPage2 = value; }
        }

        internal virtual TabPage TabPage3
        {
            get { return _TabPage3; }
            set { _TabPage3 = value; }
        }

        internal virtual TabPage TabPage5
        {
            get { return _TabPage5; }
            set { _TabPage5 = value; }
        }

        internal virtual TextBox TextBox1
        {
            get { return _TextBox1; }
            set { _TextBox1 = value; }
        }

        internal virtual Button Button1
        {
            get { return _Button1; }
            set
            {
                if (_Button1 != null)
                    _Button1.Click -= Button1_Click;
                _Button1 = value;
                if (_Button1 != null)
                    _Button1.Click += Button1_Click;
            }
        }

        internal virtual Label Label20
        {
            get { return _Label20; }
            set { _Label20 = value; }
        }

        internal virtual Label Label21
        {
            get { return _Label21; }
            set { _Label21 = value; }
        }

        internal virtual Label Label22
        {
            get { return _Label22; }
            set { _Label22 = value; }
        }

        internal virtual Label Label23
        {
            get { return _Label23; }
            set { _Label23 = value; }
        }

        internal virtual Label Label24
        {
            get { return _Label24; }
            set { _Label24 = value; }
        }

        internal virtual Label Label25
        {
            get { return _Label25; }
            set { _Label25 = value; }
        }

        internal virtual Label Label26
        {
            get { return _Label26; }
            set { _Label26 = value; }
        }

        internal virtual Label Label27
        {
            get { return _Label27; }
            set { _Label27 = value; }
        }

        internal virtual Label Label10
        {
            get { return _Label10; }
            set { _Label10 = value; }
        }

        internal virtual Label Label11
        {
            get { return _Label11; }
            set { _Label11 = value; }
        }

        internal virtual Label Label12
        {
            get { return _Label12; }
            set { _Label12 = value; }
        }

        internal virtual Label Label13
        {
            get { return _Label13; }
            set { _Label13 = value; }
        }

        internal virtual Label Label14
        {
            get { return _Label14; }
            set { _Label14 = value; }
        }

        internal virtual Label Label15
        {
            get { return _Label15; }
            set { _Label15 = value; }
        }

        internal virtual Label Label16
        {
            get { return _Label16; }
            set { _Label16 = value; }
        }

        internal virtual Label Label17
        {
            get { return _Label17; }
            set { _Label17 = value; }
        }

        internal virtual Label Label18
        {
            get { return _Label18; }
            set { _Label18 = value; }
        }

        internal virtual Label Label9
        {
            get { return _Label9; }
            set { _Label9 = value; }
        }

        internal virtual Label Label8
        {
            get { return _Label8; }
            set { _Label8 = value; }
        }

        internal virtual Label Label7
        {
            get { return _Label7; }
            set { _Label7 = value; }
        }

        internal virtual Label Label6
        {
            get { return _Label6; }
            set { _Label6 = value; }
        }

        internal virtual Label Label5
        {
            get { return _Label5; }
            set { _Label5 = value; }
        }

        internal virtual Label Label4
        {
            get { return _Label4; }
            set { _Label4 = value; }
        }

        internal virtual Label Label3
        {
            get { return _Label3; }
            set { _Label3 = value; }
        }

        internal virtual Label Label2
        {
            get { return _Label2; }
            set { _Label2 = value; }
        }

        internal virtual Label Label1
        {
            get { return _Label1; }
            set { _Label1 = value; }
        }

        internal virtual ListBox List_Preset
        {
            get { return _List_Preset; }
            set
            {
                if (_List_Preset != null)
                    _List_Preset.MouseClick -= List_Preset_MouseClick;
                _List_Preset = value;
                if (_List_Preset != null)
                    _List_Preset.MouseClick += List_Preset_MouseClick;
            }
        }

        internal virtual TextBox TxtPresetTitle
        {
            get { return _TxtPresetTitle; }
            set
            {
                if (_TxtPresetTitle != null)
                {
                    _TxtPresetTitle.GotFocus -= TxtPresetTitle_GotFocus;
                    _TxtPresetTitle.KeyUp -= TxtPresetTitle_KeyUp;
                    _TxtPresetTitle.TextChanged -= TxtPresetTitle_TextChanged;
                }
                _TxtPresetTitle = value;
                if (_TxtPresetTitle != null)
                {
                    _TxtPresetTitle.GotFocus += TxtPresetTitle_GotFocus;
                    _TxtPresetTitle.KeyUp += TxtPresetTitle_KeyUp;
                    _TxtPresetTitle.TextChanged += TxtPresetTitle_TextChanged;
                }
            }
        }

        internal virtual Label PresetTitleLabel
        {
            get { return _PresetTitleLabel; }
            set { _PresetTitleLabel = value; }
        }

        internal virtual Label TitleNumber
        {
            get { return _TitleNumber; }
            set { _TitleNumber = value; }
        }

        internal virtual Label ListPresetLabel
        {
            get { return _ListPresetLabel; }
            set { _ListPresetLabel = value; }
        }

        internal virtual Label CombinationLabel
        {
            get { return _CombinationLabel; }
            set { _CombinationLabel = value; }
        }

        internal virtual Label IA3Label
        {
            get { return _IA3Label; }
            set { _IA3Label = value; }
        }

        internal virtual Label IA2Label
        {
            get { return _IA2Label; }
            set { _IA2Label = value; }
        }

        internal virtual Label IA1Label
        {
            get { return _IA1Label; }
            set { _IA1Label = value; }
        }

        internal virtual Panel PresetTitlePanel
        {
            get { return _PresetTitlePanel; }
            set { _PresetTitlePanel = value; }
        }

        internal virtual ComboBox Pc1Num_CmbBox
        {
            get { return _Pc1Num_CmbBox; }
            set
            {
                if (_Pc1Num_CmbBox != null)
                    _Pc1Num_CmbBox.SelectedIndexChanged -= Pc1Num_CmbBox_SelectedIndexChanged;
                _Pc1Num_CmbBox = value;
                if (_Pc1Num_CmbBox != null)
                    _Pc1Num_CmbBox.SelectedIndexChanged += Pc1Num_CmbBox_SelectedIndexChanged;
            }
        }

        internal virtual ComboBox Pc1Lsb_CmbBox
        {
            get { return _Pc1Lsb_CmbBox; }
            set
            {
                if (_Pc1Lsb_CmbBox != null)
                    _Pc1Lsb_CmbBox.SelectedIndexChanged -= Pc1Lsb_CmbBox_SelectedIndexChanged;
                _Pc1Lsb_CmbBox = value;
                if (_Pc1Lsb_CmbBox != null)
                    _Pc1Lsb_CmbBox.SelectedIndexChanged += Pc1Lsb_CmbBox_SelectedIndexChanged;
            }
        }

        internal virtual ComboBox Pc1Msb_CmbBox
        {
            get { return _Pc1Msb_CmbBox; }
            set
            {
                if (_Pc1Msb_CmbBox != null)
                    _Pc1Msb_CmbBox.SelectedIndexChanged -= Pc1Msb_CmbBox_SelectedIndexChanged;
                _Pc1Msb_CmbBox = value;
                if (_Pc1Msb_CmbBox != null)
                    _Pc1Msb_CmbBox.SelectedIndexChanged += Pc1Msb_CmbBox_SelectedIndexChanged;
            }
        }

        internal virtual ComboBox Pc1Ch_CmbBox
        {
            get { return _Pc1Ch_CmbBox; }
            set
            {
                if (_Pc1Ch_CmbBox != null)
                    _Pc1Ch_CmbBox.SelectedIndexChanged -= Pc1Ch_CmbBox_SelectedIndexChanged;
                _Pc1Ch_CmbBox = value;
                if (_Pc1Ch_CmbBox != null)
                    _Pc1Ch_CmbBox.SelectedIndexChanged += Pc1Ch_CmbBox_SelectedIndexChanged;
            }
        }

        internal virtual TabPage PcTabPage
        {
            get { return _PcTabPage; }
            set { _PcTabPage = value; }
        }

        internal virtual TabPage CcTabPage
        {
            get { return _CcTabPage; }
            set { _CcTabPage = value; }
        }

        internal virtual ComboBox Pc8Num_CmbBox
        {
            get { return _Pc8Num_CmbBox; }
            set
            {
                if (_Pc8Num_CmbBox != null)
                    _Pc8Num_CmbBox.SelectedIndexChanged -= Pc8Num_CmbBox_SelectedIndexChanged;
                _Pc8Num_CmbBox = value;
                if (_Pc8Num_CmbBox != null)
                    _Pc8Num_CmbBox.SelectedIndexChanged += Pc8Num_CmbBox_SelectedIndexChanged;
            }
        }

        internal virtual ComboBox Pc8Lsb_CmbBox
        {
            get { return _Pc8Lsb_CmbBox; }
            set
            {
                if (_Pc8Lsb_CmbBox != null)
                    _Pc8Lsb_CmbBox.SelectedIndexChanged -= Pc8Lsb_CmbBox_SelectedIndexChanged;
                _Pc8Lsb_CmbBox = value;
                if (_Pc8Lsb_CmbBox != null)
                    _Pc8Lsb_CmbBox.SelectedIndexChanged += Pc8Lsb_CmbBox_SelectedIndexChanged;
            }
        }
    }
}
