using System.Drawing;
using System.Windows.Forms;

namespace QuaraRia
{
    public partial class Form1 : Form
    {
        private MenuStrip _MenuStrip1;
        private ToolStripMenuItem _FileToolStripMenuItem;
        private ToolStripMenuItem _OpenToolStripMenuItem;
        private ToolStripMenuItem _SaveAsToolStripMenuItem;
        private ToolStripMenuItem _SaveToolStripMenuItem;
        private ToolStripMenuItem _ExitToolStripMenuItem;
        private ToolStripMenuItem _NewToolStripMenuItem;
        private ToolStripMenuItem _DataToolStripMenuItem;
        private ToolStripMenuItem _FromEFXMKVToolStripMenuItem;
        private ToolStripMenuItem _ToEFXMKVToolStripMenuItem;
        private ComboBox _MINComboBox;
        private ComboBox _MOUTComboBox;
        private TabControl _TabControl1;
        private TabPage _TabPage1;
        private TabPage _TabPage2;
        private TabPage _TabPage3;
        private TabPage _TabPage5;
        private TextBox _TextBox1;
        private Button _Button1;
        private Label _Label20;
        private Label _Label21;
        private Label _Label22;
        private Label _Label23;
        private Label _Label24;
        private Label _Label25;
        private Label _Label26;
        private Label _Label27;
        private Label _Label10;
        private Label _Label11;
        private Label _Label12;
        private Label _Label13;
        private Label _Label14;
        private Label _Label15;
        private Label _Label16;
        private Label _Label17;
        private Label _Label18;
        private Label _Label9;
        private Label _Label8;
        private Label _Label7;
        private Label _Label6;
        private Label _Label5;
        private Label _Label4;
        private Label _Label3;
        private Label _Label2;
        private Label _Label1;
        private ListBox _List_Preset;
        private TextBox _TxtPresetTitle;
        private Label _PresetTitleLabel;
        private Label _TitleNumber;
        private Label _ListPresetLabel;
        private Label _CombinationLabel;
        private Label _IA3Label;
        private Label _IA2Label;
        private Label _IA1Label;
        private Panel _PresetTitlePanel;
        private ComboBox _Pc1Num_CmbBox;
        private ComboBox _Pc1Lsb_CmbBox;
        private ComboBox _Pc1Msb_CmbBox;
        private ComboBox _Pc1Ch_CmbBox;
        private TabPage _PcTabPage;
        private TabPage _CcTabPage;
        private ComboBox _Pc8Num_CmbBox;
        private ComboBox _Pc8Lsb_CmbBox;
        private Label _Label50;
        private ComboBox _UtilGroupSelect_CmbBox;
        private Label _Label140;
        private Label _Label145;
        private Label _Label142;
        private PictureBox _Order0001_PB;
        private PictureBox _Signal0001_PB;
        private PictureBox _Order0002_PB;
        private PictureBox _Signal0002_PB;
        private PictureBox _Signal1102_PB;
        private PictureBox _Signal1101_PB;
        private PictureBox _Signal1100_PB;
        private PictureBox _Order1002_PB;
        private PictureBox _Signal1002_PB;
        private PictureBox _Order1001_PB;
        private PictureBox _Signal1001_PB;
        private PictureBox _Order1000_PB;
        private PictureBox _Signal1000_PB;
        private PictureBox _Order0902_PB;
        private PictureBox _Signal0902_PB;
        private PictureBox _Order0901_PB;
        private PictureBox _Signal0901_PB;
        private PictureBox _Order0900_PB;
        private PictureBox _Signal0900_PB;
        private PictureBox _Order0802_PB;
        private PictureBox _Signal0802_PB;
        private PictureBox _Order0801_PB;
        private PictureBox _Signal0801_PB;
        private PictureBox _Order0800_PB;
        private PictureBox _Signal0800_PB;
        private PictureBox _Order0702_PB;
        private PictureBox _Signal0702_PB;
        private PictureBox _Order0701_PB;
        private PictureBox _Signal0701_PB;
        private PictureBox _Order0700_PB;
        private PictureBox _Signal0700_PB;
        private PictureBox _Order0602_PB;
        private PictureBox _Signal0602_PB;
        private PictureBox _Order0601_PB;
        private PictureBox _Signal0601_PB;
        private PictureBox _Order0600_PB;
        private PictureBox _Signal0600_PB;
        private PictureBox _Order0502_PB;
        private PictureBox _Signal0502_PB;
        private PictureBox _Order0501_PB;
        private PictureBox _Signal0501_PB;
        private PictureBox _Order0500_PB;
        private PictureBox _Signal0500_PB;
        private PictureBox _Order0402_PB;
        private PictureBox _Signal0402_PB;
        private PictureBox _Order0401_PB;
        private PictureBox _Signal0401_PB;
        private PictureBox _Order0400_PB;
        private PictureBox _Signal0400_PB;
        private PictureBox _Order0302_PB;
        private PictureBox _Signal0302_PB;
        private PictureBox _Order0301_PB;
        private PictureBox _Signal0301_PB;
        private PictureBox _Order0300_PB;
        private PictureBox _Signal0300_PB;
        private PictureBox _Order0202_PB;
        private PictureBox _Signal0202_PB;
        private PictureBox _Order0201_PB;
        private PictureBox _Signal0201_PB;
        private PictureBox _Order0200_PB;
        private PictureBox _Signal0200_PB;
        private PictureBox _Order0102_PB;
        private PictureBox _Signal0102_PB;
        private PictureBox _Order0101_PB;
        private PictureBox _Signal0101_PB;

