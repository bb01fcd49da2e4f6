/*
 * Holds the state and controls of a Windows Forms window that drives DALI lighting through a USB
 * HID device, along with how the window is built, its About window and its disposal. The
 * constructor runs InitializeComponent first, then creates the Hid and DeviceManagement helpers,
 * builds the About window once and calls initDaliCmds last. In daliCmd an entry's array index is
 * not its command number: index 0 holds DIRECT ARC POWER CONTROL, numbered -1, so OFF, number 0,
 * sits at index 1. The fifth argument is true where a value goes with the command, and the sixth
 * on the queries, COMPARE and VERIFY SHORT ADDRESS.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using Microsoft.Win32.SafeHandles;
using System;
using System.IO;
using System.Timers;
using System.IO.Ports;

namespace GenericHid
{
    public partial class DaliForm : Form
    {
        #region 字段
        /// <summary>
        /// Mask for the lowest bit, value 1. In a DALI forward frame that bit of the address byte
        /// is the selector: 0 means the second byte is an arc power level and 1 means it is a
        /// command. That is why daliCmd gives 0x01 as the selector for every standard command and
        /// 0x00 for DIRECT ARC POWER CONTROL.
        /// </summary>
        private const byte BIT0 = 0x01;
        /// <summary>
        /// Designer container for components that need disposing. Dispose releases it only when it
        /// is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts false, so the form begins with no device recorded as found.
        /// </summary>
        bool myDeviceDetected= false;
        /// <summary>
        /// fileStreamDeviceData, hidHandle and myDevicePathName all start as null, and code reading
        /// them has to allow for that until they are assigned.
        /// </summary>
        FileStream fileStreamDeviceData;
        /// <summary>
        /// A SafeFileHandle releases its operating-system handle when it is disposed or, failing
        /// that, when it is finalized.
        /// </summary>
        private SafeFileHandle hidHandle;
        string myDevicePathName;

        //USB设备状态、路径
        private IntPtr deviceNotificationHandle;
        private String hidUsage = "";
        private Boolean exclusiveAccess;


        //DALI配置
        private byte individualAddr = 0;
        /// <summary>
        /// groupAddr and groupSelect, like individualAddr, start at 0. In DALI, 0 is a valid short
        /// address and a valid group number, so 0 here cannot mean "nothing chosen". lastNum
        /// instead uses 100, which lies outside 0-63.
        /// </summary>
        private byte groupAddr = 0;
        private byte groupSelect = 0;

        /// <summary>
        /// Built once by the constructor through CreateDialogAbout and kept in this field for the
        /// life of the form.
        /// </summary>
        private System.Windows.Forms.Form DialogAbout;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_HID;
        /// <summary>
        /// Both System.Windows.Forms and System.Timers, imported above, define a Timer type, so
        /// every timer field spells out System.Windows.Forms.Timer. Timers of this kind raise Tick
        /// on the UI thread, so their handlers can change controls without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer timer_query_level;
        private System.Windows.Forms.ColorDialog colorDialog1;

        /// <summary>
        /// FromArgb with three arguments gives an opaque colour with red 255, green 224 and blue
        /// 192, a pale orange.
        /// </summary>
        private System.Drawing.Color notSelectColor = System.Drawing.Color.FromArgb(255, 224, 192);

        //场景
        private System.Windows.Forms.Timer timerDemo;
        /// <summary>
        /// Set by the constructor to the form itself, so it is null only while the constructor has
        /// not yet reached that line.
        /// </summary>
        internal DaliForm FrmMy;

        //USB通信
        private Hid MyHid;
        /// <summary>
        /// MyHid and MyDeviceManagement are created in the constructor, right after the controls,
        /// and are kept for as long as the form exists.
        /// </summary>
        private DeviceManagement MyDeviceManagement;
        private Boolean transferInProgress = false;

        //新版界面状态
        private bool[] led_flag = new bool[64];
        /// <summary>
        /// Sixteen entries each, as DALI has sixteen groups (0-15) and sixteen scenes (0-15).
        /// led_flag above has 64 entries, one per short address 0-63. New bool arrays are all
        /// false, so nothing is marked at start.
        /// </summary>
        private bool[] groupNumflag = new bool[16];
        private bool[] senceNumflag = new bool[16];
        /// <summary>
        /// Short address of the selected lamp; 100 means no lamp is selected.
        /// </summary>
        private byte lastNum = 100;
        /// <summary>
        /// Target of the lamps tab: 0 none, 1 broadcast, 2 group, 3 the lamp in lastNum.
        /// </summary>
        private int checkBoxChoice = 0;
        /// <summary>
        /// Target of the scenes tab: 0 none, 1 unit, 2 broadcast, 3 group.
        /// </summary>
        private int senceChoice = 0;
        /// <summary>
        /// Target of the parameters tab: 0 none, 1 ballast, 2 broadcast, 3 group.
        /// </summary>
        private int parametersChoice = 0;
        private bool noAnswerFg = false;
        private int timeInterval = 0;
        /// <summary>
        /// Starts at scene 0. The GO TO SCENE entry of daliCmd covers scenes 0-15, and in the
        /// standard scene n is sent as command 0x10 + n, so scene 3 is sent as 0x13.
        /// </summary>
        private byte goToSceneNum = 0;

        //颜色演示
        private int hue360 = 0;
        /// <summary>
        /// Until it is assigned, this holds default(Color), which equals Color.Empty.
        /// </summary>
        private Color demoColor;

        /// <summary>
        /// The commands of IEC 62386-102 offered on the Cmd tab, numbered as the standard numbers
        /// them: standard commands by their code, special commands from 256 up. For an addressed
        /// command daliCommandAddr is the selector bit, for a special command the first byte.
        /// </summary>
        private daliCmd_t[] daliCmd = {
            new daliCmd_t(-1, "DIRECT ARC POWER CONTROL", 0x00, 0x00, true, false),
            new daliCmd_t(0, "OFF", 0x01, 0x00, false, false),
            new daliCmd_t(1, "UP", 0x01, 0x01, false, false),
            new daliCmd_t(2, "DOWN", 0x01, 0x02, false, false),
            new daliCmd_t(3, "STEP UP", 0x01, 0x03, false, false),
            new daliCmd_t(4, "STEP DOWN", 0x01, 0x04, false, false),
            new daliCmd_t(5, "RECALL MAX LEVEL", 0x01, 0x05, false, false),
            new daliCmd_t(6, "RECALL MIN LEVEL", 0x01, 0x06, false, false),
            new daliCmd_t(7, "STEP DOWN AND OFF", 0x01, 0x07, false, false),
            new daliCmd_t(8, "ON AND STEP UP", 0x01, 0x08, false, false),
            new daliCmd_t(16, "GO TO SCENE (0-15)", 0x01, 0x10, true, false),
            new daliCmd_t(32, "RESET", 0x01, 0x20, false, false),
            new daliCmd_t(33, "STORE ACTUAL LEVEL IN THE DTR", 0x01, 0x21, false, false),
            new daliCmd_t(42, "STORE THE DTR AS MAX LEVEL", 0x01, 0x2A, false, false),
            new daliCmd_t(43, "STORE THE DTR AS MIN LEVEL", 0x01, 0x2B, false, false),
            new daliCmd_t(44, "STORE THE DTR AS SYSTEM FAILURE LEVEL", 0x01, 0x2C, false, false),
            new daliCmd_t(45, "STORE THE DTR AS POWER ON LEVEL", 0x01, 0x2D, false, false),
            new daliCmd_t(46, "STORE THE DTR AS FADE TIME", 0x01, 0x2E, false, false),
            new daliCmd_t(47, "STORE THE DTR AS FADE RATE", 0x01, 0x2F, false, false),
            new daliCmd_t(64, "STORE THE DTR AS SCENE (0-15)", 0x01, 0x40, true, false),
            new daliCmd_t(80, "REMOVE FROM SCENE (0-15)", 0x01, 0x50, true, false),
            new daliCmd_t(96, "ADD TO GROUP (0-15)", 0x01, 0x60, true, false),
            new daliCmd_t(112, "REMOVE FROM GROUP (0-15)", 0x01, 0x70, true, false),
            new daliCmd_t(128, "STORE DTR AS SHORT ADDRESS", 0x01, 0x80, false, false),
            new daliCmd_t(144, "QUERY STATUS", 0x01, 0x90, false, true),
            new daliCmd_t(145, "QUERY BALLAST", 0x01, 0x91, false, true),
            new daliCmd_t(146, "QUERY LAMP FAILURE", 0x01, 0x92, false, true),
            new daliCmd_t(147, "QUERY LAMP POWER ON", 0x01, 0x93, false, true),
            new daliCmd_t(148, "QUERY LIMIT ERROR", 0x01, 0x94, false, true),
            new daliCmd_t(149, "QUERY RESET STATE", 0x01, 0x95, false, true),
            new daliCmd_t(150, "QUERY MISSING SHORT ADDRESS", 0x01, 0x96, false, true),
            new daliCmd_t(151, "QUERY VERSION NUMBER", 0x01, 0x97, false, true),
            new daliCmd_t(152, "QUERY CONTENT DTR", 0x01, 0x98, false, true),
            new daliCmd_t(153, "QUERY DEVICE TYPE", 0x01, 0x99, false, true),
            new daliCmd_t(154, "QUERY PHYSICAL MINIMUM LEVEL", 0x01, 0x9A, false, true),
            new daliCmd_t(155, "QUERY POWER FAILURE", 0x01, 0x9B, false, true),
            new daliCmd_t(160, "QUERY ACTUAL LEVEL", 0x01, 0xA0, false, true),
            new daliCmd_t(161, "QUERY MAX LEVEL", 0x01, 0xA1, false, true),
            new daliCmd_t(162, "QUERY MIN LEVEL", 0x01, 0xA2, false, true),
            new daliCmd_t(163, "QUERY POWER ON LEVEL", 0x01, 0xA3, false, true),
            new daliCmd_t(164, "QUERY SYSTEM FAILURE LEVEL", 0x01, 0xA4, false, true),
            new daliCmd_t(165, "QUERY FADE TIME/FADE RATE", 0x01, 0xA5, false, true),
            new daliCmd_t(176, "QUERY SCENE LEVEL (0-15)", 0x01, 0xB0, true, true),
            new daliCmd_t(192, "QUERY GROUPS 0-7", 0x01, 0xC0, false, true),
            new daliCmd_t(193, "QUERY GROUPS 8-15", 0x01, 0xC1, false, true),
            new daliCmd_t(194, "QUERY RANDOM ADDRESS (H)", 0x01, 0xC2, false, true),
            new daliCmd_t(195, "QUERY RANDOM ADDRESS (M)", 0x01, 0xC3, false, true),
            new daliCmd_t(196, "QUERY RANDOM ADDRESS (L)", 0x01, 0xC4, false, true),
            new daliCmd_t(0x100, "TERMINATE", 0xA1, 0x00, false, false),
            new daliCmd_t(0x101, "DATA TRANSFER REGISTER (DTR)", 0xA3, 0x00, true, false),
            new daliCmd_t(0x102, "INITIALISE", 0xA5, 0x00, true, false),
            new daliCmd_t(0x103, "RANDOMISE", 0xA7, 0x00, false, false),
            new daliCmd_t(0x104, "COMPARE", 0xA9, 0x00, false, true),
            new daliCmd_t(0x105, "WITHDRAW", 0xAB, 0x00, false, false),
            new daliCmd_t(0x108, "SEARCHADDRH", 0xB1, 0x00, true, false),
            new daliCmd_t(0x109, "SEARCHADDRM", 0xB3, 0x00, true, false),
            new daliCmd_t(0x10A, "SEARCHADDRL", 0xB5, 0x00, true, false),
            new daliCmd_t(0x10B, "PROGRAM SHORT ADDRESS", 0xB7, 0x00, true, false),
            new daliCmd_t(0x10C, "VERIFY SHORT ADDRESS", 0xB9, 0x00, true, true),
            new daliCmd_t(0x10D, "QUERY SHORT ADDRESS", 0xBB, 0x00, false, true),
        };
        #endregion

        #region 菜单标签
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        #endregion

        #region 查询结果 设备状态
        /// <summary>
        /// Device tab: vendor and product ID boxes, a find button, a list of results and a box for
        /// the bytes received.
        /// </summary>
        private System.Windows.Forms.TabPage tabMonitor;
        private System.Windows.Forms.GroupBox groupBoxID;
        private System.Windows.Forms.Button buttonFindDevice;
        private System.Windows.Forms.Label labelProductID;
        private System.Windows.Forms.Label labelVendorID;
        private System.Windows.Forms.TextBox txtVendorID;
        private System.Windows.Forms.TextBox txtProductID;
        private System.Windows.Forms.GroupBox groupBoxlstResults;
        private System.Windows.Forms.ListBox lstResults;
        private System.Windows.Forms.GroupBox groupBoxRcvd;
        private System.Windows.Forms.TextBox txtBytesReceived;
        #endregion
        #region 手动控制
        private System.Windows.Forms.TabPage tabDali_ARC;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox10;
        /// <summary>
        /// A Windows Forms VScrollBar puts Minimum at the top, so Value grows as the thumb moves
        /// down. A user can drag only as far as Maximum - LargeChange + 1, so with Maximum 254 and
        /// LargeChange 10 the highest reachable value is 245. The same limit holds for the
        /// HScrollBar controls below.
        /// </summary>
        private System.Windows.Forms.VScrollBar vScrollBarDemoSat;
        private System.Windows.Forms.TextBox textBoxDemoSat;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.VScrollBar vScrollBarDemoStep;
        private System.Windows.Forms.TextBox textBoxDemoStep;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.VScrollBar vScrollBarDemoVal;
        private System.Windows.Forms.TextBox textBoxDemoVal;

        private System.Windows.Forms.Button buttonDemoColors;

        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// Unlike the ARC1-ARC3 sets, the broadcast set has a scroll bar and a text box but no
        /// address NumericUpDown or group CheckBox. A broadcast frame needs no address: in the
        /// standard its address byte is 0xFE for an arc level and 0xFF for a command.
        /// </summary>
        private System.Windows.Forms.VScrollBar vScrollBar_ARC_BC;
        private System.Windows.Forms.TextBox textBoxValue_ARC_BC;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.VScrollBar vScrollBar_ARC3;
        private System.Windows.Forms.TextBox textBoxValue_ARC3;
        private System.Windows.Forms.NumericUpDown numericUpDown_Addr_ARC3;
        private System.Windows.Forms.CheckBox checkBox_group_ARC3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBox_group_ARC2;
        private System.Windows.Forms.TextBox textBoxValue_ARC2;
        private System.Windows.Forms.NumericUpDown numericUpDown_Addr_ARC2;
        private System.Windows.Forms.VScrollBar vScrollBar_ARC2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox_group_ARC1;
        private System.Windows.Forms.TextBox textBoxValue_ARC1;
        private System.Windows.Forms.NumericUpDown numericUpDown_Addr_ARC1;
        private System.Windows.Forms.VScrollBar vScrollBar_ARC1;
        private System.Windows.Forms.Button ColorDial;
        private System.Windows.Forms.Button buttonQueryOnce;
        private System.Windows.Forms.CheckBox checkBox_Enable_Query;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBoxColor;
        #endregion
        #region DALI指令发送
        /// <summary>
        /// Raw command tab: a daliCmd entry, an address mode and a data value are chosen here, and
        /// the frame sent and any answer are shown.
        /// </summary>
        private System.Windows.Forms.TabPage tabDaliCmd;
        private System.Windows.Forms.Button buttonDaliCommandsSend;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The answer is shown three ways, as text, in decimal and in hexadecimal, while the frame
        /// sent is shown in decimal and hexadecimal.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxDaliCommandsResponseHex;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxDaliCommandsResponseDec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxDaliCommandsResponse;
        private System.Windows.Forms.GroupBox groupBoxDaliCommandsOutput;
        private System.Windows.Forms.TextBox textBoxDaliCommandsSendHex;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxDaliCommandsSendDec;
        private System.Windows.Forms.GroupBox groupBoxDaliCommandsCmd;
        private System.Windows.Forms.GroupBox groupBoxDaliCommandDataValue;
        /// <summary>
        /// Value for commands that take one. In the standard that byte is the DTR value, a
        /// search-address byte, a short address or an arc level. A scene or group number instead
        /// goes into the low four bits of the command byte, so ADD TO GROUP 5 is 0x60 + 5 = 0x65.
        /// </summary>
        private System.Windows.Forms.HScrollBar hScrollBarDaliCommandsValue;
        private System.Windows.Forms.TextBox textBoxDaliCommandsValueDec;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxDaliCommandsValueHex;
        private System.Windows.Forms.ComboBox comboBoxDaliCmds;
        private System.Windows.Forms.GroupBox groupBoxDaliCommandsAddress;
        /// <summary>
        /// In the standard a short address ranges 0-63 and a group 0-15, framed as 0AAAAAAS and
        /// 100GGGGS. A command to short address 5 has address byte (5 &lt;&lt; 1) | 1 = 0x0B, and
        /// one to group 3 has 0x80 | (3 &lt;&lt; 1) | 1 = 0x87.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownDaliCommandAddress;
        private System.Windows.Forms.NumericUpDown numericUpDownDaliCommandGroup;
        /// <summary>
        /// Short address, group or broadcast: the three ways a DALI forward frame can address
        /// control gear.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonDaliAddress;

        private System.Windows.Forms.RadioButton radioButtonDaliAddressGroup;
        private System.Windows.Forms.RadioButton radioButtonDaliAddressBroadcast;
        #endregion
        #region 新版界面
        private System.Windows.Forms.TabPage tabPageIntro;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button Change;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button Query;
        private System.Windows.Forms.Label label15;

        private System.Windows.Forms.GroupBox controlText;

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button OFF;
        private System.Windows.Forms.ComboBox goToSence;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// group0 to group15 are sixteen check boxes, one per DALI group, as many as groupNumflag
        /// has entries.
        /// </summary>
        private System.Windows.Forms.CheckBox group0;
        private System.Windows.Forms.CheckBox group15;
        private System.Windows.Forms.CheckBox group7;
        private System.Windows.Forms.CheckBox group14;
        private System.Windows.Forms.CheckBox group6;
        private System.Windows.Forms.CheckBox group13;
        private System.Windows.Forms.CheckBox group5;
        private System.Windows.Forms.CheckBox group12;
        private System.Windows.Forms.CheckBox group4;
        private System.Windows.Forms.CheckBox group11;
        private System.Windows.Forms.CheckBox group3;
        private System.Windows.Forms.CheckBox group10;
        private System.Windows.Forms.CheckBox group2;
        private System.Windows.Forms.CheckBox group9;
        private System.Windows.Forms.CheckBox group1;
        private System.Windows.Forms.CheckBox group8;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// The two halves match QUERY GROUPS 0-7 and QUERY GROUPS 8-15 in daliCmd. In the standard
        /// each of those is answered with one byte in which bit n stands for group n of that half,
        /// so 0x05 means groups 0 and 2 of the half.
        /// </summary>
        private System.Windows.Forms.TextBox textG8To15;
        private System.Windows.Forms.TextBox textG0To7;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button read;
        private System.Windows.Forms.NumericUpDown modifyAddr;
        private System.Windows.Forms.Label Q_version;
        private System.Windows.Forms.Label Q_devType;
        private System.Windows.Forms.Label Q_PF;
        private System.Windows.Forms.Label Q_MSA;
        private System.Windows.Forms.Label Q_RS;
        private System.Windows.Forms.Label Q_FR;
        private System.Windows.Forms.Label Q_LE;
        private System.Windows.Forms.Label Q_LAPO;
        private System.Windows.Forms.Label Q_LF;
        private System.Windows.Forms.Label Q_SOB;
        private System.Windows.Forms.NumericUpDown addAddr;
        private System.Windows.Forms.TabPage tabSence;
        private System.Windows.Forms.TabPage tabPara;
        /// <summary>
        /// hScrollBar1 to hScrollBar16, textBox1 to textBox16 and Sence0 to Sence15 come sixteen of
        /// each, as DALI has sixteen scenes. In the standard a scene level is a byte in which 255
        /// means the gear is not part of that scene, the value REMOVE FROM SCENE stores.
        /// </summary>
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox Sence0;
        private System.Windows.Forms.Label Sence;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.CheckBox indSence;
        private System.Windows.Forms.CheckBox broaChoice;
        private System.Windows.Forms.ComboBox GroupSence;
        private System.Windows.Forms.CheckBox GroupChoice;
        private System.Windows.Forms.GroupBox Choice;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.CheckBox Sence15;
        private System.Windows.Forms.CheckBox Sence14;
        private System.Windows.Forms.CheckBox Sence7;
        private System.Windows.Forms.CheckBox Sence13;
        private System.Windows.Forms.CheckBox Sence6;
        private System.Windows.Forms.CheckBox Sence12;
        private System.Windows.Forms.CheckBox Sence5;
        private System.Windows.Forms.CheckBox Sence11;
        private System.Windows.Forms.CheckBox Sence4;
        private System.Windows.Forms.CheckBox Sence10;
        private System.Windows.Forms.CheckBox Sence3;
        private System.Windows.Forms.CheckBox Sence9;
        private System.Windows.Forms.CheckBox Sence2;
        private System.Windows.Forms.HScrollBar hScrollBar16;
        private System.Windows.Forms.CheckBox Sence1;
        private System.Windows.Forms.HScrollBar hScrollBar15;
        private System.Windows.Forms.HScrollBar hScrollBar8;
        private System.Windows.Forms.HScrollBar hScrollBar14;
        private System.Windows.Forms.HScrollBar hScrollBar7;
        private System.Windows.Forms.HScrollBar hScrollBar13;
        private System.Windows.Forms.HScrollBar hScrollBar6;
        private System.Windows.Forms.HScrollBar hScrollBar12;
        private System.Windows.Forms.HScrollBar hScrollBar5;
        private System.Windows.Forms.CheckBox Sence8;
        private System.Windows.Forms.HScrollBar hScrollBar4;
        private System.Windows.Forms.HScrollBar hScrollBar11;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.HScrollBar hScrollBar3;
        private System.Windows.Forms.HScrollBar hScrollBar10;
        private System.Windows.Forms.HScrollBar hScrollBar9;
        private System.Windows.Forms.HScrollBar hScrollBar2;
        private System.Windows.Forms.Button SenceSave;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.ComboBox comboBox4;
        /// <summary>
        /// Three check boxes, as many as the nonzero values of parametersChoice.
        /// </summary>
        private System.Windows.Forms.CheckBox P_CBox3;
        private System.Windows.Forms.CheckBox P_CBox2;
        private System.Windows.Forms.CheckBox P_CBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label Dimlevel;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox textBox43;
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.TextBox textBox42;
        private System.Windows.Forms.TextBox textBox38;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.TextBox textBox41;
        private System.Windows.Forms.TextBox textBox37;
        private System.Windows.Forms.TextBox textBox36;
        private System.Windows.Forms.TextBox textBox40;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button SenceRead;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.NumericUpDown sceneChangeTime;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.CheckBox checkAuto;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Timer timerScenesSwitch;
        /// <summary>
        /// led0 to led63 are sixty-four buttons, one for each DALI short address 0-63 and each
        /// entry of led_flag.
        /// </summary>
        private System.Windows.Forms.Button led0;
        private System.Windows.Forms.Button led1;
        private System.Windows.Forms.Button led2;
        private System.Windows.Forms.Button led16;
        private System.Windows.Forms.Button led15;
        private System.Windows.Forms.Button led14;
        private System.Windows.Forms.Button led13;
        private System.Windows.Forms.Button led12;
        private System.Windows.Forms.Button led11;
        private System.Windows.Forms.Button led10;
        private System.Windows.Forms.Button led9;
        private System.Windows.Forms.Button led8;
        private System.Windows.Forms.Button led7;
        private System.Windows.Forms.Button led6;
        private System.Windows.Forms.Button led5;
        private System.Windows.Forms.Button led4;
        private System.Windows.Forms.Button led3;
        private System.Windows.Forms.Button led63;
        private System.Windows.Forms.Button led62;
        private System.Windows.Forms.Button led61;
        private System.Windows.Forms.Button led60;
        private System.Windows.Forms.Button led59;
        private System.Windows.Forms.Button led58;
        private System.Windows.Forms.Button led57;
        private System.Windows.Forms.Button led56;
        private System.Windows.Forms.Button led55;
        private System.Windows.Forms.Button led54;
        private System.Windows.Forms.Button led53;
        private System.Windows.Forms.Button led52;
        private System.Windows.Forms.Button led51;
        private System.Windows.Forms.Button led50;
        private System.Windows.Forms.Button led49;
        private System.Windows.Forms.Button led48;
        private System.Windows.Forms.Button led47;
        private System.Windows.Forms.Button led46;
        private System.Windows.Forms.Button led45;
        private System.Windows.Forms.Button led44;
        private System.Windows.Forms.Button led43;
        private System.Windows.Forms.Button led42;
        private System.Windows.Forms.Button led41;
        private System.Windows.Forms.Button led40;
        private System.Windows.Forms.Button led39;
        private System.Windows.Forms.Button led38;
        private System.Windows.Forms.Button led37;
        private System.Windows.Forms.Button led36;
        private System.Windows.Forms.Button led35;
        private System.Windows.Forms.Button led34;
        private System.Windows.Forms.Button led33;
        private System.Windows.Forms.Button led32;
        private System.Windows.Forms.Button led31;
        private System.Windows.Forms.Button led30;
        private System.Windows.Forms.Button led29;
        private System.Windows.Forms.Button led28;
        private System.Windows.Forms.Button led27;
        private System.Windows.Forms.Button led26;
        private System.Windows.Forms.Button led25;
        private System.Windows.Forms.Button led24;
        private System.Windows.Forms.Button led23;
        private System.Windows.Forms.Button led22;
        private System.Windows.Forms.Button led21;
        private System.Windows.Forms.Button led20;
        private System.Windows.Forms.Button led19;
        private System.Windows.Forms.Button led18;
        private System.Windows.Forms.Button led17;
        private System.Windows.Forms.TextBox masterLink;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timerDetect;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        #endregion

        #region ARCxx
        /// <summary>
        /// A byte covers 0-255. In DALI an arc level runs 0-254, and 255 in a DIRECT ARC POWER
        /// frame is the special MASK value, not a level.
        /// </summary>
        private byte Value_ARC1;
        private byte Value_ARC2;
        private byte Value_ARC3;
        private byte Value_ARC_BC;
        /// <summary>
        /// The address bytes start at 0, which is itself a valid short address.
        /// </summary>
        private byte Address_ARC1;
        private byte Address_ARC2;
        private byte Address_ARC3;
        private byte Address_ARC_BC;
        #endregion

        #region 项目
        public DaliForm()
        {
            // Creates the control fields, so anything that uses a control has to come after this
            // call.
            InitializeComponent();

            // FrmMy points to this instance from here on.
            FrmMy = this;
            MyHid = new Hid();
            MyDeviceManagement = new DeviceManagement();
            // Built once here. CreateDialogAbout uses none of this form's controls, only the
            // FormAboutBox resources and Application.ProductVersion.
            DialogAbout = CreateDialogAbout();

            // Last step. daliCmd is already filled when this runs, because field initializers run
            // before a constructor body.
            initDaliCmds();
        }

        /// <summary>
        /// Builds the About window: the program's name and version, with its strings from
        /// FormAboutBox.resx.
        /// </summary>
        private Form CreateDialogAbout()
        {
            // A plain Form built in code, not by the designer. It is returned without being shown.
            Form dialog = new Form();
            Label labelAbout = new Label();
            Button buttonOK = new Button();

            // The label and the button both end 12 pixels from the right edge of the 400-wide
            // client area: 12 + 376 = 388 and 313 + 75 = 388, with 400 - 388 = 12.
            labelAbout.Location = new Point(12, 12);
            labelAbout.Size = new Size(376, 48);
            // GetString returns null for a missing name, and String.Format throws
            // ArgumentNullException on a null format, so VersionText must exist in the resources.
            // Any {0} in it receives Application.ProductVersion.
            labelAbout.Text = FormAboutBox.ResourceManager.GetString("ProductText") + "\r\n"
                + String.Format(FormAboutBox.ResourceManager.GetString("VersionText"), Application.ProductVersion);

            // When the window is shown with ShowDialog, clicking a button whose DialogResult is
            // set closes it and returns that result, here OK.
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(313, 72);
            buttonOK.Size = new Size(75, 23);
            buttonOK.Text = "OK";

            // Pressing Enter clicks the OK button.
            dialog.AcceptButton = buttonOK;
            // A height of 107 leaves 12 pixels under the button: 72 + 23 = 95, and 107 - 95 = 12,
            // matching the 12-pixel top and side margins.
            dialog.ClientSize = new Size(400, 107);
            dialog.Controls.Add(labelAbout);
            dialog.Controls.Add(buttonOK);
            // A fixed border, no maximize or minimize box and no taskbar entry keep the window at
            // its set size. CenterParent centres it on its owner when it is shown modally.
            dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
            dialog.MaximizeBox = false;
            dialog.MinimizeBox = false;
            dialog.ShowInTaskbar = false;
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.Text = FormAboutBox.ResourceManager.GetString("Title");
            return dialog;
        }

        /// <summary>
        /// Dispose of the resources (other than memory) used by the form.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; False to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only when disposing is true, that is on a call through
            // Dispose(). components stays null when the designer adds nothing that needs it, hence
            // the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the Form's own window handle and controls are released whether or
            // not components existed.
            base.Dispose(disposing);
        }
        #endregion
    }
}
