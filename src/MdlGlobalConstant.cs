using System.Drawing;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// The editor's shared data: the dump buffers, the decoded values of the selected preset, the
    /// control and image arrays that Form1_Load fills, and the flags the menus read.
    /// </summary>
    internal static class MdlGlobalConstant
    {
        // 512 records; SysExBuffer holds each record's 128 payload bytes, FileBuffer the whole
        // 138-byte record.
        public static byte[,] SysExBuffer = new byte[512, 128];
        public static byte[,] SysExBufferOld = new byte[512, 128];
        public static byte[,] FileBuffer = new byte[512, 138];
        public static byte[,] FileBufferTest = new byte[512, 138];
        public static byte[] InBuffer = new byte[70656];
        public static byte[] OutBuffer = new byte[70656];

        // A firmware file's SysEx messages, one a row; FirmwareRow holds the index of each row's 247.
        public static byte[,] FirmwareBuffer = new byte[8192, 512];
        public static int[] FirmwareRow = new int[8192];
        public static int FirmwareLine;

        public static string[] GB_MIDI_Input = new string[101];
        public static string[] GB_MIDI_Output = new string[101];

        public static string OpenFileName = "";
        public static string OpenFirmwareFileName = "";
        public static int ErrorCheck;
        public static int ChangeCheck;
        // 0: the data is new or came from a file; 1: it came from the unit.
        public static int SysExType;
        public static int BitTestReturn;

        public static int PresetNumber;
        public static int SongNumber;
        public static int SetNumber;
        public static int PresetCopy;
        public static int SongCopy;
        public static int SetCopy;
        public static int SongBpm;
        public static int MidiInCh;
        public static int MidiOutThru;

        public static int[,] PresetPc = new int[8, 4];
        public static int[,] PresetCc = new int[8, 3];
        public static int[] PresetXpdl = new int[6];
        public static int[] PresetBpm = new int[2];
        public static int[,] GlobalCc = new int[28, 4];
        public static int[] Utility = new int[19];
        public static int[] PresetInSong = new int[6];
        public static int[] SongInSet = new int[40];

        // Loop order: LoopOrderOrigin is the preset's 2 x 11 bytes, LoopOrderBf1 the same with the
        // frame columns 0 and 12.
        public static int[,] LoopOrderOrigin = new int[2, 11];
        public static int[,] LoopOrderBf1 = new int[2, 13];
        public static int[] RowLine = new int[2];
        public static int[] RowLineEnd = new int[2];
        public static int RtnBf1;
        public static int RtnBf2;
        public static int[] BfType = new int[6];
        public static int[] BfNumber = new int[6];
        public static int[] BfSpill = new int[6];
        public static int[] LpStereo1 = new int[3];
        public static int[] LpStereo2 = new int[3];
        public static int LineStatus;
        public static int SelectBit;
        // The selected block: LoopOrderBf1[SelectRow, SelectColumn].
        public static int SelectRow;
        public static int SelectColumn;
        public static int SpillOver;

        public static PictureBox[] SelectLp_PicBox;
        public static PictureBox[] SelectSg_PicBox;
        public static CheckBox[] SelectIa_ChkBox;
        public static ComboBox[] SelectPcCh_CmbBox;
        public static ComboBox[] SelectPcMsb_CmbBox;
        public static ComboBox[] SelectPcLsb_CmbBox;
        public static ComboBox[] SelectPcNum_CmbBox;
        public static ComboBox[] SelectCcCh_CmbBox;
        public static ComboBox[] SelectCcNum_CmbBox;
        public static ComboBox[] SelectCcVal_CmbBox;
        public static ComboBox[] SelectXpdlP_CmbBox;
        public static ComboBox[] SelectBpmP_CmbBox;
        public static ComboBox[] SelectGCcCh_CmbBox;
        public static ComboBox[] SelectGCcNum_CmbBox;
        public static ComboBox[] SelectGCcVOn_CmbBox;
        public static ComboBox[] SelectGCcVOff_CmbBox;
        public static ComboBox[] SelectUtilMenu_CmbBox;
        public static Image[] SelectLp_Image;
        public static Image[] SelectLpS_Image;
        public static Image[] SelectLpD_Image;
        public static Image[] SelectLpSD_Image;
        public static Image[] SelectLine_Image;
    }
}