        internal virtual CheckBox L1ChkBox { get; set; }
        internal virtual CheckBox L2ChkBox { get; set; }
        internal virtual CheckBox L3ChkBox { get; set; }
        internal virtual CheckBox L4ChkBox { get; set; }
        internal virtual CheckBox L5ChkBox { get; set; }
        internal virtual CheckBox L6ChkBox { get; set; }
        internal virtual CheckBox L7ChkBox { get; set; }
        internal virtual CheckBox L8ChkBox { get; set; }
        internal virtual CheckBox L9ChkBox { get; set; }
        internal virtual CheckBox VLChkBox { get; set; }
        internal virtual CheckBox F1ChkBox { get; set; }
        internal virtual CheckBox F2ChkBox { get; set; }
        internal virtual CheckBox F3ChkBox { get; set; }
        internal virtual CheckBox F4ChkBox { get; set; }
        internal virtual CheckBox OLChkBox { get; set; }
        internal virtual CheckBox ORChkBox { get; set; }
        internal virtual CheckBox B1ChkBox { get; set; }
        internal virtual CheckBox B2ChkBox { get; set; }
        internal virtual CheckBox B3ChkBox { get; set; }
        internal virtual CheckBox C1ChkBox { get; set; }
        internal virtual CheckBox C2ChkBox { get; set; }
        internal virtual CheckBox C3ChkBox { get; set; }
        internal virtual CheckBox C4ChkBox { get; set; }
        internal virtual CheckBox C5ChkBox { get; set; }
        internal virtual CheckBox C6ChkBox { get; set; }
        internal virtual CheckBox C7ChkBox { get; set; }
        internal virtual ComboBox Pc2Ch_CmbBox { get; set; }
        internal virtual ComboBox Pc2Msb_CmbBox { get; set; }
        internal virtual ComboBox Pc2Lsb_CmbBox { get; set; }
        internal virtual ComboBox Pc2Num_CmbBox { get; set; }
        internal virtual ComboBox Pc3Ch_CmbBox { get; set; }
        internal virtual ComboBox Pc3Msb_CmbBox { get; set; }
        internal virtual ComboBox Pc3Lsb_CmbBox { get; set; }
        internal virtual ComboBox Pc3Num_CmbBox { get; set; }
        internal virtual ComboBox Pc4Ch_CmbBox { get; set; }
        internal virtual ComboBox Pc4Msb_CmbBox { get; set; }
        internal virtual ComboBox Pc4Lsb_CmbBox { get; set; }
        internal virtual ComboBox Pc4Num_CmbBox { get; set; }
        internal virtual ComboBox Pc5Ch_CmbBox { get; set; }
        internal virtual ComboBox Pc5Msb_CmbBox { get; set; }
        internal virtual ComboBox Pc5Lsb_CmbBox { get; set; }
        internal virtual ComboBox Pc5Num_CmbBox { get; set; }
        internal virtual ComboBox Pc6Ch_CmbBox { get; set; }
        internal virtual ComboBox Pc6Msb_CmbBox { get; set; }
        internal virtual ComboBox Pc6Lsb_CmbBox { get; set; }
        internal virtual ComboBox Pc6Num_CmbBox { get; set; }
        internal virtual ComboBox Pc7Ch_CmbBox { get; set; }
        internal virtual ComboBox Pc7Msb_CmbBox { get; set; }
        internal virtual ComboBox Pc7Lsb_CmbBox { get; set; }
        internal virtual ComboBox Pc7Num_CmbBox { get; set; }
        internal virtual ComboBox Pc8Ch_CmbBox { get; set; }
        internal virtual ComboBox Pc8Msb_CmbBox { get; set; }
        internal virtual ComboBox Cc1Ch_CmbBox { get; set; }
        internal virtual ComboBox Cc1Num_CmbBox { get; set; }
        internal virtual ComboBox Cc1Val_CmbBox { get; set; }
        internal virtual ComboBox Cc2Ch_CmbBox { get; set; }
        internal virtual ComboBox Cc2Num_CmbBox { get; set; }
        internal virtual ComboBox Cc2Val_CmbBox { get; set; }
        internal virtual ComboBox Cc3Ch_CmbBox { get; set; }
        internal virtual ComboBox Cc3Num_CmbBox { get; set; }
        internal virtual ComboBox Cc3Val_CmbBox { get; set; }
        internal virtual ComboBox Cc4Ch_CmbBox { get; set; }
        internal virtual ComboBox Cc4Num_CmbBox { get; set; }
        internal virtual ComboBox Cc4Val_CmbBox { get; set; }
        internal virtual ComboBox Cc5Ch_CmbBox { get; set; }
        internal virtual ComboBox Cc5Num_CmbBox { get; set; }
        internal virtual ComboBox Cc5Val_CmbBox { get; set; }
        internal virtual ComboBox Cc6Ch_CmbBox { get; set; }
        internal virtual ComboBox Cc6Num_CmbBox { get; set; }
        internal virtual ComboBox Cc6Val_CmbBox { get; set; }
        internal virtual ComboBox Cc7Ch_CmbBox { get; set; }
        internal virtual ComboBox Cc7Num_CmbBox { get; set; }
        internal virtual ComboBox Cc7Val_CmbBox { get; set; }
        internal virtual ComboBox Cc8Ch_CmbBox { get; set; }
        internal virtual ComboBox Cc8Num_CmbBox { get; set; }
        internal virtual ComboBox Cc8Val_CmbBox { get; set; }
        internal virtual ComboBox XpdlPSel_CmbBox { get; set; }
        internal virtual ComboBox XpdlPCh_CmbBox { get; set; }
        internal virtual ComboBox XpdlPNum_CmbBox { get; set; }
        internal virtual ComboBox XpdlPMax_CmbBox { get; set; }
        internal virtual ComboBox XpdlPMin_CmbBox { get; set; }
        internal virtual ComboBox XpdlPBeg_CmbBox { get; set; }
        internal virtual ComboBox BpmPSel_CmbBox { get; set; }
        internal virtual ComboBox BpmPBpm_CmbBox { get; set; }
        internal virtual ComboBox BpmSBpm_CmbBox { get; set; }
        internal virtual ComboBox CcL1Ch_CmbBox { get; set; }
        internal virtual ComboBox CcL1Num_CmbBox { get; set; }
        internal virtual ComboBox CcL1VOn_CmbBox { get; set; }
        internal virtual ComboBox CcL1VOff_CmbBox { get; set; }
        internal virtual ComboBox CcL2Ch_CmbBox { get; set; }
        internal virtual ComboBox CcL2Num_CmbBox { get; set; }
        internal virtual ComboBox CcL2VOn_CmbBox { get; set; }
        internal virtual ComboBox CcL2VOff_CmbBox { get; set; }
        internal virtual ComboBox CcL3Ch_CmbBox { get; set; }
        internal virtual ComboBox CcL3Num_CmbBox { get; set; }
        internal virtual ComboBox CcL3VOn_CmbBox { get; set; }
        internal virtual ComboBox CcL3VOff_CmbBox { get; set; }
        internal virtual ComboBox CcL4Ch_CmbBox { get; set; }
        internal virtual ComboBox CcL4Num_CmbBox { get; set; }
        internal virtual ComboBox CcL4VOn_CmbBox { get; set; }
        internal virtual ComboBox CcL4VOff_CmbBox { get; set; }
        internal virtual ComboBox CcL5Ch_CmbBox { get; set; }
        internal virtual ComboBox CcL5Num_CmbBox { get; set; }
        internal virtual ComboBox CcL5VOn_CmbBox { get; set; }
        internal virtual ComboBox CcL5VOff_CmbBox { get; set; }
        internal virtual ComboBox CcL6Ch_CmbBox { get; set; }
        internal virtual ComboBox CcL6Num_CmbBox { get; set; }
        internal virtual ComboBox CcL6VOn_CmbBox { get; set; }
        internal virtual ComboBox CcL6VOff_CmbBox { get; set; }
        internal virtual ComboBox CcL7Ch_CmbBox { get; set; }
        internal virtual ComboBox CcL7Num_CmbBox { get; set; }
        internal virtual ComboBox CcL7VOn_CmbBox { get; set; }
        internal virtual ComboBox CcL7VOff_CmbBox { get; set; }
        internal virtual ComboBox CcL8Ch_CmbBox { get; set; }
        internal virtual ComboBox CcL8Num_CmbBox { get; set; }
        internal virtual ComboBox CcL8VOn_CmbBox { get; set; }
        internal virtual ComboBox CcL8VOff_CmbBox { get; set; }
        internal virtual ComboBox CcL9Ch_CmbBox { get; set; }
        internal virtual ComboBox CcL9Num_CmbBox { get; set; }
        internal virtual ComboBox CcL9VOn_CmbBox { get; set; }
        internal virtual ComboBox CcL9VOff_CmbBox { get; set; }
        internal virtual ComboBox CcVLCh_CmbBox { get; set; }
        internal virtual ComboBox CcVLNum_CmbBox { get; set; }
        internal virtual ComboBox CcVLVOn_CmbBox { get; set; }
        internal virtual ComboBox CcVLVOff_CmbBox { get; set; }
        internal virtual ComboBox CcF1Ch_CmbBox { get; set; }
        internal virtual ComboBox CcF1Num_CmbBox { get; set; }
        internal virtual ComboBox CcF1VOn_CmbBox { get; set; }
        internal virtual ComboBox CcF1VOff_CmbBox { get; set; }
        internal virtual ComboBox CcF2Ch_CmbBox { get; set; }
        internal virtual ComboBox CcF2Num_CmbBox { get; set; }
        internal virtual ComboBox CcF2VOn_CmbBox { get; set; }
        internal virtual ComboBox CcF2VOff_CmbBox { get; set; }
        internal virtual ComboBox CcF3Ch_CmbBox { get; set; }
        internal virtual ComboBox CcF3Num_CmbBox { get; set; }
        internal virtual ComboBox CcF3VOn_CmbBox { get; set; }
        internal virtual ComboBox CcF3VOff_CmbBox { get; set; }
        internal virtual ComboBox CcF4Ch_CmbBox { get; set; }
        internal virtual ComboBox CcF4Num_CmbBox { get; set; }
        internal virtual ComboBox CcF4VOn_CmbBox { get; set; }
        internal virtual ComboBox CcF4VOff_CmbBox { get; set; }
        internal virtual ComboBox CcOLCh_CmbBox { get; set; }
        internal virtual ComboBox CcOLNum_CmbBox { get; set; }
        internal virtual ComboBox CcOLVOn_CmbBox { get; set; }
        internal virtual ComboBox CcOLVOff_CmbBox { get; set; }
        internal virtual ComboBox CcORCh_CmbBox { get; set; }
        internal virtual ComboBox CcORNum_CmbBox { get; set; }
        internal virtual ComboBox CcORVOn_CmbBox { get; set; }
        internal virtual ComboBox CcORVOff_CmbBox { get; set; }
        internal virtual ComboBox CcB1Ch_CmbBox { get; set; }
        internal virtual ComboBox CcB1Num_CmbBox { get; set; }
        internal virtual ComboBox CcB1VOn_CmbBox { get; set; }
        internal virtual ComboBox CcB1VOff_CmbBox { get; set; }
        internal virtual ComboBox CcB2Ch_CmbBox { get; set; }
        internal virtual ComboBox CcB2Num_CmbBox { get; set; }
        internal virtual ComboBox CcB2VOn_CmbBox { get; set; }
        internal virtual ComboBox CcB2VOff_CmbBox { get; set; }
        internal virtual ComboBox CcB3Ch_CmbBox { get; set; }
        internal virtual ComboBox CcB3Num_CmbBox { get; set; }
        internal virtual ComboBox CcB3VOn_CmbBox { get; set; }
        internal virtual ComboBox CcB3VOff_CmbBox { get; set; }
        internal virtual ComboBox CcC1Ch_CmbBox { get; set; }
        internal virtual ComboBox CcC1Num_CmbBox { get; set; }
        internal virtual ComboBox CcC1VOn_CmbBox { get; set; }
        internal virtual ComboBox CcC1VOff_CmbBox { get; set; }
        internal virtual ComboBox CcC2Ch_CmbBox { get; set; }
        internal virtual ComboBox CcC2Num_CmbBox { get; set; }
        internal virtual ComboBox CcC2VOn_CmbBox { get; set; }
        internal virtual ComboBox CcC2VOff_CmbBox { get; set; }
        internal virtual ComboBox CcC3Ch_CmbBox { get; set; }
        internal virtual ComboBox CcC3Num_CmbBox { get; set; }
        internal virtual ComboBox CcC3VOn_CmbBox { get; set; }
        internal virtual ComboBox CcC3VOff_CmbBox { get; set; }
        internal virtual ComboBox CcC4Ch_CmbBox { get; set; }
        internal virtual ComboBox CcC4Num_CmbBox { get; set; }
        internal virtual ComboBox CcC4VOn_CmbBox { get; set; }
        internal virtual ComboBox CcC4VOff_CmbBox { get; set; }
        internal virtual ComboBox CcC5Ch_CmbBox { get; set; }
        internal virtual ComboBox CcC5Num_CmbBox { get; set; }
        internal virtual ComboBox CcC5VOn_CmbBox { get; set; }
        internal virtual ComboBox CcC5VOff_CmbBox { get; set; }
        internal virtual ComboBox CcC6Ch_CmbBox { get; set; }
        internal virtual ComboBox CcC6Num_CmbBox { get; set; }
        internal virtual ComboBox CcC6VOn_CmbBox { get; set; }
        internal virtual ComboBox CcC6VOff_CmbBox { get; set; }
        internal virtual ComboBox CcC7Ch_CmbBox { get; set; }
        internal virtual ComboBox CcC7Num_CmbBox { get; set; }
        internal virtual ComboBox CcC7VOn_CmbBox { get; set; }
        internal virtual ComboBox CcC7VOff_CmbBox { get; set; }
        internal virtual ComboBox CcXpdlCh_CmbBox { get; set; }
        internal virtual ComboBox CcXpdlNum_CmbBox { get; set; }
        internal virtual ComboBox CcXpdlVOn_CmbBox { get; set; }
        internal virtual ComboBox CcXpdlVOff_CmbBox { get; set; }
        internal virtual ComboBox CcMTCh_CmbBox { get; set; }
        internal virtual ComboBox CcMTNum_CmbBox { get; set; }
        internal virtual ComboBox CcMTVOn_CmbBox { get; set; }
        internal virtual ComboBox CcMTVOff_CmbBox { get; set; }
        internal virtual ComboBox MidiInCh_CmbBox { get; set; }
        internal virtual ComboBox MidiOutThru_CmbBox { get; set; }
        internal virtual ComboBox UtilOpMode_CmbBox { get; set; }
        internal virtual ComboBox UtilClickless_CmbBox { get; set; }
        internal virtual ComboBox UtilMutePosition_CmbBox { get; set; }
        internal virtual ComboBox UtilMaxBankNum_CmbBox { get; set; }
        internal virtual ComboBox UtilDupPcSend_CmbBox { get; set; }
        internal virtual ComboBox UtilTempoSyncWith_CmbBox { get; set; }
        internal virtual ComboBox UtilTempoSyncTime_CmbBox { get; set; }
        internal virtual ComboBox UtilXpdlRate_CmbBox { get; set; }
        internal virtual ComboBox UtilFs1_CmbBox { get; set; }
        internal virtual ComboBox UtilFs2_CmbBox { get; set; }
        internal virtual ComboBox UtilFs3_CmbBox { get; set; }
        internal virtual ComboBox UtilFs4_CmbBox { get; set; }
        internal virtual ComboBox UtilLp8Return_CmbBox { get; set; }
        internal virtual ComboBox UtilLp9Return_CmbBox { get; set; }
        internal virtual ComboBox UtilLp9SendSplit_CmbBox { get; set; }
        internal virtual ComboBox UtilHoldIa2Mute_CmbBox { get; set; }
        internal virtual ComboBox UtilGlobalPreset_CmbBox { get; set; }
        internal virtual ComboBox UtilLpOnMute_CmbBox { get; set; }
        internal virtual ComboBox PresetCopy_CmbBox { get; set; }
        internal virtual ComboBox SongCopy_CmbBox { get; set; }
        internal virtual ComboBox SetCopy_CmbBox { get; set; }
        internal virtual ListBox List_Song { get; set; }
        internal virtual ListBox List_AvPreset { get; set; }
        internal virtual ListBox List_PresetInSong { get; set; }
        internal virtual ListBox List_Set { get; set; }
        internal virtual ListBox List_SongInSet { get; set; }
        internal virtual ListBox List_AvSong { get; set; }
        internal virtual TextBox TxtSongTitle { get; set; }
        internal virtual Label SongTitleNumber { get; set; }
        internal virtual PictureBox Guitar_PB { get; set; }
        internal virtual PictureBox PictureBox1 { get; set; }
        internal virtual PictureBox PictureBox2 { get; set; }
        internal virtual ProgressBar ProgressBar4 { get; set; }
        internal virtual Timer Timer9 { get; set; }
        internal virtual Label Label137 { get; set; }
        internal virtual Label Label138 { get; set; }
        internal virtual RichTextBox RichTextBox1 { get; set; }
        internal virtual RichTextBox RichTextBox4 { get; set; }
        internal virtual PictureBox Order0000_PB { get; set; }
        internal virtual PictureBox Order0100_PB { get; set; }
        internal virtual PictureBox Order1100_PB { get; set; }
        internal virtual PictureBox Order1101_PB { get; set; }
        internal virtual PictureBox Order1102_PB { get; set; }
        internal virtual PictureBox Signal0000_PB { get; set; }
        internal virtual PictureBox Signal0100_PB { get; set; }
        internal virtual Button LeftShiftBtn { get; set; }
        internal virtual Button RightShiftBtn { get; set; }
        internal virtual Button SpillOverBtn { get; set; }
        internal virtual Button MixBtn { get; set; }
        internal virtual Button PresetCopy_Btn { get; set; }
        internal virtual Button SongCopy_Btn { get; set; }
        internal virtual Button SetCopy_Btn { get; set; }
        internal virtual ToolStripMenuItem UpdateFirmwareToolStripMenuItem { get; set; }

        public Form1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new Size(1000, 700);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "QuaraRia";
            Load += Form1_Load;
            
            // Menu
            MenuStrip1 = new MenuStrip();
            FileToolStripMenuItem = new ToolStripMenuItem("File");
            NewToolStripMenuItem = new ToolStripMenuItem("New");
            OpenToolStripMenuItem = new ToolStripMenuItem("Open");
            SaveToolStripMenuItem = new ToolStripMenuItem("Save");
            SaveAsToolStripMenuItem = new ToolStripMenuItem("Save As");
            ExitToolStripMenuItem = new ToolStripMenuItem("Exit");
            DataToolStripMenuItem = new ToolStripMenuItem("Data");
            FromEFXMKVToolStripMenuItem = new ToolStripMenuItem("From Unit");
            ToEFXMKVToolStripMenuItem = new ToolStripMenuItem("To Unit");
            UpdateFirmwareToolStripMenuItem = new ToolStripMenuItem("Update Firmware");
            FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { NewToolStripMenuItem, OpenToolStripMenuItem, SaveToolStripMenuItem, SaveAsToolStripMenuItem, ExitToolStripMenuItem });
            DataToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { FromEFXMKVToolStripMenuItem, ToEFXMKVToolStripMenuItem, UpdateFirmwareToolStripMenuItem });
            UpdateFirmwareToolStripMenuItem.Click += UpdateFirmwareToolStripMenuItem_Click;
            MenuStrip1.Items.AddRange(new ToolStripItem[] { FileToolStripMenuItem, DataToolStripMenuItem });
            MainMenuStrip = MenuStrip1;
            
            // Loading screen, logo and MIDI devices
            PictureBox2 = AddControl(new PictureBox(), this, 175, 100, 650, 380);
            PictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            ProgressBar4 = AddControl(new ProgressBar(), this, 325, 490, 350, 20);
            Timer9 = new Timer();
            Timer9.Interval = 20;
            Timer9.Tick += Timer9_Tick;
            PictureBox1 = AddControl(new PictureBox(), this, 8, 28, 400, 40);
            PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            Label137 = AddCaption(this, "MIDI IN", 560, 36, 60);
            MINComboBox = AddCombo(this, 620, 32, 140);
            Label138 = AddCaption(this, "MIDI OUT", 770, 36, 64);
            MOUTComboBox = AddCombo(this, 836, 32, 150);
            
            TabControl1 = AddControl(new TabControl(), this, 8, 76, 984, 616);
            TabPage1 = new TabPage("PRESET");
            TabPage2 = new TabPage("SONG / SET");
            TabPage3 = new TabPage("GLOBAL");
            TabPage5 = new TabPage("DEBUG");
            TabControl1.TabPages.AddRange(new TabPage[] { TabPage1, TabPage2, TabPage3, TabPage5 });
            
            // Preset page: list, title and copy
            ListPresetLabel = AddCaption(TabPage1, "PRESET", 6, 6, 120);
            List_Preset = AddControl(new ListBox(), TabPage1, 6, 24, 220, 550);
            PresetTitlePanel = AddControl(new Panel(), TabPage1, 236, 6, 360, 30);
            PresetTitleLabel = AddCaption(PresetTitlePanel, "TITLE", 4, 6, 40);
            TxtPresetTitle = AddControl(new TextBox(), PresetTitlePanel, 48, 4, 180, 20);
            TitleNumber = AddCaption(PresetTitlePanel, "", 236, 6, 60);
            AddCaption(TabPage1, "COPY TO", 610, 10, 60);
            PresetCopy_CmbBox = AddCombo(TabPage1, 672, 8, 170);
            PresetCopy_Btn = AddControl(new Button(), TabPage1, 848, 7, 70, 23);
            PresetCopy_Btn.Text = "COPY";
            
            // IA switches, in the bit order of payload bytes 0 to 3
            CombinationLabel = AddCaption(TabPage1, "IA SWITCHES", 236, 44, 120);
            IA1Label = AddCaption(TabPage1, "IA 1", 236, 66, 50);
            L1ChkBox = AddCheck(TabPage1, "L1", 290, 64);
            L2ChkBox = AddCheck(TabPage1, "L2", 340, 64);
            L3ChkBox = AddCheck(TabPage1, "L3", 390, 64);
            L4ChkBox = AddCheck(TabPage1, "L4", 440, 64);
            L5ChkBox = AddCheck(TabPage1, "L5", 490, 64);
            L6ChkBox = AddCheck(TabPage1, "L6", 540, 64);
            L7ChkBox = AddCheck(TabPage1, "L7", 590, 64);
            L8ChkBox = AddCheck(TabPage1, "L8", 640, 64);
            L9ChkBox = AddCheck(TabPage1, "L9", 690, 64);
            VLChkBox = AddCheck(TabPage1, "VL", 740, 64);
            IA2Label = AddCaption(TabPage1, "IA 2", 236, 90, 50);
            F1ChkBox = AddCheck(TabPage1, "F1", 290, 88);
            F2ChkBox = AddCheck(TabPage1, "F2", 340, 88);
            F3ChkBox = AddCheck(TabPage1, "F3", 390, 88);
            F4ChkBox = AddCheck(TabPage1, "F4", 440, 88);
            OLChkBox = AddCheck(TabPage1, "OL", 490, 88);
            ORChkBox = AddCheck(TabPage1, "OR", 540, 88);
            B1ChkBox = AddCheck(TabPage1, "B1", 590, 88);
            B2ChkBox = AddCheck(TabPage1, "B2", 640, 88);
            B3ChkBox = AddCheck(TabPage1, "B3", 690, 88);
            IA3Label = AddCaption(TabPage1, "IA 3", 236, 114, 50);
            C1ChkBox = AddCheck(TabPage1, "C1", 290, 112);
            C2ChkBox = AddCheck(TabPage1, "C2", 340, 112);
            C3ChkBox = AddCheck(TabPage1, "C3", 390, 112);
            C4ChkBox = AddCheck(TabPage1, "C4", 440, 112);
            C5ChkBox = AddCheck(TabPage1, "C5", 490, 112);
            C6ChkBox = AddCheck(TabPage1, "C6", 540, 112);
            C7ChkBox = AddCheck(TabPage1, "C7", 590, 112);
            
            // Loop order: three rows of 12 signal and block pictures (column cc, row rr in the names)
            Guitar_PB = AddControl(new PictureBox(), TabPage1, 236, 150, 40, 40);
            Signal0000_PB = AddPicture(TabPage1, 280, 150, 16);
            Order0000_PB = AddPicture(TabPage1, 296, 150, 40);
            Signal0100_PB = AddPicture(TabPage1, 336, 150, 16);
            Order0100_PB = AddPicture(TabPage1, 352, 150, 40);
            Signal0200_PB = AddPicture(TabPage1, 392, 150, 16);
            Order0200_PB = AddPicture(TabPage1, 408, 150, 40);
            Signal0300_PB = AddPicture(TabPage1, 448, 150, 16);
            Order0300_PB = AddPicture(TabPage1, 464, 150, 40);
            Signal0400_PB = AddPicture(TabPage1, 504, 150, 16);
            Order0400_PB = AddPicture(TabPage1, 520, 150, 40);
            Signal0500_PB = AddPicture(TabPage1, 560, 150, 16);
            Order0500_PB = AddPicture(TabPage1, 576, 150, 40);
            Signal0600_PB = AddPicture(TabPage1, 616, 150, 16);
            Order0600_PB = AddPicture(TabPage1, 632, 150, 40);
            Signal0700_PB = AddPicture(TabPage1, 672, 150, 16);
            Order0700_PB = AddPicture(TabPage1, 688, 150, 40);
            Signal0800_PB = AddPicture(TabPage1, 728, 150, 16);
            Order0800_PB = AddPicture(TabPage1, 744, 150, 40);
            Signal0900_PB = AddPicture(TabPage1, 784, 150, 16);
            Order0900_PB = AddPicture(TabPage1, 800, 150, 40);
            Signal1000_PB = AddPicture(TabPage1, 840, 150, 16);
            Order1000_PB = AddPicture(TabPage1, 856, 150, 40);
            Signal1100_PB = AddPicture(TabPage1, 896, 150, 16);
            Order1100_PB = AddPicture(TabPage1, 912, 150, 40);
            Signal0001_PB = AddPicture(TabPage1, 280, 194, 16);
            Order0001_PB = AddPicture(TabPage1, 296, 194, 40);
            Signal0101_PB = AddPicture(TabPage1, 336, 194, 16);
            Order0101_PB = AddPicture(TabPage1, 352, 194, 40);
            Signal0201_PB = AddPicture(TabPage1, 392, 194, 16);
            Order0201_PB = AddPicture(TabPage1, 408, 194, 40);
            Signal0301_PB = AddPicture(TabPage1, 448, 194, 16);
            Order0301_PB = AddPicture(TabPage1, 464, 194, 40);
            Signal0401_PB = AddPicture(TabPage1, 504, 194, 16);
            Order0401_PB = AddPicture(TabPage1, 520, 194, 40);
            Signal0501_PB = AddPicture(TabPage1, 560, 194, 16);
            Order0501_PB = AddPicture(TabPage1, 576, 194, 40);
            Signal0601_PB = AddPicture(TabPage1, 616, 194, 16);
            Order0601_PB = AddPicture(TabPage1, 632, 194, 40);
            Signal0701_PB = AddPicture(TabPage1, 672, 194, 16);
            Order0701_PB = AddPicture(TabPage1, 688, 194, 40);
            Signal0801_PB = AddPicture(TabPage1, 728, 194, 16);
            Order0801_PB = AddPicture(TabPage1, 744, 194, 40);
            Signal0901_PB = AddPicture(TabPage1, 784, 194, 16);
            Order0901_PB = AddPicture(TabPage1, 800, 194, 40);
            Signal1001_PB = AddPicture(TabPage1, 840, 194, 16);
            Order1001_PB = AddPicture(TabPage1, 856, 194, 40);
            Signal1101_PB = AddPicture(TabPage1, 896, 194, 16);
            Order1101_PB = AddPicture(TabPage1, 912, 194, 40);
            Signal0002_PB = AddPicture(TabPage1, 280, 238, 16);
            Order0002_PB = AddPicture(TabPage1, 296, 238, 40);
            Signal0102_PB = AddPicture(TabPage1, 336, 238, 16);
            Order0102_PB = AddPicture(TabPage1, 352, 238, 40);
            Signal0202_PB = AddPicture(TabPage1, 392, 238, 16);
            Order0202_PB = AddPicture(TabPage1, 408, 238, 40);
            Signal0302_PB = AddPicture(TabPage1, 448, 238, 16);
            Order0302_PB = AddPicture(TabPage1, 464, 238, 40);
            Signal0402_PB = AddPicture(TabPage1, 504, 238, 16);
            Order0402_PB = AddPicture(TabPage1, 520, 238, 40);
            Signal0502_PB = AddPicture(TabPage1, 560, 238, 16);
            Order0502_PB = AddPicture(TabPage1, 576, 238, 40);
            Signal0602_PB = AddPicture(TabPage1, 616, 238, 16);
            Order0602_PB = AddPicture(TabPage1, 632, 238, 40);
            Signal0702_PB = AddPicture(TabPage1, 672, 238, 16);
            Order0702_PB = AddPicture(TabPage1, 688, 238, 40);
            Signal0802_PB = AddPicture(TabPage1, 728, 238, 16);
            Order0802_PB = AddPicture(TabPage1, 744, 238, 40);
            Signal0902_PB = AddPicture(TabPage1, 784, 238, 16);
            Order0902_PB = AddPicture(TabPage1, 800, 238, 40);
            Signal1002_PB = AddPicture(TabPage1, 840, 238, 16);
            Order1002_PB = AddPicture(TabPage1, 856, 238, 40);
            Signal1102_PB = AddPicture(TabPage1, 896, 238, 16);
            Order1102_PB = AddPicture(TabPage1, 912, 238, 40);
            LeftShiftBtn = AddControl(new Button(), TabPage1, 280, 284, 50, 24);
            LeftShiftBtn.Text = "<";
            RightShiftBtn = AddControl(new Button(), TabPage1, 334, 284, 50, 24);
            RightShiftBtn.Text = ">";
            SpillOverBtn = AddControl(new Button(), TabPage1, 388, 284, 90, 24);
            SpillOverBtn.Text = "SPILL OVER";
            MixBtn = AddControl(new Button(), TabPage1, 482, 284, 60, 24);
            MixBtn.Text = "MIX";
            
            // Program and control changes
            TabControl PresetTabControl = AddControl(new TabControl(), TabPage1, 236, 316, 500, 262);
            PcTabPage = new TabPage("PC");
            CcTabPage = new TabPage("CC");
            PresetTabControl.TabPages.AddRange(new TabPage[] { PcTabPage, CcTabPage });
            AddCaption(PcTabPage, "CH", 50, 4, 60);
            AddCaption(PcTabPage, "MSB", 120, 4, 60);
            AddCaption(PcTabPage, "LSB", 190, 4, 60);
            AddCaption(PcTabPage, "PC", 260, 4, 60);
            AddCaption(PcTabPage, "PC1", 6, 25, 40);
            Pc1Ch_CmbBox = AddCombo(PcTabPage, 50, 22, 64);
            Pc1Msb_CmbBox = AddCombo(PcTabPage, 120, 22, 64);
            Pc1Lsb_CmbBox = AddCombo(PcTabPage, 190, 22, 64);
            Pc1Num_CmbBox = AddCombo(PcTabPage, 260, 22, 64);
            AddCaption(PcTabPage, "PC2", 6, 50, 40);
            Pc2Ch_CmbBox = AddCombo(PcTabPage, 50, 47, 64);
            Pc2Msb_CmbBox = AddCombo(PcTabPage, 120, 47, 64);
            Pc2Lsb_CmbBox = AddCombo(PcTabPage, 190, 47, 64);
            Pc2Num_CmbBox = AddCombo(PcTabPage, 260, 47, 64);
            AddCaption(PcTabPage, "PC3", 6, 75, 40);
            Pc3Ch_CmbBox = AddCombo(PcTabPage, 50, 72, 64);
            Pc3Msb_CmbBox = AddCombo(PcTabPage, 120, 72, 64);
            Pc3Lsb_CmbBox = AddCombo(PcTabPage, 190, 72, 64);
            Pc3Num_CmbBox = AddCombo(PcTabPage, 260, 72, 64);
            AddCaption(PcTabPage, "PC4", 6, 100, 40);
            Pc4Ch_CmbBox = AddCombo(PcTabPage, 50, 97, 64);
            Pc4Msb_CmbBox = AddCombo(PcTabPage, 120, 97, 64);
            Pc4Lsb_CmbBox = AddCombo(PcTabPage, 190, 97, 64);
            Pc4Num_CmbBox = AddCombo(PcTabPage, 260, 97, 64);
            AddCaption(PcTabPage, "PC5", 6, 125, 40);
            Pc5Ch_CmbBox = AddCombo(PcTabPage, 50, 122, 64);
            Pc5Msb_CmbBox = AddCombo(PcTabPage, 120, 122, 64);
            Pc5Lsb_CmbBox = AddCombo(PcTabPage, 190, 122, 64);
            Pc5Num_CmbBox = AddCombo(PcTabPage, 260, 122, 64);
            AddCaption(PcTabPage, "PC6", 6, 150, 40);
            Pc6Ch_CmbBox = AddCombo(PcTabPage, 50, 147, 64);
            Pc6Msb_CmbBox = AddCombo(PcTabPage, 120, 147, 64);
            Pc6Lsb_CmbBox = AddCombo(PcTabPage, 190, 147, 64);
            Pc6Num_CmbBox = AddCombo(PcTabPage, 260, 147, 64);
            AddCaption(PcTabPage, "PC7", 6, 175, 40);
            Pc7Ch_CmbBox = AddCombo(PcTabPage, 50, 172, 64);
            Pc7Msb_CmbBox = AddCombo(PcTabPage, 120, 172, 64);
            Pc7Lsb_CmbBox = AddCombo(PcTabPage, 190, 172, 64);
            Pc7Num_CmbBox = AddCombo(PcTabPage, 260, 172, 64);
            AddCaption(PcTabPage, "PC8", 6, 200, 40);
            Pc8Ch_CmbBox = AddCombo(PcTabPage, 50, 197, 64);
            Pc8Msb_CmbBox = AddCombo(PcTabPage, 120, 197, 64);
            Pc8Lsb_CmbBox = AddCombo(PcTabPage, 190, 197, 64);
            Pc8Num_CmbBox = AddCombo(PcTabPage, 260, 197, 64);
            AddCaption(CcTabPage, "CH", 50, 4, 60);
            AddCaption(CcTabPage, "NUM", 120, 4, 60);
            AddCaption(CcTabPage, "VAL", 190, 4, 60);
            AddCaption(CcTabPage, "CC1", 6, 25, 40);
            Cc1Ch_CmbBox = AddCombo(CcTabPage, 50, 22, 64);
            Cc1Num_CmbBox = AddCombo(CcTabPage, 120, 22, 64);
            Cc1Val_CmbBox = AddCombo(CcTabPage, 190, 22, 64);
            AddCaption(CcTabPage, "CC2", 6, 50, 40);
            Cc2Ch_CmbBox = AddCombo(CcTabPage, 50, 47, 64);
            Cc2Num_CmbBox = AddCombo(CcTabPage, 120, 47, 64);
            Cc2Val_CmbBox = AddCombo(CcTabPage, 190, 47, 64);
            AddCaption(CcTabPage, "CC3", 6, 75, 40);
            Cc3Ch_CmbBox = AddCombo(CcTabPage, 50, 72, 64);
            Cc3Num_CmbBox = AddCombo(CcTabPage, 120, 72, 64);
            Cc3Val_CmbBox = AddCombo(CcTabPage, 190, 72, 64);
            AddCaption(CcTabPage, "CC4", 6, 100, 40);
            Cc4Ch_CmbBox = AddCombo(CcTabPage, 50, 97, 64);
            Cc4Num_CmbBox = AddCombo(CcTabPage, 120, 97, 64);
            Cc4Val_CmbBox = AddCombo(CcTabPage, 190, 97, 64);
            AddCaption(CcTabPage, "CC5", 6, 125, 40);
            Cc5Ch_CmbBox = AddCombo(CcTabPage, 50, 122, 64);
            Cc5Num_CmbBox = AddCombo(CcTabPage, 120, 122, 64);
            Cc5Val_CmbBox = AddCombo(CcTabPage, 190, 122, 64);
            AddCaption(CcTabPage, "CC6", 6, 150, 40);
            Cc6Ch_CmbBox = AddCombo(CcTabPage, 50, 147, 64);
            Cc6Num_CmbBox = AddCombo(CcTabPage, 120, 147, 64);
            Cc6Val_CmbBox = AddCombo(CcTabPage, 190, 147, 64);
            AddCaption(CcTabPage, "CC7", 6, 175, 40);
            Cc7Ch_CmbBox = AddCombo(CcTabPage, 50, 172, 64);
            Cc7Num_CmbBox = AddCombo(CcTabPage, 120, 172, 64);
            Cc7Val_CmbBox = AddCombo(CcTabPage, 190, 172, 64);
            AddCaption(CcTabPage, "CC8", 6, 200, 40);
            Cc8Ch_CmbBox = AddCombo(CcTabPage, 50, 197, 64);
            Cc8Num_CmbBox = AddCombo(CcTabPage, 120, 197, 64);
            Cc8Val_CmbBox = AddCombo(CcTabPage, 190, 197, 64);
            
            // Expression pedal and tempo of the preset
            AddCaption(TabPage1, "XPDL SEL", 748, 323, 80);
            XpdlPSel_CmbBox = AddCombo(TabPage1, 832, 320, 70);
            AddCaption(TabPage1, "XPDL CH", 748, 349, 80);
            XpdlPCh_CmbBox = AddCombo(TabPage1, 832, 346, 70);
            AddCaption(TabPage1, "XPDL NUM", 748, 375, 80);
            XpdlPNum_CmbBox = AddCombo(TabPage1, 832, 372, 70);
            AddCaption(TabPage1, "XPDL MAX", 748, 401, 80);
            XpdlPMax_CmbBox = AddCombo(TabPage1, 832, 398, 70);
            AddCaption(TabPage1, "XPDL MIN", 748, 427, 80);
            XpdlPMin_CmbBox = AddCombo(TabPage1, 832, 424, 70);
            AddCaption(TabPage1, "XPDL BEG", 748, 453, 80);
            XpdlPBeg_CmbBox = AddCombo(TabPage1, 832, 450, 70);
            AddCaption(TabPage1, "BPM SEL", 748, 479, 80);
            BpmPSel_CmbBox = AddCombo(TabPage1, 832, 476, 70);
            AddCaption(TabPage1, "BPM", 748, 505, 80);
            BpmPBpm_CmbBox = AddCombo(TabPage1, 832, 502, 70);
            
            // Song / set page
            AddCaption(TabPage2, "SONG", 6, 6, 120);
            List_Song = AddControl(new ListBox(), TabPage2, 6, 24, 220, 300);
            AddCaption(TabPage2, "TITLE", 236, 8, 40);
            TxtSongTitle = AddControl(new TextBox(), TabPage2, 280, 6, 180, 20);
            SongTitleNumber = AddCaption(TabPage2, "", 466, 8, 60);
            AddCaption(TabPage2, "PRESETS IN SONG", 236, 36, 200);
            List_PresetInSong = AddControl(new ListBox(), TabPage2, 236, 54, 220, 100);
            AddCaption(TabPage2, "TEMPO", 236, 165, 50);
            BpmSBpm_CmbBox = AddCombo(TabPage2, 290, 162, 70);
            AddCaption(TabPage2, "COPY TO", 236, 197, 50);
            SongCopy_CmbBox = AddCombo(TabPage2, 290, 194, 110);
            SongCopy_Btn = AddControl(new Button(), TabPage2, 406, 193, 60, 23);
            SongCopy_Btn.Text = "COPY";
            AddCaption(TabPage2, "PRESETS (DOUBLE-CLICK TO SET)", 466, 36, 240);
            List_AvPreset = AddControl(new ListBox(), TabPage2, 466, 54, 220, 270);
            AddCaption(TabPage2, "SET", 6, 334, 120);
            List_Set = AddControl(new ListBox(), TabPage2, 6, 352, 220, 220);
            AddCaption(TabPage2, "SONGS IN SET", 236, 334, 200);
            List_SongInSet = AddControl(new ListBox(), TabPage2, 236, 352, 220, 220);
            AddCaption(TabPage2, "SONGS (DOUBLE-CLICK TO SET)", 466, 334, 240);
            List_AvSong = AddControl(new ListBox(), TabPage2, 466, 352, 220, 220);
            AddCaption(TabPage2, "COPY TO", 696, 355, 50);
            SetCopy_CmbBox = AddCombo(TabPage2, 750, 352, 110);
            SetCopy_Btn = AddControl(new Button(), TabPage2, 866, 351, 60, 23);
            SetCopy_Btn.Text = "COPY";
            
            // Global page: global control changes, MIDI channel and utility
            AddCaption(TabPage3, "CH", 56, 4, 60);
            AddCaption(TabPage3, "NUM", 122, 4, 60);
            AddCaption(TabPage3, "ON", 188, 4, 60);
            AddCaption(TabPage3, "OFF", 254, 4, 60);
            AddCaption(TabPage3, "CH", 386, 4, 60);
            AddCaption(TabPage3, "NUM", 452, 4, 60);
            AddCaption(TabPage3, "ON", 518, 4, 60);
            AddCaption(TabPage3, "OFF", 584, 4, 60);
            AddCaption(TabPage3, "L1", 6, 25, 44);
            CcL1Ch_CmbBox = AddCombo(TabPage3, 56, 22, 60);
            CcL1Num_CmbBox = AddCombo(TabPage3, 122, 22, 60);
            CcL1VOn_CmbBox = AddCombo(TabPage3, 188, 22, 60);
            CcL1VOff_CmbBox = AddCombo(TabPage3, 254, 22, 60);
            AddCaption(TabPage3, "L2", 6, 51, 44);
            CcL2Ch_CmbBox = AddCombo(TabPage3, 56, 48, 60);
            CcL2Num_CmbBox = AddCombo(TabPage3, 122, 48, 60);
            CcL2VOn_CmbBox = AddCombo(TabPage3, 188, 48, 60);
            CcL2VOff_CmbBox = AddCombo(TabPage3, 254, 48, 60);
            AddCaption(TabPage3, "L3", 6, 77, 44);
            CcL3Ch_CmbBox = AddCombo(TabPage3, 56, 74, 60);
            CcL3Num_CmbBox = AddCombo(TabPage3, 122, 74, 60);
            CcL3VOn_CmbBox = AddCombo(TabPage3, 188, 74, 60);
            CcL3VOff_CmbBox = AddCombo(TabPage3, 254, 74, 60);
            AddCaption(TabPage3, "L4", 6, 103, 44);
            CcL4Ch_CmbBox = AddCombo(TabPage3, 56, 100, 60);
            CcL4Num_CmbBox = AddCombo(TabPage3, 122, 100, 60);
            CcL4VOn_CmbBox = AddCombo(TabPage3, 188, 100, 60);
            CcL4VOff_CmbBox = AddCombo(TabPage3, 254, 100, 60);
            AddCaption(TabPage3, "L5", 6, 129, 44);
            CcL5Ch_CmbBox = AddCombo(TabPage3, 56, 126, 60);
            CcL5Num_CmbBox = AddCombo(TabPage3, 122, 126, 60);
            CcL5VOn_CmbBox = AddCombo(TabPage3, 188, 126, 60);
            CcL5VOff_CmbBox = AddCombo(TabPage3, 254, 126, 60);
            AddCaption(TabPage3, "L6", 6, 155, 44);
            CcL6Ch_CmbBox = AddCombo(TabPage3, 56, 152, 60);
            CcL6Num_CmbBox = AddCombo(TabPage3, 122, 152, 60);
            CcL6VOn_CmbBox = AddCombo(TabPage3, 188, 152, 60);
            CcL6VOff_CmbBox = AddCombo(TabPage3, 254, 152, 60);
            AddCaption(TabPage3, "L7", 6, 181, 44);
            CcL7Ch_CmbBox = AddCombo(TabPage3, 56, 178, 60);
            CcL7Num_CmbBox = AddCombo(TabPage3, 122, 178, 60);
            CcL7VOn_CmbBox = AddCombo(TabPage3, 188, 178, 60);
            CcL7VOff_CmbBox = AddCombo(TabPage3, 254, 178, 60);
            AddCaption(TabPage3, "L8", 6, 207, 44);
            CcL8Ch_CmbBox = AddCombo(TabPage3, 56, 204, 60);
            CcL8Num_CmbBox = AddCombo(TabPage3, 122, 204, 60);
            CcL8VOn_CmbBox = AddCombo(TabPage3, 188, 204, 60);
            CcL8VOff_CmbBox = AddCombo(TabPage3, 254, 204, 60);
            AddCaption(TabPage3, "L9", 6, 233, 44);
            CcL9Ch_CmbBox = AddCombo(TabPage3, 56, 230, 60);
            CcL9Num_CmbBox = AddCombo(TabPage3, 122, 230, 60);
            CcL9VOn_CmbBox = AddCombo(TabPage3, 188, 230, 60);
            CcL9VOff_CmbBox = AddCombo(TabPage3, 254, 230, 60);
            AddCaption(TabPage3, "VL", 6, 259, 44);
            CcVLCh_CmbBox = AddCombo(TabPage3, 56, 256, 60);
            CcVLNum_CmbBox = AddCombo(TabPage3, 122, 256, 60);
            CcVLVOn_CmbBox = AddCombo(TabPage3, 188, 256, 60);
            CcVLVOff_CmbBox = AddCombo(TabPage3, 254, 256, 60);
            AddCaption(TabPage3, "F1", 6, 285, 44);
            CcF1Ch_CmbBox = AddCombo(TabPage3, 56, 282, 60);
            CcF1Num_CmbBox = AddCombo(TabPage3, 122, 282, 60);
            CcF1VOn_CmbBox = AddCombo(TabPage3, 188, 282, 60);
            CcF1VOff_CmbBox = AddCombo(TabPage3, 254, 282, 60);
            AddCaption(TabPage3, "F2", 6, 311, 44);
            CcF2Ch_CmbBox = AddCombo(TabPage3, 56, 308, 60);
            CcF2Num_CmbBox = AddCombo(TabPage3, 122, 308, 60);
            CcF2VOn_CmbBox = AddCombo(TabPage3, 188, 308, 60);
            CcF2VOff_CmbBox = AddCombo(TabPage3, 254, 308, 60);
            AddCaption(TabPage3, "F3", 6, 337, 44);
            CcF3Ch_CmbBox = AddCombo(TabPage3, 56, 334, 60);
            CcF3Num_CmbBox = AddCombo(TabPage3, 122, 334, 60);
            CcF3VOn_CmbBox = AddCombo(TabPage3, 188, 334, 60);
            CcF3VOff_CmbBox = AddCombo(TabPage3, 254, 334, 60);
            AddCaption(TabPage3, "F4", 6, 363, 44);
            CcF4Ch_CmbBox = AddCombo(TabPage3, 56, 360, 60);
            CcF4Num_CmbBox = AddCombo(TabPage3, 122, 360, 60);
            CcF4VOn_CmbBox = AddCombo(TabPage3, 188, 360, 60);
            CcF4VOff_CmbBox = AddCombo(TabPage3, 254, 360, 60);
            AddCaption(TabPage3, "OL", 336, 25, 44);
            CcOLCh_CmbBox = AddCombo(TabPage3, 386, 22, 60);
            CcOLNum_CmbBox = AddCombo(TabPage3, 452, 22, 60);
            CcOLVOn_CmbBox = AddCombo(TabPage3, 518, 22, 60);
            CcOLVOff_CmbBox = AddCombo(TabPage3, 584, 22, 60);
            AddCaption(TabPage3, "OR", 336, 51, 44);
            CcORCh_CmbBox = AddCombo(TabPage3, 386, 48, 60);
            CcORNum_CmbBox = AddCombo(TabPage3, 452, 48, 60);
            CcORVOn_CmbBox = AddCombo(TabPage3, 518, 48, 60);
            CcORVOff_CmbBox = AddCombo(TabPage3, 584, 48, 60);
            AddCaption(TabPage3, "B1", 336, 77, 44);
            CcB1Ch_CmbBox = AddCombo(TabPage3, 386, 74, 60);
            CcB1Num_CmbBox = AddCombo(TabPage3, 452, 74, 60);
            CcB1VOn_CmbBox = AddCombo(TabPage3, 518, 74, 60);
            CcB1VOff_CmbBox = AddCombo(TabPage3, 584, 74, 60);
            AddCaption(TabPage3, "B2", 336, 103, 44);
            CcB2Ch_CmbBox = AddCombo(TabPage3, 386, 100, 60);
            CcB2Num_CmbBox = AddCombo(TabPage3, 452, 100, 60);
            CcB2VOn_CmbBox = AddCombo(TabPage3, 518, 100, 60);
            CcB2VOff_CmbBox = AddCombo(TabPage3, 584, 100, 60);
            AddCaption(TabPage3, "B3", 336, 129, 44);
            CcB3Ch_CmbBox = AddCombo(TabPage3, 386, 126, 60);
            CcB3Num_CmbBox = AddCombo(TabPage3, 452, 126, 60);
            CcB3VOn_CmbBox = AddCombo(TabPage3, 518, 126, 60);
            CcB3VOff_CmbBox = AddCombo(TabPage3, 584, 126, 60);
            AddCaption(TabPage3, "C1", 336, 155, 44);
            CcC1Ch_CmbBox = AddCombo(TabPage3, 386, 152, 60);
            CcC1Num_CmbBox = AddCombo(TabPage3, 452, 152, 60);
            CcC1VOn_CmbBox = AddCombo(TabPage3, 518, 152, 60);
            CcC1VOff_CmbBox = AddCombo(TabPage3, 584, 152, 60);
            AddCaption(TabPage3, "C2", 336, 181, 44);
            CcC2Ch_CmbBox = AddCombo(TabPage3, 386, 178, 60);
            CcC2Num_CmbBox = AddCombo(TabPage3, 452, 178, 60);
            CcC2VOn_CmbBox = AddCombo(TabPage3, 518, 178, 60);
            CcC2VOff_CmbBox = AddCombo(TabPage3, 584, 178, 60);
            AddCaption(TabPage3, "C3", 336, 207, 44);
            CcC3Ch_CmbBox = AddCombo(TabPage3, 386, 204, 60);
            CcC3Num_CmbBox = AddCombo(TabPage3, 452, 204, 60);
            CcC3VOn_CmbBox = AddCombo(TabPage3, 518, 204, 60);
            CcC3VOff_CmbBox = AddCombo(TabPage3, 584, 204, 60);
            AddCaption(TabPage3, "C4", 336, 233, 44);
            CcC4Ch_CmbBox = AddCombo(TabPage3, 386, 230, 60);
            CcC4Num_CmbBox = AddCombo(TabPage3, 452, 230, 60);
            CcC4VOn_CmbBox = AddCombo(TabPage3, 518, 230, 60);
            CcC4VOff_CmbBox = AddCombo(TabPage3, 584, 230, 60);
            AddCaption(TabPage3, "C5", 336, 259, 44);
            CcC5Ch_CmbBox = AddCombo(TabPage3, 386, 256, 60);
            CcC5Num_CmbBox = AddCombo(TabPage3, 452, 256, 60);
            CcC5VOn_CmbBox = AddCombo(TabPage3, 518, 256, 60);
            CcC5VOff_CmbBox = AddCombo(TabPage3, 584, 256, 60);
            AddCaption(TabPage3, "C6", 336, 285, 44);
            CcC6Ch_CmbBox = AddCombo(TabPage3, 386, 282, 60);
            CcC6Num_CmbBox = AddCombo(TabPage3, 452, 282, 60);
            CcC6VOn_CmbBox = AddCombo(TabPage3, 518, 282, 60);
            CcC6VOff_CmbBox = AddCombo(TabPage3, 584, 282, 60);
            AddCaption(TabPage3, "C7", 336, 311, 44);
            CcC7Ch_CmbBox = AddCombo(TabPage3, 386, 308, 60);
            CcC7Num_CmbBox = AddCombo(TabPage3, 452, 308, 60);
            CcC7VOn_CmbBox = AddCombo(TabPage3, 518, 308, 60);
            CcC7VOff_CmbBox = AddCombo(TabPage3, 584, 308, 60);
            AddCaption(TabPage3, "XPDL", 336, 337, 44);
            CcXpdlCh_CmbBox = AddCombo(TabPage3, 386, 334, 60);
            CcXpdlNum_CmbBox = AddCombo(TabPage3, 452, 334, 60);
            CcXpdlVOn_CmbBox = AddCombo(TabPage3, 518, 334, 60);
            CcXpdlVOff_CmbBox = AddCombo(TabPage3, 584, 334, 60);
            AddCaption(TabPage3, "MT", 336, 363, 44);
            CcMTCh_CmbBox = AddCombo(TabPage3, 386, 360, 60);
            CcMTNum_CmbBox = AddCombo(TabPage3, 452, 360, 60);
            CcMTVOn_CmbBox = AddCombo(TabPage3, 518, 360, 60);
            CcMTVOff_CmbBox = AddCombo(TabPage3, 584, 360, 60);
            AddCaption(TabPage3, "MIDI IN CH", 6, 403, 94);
            MidiInCh_CmbBox = AddCombo(TabPage3, 100, 400, 70);
            AddCaption(TabPage3, "MIDI OUT/THRU", 6, 429, 94);
            MidiOutThru_CmbBox = AddCombo(TabPage3, 100, 426, 70);
            AddCaption(TabPage3, "OP MODE", 670, 25, 126);
            UtilOpMode_CmbBox = AddCombo(TabPage3, 800, 22, 130);
            AddCaption(TabPage3, "CLICKLESS", 670, 51, 126);
            UtilClickless_CmbBox = AddCombo(TabPage3, 800, 48, 130);
            AddCaption(TabPage3, "MUTE POSITION", 670, 77, 126);
            UtilMutePosition_CmbBox = AddCombo(TabPage3, 800, 74, 130);
            AddCaption(TabPage3, "MAX BANK", 670, 103, 126);
            UtilMaxBankNum_CmbBox = AddCombo(TabPage3, 800, 100, 130);
            AddCaption(TabPage3, "DUP PC SEND", 670, 129, 126);
            UtilDupPcSend_CmbBox = AddCombo(TabPage3, 800, 126, 130);
            AddCaption(TabPage3, "TEMPO SYNC WITH", 670, 155, 126);
            UtilTempoSyncWith_CmbBox = AddCombo(TabPage3, 800, 152, 130);
            AddCaption(TabPage3, "TEMPO SYNC TIME", 670, 181, 126);
            UtilTempoSyncTime_CmbBox = AddCombo(TabPage3, 800, 178, 130);
            AddCaption(TabPage3, "XPDL RATE", 670, 207, 126);
            UtilXpdlRate_CmbBox = AddCombo(TabPage3, 800, 204, 130);
            AddCaption(TabPage3, "FS1", 670, 233, 126);
            UtilFs1_CmbBox = AddCombo(TabPage3, 800, 230, 130);
            AddCaption(TabPage3, "FS2", 670, 259, 126);
            UtilFs2_CmbBox = AddCombo(TabPage3, 800, 256, 130);
            AddCaption(TabPage3, "FS3", 670, 285, 126);
            UtilFs3_CmbBox = AddCombo(TabPage3, 800, 282, 130);
            AddCaption(TabPage3, "FS4", 670, 311, 126);
            UtilFs4_CmbBox = AddCombo(TabPage3, 800, 308, 130);
            AddCaption(TabPage3, "LOOP8 RETURN", 670, 337, 126);
            UtilLp8Return_CmbBox = AddCombo(TabPage3, 800, 334, 130);
            AddCaption(TabPage3, "LOOP9 RETURN", 670, 363, 126);
            UtilLp9Return_CmbBox = AddCombo(TabPage3, 800, 360, 130);
            AddCaption(TabPage3, "LOOP9 SEND SPLIT", 670, 389, 126);
            UtilLp9SendSplit_CmbBox = AddCombo(TabPage3, 800, 386, 130);
            AddCaption(TabPage3, "HOLD IA2 / MUTE", 670, 415, 126);
            UtilHoldIa2Mute_CmbBox = AddCombo(TabPage3, 800, 412, 130);
            AddCaption(TabPage3, "GLOBAL PRESET", 670, 441, 126);
            UtilGlobalPreset_CmbBox = AddCombo(TabPage3, 800, 438, 130);
            AddCaption(TabPage3, "LOOP ON MUTE", 670, 467, 126);
            UtilLpOnMute_CmbBox = AddCombo(TabPage3, 800, 464, 130);
            AddCaption(TabPage3, "GROUP SELECT", 670, 493, 126);
            UtilGroupSelect_CmbBox = AddCombo(TabPage3, 800, 490, 130);
            
            // Debug page
            TextBox1 = AddControl(new TextBox(), TabPage5, 6, 6, 60, 20);
            Button1 = AddControl(new Button(), TabPage5, 72, 5, 60, 23);
            Button1.Text = "DUMP";
            RichTextBox1 = AddControl(new RichTextBox(), TabPage5, 6, 36, 600, 250);
            RichTextBox4 = AddControl(new RichTextBox(), TabPage5, 6, 292, 600, 250);
            
            // Handlers that no property setter wires
            List_Song.MouseClick += List_Song_MouseClick;
            List_PresetInSong.MouseClick += List_PresetInSong_MouseClick;
            List_AvPreset.MouseDoubleClick += List_AvPreset_MouseDoubleClick;
            List_Set.MouseClick += List_Set_MouseClick;
            List_SongInSet.MouseClick += List_SongInSet_MouseClick;
            List_AvSong.MouseDoubleClick += List_AvSong_MouseDoubleClick;
            TxtSongTitle.KeyUp += TxtSongTitle_KeyUp;
            TxtSongTitle.GotFocus += TxtSongTitle_GotFocus;
            TxtSongTitle.TextChanged += TxtSongTitle_TextChanged;
            PresetCopy_CmbBox.SelectedIndexChanged += PresetCopy_CmbBox_SelectedIndexChanged;
            PresetCopy_Btn.Click += PresetCopy_Btn_Click;
            SongCopy_CmbBox.SelectedIndexChanged += SongCopy_CmbBox_SelectedIndexChanged;
            SongCopy_Btn.Click += SongCopy_Btn_Click;
            SetCopy_CmbBox.SelectedIndexChanged += SetCopy_CmbBox_SelectedIndexChanged;
            SetCopy_Btn.Click += SetCopy_Btn_Click;
            LeftShiftBtn.Click += LeftShiftBtn_Click;
            RightShiftBtn.Click += RightShiftBtn_Click;
            SpillOverBtn.Click += SpillOverBtn_Click;
            MixBtn.Click += MixBtn_Click;
            BpmSBpm_CmbBox.SelectedIndexChanged += BpmSBpm_CmbBox_SelectedIndexChanged;
            MidiInCh_CmbBox.SelectedIndexChanged += MidiInCh_CmbBox_SelectedIndexChanged;
            MidiOutThru_CmbBox.SelectedIndexChanged += MidiOutThru_CmbBox_SelectedIndexChanged;
            UtilOpMode_CmbBox.SelectedIndexChanged += UtilOpMode_CmbBox_SelectedIndexChanged;
            UtilClickless_CmbBox.SelectedIndexChanged += UtilClickless_CmbBox_SelectedIndexChanged;
            UtilMutePosition_CmbBox.SelectedIndexChanged += UtilMutePosition_CmbBox_SelectedIndexChanged;
            UtilMaxBankNum_CmbBox.SelectedIndexChanged += UtilMaxBankNum_CmbBox_SelectedIndexChanged;
            UtilDupPcSend_CmbBox.SelectedIndexChanged += UtilDupPcSend_CmbBox_SelectedIndexChanged;
            UtilTempoSyncWith_CmbBox.SelectedIndexChanged += UtilTempoSyncWith_CmbBox_SelectedIndexChanged;
            UtilTempoSyncTime_CmbBox.SelectedIndexChanged += UtilTempoSyncTime_CmbBox_SelectedIndexChanged;
            UtilXpdlRate_CmbBox.SelectedIndexChanged += UtilXpdlRate_CmbBox_SelectedIndexChanged;
            UtilFs1_CmbBox.SelectedIndexChanged += UtilFs1_CmbBox_SelectedIndexChanged;
            UtilFs2_CmbBox.SelectedIndexChanged += UtilFs2_CmbBox_SelectedIndexChanged;
            UtilFs3_CmbBox.SelectedIndexChanged += UtilFs3_CmbBox_SelectedIndexChanged;
            UtilFs4_CmbBox.SelectedIndexChanged += UtilFs4_CmbBox_SelectedIndexChanged;
            UtilLp8Return_CmbBox.SelectedIndexChanged += UtilLp8Return_CmbBox_SelectedIndexChanged;
            UtilLp9Return_CmbBox.SelectedIndexChanged += UtilLp9Return_CmbBox_SelectedIndexChanged;
            UtilLp9SendSplit_CmbBox.SelectedIndexChanged += UtilLp9SendSplit_CmbBox_SelectedIndexChanged;
            UtilHoldIa2Mute_CmbBox.SelectedIndexChanged += UtilHoldIa2Mute_CmbBox_SelectedIndexChanged;
            UtilGlobalPreset_CmbBox.SelectedIndexChanged += UtilGlobalPreset_CmbBox_SelectedIndexChanged;
            UtilLpOnMute_CmbBox.SelectedIndexChanged += UtilLpOnMute_CmbBox_SelectedIndexChanged;
            CcL1Ch_CmbBox.SelectedIndexChanged += CcL1Ch_CmbBox_SelectedIndexChanged;
            CcL1Num_CmbBox.SelectedIndexChanged += CcL1Num_CmbBox_SelectedIndexChanged;
            CcL1VOn_CmbBox.SelectedIndexChanged += CcL1VOn_CmbBox_SelectedIndexChanged;
            CcL1VOff_CmbBox.SelectedIndexChanged += CcL1VOff_CmbBox_SelectedIndexChanged;
            CcL2Ch_CmbBox.SelectedIndexChanged += CcL2Ch_CmbBox_SelectedIndexChanged;
            CcL2Num_CmbBox.SelectedIndexChanged += CcL2Num_CmbBox_SelectedIndexChanged;
            CcL2VOn_CmbBox.SelectedIndexChanged += CcL2VOn_CmbBox_SelectedIndexChanged;
            CcL2VOff_CmbBox.SelectedIndexChanged += CcL2VOff_CmbBox_SelectedIndexChanged;
            CcL3Ch_CmbBox.SelectedIndexChanged += CcL3Ch_CmbBox_SelectedIndexChanged;
            CcL3Num_CmbBox.SelectedIndexChanged += CcL3Num_CmbBox_SelectedIndexChanged;
            CcL3VOn_CmbBox.SelectedIndexChanged += CcL3VOn_CmbBox_SelectedIndexChanged;
            CcL3VOff_CmbBox.SelectedIndexChanged += CcL3VOff_CmbBox_SelectedIndexChanged;
            CcL4Ch_CmbBox.SelectedIndexChanged += CcL4Ch_CmbBox_SelectedIndexChanged;
            CcL4Num_CmbBox.SelectedIndexChanged += CcL4Num_CmbBox_SelectedIndexChanged;
            CcL4VOn_CmbBox.SelectedIndexChanged += CcL4VOn_CmbBox_SelectedIndexChanged;
            CcL4VOff_CmbBox.SelectedIndexChanged += CcL4VOff_CmbBox_SelectedIndexChanged;
            CcL5Ch_CmbBox.SelectedIndexChanged += CcL5Ch_CmbBox_SelectedIndexChanged;
            CcL5Num_CmbBox.SelectedIndexChanged += CcL5Num_CmbBox_SelectedIndexChanged;
            CcL5VOn_CmbBox.SelectedIndexChanged += CcL5VOn_CmbBox_SelectedIndexChanged;
            CcL5VOff_CmbBox.SelectedIndexChanged += CcL5VOff_CmbBox_SelectedIndexChanged;
            CcL6Ch_CmbBox.SelectedIndexChanged += CcL6Ch_CmbBox_SelectedIndexChanged;
            CcL6Num_CmbBox.SelectedIndexChanged += CcL6Num_CmbBox_SelectedIndexChanged;
            CcL6VOn_CmbBox.SelectedIndexChanged += CcL6VOn_CmbBox_SelectedIndexChanged;
            CcL6VOff_CmbBox.SelectedIndexChanged += CcL6VOff_CmbBox_SelectedIndexChanged;
            CcL7Ch_CmbBox.SelectedIndexChanged += CcL7Ch_CmbBox_SelectedIndexChanged;
            CcL7Num_CmbBox.SelectedIndexChanged += CcL7Num_CmbBox_SelectedIndexChanged;
            CcL7VOn_CmbBox.SelectedIndexChanged += CcL7VOn_CmbBox_SelectedIndexChanged;
            CcL7VOff_CmbBox.SelectedIndexChanged += CcL7VOff_CmbBox_SelectedIndexChanged;
            CcL8Ch_CmbBox.SelectedIndexChanged += CcL8Ch_CmbBox_SelectedIndexChanged;
            CcL8Num_CmbBox.SelectedIndexChanged += CcL8Num_CmbBox_SelectedIndexChanged;
            CcL8VOn_CmbBox.SelectedIndexChanged += CcL8VOn_CmbBox_SelectedIndexChanged;
            CcL8VOff_CmbBox.SelectedIndexChanged += CcL8VOff_CmbBox_SelectedIndexChanged;
            CcL9Ch_CmbBox.SelectedIndexChanged += CcL9Ch_CmbBox_SelectedIndexChanged;
            CcL9Num_CmbBox.SelectedIndexChanged += CcL9Num_CmbBox_SelectedIndexChanged;
            CcL9VOn_CmbBox.SelectedIndexChanged += CcL9VOn_CmbBox_SelectedIndexChanged;
            CcL9VOff_CmbBox.SelectedIndexChanged += CcL9VOff_CmbBox_SelectedIndexChanged;
            CcVLCh_CmbBox.SelectedIndexChanged += CcVLCh_CmbBox_SelectedIndexChanged;
            CcVLNum_CmbBox.SelectedIndexChanged += CcVLNum_CmbBox_SelectedIndexChanged;
            CcVLVOn_CmbBox.SelectedIndexChanged += CcVLVOn_CmbBox_SelectedIndexChanged;
            CcVLVOff_CmbBox.SelectedIndexChanged += CcVLVOff_CmbBox_SelectedIndexChanged;
            CcF1Ch_CmbBox.SelectedIndexChanged += CcF1Ch_CmbBox_SelectedIndexChanged;
            CcF1Num_CmbBox.SelectedIndexChanged += CcF1Num_CmbBox_SelectedIndexChanged;
            CcF1VOn_CmbBox.SelectedIndexChanged += CcF1VOn_CmbBox_SelectedIndexChanged;
            CcF1VOff_CmbBox.SelectedIndexChanged += CcF1VOff_CmbBox_SelectedIndexChanged;
            CcF2Ch_CmbBox.SelectedIndexChanged += CcF2Ch_CmbBox_SelectedIndexChanged;
            CcF2Num_CmbBox.SelectedIndexChanged += CcF2Num_CmbBox_SelectedIndexChanged;
            CcF2VOn_CmbBox.SelectedIndexChanged += CcF2VOn_CmbBox_SelectedIndexChanged;
            CcF2VOff_CmbBox.SelectedIndexChanged += CcF2VOff_CmbBox_SelectedIndexChanged;
            CcF3Ch_CmbBox.SelectedIndexChanged += CcF3Ch_CmbBox_SelectedIndexChanged;
            CcF3Num_CmbBox.SelectedIndexChanged += CcF3Num_CmbBox_SelectedIndexChanged;
            CcF3VOn_CmbBox.SelectedIndexChanged += CcF3VOn_CmbBox_SelectedIndexChanged;
            CcF3VOff_CmbBox.SelectedIndexChanged += CcF3VOff_CmbBox_SelectedIndexChanged;
            CcF4Ch_CmbBox.SelectedIndexChanged += CcF4Ch_CmbBox_SelectedIndexChanged;
            CcF4Num_CmbBox.SelectedIndexChanged += CcF4Num_CmbBox_SelectedIndexChanged;
            CcF4VOn_CmbBox.SelectedIndexChanged += CcF4VOn_CmbBox_SelectedIndexChanged;
            CcF4VOff_CmbBox.SelectedIndexChanged += CcF4VOff_CmbBox_SelectedIndexChanged;
            CcOLCh_CmbBox.SelectedIndexChanged += CcOLCh_CmbBox_SelectedIndexChanged;
            CcOLNum_CmbBox.SelectedIndexChanged += CcOLNum_CmbBox_SelectedIndexChanged;
            CcOLVOn_CmbBox.SelectedIndexChanged += CcOLVOn_CmbBox_SelectedIndexChanged;
            CcOLVOff_CmbBox.SelectedIndexChanged += CcOLVOff_CmbBox_SelectedIndexChanged;
            CcORCh_CmbBox.SelectedIndexChanged += CcORCh_CmbBox_SelectedIndexChanged;
            CcORNum_CmbBox.SelectedIndexChanged += CcORNum_CmbBox_SelectedIndexChanged;
            CcORVOn_CmbBox.SelectedIndexChanged += CcORVOn_CmbBox_SelectedIndexChanged;
            CcORVOff_CmbBox.SelectedIndexChanged += CcORVOff_CmbBox_SelectedIndexChanged;
            CcB1Ch_CmbBox.SelectedIndexChanged += CcB1Ch_CmbBox_SelectedIndexChanged;
            CcB1Num_CmbBox.SelectedIndexChanged += CcB1Num_CmbBox_SelectedIndexChanged;
            CcB1VOn_CmbBox.SelectedIndexChanged += CcB1VOn_CmbBox_SelectedIndexChanged;
            CcB1VOff_CmbBox.SelectedIndexChanged += CcB1VOff_CmbBox_SelectedIndexChanged;
            CcB2Ch_CmbBox.SelectedIndexChanged += CcB2Ch_CmbBox_SelectedIndexChanged;
            CcB2Num_CmbBox.SelectedIndexChanged += CcB2Num_CmbBox_SelectedIndexChanged;
            CcB2VOn_CmbBox.SelectedIndexChanged += CcB2VOn_CmbBox_SelectedIndexChanged;
            CcB2VOff_CmbBox.SelectedIndexChanged += CcB2VOff_CmbBox_SelectedIndexChanged;
            CcB3Ch_CmbBox.SelectedIndexChanged += CcB3Ch_CmbBox_SelectedIndexChanged;
            CcB3Num_CmbBox.SelectedIndexChanged += CcB3Num_CmbBox_SelectedIndexChanged;
            CcB3VOn_CmbBox.SelectedIndexChanged += CcB3VOn_CmbBox_SelectedIndexChanged;
            CcB3VOff_CmbBox.SelectedIndexChanged += CcB3VOff_CmbBox_SelectedIndexChanged;
            CcC1Ch_CmbBox.SelectedIndexChanged += CcC1Ch_CmbBox_SelectedIndexChanged;
            CcC1Num_CmbBox.SelectedIndexChanged += CcC1Num_CmbBox_SelectedIndexChanged;
            CcC1VOn_CmbBox.SelectedIndexChanged += CcC1VOn_CmbBox_SelectedIndexChanged;
            CcC1VOff_CmbBox.SelectedIndexChanged += CcC1VOff_CmbBox_SelectedIndexChanged;
            CcC2Ch_CmbBox.SelectedIndexChanged += CcC2Ch_CmbBox_SelectedIndexChanged;
            CcC2Num_CmbBox.SelectedIndexChanged += CcC2Num_CmbBox_SelectedIndexChanged;
            CcC2VOn_CmbBox.SelectedIndexChanged += CcC2VOn_CmbBox_SelectedIndexChanged;
            CcC2VOff_CmbBox.SelectedIndexChanged += CcC2VOff_CmbBox_SelectedIndexChanged;
            CcC3Ch_CmbBox.SelectedIndexChanged += CcC3Ch_CmbBox_SelectedIndexChanged;
            CcC3Num_CmbBox.SelectedIndexChanged += CcC3Num_CmbBox_SelectedIndexChanged;
            CcC3VOn_CmbBox.SelectedIndexChanged += CcC3VOn_CmbBox_SelectedIndexChanged;
            CcC3VOff_CmbBox.SelectedIndexChanged += CcC3VOff_CmbBox_SelectedIndexChanged;
            CcC4Ch_CmbBox.SelectedIndexChanged += CcC4Ch_CmbBox_SelectedIndexChanged;
            CcC4Num_CmbBox.SelectedIndexChanged += CcC4Num_CmbBox_SelectedIndexChanged;
            CcC4VOn_CmbBox.SelectedIndexChanged += CcC4VOn_CmbBox_SelectedIndexChanged;
            CcC4VOff_CmbBox.SelectedIndexChanged += CcC4VOff_CmbBox_SelectedIndexChanged;
            CcC5Ch_CmbBox.SelectedIndexChanged += CcC5Ch_CmbBox_SelectedIndexChanged;
            CcC5Num_CmbBox.SelectedIndexChanged += CcC5Num_CmbBox_SelectedIndexChanged;
            CcC5VOn_CmbBox.SelectedIndexChanged += CcC5VOn_CmbBox_SelectedIndexChanged;
            CcC5VOff_CmbBox.SelectedIndexChanged += CcC5VOff_CmbBox_SelectedIndexChanged;
            CcC6Ch_CmbBox.SelectedIndexChanged += CcC6Ch_CmbBox_SelectedIndexChanged;
            CcC6Num_CmbBox.SelectedIndexChanged += CcC6Num_CmbBox_SelectedIndexChanged;
            CcC6VOn_CmbBox.SelectedIndexChanged += CcC6VOn_CmbBox_SelectedIndexChanged;
            CcC6VOff_CmbBox.SelectedIndexChanged += CcC6VOff_CmbBox_SelectedIndexChanged;
            CcC7Ch_CmbBox.SelectedIndexChanged += CcC7Ch_CmbBox_SelectedIndexChanged;
            CcC7Num_CmbBox.SelectedIndexChanged += CcC7Num_CmbBox_SelectedIndexChanged;
            CcC7VOn_CmbBox.SelectedIndexChanged += CcC7VOn_CmbBox_SelectedIndexChanged;
            CcC7VOff_CmbBox.SelectedIndexChanged += CcC7VOff_CmbBox_SelectedIndexChanged;
            CcXpdlCh_CmbBox.SelectedIndexChanged += CcXpdlCh_CmbBox_SelectedIndexChanged;
            CcXpdlNum_CmbBox.SelectedIndexChanged += CcXpdlNum_CmbBox_SelectedIndexChanged;
            CcXpdlVOn_CmbBox.SelectedIndexChanged += CcXpdlVOn_CmbBox_SelectedIndexChanged;
            CcXpdlVOff_CmbBox.SelectedIndexChanged += CcXpdlVOff_CmbBox_SelectedIndexChanged;
            CcMTCh_CmbBox.SelectedIndexChanged += CcMTCh_CmbBox_SelectedIndexChanged;
            CcMTNum_CmbBox.SelectedIndexChanged += CcMTNum_CmbBox_SelectedIndexChanged;
            CcMTVOn_CmbBox.SelectedIndexChanged += CcMTVOn_CmbBox_SelectedIndexChanged;
            CcMTVOff_CmbBox.SelectedIndexChanged += CcMTVOff_CmbBox_SelectedIndexChanged;
            Pc2Ch_CmbBox.SelectedIndexChanged += Pc2Ch_CmbBox_SelectedIndexChanged;
            Pc2Msb_CmbBox.SelectedIndexChanged += Pc2Msb_CmbBox_SelectedIndexChanged;
            Pc2Lsb_CmbBox.SelectedIndexChanged += Pc2Lsb_CmbBox_SelectedIndexChanged;
            Pc2Num_CmbBox.SelectedIndexChanged += Pc2Num_CmbBox_SelectedIndexChanged;
            Pc3Ch_CmbBox.SelectedIndexChanged += Pc3Ch_CmbBox_SelectedIndexChanged;
            Pc3Msb_CmbBox.SelectedIndexChanged += Pc3Msb_CmbBox_SelectedIndexChanged;
            Pc3Lsb_CmbBox.SelectedIndexChanged += Pc3Lsb_CmbBox_SelectedIndexChanged;
            Pc3Num_CmbBox.SelectedIndexChanged += Pc3Num_CmbBox_SelectedIndexChanged;
            Pc4Ch_CmbBox.SelectedIndexChanged += Pc4Ch_CmbBox_SelectedIndexChanged;
            Pc4Msb_CmbBox.SelectedIndexChanged += Pc4Msb_CmbBox_SelectedIndexChanged;
            Pc4Lsb_CmbBox.SelectedIndexChanged += Pc4Lsb_CmbBox_SelectedIndexChanged;
            Pc4Num_CmbBox.SelectedIndexChanged += Pc4Num_CmbBox_SelectedIndexChanged;
            Pc5Ch_CmbBox.SelectedIndexChanged += Pc5Ch_CmbBox_SelectedIndexChanged;
            Pc5Msb_CmbBox.SelectedIndexChanged += Pc5Msb_CmbBox_SelectedIndexChanged;
            Pc5Lsb_CmbBox.SelectedIndexChanged += Pc5Lsb_CmbBox_SelectedIndexChanged;
            Pc5Num_CmbBox.SelectedIndexChanged += Pc5Num_CmbBox_SelectedIndexChanged;
            Pc6Ch_CmbBox.SelectedIndexChanged += Pc6Ch_CmbBox_SelectedIndexChanged;
            Pc6Msb_CmbBox.SelectedIndexChanged += Pc6Msb_CmbBox_SelectedIndexChanged;
            Pc6Lsb_CmbBox.SelectedIndexChanged += Pc6Lsb_CmbBox_SelectedIndexChanged;
            Pc6Num_CmbBox.SelectedIndexChanged += Pc6Num_CmbBox_SelectedIndexChanged;
            Pc7Ch_CmbBox.SelectedIndexChanged += Pc7Ch_CmbBox_SelectedIndexChanged;
            Pc7Msb_CmbBox.SelectedIndexChanged += Pc7Msb_CmbBox_SelectedIndexChanged;
            Pc7Lsb_CmbBox.SelectedIndexChanged += Pc7Lsb_CmbBox_SelectedIndexChanged;
            Pc7Num_CmbBox.SelectedIndexChanged += Pc7Num_CmbBox_SelectedIndexChanged;
            Pc8Ch_CmbBox.SelectedIndexChanged += Pc8Ch_CmbBox_SelectedIndexChanged;
            Pc8Msb_CmbBox.SelectedIndexChanged += Pc8Msb_CmbBox_SelectedIndexChanged;
            Cc1Ch_CmbBox.SelectedIndexChanged += Cc1Ch_CmbBox_SelectedIndexChanged;
            Cc1Num_CmbBox.SelectedIndexChanged += Cc1Num_CmbBox_SelectedIndexChanged;
            Cc1Val_CmbBox.SelectedIndexChanged += Cc1Val_CmbBox_SelectedIndexChanged;
            Cc2Ch_CmbBox.SelectedIndexChanged += Cc2Ch_CmbBox_SelectedIndexChanged;
            Cc2Num_CmbBox.SelectedIndexChanged += Cc2Num_CmbBox_SelectedIndexChanged;
            Cc2Val_CmbBox.SelectedIndexChanged += Cc2Val_CmbBox_SelectedIndexChanged;
            Cc3Ch_CmbBox.SelectedIndexChanged += Cc3Ch_CmbBox_SelectedIndexChanged;
            Cc3Num_CmbBox.SelectedIndexChanged += Cc3Num_CmbBox_SelectedIndexChanged;
            Cc3Val_CmbBox.SelectedIndexChanged += Cc3Val_CmbBox_SelectedIndexChanged;
            Cc4Ch_CmbBox.SelectedIndexChanged += Cc4Ch_CmbBox_SelectedIndexChanged;
            Cc4Num_CmbBox.SelectedIndexChanged += Cc4Num_CmbBox_SelectedIndexChanged;
            Cc4Val_CmbBox.SelectedIndexChanged += Cc4Val_CmbBox_SelectedIndexChanged;
            Cc5Ch_CmbBox.SelectedIndexChanged += Cc5Ch_CmbBox_SelectedIndexChanged;
            Cc5Num_CmbBox.SelectedIndexChanged += Cc5Num_CmbBox_SelectedIndexChanged;
            Cc5Val_CmbBox.SelectedIndexChanged += Cc5Val_CmbBox_SelectedIndexChanged;
            Cc6Ch_CmbBox.SelectedIndexChanged += Cc6Ch_CmbBox_SelectedIndexChanged;
            Cc6Num_CmbBox.SelectedIndexChanged += Cc6Num_CmbBox_SelectedIndexChanged;
            Cc6Val_CmbBox.SelectedIndexChanged += Cc6Val_CmbBox_SelectedIndexChanged;
            Cc7Ch_CmbBox.SelectedIndexChanged += Cc7Ch_CmbBox_SelectedIndexChanged;
            Cc7Num_CmbBox.SelectedIndexChanged += Cc7Num_CmbBox_SelectedIndexChanged;
            Cc7Val_CmbBox.SelectedIndexChanged += Cc7Val_CmbBox_SelectedIndexChanged;
            Cc8Ch_CmbBox.SelectedIndexChanged += Cc8Ch_CmbBox_SelectedIndexChanged;
            Cc8Num_CmbBox.SelectedIndexChanged += Cc8Num_CmbBox_SelectedIndexChanged;
            Cc8Val_CmbBox.SelectedIndexChanged += Cc8Val_CmbBox_SelectedIndexChanged;
            XpdlPSel_CmbBox.SelectedIndexChanged += XpdlPSel_CmbBox_SelectedIndexChanged;
            XpdlPCh_CmbBox.SelectedIndexChanged += XpdlPCh_CmbBox_SelectedIndexChanged;
            XpdlPNum_CmbBox.SelectedIndexChanged += XpdlPNum_CmbBox_SelectedIndexChanged;
            XpdlPMax_CmbBox.SelectedIndexChanged += XpdlPMax_CmbBox_SelectedIndexChanged;
            XpdlPMin_CmbBox.SelectedIndexChanged += XpdlPMin_CmbBox_SelectedIndexChanged;
            XpdlPBeg_CmbBox.SelectedIndexChanged += XpdlPBeg_CmbBox_SelectedIndexChanged;
            BpmPSel_CmbBox.SelectedIndexChanged += BpmPSel_CmbBox_SelectedIndexChanged;
            BpmPBpm_CmbBox.SelectedIndexChanged += BpmPBpm_CmbBox_SelectedIndexChanged;
            L1ChkBox.Click += L1ChkBox_Click;
            L2ChkBox.Click += L1ChkBox_Click;
            L3ChkBox.Click += L1ChkBox_Click;
            L4ChkBox.Click += L1ChkBox_Click;
            L5ChkBox.Click += L1ChkBox_Click;
            L6ChkBox.Click += L1ChkBox_Click;
            L7ChkBox.Click += L1ChkBox_Click;
            L8ChkBox.Click += L8ChkBox_Click;
            L9ChkBox.Click += L8ChkBox_Click;
            VLChkBox.Click += L8ChkBox_Click;
            F1ChkBox.Click += L8ChkBox_Click;
            F2ChkBox.Click += L8ChkBox_Click;
            F3ChkBox.Click += L8ChkBox_Click;
            F4ChkBox.Click += L8ChkBox_Click;
            OLChkBox.Click += OLChkBox_Click;
            ORChkBox.Click += OLChkBox_Click;
            B1ChkBox.Click += OLChkBox_Click;
            B2ChkBox.Click += OLChkBox_Click;
            B3ChkBox.Click += OLChkBox_Click;
            C1ChkBox.Click += C1ChkBox_Click;
            C2ChkBox.Click += C1ChkBox_Click;
            C3ChkBox.Click += C1ChkBox_Click;
            C4ChkBox.Click += C1ChkBox_Click;
            C5ChkBox.Click += C1ChkBox_Click;
            C6ChkBox.Click += C1ChkBox_Click;
            C7ChkBox.Click += C1ChkBox_Click;
            Order0000_PB.Click += Order0000_PB_Click;
            Order0100_PB.Click += Order0100_PB_Click;
            Order1100_PB.Click += Order1100_PB_Click;
            Order1101_PB.Click += Order1101_PB_Click;
            
            Controls.Add(MenuStrip1);
            ResumeLayout(false);
            PerformLayout();
        }

        private static T AddControl<T>(T Item, Control Parent, int X, int Y, int Width, int Height) where T : Control
        {
            Item.SetBounds(X, Y, Width, Height);
            Parent.Controls.Add(Item);
            return Item;
        }

        private static Label AddCaption(Control Parent, string Caption, int X, int Y, int Width)
        {
            Label Item = AddControl(new Label(), Parent, X, Y, Width, 18);
            Item.Text = Caption;
            return Item;
        }

        private static ComboBox AddCombo(Control Parent, int X, int Y, int Width)
        {
            ComboBox Item = AddControl(new ComboBox(), Parent, X, Y, Width, 21);
            Item.DropDownStyle = ComboBoxStyle.DropDownList;
            return Item;
        }

        private static CheckBox AddCheck(Control Parent, string Caption, int X, int Y)
        {
            CheckBox Item = AddControl(new CheckBox(), Parent, X, Y, 48, 22);
            Item.Text = Caption;
            return Item;
        }

        private static PictureBox AddPicture(Control Parent, int X, int Y, int Width)
        {
            PictureBox Item = AddControl(new PictureBox(), Parent, X, Y, Width, 40);
            Item.SizeMode = PictureBoxSizeMode.StretchImage;
            return Item;
        }
    }
}
