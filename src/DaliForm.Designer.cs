namespace GenericHid
{
    partial class DaliForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabMonitor = new System.Windows.Forms.TabPage();
            this.tabDali_ARC = new System.Windows.Forms.TabPage();
            this.tabDaliCmd = new System.Windows.Forms.TabPage();
            this.tabPageIntro = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabSence = new System.Windows.Forms.TabPage();
            this.tabPara = new System.Windows.Forms.TabPage();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_HID = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBoxID = new System.Windows.Forms.GroupBox();
            this.labelVendorID = new System.Windows.Forms.Label();
            this.txtVendorID = new System.Windows.Forms.TextBox();
            this.labelProductID = new System.Windows.Forms.Label();
            this.txtProductID = new System.Windows.Forms.TextBox();
            this.buttonFindDevice = new System.Windows.Forms.Button();
            this.groupBoxlstResults = new System.Windows.Forms.GroupBox();
            this.lstResults = new System.Windows.Forms.ListBox();
            this.groupBoxRcvd = new System.Windows.Forms.GroupBox();
            this.txtBytesReceived = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.vScrollBar_ARC1 = new System.Windows.Forms.VScrollBar();
            this.textBoxValue_ARC1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_Addr_ARC1 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_group_ARC1 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.vScrollBar_ARC2 = new System.Windows.Forms.VScrollBar();
            this.textBoxValue_ARC2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_Addr_ARC2 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_group_ARC2 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.vScrollBar_ARC3 = new System.Windows.Forms.VScrollBar();
            this.textBoxValue_ARC3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_Addr_ARC3 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_group_ARC3 = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.vScrollBar_ARC_BC = new System.Windows.Forms.VScrollBar();
            this.textBoxValue_ARC_BC = new System.Windows.Forms.TextBox();
            this.ColorDial = new System.Windows.Forms.Button();
            this.buttonQueryOnce = new System.Windows.Forms.Button();
            this.checkBox_Enable_Query = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBoxColor = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.vScrollBarDemoSat = new System.Windows.Forms.VScrollBar();
            this.textBoxDemoSat = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.vScrollBarDemoVal = new System.Windows.Forms.VScrollBar();
            this.textBoxDemoVal = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.vScrollBarDemoStep = new System.Windows.Forms.VScrollBar();
            this.textBoxDemoStep = new System.Windows.Forms.TextBox();
            this.buttonDemoColors = new System.Windows.Forms.Button();
            this.groupBoxDaliCommandsCmd = new System.Windows.Forms.GroupBox();
            this.comboBoxDaliCmds = new System.Windows.Forms.ComboBox();
            this.groupBoxDaliCommandsAddress = new System.Windows.Forms.GroupBox();
            this.radioButtonDaliAddressBroadcast = new System.Windows.Forms.RadioButton();
            this.radioButtonDaliAddressGroup = new System.Windows.Forms.RadioButton();
            this.radioButtonDaliAddress = new System.Windows.Forms.RadioButton();
            this.numericUpDownDaliCommandGroup = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDaliCommandAddress = new System.Windows.Forms.NumericUpDown();
            this.groupBoxDaliCommandDataValue = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxDaliCommandsValueDec = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxDaliCommandsValueHex = new System.Windows.Forms.TextBox();
            this.hScrollBarDaliCommandsValue = new System.Windows.Forms.HScrollBar();
            this.buttonDaliCommandsSend = new System.Windows.Forms.Button();
            this.groupBoxDaliCommandsOutput = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxDaliCommandsSendDec = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxDaliCommandsSendHex = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxDaliCommandsResponse = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxDaliCommandsResponseDec = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxDaliCommandsResponseHex = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.led0 = new System.Windows.Forms.Button();
            this.led1 = new System.Windows.Forms.Button();
            this.led2 = new System.Windows.Forms.Button();
            this.led3 = new System.Windows.Forms.Button();
            this.led4 = new System.Windows.Forms.Button();
            this.led5 = new System.Windows.Forms.Button();
            this.led6 = new System.Windows.Forms.Button();
            this.led7 = new System.Windows.Forms.Button();
            this.led8 = new System.Windows.Forms.Button();
            this.led9 = new System.Windows.Forms.Button();
            this.led10 = new System.Windows.Forms.Button();
            this.led11 = new System.Windows.Forms.Button();
            this.led12 = new System.Windows.Forms.Button();
            this.led13 = new System.Windows.Forms.Button();
            this.led14 = new System.Windows.Forms.Button();
            this.led15 = new System.Windows.Forms.Button();
            this.led16 = new System.Windows.Forms.Button();
            this.led17 = new System.Windows.Forms.Button();
            this.led18 = new System.Windows.Forms.Button();
            this.led19 = new System.Windows.Forms.Button();
            this.led20 = new System.Windows.Forms.Button();
            this.led21 = new System.Windows.Forms.Button();
            this.led22 = new System.Windows.Forms.Button();
            this.led23 = new System.Windows.Forms.Button();
            this.led24 = new System.Windows.Forms.Button();
            this.led25 = new System.Windows.Forms.Button();
            this.led26 = new System.Windows.Forms.Button();
            this.led27 = new System.Windows.Forms.Button();
            this.led28 = new System.Windows.Forms.Button();
            this.led29 = new System.Windows.Forms.Button();
            this.led30 = new System.Windows.Forms.Button();
            this.led31 = new System.Windows.Forms.Button();
            this.led32 = new System.Windows.Forms.Button();
            this.led33 = new System.Windows.Forms.Button();
            this.led34 = new System.Windows.Forms.Button();
            this.led35 = new System.Windows.Forms.Button();
            this.led36 = new System.Windows.Forms.Button();
            this.led37 = new System.Windows.Forms.Button();
            this.led38 = new System.Windows.Forms.Button();
            this.led39 = new System.Windows.Forms.Button();
            this.led40 = new System.Windows.Forms.Button();
            this.led41 = new System.Windows.Forms.Button();
            this.led42 = new System.Windows.Forms.Button();
            this.led43 = new System.Windows.Forms.Button();
            this.led44 = new System.Windows.Forms.Button();
            this.led45 = new System.Windows.Forms.Button();
            this.led46 = new System.Windows.Forms.Button();
            this.led47 = new System.Windows.Forms.Button();
            this.led48 = new System.Windows.Forms.Button();
            this.led49 = new System.Windows.Forms.Button();
            this.led50 = new System.Windows.Forms.Button();
            this.led51 = new System.Windows.Forms.Button();
            this.led52 = new System.Windows.Forms.Button();
            this.led53 = new System.Windows.Forms.Button();
            this.led54 = new System.Windows.Forms.Button();
            this.led55 = new System.Windows.Forms.Button();
            this.led56 = new System.Windows.Forms.Button();
            this.led57 = new System.Windows.Forms.Button();
            this.led58 = new System.Windows.Forms.Button();
            this.led59 = new System.Windows.Forms.Button();
            this.led60 = new System.Windows.Forms.Button();
            this.led61 = new System.Windows.Forms.Button();
            this.led62 = new System.Windows.Forms.Button();
            this.led63 = new System.Windows.Forms.Button();
            this.label79 = new System.Windows.Forms.Label();
            this.masterLink = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.modifyAddr = new System.Windows.Forms.NumericUpDown();
            this.Change = new System.Windows.Forms.Button();
            this.label84 = new System.Windows.Forms.Label();
            this.controlText = new System.Windows.Forms.GroupBox();
            this.OFF = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.label80 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Q_version = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Q_devType = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.Query = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.Q_SOB = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Q_LF = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.Q_LAPO = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Q_LE = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.Q_FR = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.Q_RS = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.Q_MSA = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.Q_PF = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.goToSence = new System.Windows.Forms.ComboBox();
            this.button15 = new System.Windows.Forms.Button();
            this.checkAuto = new System.Windows.Forms.CheckBox();
            this.label77 = new System.Windows.Forms.Label();
            this.sceneChangeTime = new System.Windows.Forms.NumericUpDown();
            this.label78 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.addAddr = new System.Windows.Forms.NumericUpDown();
            this.read = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.group0 = new System.Windows.Forms.CheckBox();
            this.group1 = new System.Windows.Forms.CheckBox();
            this.group2 = new System.Windows.Forms.CheckBox();
            this.group3 = new System.Windows.Forms.CheckBox();
            this.group4 = new System.Windows.Forms.CheckBox();
            this.group5 = new System.Windows.Forms.CheckBox();
            this.group6 = new System.Windows.Forms.CheckBox();
            this.group7 = new System.Windows.Forms.CheckBox();
            this.group8 = new System.Windows.Forms.CheckBox();
            this.group9 = new System.Windows.Forms.CheckBox();
            this.group10 = new System.Windows.Forms.CheckBox();
            this.group11 = new System.Windows.Forms.CheckBox();
            this.group12 = new System.Windows.Forms.CheckBox();
            this.group13 = new System.Windows.Forms.CheckBox();
            this.group14 = new System.Windows.Forms.CheckBox();
            this.group15 = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textG0To7 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textG8To15 = new System.Windows.Forms.TextBox();
            this.Choice = new System.Windows.Forms.GroupBox();
            this.indSence = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.broaChoice = new System.Windows.Forms.CheckBox();
            this.GroupChoice = new System.Windows.Forms.CheckBox();
            this.GroupSence = new System.Windows.Forms.ComboBox();
            this.SenceSave = new System.Windows.Forms.Button();
            this.SenceRead = new System.Windows.Forms.Button();
            this.Sence = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.Sence0 = new System.Windows.Forms.CheckBox();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Sence1 = new System.Windows.Forms.CheckBox();
            this.hScrollBar2 = new System.Windows.Forms.HScrollBar();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Sence2 = new System.Windows.Forms.CheckBox();
            this.hScrollBar3 = new System.Windows.Forms.HScrollBar();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.Sence3 = new System.Windows.Forms.CheckBox();
            this.hScrollBar4 = new System.Windows.Forms.HScrollBar();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.Sence4 = new System.Windows.Forms.CheckBox();
            this.hScrollBar5 = new System.Windows.Forms.HScrollBar();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.Sence5 = new System.Windows.Forms.CheckBox();
            this.hScrollBar6 = new System.Windows.Forms.HScrollBar();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.Sence6 = new System.Windows.Forms.CheckBox();
            this.hScrollBar7 = new System.Windows.Forms.HScrollBar();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.Sence7 = new System.Windows.Forms.CheckBox();
            this.hScrollBar8 = new System.Windows.Forms.HScrollBar();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.Sence8 = new System.Windows.Forms.CheckBox();
            this.hScrollBar9 = new System.Windows.Forms.HScrollBar();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.Sence9 = new System.Windows.Forms.CheckBox();
            this.hScrollBar10 = new System.Windows.Forms.HScrollBar();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.Sence10 = new System.Windows.Forms.CheckBox();
            this.hScrollBar11 = new System.Windows.Forms.HScrollBar();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.Sence11 = new System.Windows.Forms.CheckBox();
            this.hScrollBar12 = new System.Windows.Forms.HScrollBar();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.Sence12 = new System.Windows.Forms.CheckBox();
            this.hScrollBar13 = new System.Windows.Forms.HScrollBar();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.Sence13 = new System.Windows.Forms.CheckBox();
            this.hScrollBar14 = new System.Windows.Forms.HScrollBar();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.Sence14 = new System.Windows.Forms.CheckBox();
            this.hScrollBar15 = new System.Windows.Forms.HScrollBar();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.Sence15 = new System.Windows.Forms.CheckBox();
            this.hScrollBar16 = new System.Windows.Forms.HScrollBar();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.P_CBox1 = new System.Windows.Forms.CheckBox();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.P_CBox2 = new System.Windows.Forms.CheckBox();
            this.P_CBox3 = new System.Windows.Forms.CheckBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Dimlevel = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.timer_query_level = new System.Windows.Forms.Timer(this.components);
            this.timerDemo = new System.Windows.Forms.Timer(this.components);
            this.timerScenesSwitch = new System.Windows.Forms.Timer(this.components);
            this.timerDetect = new System.Windows.Forms.Timer(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl.SuspendLayout();
            this.tabMonitor.SuspendLayout();
            this.tabDali_ARC.SuspendLayout();
            this.tabDaliCmd.SuspendLayout();
            this.tabPageIntro.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabSence.SuspendLayout();
            this.tabPara.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBoxID.SuspendLayout();
            this.groupBoxlstResults.SuspendLayout();
            this.groupBoxRcvd.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBoxDaliCommandsCmd.SuspendLayout();
            this.groupBoxDaliCommandsAddress.SuspendLayout();
            this.groupBoxDaliCommandDataValue.SuspendLayout();
            this.groupBoxDaliCommandsOutput.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.controlText.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.Choice.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Addr_ARC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Addr_ARC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Addr_ARC3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaliCommandGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaliCommandAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modifyAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sceneChangeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabMonitor);
            this.tabControl.Controls.Add(this.tabDali_ARC);
            this.tabControl.Controls.Add(this.tabDaliCmd);
            this.tabControl.Controls.Add(this.tabPageIntro);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabSence);
            this.tabControl.Controls.Add(this.tabPara);
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Location = new System.Drawing.Point(0, 24);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(944, 594);
            // 
            // tabMonitor
            // 
            this.tabMonitor.Controls.Add(this.groupBoxID);
            this.tabMonitor.Controls.Add(this.groupBoxlstResults);
            this.tabMonitor.Controls.Add(this.groupBoxRcvd);
            this.tabMonitor.Location = new System.Drawing.Point(4, 22);
            this.tabMonitor.Name = "tabMonitor";
            this.tabMonitor.Padding = new System.Windows.Forms.Padding(3);
            this.tabMonitor.Size = new System.Drawing.Size(936, 568);
            this.tabMonitor.TabIndex = 0;
            this.tabMonitor.Text = "Monitor";
            this.tabMonitor.UseVisualStyleBackColor = true;
            // 
            // tabDali_ARC
            // 
            this.tabDali_ARC.Controls.Add(this.groupBox2);
            this.tabDali_ARC.Controls.Add(this.groupBox3);
            this.tabDali_ARC.Controls.Add(this.groupBox4);
            this.tabDali_ARC.Controls.Add(this.groupBox6);
            this.tabDali_ARC.Controls.Add(this.ColorDial);
            this.tabDali_ARC.Controls.Add(this.buttonQueryOnce);
            this.tabDali_ARC.Controls.Add(this.checkBox_Enable_Query);
            this.tabDali_ARC.Controls.Add(this.label6);
            this.tabDali_ARC.Controls.Add(this.pictureBoxColor);
            this.tabDali_ARC.Controls.Add(this.groupBox7);
            this.tabDali_ARC.Location = new System.Drawing.Point(4, 22);
            this.tabDali_ARC.Name = "tabDali_ARC";
            this.tabDali_ARC.Padding = new System.Windows.Forms.Padding(3);
            this.tabDali_ARC.Size = new System.Drawing.Size(936, 568);
            this.tabDali_ARC.TabIndex = 1;
            this.tabDali_ARC.Text = "ARC";
            this.tabDali_ARC.UseVisualStyleBackColor = true;
            // 
            // tabDaliCmd
            // 
            this.tabDaliCmd.Controls.Add(this.groupBoxDaliCommandsCmd);
            this.tabDaliCmd.Controls.Add(this.groupBoxDaliCommandsAddress);
            this.tabDaliCmd.Controls.Add(this.groupBoxDaliCommandDataValue);
            this.tabDaliCmd.Controls.Add(this.buttonDaliCommandsSend);
            this.tabDaliCmd.Controls.Add(this.groupBoxDaliCommandsOutput);
            this.tabDaliCmd.Controls.Add(this.groupBox1);
            this.tabDaliCmd.Location = new System.Drawing.Point(4, 22);
            this.tabDaliCmd.Name = "tabDaliCmd";
            this.tabDaliCmd.Padding = new System.Windows.Forms.Padding(3);
            this.tabDaliCmd.Size = new System.Drawing.Size(936, 568);
            this.tabDaliCmd.TabIndex = 2;
            this.tabDaliCmd.Text = "DALI Cmd";
            this.tabDaliCmd.UseVisualStyleBackColor = true;
            // 
            // tabPageIntro
            // 
            this.tabPageIntro.Controls.Add(this.pictureBox1);
            this.tabPageIntro.Controls.Add(this.label4);
            this.tabPageIntro.Controls.Add(this.label85);
            this.tabPageIntro.Controls.Add(this.label86);
            this.tabPageIntro.Controls.Add(this.label87);
            this.tabPageIntro.Location = new System.Drawing.Point(4, 22);
            this.tabPageIntro.Name = "tabPageIntro";
            this.tabPageIntro.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageIntro.Size = new System.Drawing.Size(936, 568);
            this.tabPageIntro.TabIndex = 3;
            this.tabPageIntro.Text = "Introduction";
            this.tabPageIntro.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label83);
            this.tabPage1.Controls.Add(this.led0);
            this.tabPage1.Controls.Add(this.led1);
            this.tabPage1.Controls.Add(this.led2);
            this.tabPage1.Controls.Add(this.led3);
            this.tabPage1.Controls.Add(this.led4);
            this.tabPage1.Controls.Add(this.led5);
            this.tabPage1.Controls.Add(this.led6);
            this.tabPage1.Controls.Add(this.led7);
            this.tabPage1.Controls.Add(this.led8);
            this.tabPage1.Controls.Add(this.led9);
            this.tabPage1.Controls.Add(this.led10);
            this.tabPage1.Controls.Add(this.led11);
            this.tabPage1.Controls.Add(this.led12);
            this.tabPage1.Controls.Add(this.led13);
            this.tabPage1.Controls.Add(this.led14);
            this.tabPage1.Controls.Add(this.led15);
            this.tabPage1.Controls.Add(this.led16);
            this.tabPage1.Controls.Add(this.led17);
            this.tabPage1.Controls.Add(this.led18);
            this.tabPage1.Controls.Add(this.led19);
            this.tabPage1.Controls.Add(this.led20);
            this.tabPage1.Controls.Add(this.led21);
            this.tabPage1.Controls.Add(this.led22);
            this.tabPage1.Controls.Add(this.led23);
            this.tabPage1.Controls.Add(this.led24);
            this.tabPage1.Controls.Add(this.led25);
            this.tabPage1.Controls.Add(this.led26);
            this.tabPage1.Controls.Add(this.led27);
            this.tabPage1.Controls.Add(this.led28);
            this.tabPage1.Controls.Add(this.led29);
            this.tabPage1.Controls.Add(this.led30);
            this.tabPage1.Controls.Add(this.led31);
            this.tabPage1.Controls.Add(this.led32);
            this.tabPage1.Controls.Add(this.led33);
            this.tabPage1.Controls.Add(this.led34);
            this.tabPage1.Controls.Add(this.led35);
            this.tabPage1.Controls.Add(this.led36);
            this.tabPage1.Controls.Add(this.led37);
            this.tabPage1.Controls.Add(this.led38);
            this.tabPage1.Controls.Add(this.led39);
            this.tabPage1.Controls.Add(this.led40);
            this.tabPage1.Controls.Add(this.led41);
            this.tabPage1.Controls.Add(this.led42);
            this.tabPage1.Controls.Add(this.led43);
            this.tabPage1.Controls.Add(this.led44);
            this.tabPage1.Controls.Add(this.led45);
            this.tabPage1.Controls.Add(this.led46);
            this.tabPage1.Controls.Add(this.led47);
            this.tabPage1.Controls.Add(this.led48);
            this.tabPage1.Controls.Add(this.led49);
            this.tabPage1.Controls.Add(this.led50);
            this.tabPage1.Controls.Add(this.led51);
            this.tabPage1.Controls.Add(this.led52);
            this.tabPage1.Controls.Add(this.led53);
            this.tabPage1.Controls.Add(this.led54);
            this.tabPage1.Controls.Add(this.led55);
            this.tabPage1.Controls.Add(this.led56);
            this.tabPage1.Controls.Add(this.led57);
            this.tabPage1.Controls.Add(this.led58);
            this.tabPage1.Controls.Add(this.led59);
            this.tabPage1.Controls.Add(this.led60);
            this.tabPage1.Controls.Add(this.led61);
            this.tabPage1.Controls.Add(this.led62);
            this.tabPage1.Controls.Add(this.led63);
            this.tabPage1.Controls.Add(this.label79);
            this.tabPage1.Controls.Add(this.masterLink);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.button16);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.controlText);
            this.tabPage1.Controls.Add(this.groupBox11);
            this.tabPage1.Controls.Add(this.groupBox12);
            this.tabPage1.Controls.Add(this.label82);
            this.tabPage1.Controls.Add(this.label81);
            this.tabPage1.Controls.Add(this.goToSence);
            this.tabPage1.Controls.Add(this.button15);
            this.tabPage1.Controls.Add(this.checkAuto);
            this.tabPage1.Controls.Add(this.label77);
            this.tabPage1.Controls.Add(this.sceneChangeTime);
            this.tabPage1.Controls.Add(this.label78);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(936, 568);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "Lamps";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.addAddr);
            this.tabPage2.Controls.Add(this.read);
            this.tabPage2.Controls.Add(this.Save);
            this.tabPage2.Controls.Add(this.group0);
            this.tabPage2.Controls.Add(this.group1);
            this.tabPage2.Controls.Add(this.group2);
            this.tabPage2.Controls.Add(this.group3);
            this.tabPage2.Controls.Add(this.group4);
            this.tabPage2.Controls.Add(this.group5);
            this.tabPage2.Controls.Add(this.group6);
            this.tabPage2.Controls.Add(this.group7);
            this.tabPage2.Controls.Add(this.group8);
            this.tabPage2.Controls.Add(this.group9);
            this.tabPage2.Controls.Add(this.group10);
            this.tabPage2.Controls.Add(this.group11);
            this.tabPage2.Controls.Add(this.group12);
            this.tabPage2.Controls.Add(this.group13);
            this.tabPage2.Controls.Add(this.group14);
            this.tabPage2.Controls.Add(this.group15);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.textG0To7);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.textG8To15);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(936, 568);
            this.tabPage2.TabIndex = 5;
            this.tabPage2.Text = "Groups";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabSence
            // 
            this.tabSence.Controls.Add(this.Choice);
            this.tabSence.Controls.Add(this.SenceSave);
            this.tabSence.Controls.Add(this.SenceRead);
            this.tabSence.Controls.Add(this.Sence);
            this.tabSence.Controls.Add(this.label27);
            this.tabSence.Controls.Add(this.label35);
            this.tabSence.Controls.Add(this.label28);
            this.tabSence.Controls.Add(this.Sence0);
            this.tabSence.Controls.Add(this.hScrollBar1);
            this.tabSence.Controls.Add(this.textBox1);
            this.tabSence.Controls.Add(this.label29);
            this.tabSence.Controls.Add(this.Sence1);
            this.tabSence.Controls.Add(this.hScrollBar2);
            this.tabSence.Controls.Add(this.textBox2);
            this.tabSence.Controls.Add(this.label30);
            this.tabSence.Controls.Add(this.Sence2);
            this.tabSence.Controls.Add(this.hScrollBar3);
            this.tabSence.Controls.Add(this.textBox3);
            this.tabSence.Controls.Add(this.label31);
            this.tabSence.Controls.Add(this.Sence3);
            this.tabSence.Controls.Add(this.hScrollBar4);
            this.tabSence.Controls.Add(this.textBox4);
            this.tabSence.Controls.Add(this.label32);
            this.tabSence.Controls.Add(this.Sence4);
            this.tabSence.Controls.Add(this.hScrollBar5);
            this.tabSence.Controls.Add(this.textBox5);
            this.tabSence.Controls.Add(this.label33);
            this.tabSence.Controls.Add(this.Sence5);
            this.tabSence.Controls.Add(this.hScrollBar6);
            this.tabSence.Controls.Add(this.textBox6);
            this.tabSence.Controls.Add(this.label34);
            this.tabSence.Controls.Add(this.Sence6);
            this.tabSence.Controls.Add(this.hScrollBar7);
            this.tabSence.Controls.Add(this.textBox7);
            this.tabSence.Controls.Add(this.label36);
            this.tabSence.Controls.Add(this.Sence7);
            this.tabSence.Controls.Add(this.hScrollBar8);
            this.tabSence.Controls.Add(this.textBox8);
            this.tabSence.Controls.Add(this.label37);
            this.tabSence.Controls.Add(this.Sence8);
            this.tabSence.Controls.Add(this.hScrollBar9);
            this.tabSence.Controls.Add(this.textBox9);
            this.tabSence.Controls.Add(this.label38);
            this.tabSence.Controls.Add(this.Sence9);
            this.tabSence.Controls.Add(this.hScrollBar10);
            this.tabSence.Controls.Add(this.textBox10);
            this.tabSence.Controls.Add(this.label39);
            this.tabSence.Controls.Add(this.Sence10);
            this.tabSence.Controls.Add(this.hScrollBar11);
            this.tabSence.Controls.Add(this.textBox11);
            this.tabSence.Controls.Add(this.label40);
            this.tabSence.Controls.Add(this.Sence11);
            this.tabSence.Controls.Add(this.hScrollBar12);
            this.tabSence.Controls.Add(this.textBox12);
            this.tabSence.Controls.Add(this.label41);
            this.tabSence.Controls.Add(this.Sence12);
            this.tabSence.Controls.Add(this.hScrollBar13);
            this.tabSence.Controls.Add(this.textBox13);
            this.tabSence.Controls.Add(this.label42);
            this.tabSence.Controls.Add(this.Sence13);
            this.tabSence.Controls.Add(this.hScrollBar14);
            this.tabSence.Controls.Add(this.textBox14);
            this.tabSence.Controls.Add(this.label43);
            this.tabSence.Controls.Add(this.Sence14);
            this.tabSence.Controls.Add(this.hScrollBar15);
            this.tabSence.Controls.Add(this.textBox15);
            this.tabSence.Controls.Add(this.label44);
            this.tabSence.Controls.Add(this.Sence15);
            this.tabSence.Controls.Add(this.hScrollBar16);
            this.tabSence.Controls.Add(this.textBox16);
            this.tabSence.Location = new System.Drawing.Point(4, 22);
            this.tabSence.Name = "tabSence";
            this.tabSence.Padding = new System.Windows.Forms.Padding(3);
            this.tabSence.Size = new System.Drawing.Size(936, 568);
            this.tabSence.TabIndex = 6;
            this.tabSence.Text = "Scenes";
            this.tabSence.UseVisualStyleBackColor = true;
            // 
            // tabPara
            // 
            this.tabPara.Controls.Add(this.groupBox13);
            this.tabPara.Controls.Add(this.button2);
            this.tabPara.Controls.Add(this.button1);
            this.tabPara.Controls.Add(this.Dimlevel);
            this.tabPara.Controls.Add(this.textBox17);
            this.tabPara.Controls.Add(this.label45);
            this.tabPara.Controls.Add(this.numericUpDown3);
            this.tabPara.Controls.Add(this.label46);
            this.tabPara.Controls.Add(this.numericUpDown4);
            this.tabPara.Controls.Add(this.label47);
            this.tabPara.Controls.Add(this.numericUpDown5);
            this.tabPara.Controls.Add(this.label48);
            this.tabPara.Controls.Add(this.numericUpDown6);
            this.tabPara.Controls.Add(this.label49);
            this.tabPara.Controls.Add(this.numericUpDown7);
            this.tabPara.Controls.Add(this.label50);
            this.tabPara.Controls.Add(this.numericUpDown8);
            this.tabPara.Controls.Add(this.label51);
            this.tabPara.Controls.Add(this.textBox18);
            this.tabPara.Controls.Add(this.label73);
            this.tabPara.Controls.Add(this.textBox41);
            this.tabPara.Controls.Add(this.label74);
            this.tabPara.Controls.Add(this.textBox40);
            this.tabPara.Controls.Add(this.label75);
            this.tabPara.Controls.Add(this.textBox42);
            this.tabPara.Controls.Add(this.label76);
            this.tabPara.Controls.Add(this.textBox43);
            this.tabPara.Controls.Add(this.label52);
            this.tabPara.Controls.Add(this.textBox19);
            this.tabPara.Controls.Add(this.label53);
            this.tabPara.Controls.Add(this.textBox20);
            this.tabPara.Controls.Add(this.label54);
            this.tabPara.Controls.Add(this.textBox21);
            this.tabPara.Controls.Add(this.label55);
            this.tabPara.Controls.Add(this.textBox22);
            this.tabPara.Controls.Add(this.label56);
            this.tabPara.Controls.Add(this.textBox23);
            this.tabPara.Controls.Add(this.label57);
            this.tabPara.Controls.Add(this.textBox24);
            this.tabPara.Controls.Add(this.label58);
            this.tabPara.Controls.Add(this.textBox25);
            this.tabPara.Controls.Add(this.label59);
            this.tabPara.Controls.Add(this.textBox26);
            this.tabPara.Controls.Add(this.label60);
            this.tabPara.Controls.Add(this.textBox27);
            this.tabPara.Controls.Add(this.label61);
            this.tabPara.Controls.Add(this.textBox28);
            this.tabPara.Controls.Add(this.label62);
            this.tabPara.Controls.Add(this.textBox29);
            this.tabPara.Controls.Add(this.label63);
            this.tabPara.Controls.Add(this.textBox30);
            this.tabPara.Controls.Add(this.label64);
            this.tabPara.Controls.Add(this.textBox31);
            this.tabPara.Controls.Add(this.label65);
            this.tabPara.Controls.Add(this.textBox32);
            this.tabPara.Controls.Add(this.label66);
            this.tabPara.Controls.Add(this.textBox33);
            this.tabPara.Controls.Add(this.label67);
            this.tabPara.Controls.Add(this.textBox36);
            this.tabPara.Controls.Add(this.label68);
            this.tabPara.Controls.Add(this.textBox34);
            this.tabPara.Controls.Add(this.label69);
            this.tabPara.Controls.Add(this.textBox37);
            this.tabPara.Controls.Add(this.label70);
            this.tabPara.Controls.Add(this.textBox35);
            this.tabPara.Controls.Add(this.label71);
            this.tabPara.Controls.Add(this.textBox38);
            this.tabPara.Controls.Add(this.label72);
            this.tabPara.Controls.Add(this.textBox39);
            this.tabPara.Location = new System.Drawing.Point(4, 22);
            this.tabPara.Name = "tabPara";
            this.tabPara.Padding = new System.Windows.Forms.Padding(3);
            this.tabPara.Size = new System.Drawing.Size(936, 568);
            this.tabPara.TabIndex = 7;
            this.tabPara.Text = "Parameters";
            this.tabPara.UseVisualStyleBackColor = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(944, 24);
            // 
            // MenuItemHelp
            // 
            this.MenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.MenuItemHelp.Name = "MenuItemHelp";
            this.MenuItemHelp.Size = new System.Drawing.Size(44, 20);
            this.MenuItemHelp.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_HID});
            this.statusStrip1.Location = new System.Drawing.Point(0, 618);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(944, 22);
            // 
            // toolStripStatusLabel_HID
            // 
            this.toolStripStatusLabel_HID.Name = "toolStripStatusLabel_HID";
            this.toolStripStatusLabel_HID.Size = new System.Drawing.Size(80, 17);
            this.toolStripStatusLabel_HID.Text = "DALI Master:";
            // 
            // groupBoxID
            // 
            this.groupBoxID.Controls.Add(this.labelVendorID);
            this.groupBoxID.Controls.Add(this.txtVendorID);
            this.groupBoxID.Controls.Add(this.labelProductID);
            this.groupBoxID.Controls.Add(this.txtProductID);
            this.groupBoxID.Controls.Add(this.buttonFindDevice);
            this.groupBoxID.Location = new System.Drawing.Point(8, 8);
            this.groupBoxID.Name = "groupBoxID";
            this.groupBoxID.Size = new System.Drawing.Size(300, 90);
            this.groupBoxID.TabIndex = 0;
            this.groupBoxID.TabStop = false;
            this.groupBoxID.Text = "Device ID";
            // 
            // labelVendorID
            // 
            this.labelVendorID.AutoSize = true;
            this.labelVendorID.Location = new System.Drawing.Point(12, 24);
            this.labelVendorID.Name = "labelVendorID";
            this.labelVendorID.Size = new System.Drawing.Size(97, 13);
            this.labelVendorID.TabIndex = 0;
            this.labelVendorID.Text = "Vendor ID (hex)";
            // 
            // txtVendorID
            // 
            this.txtVendorID.Location = new System.Drawing.Point(120, 21);
            this.txtVendorID.MaxLength = 4;
            this.txtVendorID.Name = "txtVendorID";
            this.txtVendorID.Size = new System.Drawing.Size(60, 20);
            this.txtVendorID.TabIndex = 1;
            this.txtVendorID.Text = "16C0";
            this.txtVendorID.TextChanged += new System.EventHandler(this.txtVendorID_TextChanged);
            this.txtVendorID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOnlyAcceptHexadecimalInput_KeyPress);
            // 
            // labelProductID
            // 
            this.labelProductID.AutoSize = true;
            this.labelProductID.Location = new System.Drawing.Point(12, 54);
            this.labelProductID.Name = "labelProductID";
            this.labelProductID.Size = new System.Drawing.Size(103, 13);
            this.labelProductID.TabIndex = 2;
            this.labelProductID.Text = "Product ID (hex)";
            // 
            // txtProductID
            // 
            this.txtProductID.Location = new System.Drawing.Point(120, 51);
            this.txtProductID.MaxLength = 4;
            this.txtProductID.Name = "txtProductID";
            this.txtProductID.Size = new System.Drawing.Size(60, 20);
            this.txtProductID.TabIndex = 3;
            this.txtProductID.Text = "05DF";
            this.txtProductID.TextChanged += new System.EventHandler(this.txtProductID_TextChanged);
            this.txtProductID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOnlyAcceptHexadecimalInput_KeyPress);
            // 
            // buttonFindDevice
            // 
            this.buttonFindDevice.Location = new System.Drawing.Point(200, 34);
            this.buttonFindDevice.Name = "buttonFindDevice";
            this.buttonFindDevice.Size = new System.Drawing.Size(80, 25);
            this.buttonFindDevice.TabIndex = 4;
            this.buttonFindDevice.Text = "Find";
            this.buttonFindDevice.UseVisualStyleBackColor = true;
            this.buttonFindDevice.Click += new System.EventHandler(this.buttonFindDevice_Click);
            // 
            // groupBoxlstResults
            // 
            this.groupBoxlstResults.Controls.Add(this.lstResults);
            this.groupBoxlstResults.Location = new System.Drawing.Point(8, 104);
            this.groupBoxlstResults.Name = "groupBoxlstResults";
            this.groupBoxlstResults.Size = new System.Drawing.Size(600, 456);
            this.groupBoxlstResults.TabIndex = 1;
            this.groupBoxlstResults.TabStop = false;
            this.groupBoxlstResults.Text = "Results";
            // 
            // lstResults
            // 
            this.lstResults.FormattingEnabled = true;
            this.lstResults.HorizontalScrollbar = true;
            this.lstResults.Location = new System.Drawing.Point(8, 19);
            this.lstResults.Name = "lstResults";
            this.lstResults.Size = new System.Drawing.Size(584, 420);
            this.lstResults.TabIndex = 0;
            // 
            // groupBoxRcvd
            // 
            this.groupBoxRcvd.Controls.Add(this.txtBytesReceived);
            this.groupBoxRcvd.Location = new System.Drawing.Point(616, 8);
            this.groupBoxRcvd.Name = "groupBoxRcvd";
            this.groupBoxRcvd.Size = new System.Drawing.Size(310, 552);
            this.groupBoxRcvd.TabIndex = 2;
            this.groupBoxRcvd.TabStop = false;
            this.groupBoxRcvd.Text = "Bytes received (click to clear)";
            // 
            // txtBytesReceived
            // 
            this.txtBytesReceived.Location = new System.Drawing.Point(8, 19);
            this.txtBytesReceived.Multiline = true;
            this.txtBytesReceived.Name = "txtBytesReceived";
            this.txtBytesReceived.ReadOnly = true;
            this.txtBytesReceived.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBytesReceived.Size = new System.Drawing.Size(294, 524);
            this.txtBytesReceived.TabIndex = 0;
            this.txtBytesReceived.Click += new System.EventHandler(this.txtBytesReceived_TextClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.vScrollBar_ARC1);
            this.groupBox2.Controls.Add(this.textBoxValue_ARC1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.numericUpDown_Addr_ARC1);
            this.groupBox2.Controls.Add(this.checkBox_group_ARC1);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(110, 360);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Channel 1";
            // 
            // vScrollBar_ARC1
            // 
            this.vScrollBar_ARC1.LargeChange = 1;
            this.vScrollBar_ARC1.Location = new System.Drawing.Point(40, 20);
            this.vScrollBar_ARC1.Maximum = 254;
            this.vScrollBar_ARC1.Name = "vScrollBar_ARC1";
            this.vScrollBar_ARC1.Size = new System.Drawing.Size(30, 220);
            this.vScrollBar_ARC1.TabIndex = 0;
            this.vScrollBar_ARC1.Value = 254;
            this.vScrollBar_ARC1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_ARC1_Scroll);
            // 
            // textBoxValue_ARC1
            // 
            this.textBoxValue_ARC1.Location = new System.Drawing.Point(25, 248);
            this.textBoxValue_ARC1.Name = "textBoxValue_ARC1";
            this.textBoxValue_ARC1.ReadOnly = true;
            this.textBoxValue_ARC1.Size = new System.Drawing.Size(60, 20);
            this.textBoxValue_ARC1.TabIndex = 1;
            this.textBoxValue_ARC1.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 278);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Address";
            // 
            // numericUpDown_Addr_ARC1
            // 
            this.numericUpDown_Addr_ARC1.Location = new System.Drawing.Point(25, 296);
            this.numericUpDown_Addr_ARC1.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown_Addr_ARC1.Name = "numericUpDown_Addr_ARC1";
            this.numericUpDown_Addr_ARC1.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Addr_ARC1.TabIndex = 3;
            this.numericUpDown_Addr_ARC1.ValueChanged += new System.EventHandler(this.numericUpDown_Addr_ARC_ValueChanged);
            // 
            // checkBox_group_ARC1
            // 
            this.checkBox_group_ARC1.AutoSize = true;
            this.checkBox_group_ARC1.Location = new System.Drawing.Point(25, 326);
            this.checkBox_group_ARC1.Name = "checkBox_group_ARC1";
            this.checkBox_group_ARC1.Size = new System.Drawing.Size(53, 17);
            this.checkBox_group_ARC1.TabIndex = 4;
            this.checkBox_group_ARC1.Text = "group";
            this.checkBox_group_ARC1.UseVisualStyleBackColor = true;
            this.checkBox_group_ARC1.CheckedChanged += new System.EventHandler(this.checkBox_group_ARC_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.vScrollBar_ARC2);
            this.groupBox3.Controls.Add(this.textBoxValue_ARC2);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.numericUpDown_Addr_ARC2);
            this.groupBox3.Controls.Add(this.checkBox_group_ARC2);
            this.groupBox3.Location = new System.Drawing.Point(126, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(110, 360);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Channel 2";
            // 
            // vScrollBar_ARC2
            // 
            this.vScrollBar_ARC2.LargeChange = 1;
            this.vScrollBar_ARC2.Location = new System.Drawing.Point(40, 20);
            this.vScrollBar_ARC2.Maximum = 254;
            this.vScrollBar_ARC2.Name = "vScrollBar_ARC2";
            this.vScrollBar_ARC2.Size = new System.Drawing.Size(30, 220);
            this.vScrollBar_ARC2.TabIndex = 0;
            this.vScrollBar_ARC2.Value = 254;
            this.vScrollBar_ARC2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_ARC2_Scroll);
            // 
            // textBoxValue_ARC2
            // 
            this.textBoxValue_ARC2.Location = new System.Drawing.Point(25, 248);
            this.textBoxValue_ARC2.Name = "textBoxValue_ARC2";
            this.textBoxValue_ARC2.ReadOnly = true;
            this.textBoxValue_ARC2.Size = new System.Drawing.Size(60, 20);
            this.textBoxValue_ARC2.TabIndex = 1;
            this.textBoxValue_ARC2.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 278);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Address";
            // 
            // numericUpDown_Addr_ARC2
            // 
            this.numericUpDown_Addr_ARC2.Location = new System.Drawing.Point(25, 296);
            this.numericUpDown_Addr_ARC2.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown_Addr_ARC2.Name = "numericUpDown_Addr_ARC2";
            this.numericUpDown_Addr_ARC2.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Addr_ARC2.TabIndex = 3;
            this.numericUpDown_Addr_ARC2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Addr_ARC2.ValueChanged += new System.EventHandler(this.numericUpDown_Addr_ARC_ValueChanged);
            // 
            // checkBox_group_ARC2
            // 
            this.checkBox_group_ARC2.AutoSize = true;
            this.checkBox_group_ARC2.Location = new System.Drawing.Point(25, 326);
            this.checkBox_group_ARC2.Name = "checkBox_group_ARC2";
            this.checkBox_group_ARC2.Size = new System.Drawing.Size(53, 17);
            this.checkBox_group_ARC2.TabIndex = 4;
            this.checkBox_group_ARC2.Text = "group";
            this.checkBox_group_ARC2.UseVisualStyleBackColor = true;
            this.checkBox_group_ARC2.CheckedChanged += new System.EventHandler(this.checkBox_group_ARC_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.vScrollBar_ARC3);
            this.groupBox4.Controls.Add(this.textBoxValue_ARC3);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.numericUpDown_Addr_ARC3);
            this.groupBox4.Controls.Add(this.checkBox_group_ARC3);
            this.groupBox4.Location = new System.Drawing.Point(244, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(110, 360);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Channel 3";
            // 
            // vScrollBar_ARC3
            // 
            this.vScrollBar_ARC3.LargeChange = 1;
            this.vScrollBar_ARC3.Location = new System.Drawing.Point(40, 20);
            this.vScrollBar_ARC3.Maximum = 254;
            this.vScrollBar_ARC3.Name = "vScrollBar_ARC3";
            this.vScrollBar_ARC3.Size = new System.Drawing.Size(30, 220);
            this.vScrollBar_ARC3.TabIndex = 0;
            this.vScrollBar_ARC3.Value = 254;
            this.vScrollBar_ARC3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_ARC3_Scroll);
            // 
            // textBoxValue_ARC3
            // 
            this.textBoxValue_ARC3.Location = new System.Drawing.Point(25, 248);
            this.textBoxValue_ARC3.Name = "textBoxValue_ARC3";
            this.textBoxValue_ARC3.ReadOnly = true;
            this.textBoxValue_ARC3.Size = new System.Drawing.Size(60, 20);
            this.textBoxValue_ARC3.TabIndex = 1;
            this.textBoxValue_ARC3.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 278);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Address";
            // 
            // numericUpDown_Addr_ARC3
            // 
            this.numericUpDown_Addr_ARC3.Location = new System.Drawing.Point(25, 296);
            this.numericUpDown_Addr_ARC3.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown_Addr_ARC3.Name = "numericUpDown_Addr_ARC3";
            this.numericUpDown_Addr_ARC3.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Addr_ARC3.TabIndex = 3;
            this.numericUpDown_Addr_ARC3.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown_Addr_ARC3.ValueChanged += new System.EventHandler(this.numericUpDown_Addr_ARC_ValueChanged);
            // 
            // checkBox_group_ARC3
            // 
            this.checkBox_group_ARC3.AutoSize = true;
            this.checkBox_group_ARC3.Location = new System.Drawing.Point(25, 326);
            this.checkBox_group_ARC3.Name = "checkBox_group_ARC3";
            this.checkBox_group_ARC3.Size = new System.Drawing.Size(53, 17);
            this.checkBox_group_ARC3.TabIndex = 4;
            this.checkBox_group_ARC3.Text = "group";
            this.checkBox_group_ARC3.UseVisualStyleBackColor = true;
            this.checkBox_group_ARC3.CheckedChanged += new System.EventHandler(this.checkBox_group_ARC_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.vScrollBar_ARC_BC);
            this.groupBox6.Controls.Add(this.textBoxValue_ARC_BC);
            this.groupBox6.Location = new System.Drawing.Point(362, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(110, 360);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Broadcast";
            // 
            // vScrollBar_ARC_BC
            // 
            this.vScrollBar_ARC_BC.LargeChange = 1;
            this.vScrollBar_ARC_BC.Location = new System.Drawing.Point(40, 20);
            this.vScrollBar_ARC_BC.Maximum = 254;
            this.vScrollBar_ARC_BC.Name = "vScrollBar_ARC_BC";
            this.vScrollBar_ARC_BC.Size = new System.Drawing.Size(30, 220);
            this.vScrollBar_ARC_BC.TabIndex = 0;
            this.vScrollBar_ARC_BC.Value = 254;
            this.vScrollBar_ARC_BC.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_ARC_BC_Scroll);
            // 
            // textBoxValue_ARC_BC
            // 
            this.textBoxValue_ARC_BC.Location = new System.Drawing.Point(25, 248);
            this.textBoxValue_ARC_BC.Name = "textBoxValue_ARC_BC";
            this.textBoxValue_ARC_BC.ReadOnly = true;
            this.textBoxValue_ARC_BC.Size = new System.Drawing.Size(60, 20);
            this.textBoxValue_ARC_BC.TabIndex = 1;
            this.textBoxValue_ARC_BC.Text = "0";
            // 
            // ColorDial
            // 
            this.ColorDial.Location = new System.Drawing.Point(8, 380);
            this.ColorDial.Name = "ColorDial";
            this.ColorDial.Size = new System.Drawing.Size(110, 25);
            this.ColorDial.TabIndex = 4;
            this.ColorDial.Text = "Colour...";
            this.ColorDial.UseVisualStyleBackColor = true;
            this.ColorDial.Click += new System.EventHandler(this.ColorDial_Click);
            // 
            // buttonQueryOnce
            // 
            this.buttonQueryOnce.Location = new System.Drawing.Point(126, 380);
            this.buttonQueryOnce.Name = "buttonQueryOnce";
            this.buttonQueryOnce.Size = new System.Drawing.Size(110, 25);
            this.buttonQueryOnce.TabIndex = 5;
            this.buttonQueryOnce.Text = "Query once";
            this.buttonQueryOnce.UseVisualStyleBackColor = true;
            this.buttonQueryOnce.Click += new System.EventHandler(this.buttonQueryOnce_Click);
            // 
            // checkBox_Enable_Query
            // 
            this.checkBox_Enable_Query.AutoSize = true;
            this.checkBox_Enable_Query.Location = new System.Drawing.Point(244, 384);
            this.checkBox_Enable_Query.Name = "checkBox_Enable_Query";
            this.checkBox_Enable_Query.Size = new System.Drawing.Size(133, 17);
            this.checkBox_Enable_Query.TabIndex = 6;
            this.checkBox_Enable_Query.Text = "Query every second";
            this.checkBox_Enable_Query.UseVisualStyleBackColor = true;
            this.checkBox_Enable_Query.CheckedChanged += new System.EventHandler(this.checkBox_Enable_Query_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(400, 384);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Colour";
            // 
            // pictureBoxColor
            // 
            this.pictureBoxColor.BackColor = System.Drawing.Color.Black;
            this.pictureBoxColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxColor.Location = new System.Drawing.Point(446, 380);
            this.pictureBoxColor.Name = "pictureBoxColor";
            this.pictureBoxColor.Size = new System.Drawing.Size(62, 62);
            this.pictureBoxColor.TabIndex = 8;
            this.pictureBoxColor.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox10);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.groupBox9);
            this.groupBox7.Controls.Add(this.buttonDemoColors);
            this.groupBox7.Location = new System.Drawing.Point(490, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(330, 360);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Colour demo";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.vScrollBarDemoSat);
            this.groupBox10.Controls.Add(this.textBoxDemoSat);
            this.groupBox10.Location = new System.Drawing.Point(10, 20);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(100, 280);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Saturation";
            // 
            // vScrollBarDemoSat
            // 
            this.vScrollBarDemoSat.LargeChange = 1;
            this.vScrollBarDemoSat.Location = new System.Drawing.Point(35, 20);
            this.vScrollBarDemoSat.Maximum = 100;
            this.vScrollBarDemoSat.Name = "vScrollBarDemoSat";
            this.vScrollBarDemoSat.Size = new System.Drawing.Size(30, 200);
            this.vScrollBarDemoSat.TabIndex = 0;
            this.vScrollBarDemoSat.Value = 0;
            this.vScrollBarDemoSat.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarDemoSat_Scroll);
            // 
            // textBoxDemoSat
            // 
            this.textBoxDemoSat.Location = new System.Drawing.Point(20, 232);
            this.textBoxDemoSat.Name = "textBoxDemoSat";
            this.textBoxDemoSat.ReadOnly = true;
            this.textBoxDemoSat.Size = new System.Drawing.Size(60, 20);
            this.textBoxDemoSat.TabIndex = 1;
            this.textBoxDemoSat.Text = "100 %";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.vScrollBarDemoVal);
            this.groupBox8.Controls.Add(this.textBoxDemoVal);
            this.groupBox8.Location = new System.Drawing.Point(115, 20);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(100, 280);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Value";
            // 
            // vScrollBarDemoVal
            // 
            this.vScrollBarDemoVal.LargeChange = 1;
            this.vScrollBarDemoVal.Location = new System.Drawing.Point(35, 20);
            this.vScrollBarDemoVal.Maximum = 100;
            this.vScrollBarDemoVal.Name = "vScrollBarDemoVal";
            this.vScrollBarDemoVal.Size = new System.Drawing.Size(30, 200);
            this.vScrollBarDemoVal.TabIndex = 0;
            this.vScrollBarDemoVal.Value = 0;
            this.vScrollBarDemoVal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarDemoVal_Scroll);
            // 
            // textBoxDemoVal
            // 
            this.textBoxDemoVal.Location = new System.Drawing.Point(20, 232);
            this.textBoxDemoVal.Name = "textBoxDemoVal";
            this.textBoxDemoVal.ReadOnly = true;
            this.textBoxDemoVal.Size = new System.Drawing.Size(60, 20);
            this.textBoxDemoVal.TabIndex = 1;
            this.textBoxDemoVal.Text = "100 %";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.vScrollBarDemoStep);
            this.groupBox9.Controls.Add(this.textBoxDemoStep);
            this.groupBox9.Location = new System.Drawing.Point(220, 20);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(100, 280);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Step";
            // 
            // vScrollBarDemoStep
            // 
            this.vScrollBarDemoStep.LargeChange = 1;
            this.vScrollBarDemoStep.Location = new System.Drawing.Point(35, 20);
            this.vScrollBarDemoStep.Maximum = 59;
            this.vScrollBarDemoStep.Name = "vScrollBarDemoStep";
            this.vScrollBarDemoStep.Size = new System.Drawing.Size(30, 200);
            this.vScrollBarDemoStep.TabIndex = 0;
            this.vScrollBarDemoStep.Value = 50;
            this.vScrollBarDemoStep.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarDemoStep_Scroll);
            // 
            // textBoxDemoStep
            // 
            this.textBoxDemoStep.Location = new System.Drawing.Point(20, 232);
            this.textBoxDemoStep.Name = "textBoxDemoStep";
            this.textBoxDemoStep.ReadOnly = true;
            this.textBoxDemoStep.Size = new System.Drawing.Size(60, 20);
            this.textBoxDemoStep.TabIndex = 1;
            this.textBoxDemoStep.Text = "10";
            // 
            // buttonDemoColors
            // 
            this.buttonDemoColors.Location = new System.Drawing.Point(120, 312);
            this.buttonDemoColors.Name = "buttonDemoColors";
            this.buttonDemoColors.Size = new System.Drawing.Size(90, 30);
            this.buttonDemoColors.TabIndex = 3;
            this.buttonDemoColors.Text = "Start";
            this.buttonDemoColors.UseVisualStyleBackColor = true;
            this.buttonDemoColors.Click += new System.EventHandler(this.buttonDemoColors_Click);
            // 
            // groupBoxDaliCommandsCmd
            // 
            this.groupBoxDaliCommandsCmd.Controls.Add(this.comboBoxDaliCmds);
            this.groupBoxDaliCommandsCmd.Location = new System.Drawing.Point(8, 8);
            this.groupBoxDaliCommandsCmd.Name = "groupBoxDaliCommandsCmd";
            this.groupBoxDaliCommandsCmd.Size = new System.Drawing.Size(440, 56);
            this.groupBoxDaliCommandsCmd.TabIndex = 0;
            this.groupBoxDaliCommandsCmd.TabStop = false;
            this.groupBoxDaliCommandsCmd.Text = "Command";
            // 
            // comboBoxDaliCmds
            // 
            this.comboBoxDaliCmds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDaliCmds.FormattingEnabled = true;
            this.comboBoxDaliCmds.Location = new System.Drawing.Point(10, 22);
            this.comboBoxDaliCmds.MaxDropDownItems = 20;
            this.comboBoxDaliCmds.Name = "comboBoxDaliCmds";
            this.comboBoxDaliCmds.Size = new System.Drawing.Size(420, 21);
            this.comboBoxDaliCmds.TabIndex = 0;
            this.comboBoxDaliCmds.SelectedIndexChanged += new System.EventHandler(this.comboBoxDaliCmds_SelectedIndexChanged);
            // 
            // groupBoxDaliCommandsAddress
            // 
            this.groupBoxDaliCommandsAddress.Controls.Add(this.radioButtonDaliAddressBroadcast);
            this.groupBoxDaliCommandsAddress.Controls.Add(this.radioButtonDaliAddressGroup);
            this.groupBoxDaliCommandsAddress.Controls.Add(this.radioButtonDaliAddress);
            this.groupBoxDaliCommandsAddress.Controls.Add(this.numericUpDownDaliCommandGroup);
            this.groupBoxDaliCommandsAddress.Controls.Add(this.numericUpDownDaliCommandAddress);
            this.groupBoxDaliCommandsAddress.Location = new System.Drawing.Point(8, 72);
            this.groupBoxDaliCommandsAddress.Name = "groupBoxDaliCommandsAddress";
            this.groupBoxDaliCommandsAddress.Size = new System.Drawing.Size(440, 110);
            this.groupBoxDaliCommandsAddress.TabIndex = 1;
            this.groupBoxDaliCommandsAddress.TabStop = false;
            this.groupBoxDaliCommandsAddress.Text = "Address";
            // 
            // radioButtonDaliAddressBroadcast
            // 
            this.radioButtonDaliAddressBroadcast.AutoSize = true;
            this.radioButtonDaliAddressBroadcast.Location = new System.Drawing.Point(12, 22);
            this.radioButtonDaliAddressBroadcast.Name = "radioButtonDaliAddressBroadcast";
            this.radioButtonDaliAddressBroadcast.Size = new System.Drawing.Size(77, 17);
            this.radioButtonDaliAddressBroadcast.TabIndex = 0;
            this.radioButtonDaliAddressBroadcast.Text = "Broadcast";
            this.radioButtonDaliAddressBroadcast.UseVisualStyleBackColor = true;
            this.radioButtonDaliAddressBroadcast.CheckedChanged += new System.EventHandler(this.radioButtonDaliAddress_CheckedChanged);
            // 
            // radioButtonDaliAddressGroup
            // 
            this.radioButtonDaliAddressGroup.AutoSize = true;
            this.radioButtonDaliAddressGroup.Location = new System.Drawing.Point(12, 50);
            this.radioButtonDaliAddressGroup.Name = "radioButtonDaliAddressGroup";
            this.radioButtonDaliAddressGroup.Size = new System.Drawing.Size(96, 17);
            this.radioButtonDaliAddressGroup.TabIndex = 1;
            this.radioButtonDaliAddressGroup.Text = "Group (0-15)";
            this.radioButtonDaliAddressGroup.UseVisualStyleBackColor = true;
            this.radioButtonDaliAddressGroup.CheckedChanged += new System.EventHandler(this.radioButtonDaliAddress_CheckedChanged);
            // 
            // radioButtonDaliAddress
            // 
            this.radioButtonDaliAddress.AutoSize = true;
            this.radioButtonDaliAddress.Checked = true;
            this.radioButtonDaliAddress.Location = new System.Drawing.Point(12, 78);
            this.radioButtonDaliAddress.Name = "radioButtonDaliAddress";
            this.radioButtonDaliAddress.Size = new System.Drawing.Size(146, 17);
            this.radioButtonDaliAddress.TabIndex = 2;
            this.radioButtonDaliAddress.TabStop = true;
            this.radioButtonDaliAddress.Text = "Short address (0-63)";
            this.radioButtonDaliAddress.UseVisualStyleBackColor = true;
            this.radioButtonDaliAddress.CheckedChanged += new System.EventHandler(this.radioButtonDaliAddress_CheckedChanged);
            // 
            // numericUpDownDaliCommandGroup
            // 
            this.numericUpDownDaliCommandGroup.Enabled = false;
            this.numericUpDownDaliCommandGroup.Location = new System.Drawing.Point(160, 48);
            this.numericUpDownDaliCommandGroup.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownDaliCommandGroup.Name = "numericUpDownDaliCommandGroup";
            this.numericUpDownDaliCommandGroup.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownDaliCommandGroup.TabIndex = 3;
            // 
            // numericUpDownDaliCommandAddress
            // 
            this.numericUpDownDaliCommandAddress.Location = new System.Drawing.Point(160, 76);
            this.numericUpDownDaliCommandAddress.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDownDaliCommandAddress.Name = "numericUpDownDaliCommandAddress";
            this.numericUpDownDaliCommandAddress.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownDaliCommandAddress.TabIndex = 4;
            // 
            // groupBoxDaliCommandDataValue
            // 
            this.groupBoxDaliCommandDataValue.Controls.Add(this.label9);
            this.groupBoxDaliCommandDataValue.Controls.Add(this.textBoxDaliCommandsValueDec);
            this.groupBoxDaliCommandDataValue.Controls.Add(this.label10);
            this.groupBoxDaliCommandDataValue.Controls.Add(this.textBoxDaliCommandsValueHex);
            this.groupBoxDaliCommandDataValue.Controls.Add(this.hScrollBarDaliCommandsValue);
            this.groupBoxDaliCommandDataValue.Location = new System.Drawing.Point(8, 190);
            this.groupBoxDaliCommandDataValue.Name = "groupBoxDaliCommandDataValue";
            this.groupBoxDaliCommandDataValue.Size = new System.Drawing.Size(440, 100);
            this.groupBoxDaliCommandDataValue.TabIndex = 2;
            this.groupBoxDaliCommandDataValue.TabStop = false;
            this.groupBoxDaliCommandDataValue.Text = "Data value";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Dec";
            // 
            // textBoxDaliCommandsValueDec
            // 
            this.textBoxDaliCommandsValueDec.Location = new System.Drawing.Point(50, 23);
            this.textBoxDaliCommandsValueDec.MaxLength = 3;
            this.textBoxDaliCommandsValueDec.Name = "textBoxDaliCommandsValueDec";
            this.textBoxDaliCommandsValueDec.Size = new System.Drawing.Size(60, 20);
            this.textBoxDaliCommandsValueDec.TabIndex = 1;
            this.textBoxDaliCommandsValueDec.Text = "0";
            this.textBoxDaliCommandsValueDec.TextChanged += new System.EventHandler(this.textBoxDaliCommandsValueDec_TextChanged);
            this.textBoxDaliCommandsValueDec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOnlyAcceptDecimalInput_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(130, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(22, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Hex";
            // 
            // textBoxDaliCommandsValueHex
            // 
            this.textBoxDaliCommandsValueHex.Location = new System.Drawing.Point(165, 23);
            this.textBoxDaliCommandsValueHex.MaxLength = 2;
            this.textBoxDaliCommandsValueHex.Name = "textBoxDaliCommandsValueHex";
            this.textBoxDaliCommandsValueHex.Size = new System.Drawing.Size(60, 20);
            this.textBoxDaliCommandsValueHex.TabIndex = 3;
            this.textBoxDaliCommandsValueHex.Text = "0";
            this.textBoxDaliCommandsValueHex.TextChanged += new System.EventHandler(this.textBoxDaliCommandsValueHex_TextChanged);
            this.textBoxDaliCommandsValueHex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOnlyAcceptHexadecimalInput_KeyPress);
            // 
            // hScrollBarDaliCommandsValue
            // 
            this.hScrollBarDaliCommandsValue.LargeChange = 1;
            this.hScrollBarDaliCommandsValue.Location = new System.Drawing.Point(12, 60);
            this.hScrollBarDaliCommandsValue.Maximum = 255;
            this.hScrollBarDaliCommandsValue.Name = "hScrollBarDaliCommandsValue";
            this.hScrollBarDaliCommandsValue.Size = new System.Drawing.Size(416, 20);
            this.hScrollBarDaliCommandsValue.TabIndex = 4;
            this.hScrollBarDaliCommandsValue.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarDaliCommandsValue_Scroll);
            // 
            // buttonDaliCommandsSend
            // 
            this.buttonDaliCommandsSend.Location = new System.Drawing.Point(8, 300);
            this.buttonDaliCommandsSend.Name = "buttonDaliCommandsSend";
            this.buttonDaliCommandsSend.Size = new System.Drawing.Size(100, 30);
            this.buttonDaliCommandsSend.TabIndex = 3;
            this.buttonDaliCommandsSend.Text = "Send";
            this.buttonDaliCommandsSend.UseVisualStyleBackColor = true;
            this.buttonDaliCommandsSend.Click += new System.EventHandler(this.buttonDaliCommandsSend_Click);
            // 
            // groupBoxDaliCommandsOutput
            // 
            this.groupBoxDaliCommandsOutput.Controls.Add(this.label7);
            this.groupBoxDaliCommandsOutput.Controls.Add(this.textBoxDaliCommandsSendDec);
            this.groupBoxDaliCommandsOutput.Controls.Add(this.label8);
            this.groupBoxDaliCommandsOutput.Controls.Add(this.textBoxDaliCommandsSendHex);
            this.groupBoxDaliCommandsOutput.Location = new System.Drawing.Point(460, 8);
            this.groupBoxDaliCommandsOutput.Name = "groupBoxDaliCommandsOutput";
            this.groupBoxDaliCommandsOutput.Size = new System.Drawing.Size(300, 90);
            this.groupBoxDaliCommandsOutput.TabIndex = 4;
            this.groupBoxDaliCommandsOutput.TabStop = false;
            this.groupBoxDaliCommandsOutput.Text = "Sent";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Dec";
            // 
            // textBoxDaliCommandsSendDec
            // 
            this.textBoxDaliCommandsSendDec.Location = new System.Drawing.Point(50, 23);
            this.textBoxDaliCommandsSendDec.Name = "textBoxDaliCommandsSendDec";
            this.textBoxDaliCommandsSendDec.ReadOnly = true;
            this.textBoxDaliCommandsSendDec.Size = new System.Drawing.Size(120, 20);
            this.textBoxDaliCommandsSendDec.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Hex";
            // 
            // textBoxDaliCommandsSendHex
            // 
            this.textBoxDaliCommandsSendHex.Location = new System.Drawing.Point(50, 53);
            this.textBoxDaliCommandsSendHex.Name = "textBoxDaliCommandsSendHex";
            this.textBoxDaliCommandsSendHex.ReadOnly = true;
            this.textBoxDaliCommandsSendHex.Size = new System.Drawing.Size(120, 20);
            this.textBoxDaliCommandsSendHex.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxDaliCommandsResponse);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxDaliCommandsResponseDec);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.textBoxDaliCommandsResponseHex);
            this.groupBox1.Location = new System.Drawing.Point(460, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 120);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Response";
            // 
            // textBoxDaliCommandsResponse
            // 
            this.textBoxDaliCommandsResponse.Location = new System.Drawing.Point(12, 22);
            this.textBoxDaliCommandsResponse.Name = "textBoxDaliCommandsResponse";
            this.textBoxDaliCommandsResponse.ReadOnly = true;
            this.textBoxDaliCommandsResponse.Size = new System.Drawing.Size(276, 20);
            this.textBoxDaliCommandsResponse.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Dec";
            // 
            // textBoxDaliCommandsResponseDec
            // 
            this.textBoxDaliCommandsResponseDec.Location = new System.Drawing.Point(50, 53);
            this.textBoxDaliCommandsResponseDec.Name = "textBoxDaliCommandsResponseDec";
            this.textBoxDaliCommandsResponseDec.ReadOnly = true;
            this.textBoxDaliCommandsResponseDec.Size = new System.Drawing.Size(120, 20);
            this.textBoxDaliCommandsResponseDec.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 86);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Hex";
            // 
            // textBoxDaliCommandsResponseHex
            // 
            this.textBoxDaliCommandsResponseHex.Location = new System.Drawing.Point(50, 83);
            this.textBoxDaliCommandsResponseHex.Name = "textBoxDaliCommandsResponseHex";
            this.textBoxDaliCommandsResponseHex.ReadOnly = true;
            this.textBoxDaliCommandsResponseHex.Size = new System.Drawing.Size(120, 20);
            this.textBoxDaliCommandsResponseHex.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 200);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(220, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(617, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Monitor, ARC and DALI Cmd: find the DALI master, set arc levels and colours, send any DALI command.";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(220, 44);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(500, 13);
            this.label85.TabIndex = 2;
            this.label85.Text = "Lamps: address the bus, check it, select a lamp, light it and recall its scenes.";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(220, 72);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(469, 13);
            this.label86.TabIndex = 3;
            this.label86.Text = "Groups and Scenes: read and save the groups and the scene levels of a unit.";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(220, 100);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(469, 13);
            this.label87.TabIndex = 4;
            this.label87.Text = "Parameters: read all settings of a ballast, save its levels and fade times.";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(8, 8);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(307, 13);
            this.label83.TabIndex = 0;
            this.label83.Text = "Lamps on the bus: click a found lamp to select it";
            // 
            // led0
            // 
            this.led0.BackColor = System.Drawing.Color.Gray;
            this.led0.Location = new System.Drawing.Point(8, 28);
            this.led0.Name = "led0";
            this.led0.Size = new System.Drawing.Size(40, 30);
            this.led0.TabIndex = 1;
            this.led0.Text = "0";
            this.led0.UseVisualStyleBackColor = true;
            this.led0.Click += new System.EventHandler(this.led0_Click);
            // 
            // led1
            // 
            this.led1.BackColor = System.Drawing.Color.Gray;
            this.led1.Location = new System.Drawing.Point(52, 28);
            this.led1.Name = "led1";
            this.led1.Size = new System.Drawing.Size(40, 30);
            this.led1.TabIndex = 2;
            this.led1.Text = "1";
            this.led1.UseVisualStyleBackColor = true;
            this.led1.Click += new System.EventHandler(this.led1_Click);
            // 
            // led2
            // 
            this.led2.BackColor = System.Drawing.Color.Gray;
            this.led2.Location = new System.Drawing.Point(96, 28);
            this.led2.Name = "led2";
            this.led2.Size = new System.Drawing.Size(40, 30);
            this.led2.TabIndex = 3;
            this.led2.Text = "2";
            this.led2.UseVisualStyleBackColor = true;
            this.led2.Click += new System.EventHandler(this.led2_Click);
            // 
            // led3
            // 
            this.led3.BackColor = System.Drawing.Color.Gray;
            this.led3.Location = new System.Drawing.Point(140, 28);
            this.led3.Name = "led3";
            this.led3.Size = new System.Drawing.Size(40, 30);
            this.led3.TabIndex = 4;
            this.led3.Text = "3";
            this.led3.UseVisualStyleBackColor = true;
            this.led3.Click += new System.EventHandler(this.led3_Click);
            // 
            // led4
            // 
            this.led4.BackColor = System.Drawing.Color.Gray;
            this.led4.Location = new System.Drawing.Point(184, 28);
            this.led4.Name = "led4";
            this.led4.Size = new System.Drawing.Size(40, 30);
            this.led4.TabIndex = 5;
            this.led4.Text = "4";
            this.led4.UseVisualStyleBackColor = true;
            this.led4.Click += new System.EventHandler(this.led4_Click);
            // 
            // led5
            // 
            this.led5.BackColor = System.Drawing.Color.Gray;
            this.led5.Location = new System.Drawing.Point(228, 28);
            this.led5.Name = "led5";
            this.led5.Size = new System.Drawing.Size(40, 30);
            this.led5.TabIndex = 6;
            this.led5.Text = "5";
            this.led5.UseVisualStyleBackColor = true;
            this.led5.Click += new System.EventHandler(this.led5_Click);
            // 
            // led6
            // 
            this.led6.BackColor = System.Drawing.Color.Gray;
            this.led6.Location = new System.Drawing.Point(272, 28);
            this.led6.Name = "led6";
            this.led6.Size = new System.Drawing.Size(40, 30);
            this.led6.TabIndex = 7;
            this.led6.Text = "6";
            this.led6.UseVisualStyleBackColor = true;
            this.led6.Click += new System.EventHandler(this.led6_Click);
            // 
            // led7
            // 
            this.led7.BackColor = System.Drawing.Color.Gray;
            this.led7.Location = new System.Drawing.Point(316, 28);
            this.led7.Name = "led7";
            this.led7.Size = new System.Drawing.Size(40, 30);
            this.led7.TabIndex = 8;
            this.led7.Text = "7";
            this.led7.UseVisualStyleBackColor = true;
            this.led7.Click += new System.EventHandler(this.led7_Click);
            // 
            // led8
            // 
            this.led8.BackColor = System.Drawing.Color.Gray;
            this.led8.Location = new System.Drawing.Point(8, 62);
            this.led8.Name = "led8";
            this.led8.Size = new System.Drawing.Size(40, 30);
            this.led8.TabIndex = 9;
            this.led8.Text = "8";
            this.led8.UseVisualStyleBackColor = true;
            this.led8.Click += new System.EventHandler(this.led8_Click);
            // 
            // led9
            // 
            this.led9.BackColor = System.Drawing.Color.Gray;
            this.led9.Location = new System.Drawing.Point(52, 62);
            this.led9.Name = "led9";
            this.led9.Size = new System.Drawing.Size(40, 30);
            this.led9.TabIndex = 10;
            this.led9.Text = "9";
            this.led9.UseVisualStyleBackColor = true;
            this.led9.Click += new System.EventHandler(this.led9_Click);
            // 
            // led10
            // 
            this.led10.BackColor = System.Drawing.Color.Gray;
            this.led10.Location = new System.Drawing.Point(96, 62);
            this.led10.Name = "led10";
            this.led10.Size = new System.Drawing.Size(40, 30);
            this.led10.TabIndex = 11;
            this.led10.Text = "10";
            this.led10.UseVisualStyleBackColor = true;
            this.led10.Click += new System.EventHandler(this.led10_Click);
            // 
            // led11
            // 
            this.led11.BackColor = System.Drawing.Color.Gray;
            this.led11.Location = new System.Drawing.Point(140, 62);
            this.led11.Name = "led11";
            this.led11.Size = new System.Drawing.Size(40, 30);
            this.led11.TabIndex = 12;
            this.led11.Text = "11";
            this.led11.UseVisualStyleBackColor = true;
            this.led11.Click += new System.EventHandler(this.led11_Click);
            // 
            // led12
            // 
            this.led12.BackColor = System.Drawing.Color.Gray;
            this.led12.Location = new System.Drawing.Point(184, 62);
            this.led12.Name = "led12";
            this.led12.Size = new System.Drawing.Size(40, 30);
            this.led12.TabIndex = 13;
            this.led12.Text = "12";
            this.led12.UseVisualStyleBackColor = true;
            this.led12.Click += new System.EventHandler(this.led12_Click);
            // 
            // led13
            // 
            this.led13.BackColor = System.Drawing.Color.Gray;
            this.led13.Location = new System.Drawing.Point(228, 62);
            this.led13.Name = "led13";
            this.led13.Size = new System.Drawing.Size(40, 30);
            this.led13.TabIndex = 14;
            this.led13.Text = "13";
            this.led13.UseVisualStyleBackColor = true;
            this.led13.Click += new System.EventHandler(this.led13_Click);
            // 
            // led14
            // 
            this.led14.BackColor = System.Drawing.Color.Gray;
            this.led14.Location = new System.Drawing.Point(272, 62);
            this.led14.Name = "led14";
            this.led14.Size = new System.Drawing.Size(40, 30);
            this.led14.TabIndex = 15;
            this.led14.Text = "14";
            this.led14.UseVisualStyleBackColor = true;
            this.led14.Click += new System.EventHandler(this.led14_Click);
            // 
            // led15
            // 
            this.led15.BackColor = System.Drawing.Color.Gray;
            this.led15.Location = new System.Drawing.Point(316, 62);
            this.led15.Name = "led15";
            this.led15.Size = new System.Drawing.Size(40, 30);
            this.led15.TabIndex = 16;
            this.led15.Text = "15";
            this.led15.UseVisualStyleBackColor = true;
            this.led15.Click += new System.EventHandler(this.led15_Click);
            // 
            // led16
            // 
            this.led16.BackColor = System.Drawing.Color.Gray;
            this.led16.Location = new System.Drawing.Point(8, 96);
            this.led16.Name = "led16";
            this.led16.Size = new System.Drawing.Size(40, 30);
            this.led16.TabIndex = 17;
            this.led16.Text = "16";
            this.led16.UseVisualStyleBackColor = true;
            this.led16.Click += new System.EventHandler(this.led16_Click);
            // 
            // led17
            // 
            this.led17.BackColor = System.Drawing.Color.Gray;
            this.led17.Location = new System.Drawing.Point(52, 96);
            this.led17.Name = "led17";
            this.led17.Size = new System.Drawing.Size(40, 30);
            this.led17.TabIndex = 18;
            this.led17.Text = "17";
            this.led17.UseVisualStyleBackColor = true;
            this.led17.Click += new System.EventHandler(this.led17_Click);
            // 
            // led18
            // 
            this.led18.BackColor = System.Drawing.Color.Gray;
            this.led18.Location = new System.Drawing.Point(96, 96);
            this.led18.Name = "led18";
            this.led18.Size = new System.Drawing.Size(40, 30);
            this.led18.TabIndex = 19;
            this.led18.Text = "18";
            this.led18.UseVisualStyleBackColor = true;
            this.led18.Click += new System.EventHandler(this.led18_Click);
            // 
            // led19
            // 
            this.led19.BackColor = System.Drawing.Color.Gray;
            this.led19.Location = new System.Drawing.Point(140, 96);
            this.led19.Name = "led19";
            this.led19.Size = new System.Drawing.Size(40, 30);
            this.led19.TabIndex = 20;
            this.led19.Text = "19";
            this.led19.UseVisualStyleBackColor = true;
            this.led19.Click += new System.EventHandler(this.led19_Click);
            // 
            // led20
            // 
            this.led20.BackColor = System.Drawing.Color.Gray;
            this.led20.Location = new System.Drawing.Point(184, 96);
            this.led20.Name = "led20";
            this.led20.Size = new System.Drawing.Size(40, 30);
            this.led20.TabIndex = 21;
            this.led20.Text = "20";
            this.led20.UseVisualStyleBackColor = true;
            this.led20.Click += new System.EventHandler(this.led20_Click);
            // 
            // led21
            // 
            this.led21.BackColor = System.Drawing.Color.Gray;
            this.led21.Location = new System.Drawing.Point(228, 96);
            this.led21.Name = "led21";
            this.led21.Size = new System.Drawing.Size(40, 30);
            this.led21.TabIndex = 22;
            this.led21.Text = "21";
            this.led21.UseVisualStyleBackColor = true;
            this.led21.Click += new System.EventHandler(this.led21_Click);
            // 
            // led22
            // 
            this.led22.BackColor = System.Drawing.Color.Gray;
            this.led22.Location = new System.Drawing.Point(272, 96);
            this.led22.Name = "led22";
            this.led22.Size = new System.Drawing.Size(40, 30);
            this.led22.TabIndex = 23;
            this.led22.Text = "22";
            this.led22.UseVisualStyleBackColor = true;
            this.led22.Click += new System.EventHandler(this.led22_Click);
            // 
            // led23
            // 
            this.led23.BackColor = System.Drawing.Color.Gray;
            this.led23.Location = new System.Drawing.Point(316, 96);
            this.led23.Name = "led23";
            this.led23.Size = new System.Drawing.Size(40, 30);
            this.led23.TabIndex = 24;
            this.led23.Text = "23";
            this.led23.UseVisualStyleBackColor = true;
            this.led23.Click += new System.EventHandler(this.led23_Click);
            // 
            // led24
            // 
            this.led24.BackColor = System.Drawing.Color.Gray;
            this.led24.Location = new System.Drawing.Point(8, 130);
            this.led24.Name = "led24";
            this.led24.Size = new System.Drawing.Size(40, 30);
            this.led24.TabIndex = 25;
            this.led24.Text = "24";
            this.led24.UseVisualStyleBackColor = true;
            this.led24.Click += new System.EventHandler(this.led24_Click);
            // 
            // led25
            // 
            this.led25.BackColor = System.Drawing.Color.Gray;
            this.led25.Location = new System.Drawing.Point(52, 130);
            this.led25.Name = "led25";
            this.led25.Size = new System.Drawing.Size(40, 30);
            this.led25.TabIndex = 26;
            this.led25.Text = "25";
            this.led25.UseVisualStyleBackColor = true;
            this.led25.Click += new System.EventHandler(this.led25_Click);
            // 
            // led26
            // 
            this.led26.BackColor = System.Drawing.Color.Gray;
            this.led26.Location = new System.Drawing.Point(96, 130);
            this.led26.Name = "led26";
            this.led26.Size = new System.Drawing.Size(40, 30);
            this.led26.TabIndex = 27;
            this.led26.Text = "26";
            this.led26.UseVisualStyleBackColor = true;
            this.led26.Click += new System.EventHandler(this.led26_Click);
            // 
            // led27
            // 
            this.led27.BackColor = System.Drawing.Color.Gray;
            this.led27.Location = new System.Drawing.Point(140, 130);
            this.led27.Name = "led27";
            this.led27.Size = new System.Drawing.Size(40, 30);
            this.led27.TabIndex = 28;
            this.led27.Text = "27";
            this.led27.UseVisualStyleBackColor = true;
            this.led27.Click += new System.EventHandler(this.led27_Click);
            // 
            // led28
            // 
            this.led28.BackColor = System.Drawing.Color.Gray;
            this.led28.Location = new System.Drawing.Point(184, 130);
            this.led28.Name = "led28";
            this.led28.Size = new System.Drawing.Size(40, 30);
            this.led28.TabIndex = 29;
            this.led28.Text = "28";
            this.led28.UseVisualStyleBackColor = true;
            this.led28.Click += new System.EventHandler(this.led28_Click);
            // 
            // led29
            // 
            this.led29.BackColor = System.Drawing.Color.Gray;
            this.led29.Location = new System.Drawing.Point(228, 130);
            this.led29.Name = "led29";
            this.led29.Size = new System.Drawing.Size(40, 30);
            this.led29.TabIndex = 30;
            this.led29.Text = "29";
            this.led29.UseVisualStyleBackColor = true;
            this.led29.Click += new System.EventHandler(this.led29_Click);
            // 
            // led30
            // 
            this.led30.BackColor = System.Drawing.Color.Gray;
            this.led30.Location = new System.Drawing.Point(272, 130);
            this.led30.Name = "led30";
            this.led30.Size = new System.Drawing.Size(40, 30);
            this.led30.TabIndex = 31;
            this.led30.Text = "30";
            this.led30.UseVisualStyleBackColor = true;
            this.led30.Click += new System.EventHandler(this.led30_Click);
            // 
            // led31
            // 
            this.led31.BackColor = System.Drawing.Color.Gray;
            this.led31.Location = new System.Drawing.Point(316, 130);
            this.led31.Name = "led31";
            this.led31.Size = new System.Drawing.Size(40, 30);
            this.led31.TabIndex = 32;
            this.led31.Text = "31";
            this.led31.UseVisualStyleBackColor = true;
            this.led31.Click += new System.EventHandler(this.led31_Click);
            // 
            // led32
            // 
            this.led32.BackColor = System.Drawing.Color.Gray;
            this.led32.Location = new System.Drawing.Point(8, 164);
            this.led32.Name = "led32";
            this.led32.Size = new System.Drawing.Size(40, 30);
            this.led32.TabIndex = 33;
            this.led32.Text = "32";
            this.led32.UseVisualStyleBackColor = true;
            this.led32.Click += new System.EventHandler(this.led32_Click);
            // 
            // led33
            // 
            this.led33.BackColor = System.Drawing.Color.Gray;
            this.led33.Location = new System.Drawing.Point(52, 164);
            this.led33.Name = "led33";
            this.led33.Size = new System.Drawing.Size(40, 30);
            this.led33.TabIndex = 34;
            this.led33.Text = "33";
            this.led33.UseVisualStyleBackColor = true;
            this.led33.Click += new System.EventHandler(this.led33_Click);
            // 
            // led34
            // 
            this.led34.BackColor = System.Drawing.Color.Gray;
            this.led34.Location = new System.Drawing.Point(96, 164);
            this.led34.Name = "led34";
            this.led34.Size = new System.Drawing.Size(40, 30);
            this.led34.TabIndex = 35;
            this.led34.Text = "34";
            this.led34.UseVisualStyleBackColor = true;
            this.led34.Click += new System.EventHandler(this.led34_Click);
            // 
            // led35
            // 
            this.led35.BackColor = System.Drawing.Color.Gray;
            this.led35.Location = new System.Drawing.Point(140, 164);
            this.led35.Name = "led35";
            this.led35.Size = new System.Drawing.Size(40, 30);
            this.led35.TabIndex = 36;
            this.led35.Text = "35";
            this.led35.UseVisualStyleBackColor = true;
            this.led35.Click += new System.EventHandler(this.led35_Click);
            // 
            // led36
            // 
            this.led36.BackColor = System.Drawing.Color.Gray;
            this.led36.Location = new System.Drawing.Point(184, 164);
            this.led36.Name = "led36";
            this.led36.Size = new System.Drawing.Size(40, 30);
            this.led36.TabIndex = 37;
            this.led36.Text = "36";
            this.led36.UseVisualStyleBackColor = true;
            this.led36.Click += new System.EventHandler(this.led36_Click);
            // 
            // led37
            // 
            this.led37.BackColor = System.Drawing.Color.Gray;
            this.led37.Location = new System.Drawing.Point(228, 164);
            this.led37.Name = "led37";
            this.led37.Size = new System.Drawing.Size(40, 30);
            this.led37.TabIndex = 38;
            this.led37.Text = "37";
            this.led37.UseVisualStyleBackColor = true;
            this.led37.Click += new System.EventHandler(this.led37_Click);
            // 
            // led38
            // 
            this.led38.BackColor = System.Drawing.Color.Gray;
            this.led38.Location = new System.Drawing.Point(272, 164);
            this.led38.Name = "led38";
            this.led38.Size = new System.Drawing.Size(40, 30);
            this.led38.TabIndex = 39;
            this.led38.Text = "38";
            this.led38.UseVisualStyleBackColor = true;
            this.led38.Click += new System.EventHandler(this.led38_Click);
            // 
            // led39
            // 
            this.led39.BackColor = System.Drawing.Color.Gray;
            this.led39.Location = new System.Drawing.Point(316, 164);
            this.led39.Name = "led39";
            this.led39.Size = new System.Drawing.Size(40, 30);
            this.led39.TabIndex = 40;
            this.led39.Text = "39";
            this.led39.UseVisualStyleBackColor = true;
            this.led39.Click += new System.EventHandler(this.led39_Click);
            // 
            // led40
            // 
            this.led40.BackColor = System.Drawing.Color.Gray;
            this.led40.Location = new System.Drawing.Point(8, 198);
            this.led40.Name = "led40";
            this.led40.Size = new System.Drawing.Size(40, 30);
            this.led40.TabIndex = 41;
            this.led40.Text = "40";
            this.led40.UseVisualStyleBackColor = true;
            this.led40.Click += new System.EventHandler(this.led40_Click);
            // 
            // led41
            // 
            this.led41.BackColor = System.Drawing.Color.Gray;
            this.led41.Location = new System.Drawing.Point(52, 198);
            this.led41.Name = "led41";
            this.led41.Size = new System.Drawing.Size(40, 30);
            this.led41.TabIndex = 42;
            this.led41.Text = "41";
            this.led41.UseVisualStyleBackColor = true;
            this.led41.Click += new System.EventHandler(this.led41_Click);
            // 
            // led42
            // 
            this.led42.BackColor = System.Drawing.Color.Gray;
            this.led42.Location = new System.Drawing.Point(96, 198);
            this.led42.Name = "led42";
            this.led42.Size = new System.Drawing.Size(40, 30);
            this.led42.TabIndex = 43;
            this.led42.Text = "42";
            this.led42.UseVisualStyleBackColor = true;
            this.led42.Click += new System.EventHandler(this.led42_Click);
            // 
            // led43
            // 
            this.led43.BackColor = System.Drawing.Color.Gray;
            this.led43.Location = new System.Drawing.Point(140, 198);
            this.led43.Name = "led43";
            this.led43.Size = new System.Drawing.Size(40, 30);
            this.led43.TabIndex = 44;
            this.led43.Text = "43";
            this.led43.UseVisualStyleBackColor = true;
            this.led43.Click += new System.EventHandler(this.led43_Click);
            // 
            // led44
            // 
            this.led44.BackColor = System.Drawing.Color.Gray;
            this.led44.Location = new System.Drawing.Point(184, 198);
            this.led44.Name = "led44";
            this.led44.Size = new System.Drawing.Size(40, 30);
            this.led44.TabIndex = 45;
            this.led44.Text = "44";
            this.led44.UseVisualStyleBackColor = true;
            this.led44.Click += new System.EventHandler(this.led44_Click);
            // 
            // led45
            // 
            this.led45.BackColor = System.Drawing.Color.Gray;
            this.led45.Location = new System.Drawing.Point(228, 198);
            this.led45.Name = "led45";
            this.led45.Size = new System.Drawing.Size(40, 30);
            this.led45.TabIndex = 46;
            this.led45.Text = "45";
            this.led45.UseVisualStyleBackColor = true;
            this.led45.Click += new System.EventHandler(this.led45_Click);
            // 
            // led46
            // 
            this.led46.BackColor = System.Drawing.Color.Gray;
            this.led46.Location = new System.Drawing.Point(272, 198);
            this.led46.Name = "led46";
            this.led46.Size = new System.Drawing.Size(40, 30);
            this.led46.TabIndex = 47;
            this.led46.Text = "46";
            this.led46.UseVisualStyleBackColor = true;
            this.led46.Click += new System.EventHandler(this.led46_Click);
            // 
            // led47
            // 
            this.led47.BackColor = System.Drawing.Color.Gray;
            this.led47.Location = new System.Drawing.Point(316, 198);
            this.led47.Name = "led47";
            this.led47.Size = new System.Drawing.Size(40, 30);
            this.led47.TabIndex = 48;
            this.led47.Text = "47";
            this.led47.UseVisualStyleBackColor = true;
            this.led47.Click += new System.EventHandler(this.led47_Click);
            // 
            // led48
            // 
            this.led48.BackColor = System.Drawing.Color.Gray;
            this.led48.Location = new System.Drawing.Point(8, 232);
            this.led48.Name = "led48";
            this.led48.Size = new System.Drawing.Size(40, 30);
            this.led48.TabIndex = 49;
            this.led48.Text = "48";
            this.led48.UseVisualStyleBackColor = true;
            this.led48.Click += new System.EventHandler(this.led48_Click);
            // 
            // led49
            // 
            this.led49.BackColor = System.Drawing.Color.Gray;
            this.led49.Location = new System.Drawing.Point(52, 232);
            this.led49.Name = "led49";
            this.led49.Size = new System.Drawing.Size(40, 30);
            this.led49.TabIndex = 50;
            this.led49.Text = "49";
            this.led49.UseVisualStyleBackColor = true;
            this.led49.Click += new System.EventHandler(this.led49_Click);
            // 
            // led50
            // 
            this.led50.BackColor = System.Drawing.Color.Gray;
            this.led50.Location = new System.Drawing.Point(96, 232);
            this.led50.Name = "led50";
            this.led50.Size = new System.Drawing.Size(40, 30);
            this.led50.TabIndex = 51;
            this.led50.Text = "50";
            this.led50.UseVisualStyleBackColor = true;
            this.led50.Click += new System.EventHandler(this.led50_Click);
            // 
            // led51
            // 
            this.led51.BackColor = System.Drawing.Color.Gray;
            this.led51.Location = new System.Drawing.Point(140, 232);
            this.led51.Name = "led51";
            this.led51.Size = new System.Drawing.Size(40, 30);
            this.led51.TabIndex = 52;
            this.led51.Text = "51";
            this.led51.UseVisualStyleBackColor = true;
            this.led51.Click += new System.EventHandler(this.led51_Click);
            // 
            // led52
            // 
            this.led52.BackColor = System.Drawing.Color.Gray;
            this.led52.Location = new System.Drawing.Point(184, 232);
            this.led52.Name = "led52";
            this.led52.Size = new System.Drawing.Size(40, 30);
            this.led52.TabIndex = 53;
            this.led52.Text = "52";
            this.led52.UseVisualStyleBackColor = true;
            this.led52.Click += new System.EventHandler(this.led52_Click);
            // 
            // led53
            // 
            this.led53.BackColor = System.Drawing.Color.Gray;
            this.led53.Location = new System.Drawing.Point(228, 232);
            this.led53.Name = "led53";
            this.led53.Size = new System.Drawing.Size(40, 30);
            this.led53.TabIndex = 54;
            this.led53.Text = "53";
            this.led53.UseVisualStyleBackColor = true;
            this.led53.Click += new System.EventHandler(this.led53_Click);
            // 
            // led54
            // 
            this.led54.BackColor = System.Drawing.Color.Gray;
            this.led54.Location = new System.Drawing.Point(272, 232);
            this.led54.Name = "led54";
            this.led54.Size = new System.Drawing.Size(40, 30);
            this.led54.TabIndex = 55;
            this.led54.Text = "54";
            this.led54.UseVisualStyleBackColor = true;
            this.led54.Click += new System.EventHandler(this.led54_Click);
            // 
            // led55
            // 
            this.led55.BackColor = System.Drawing.Color.Gray;
            this.led55.Location = new System.Drawing.Point(316, 232);
            this.led55.Name = "led55";
            this.led55.Size = new System.Drawing.Size(40, 30);
            this.led55.TabIndex = 56;
            this.led55.Text = "55";
            this.led55.UseVisualStyleBackColor = true;
            this.led55.Click += new System.EventHandler(this.led55_Click);
            // 
            // led56
            // 
            this.led56.BackColor = System.Drawing.Color.Gray;
            this.led56.Location = new System.Drawing.Point(8, 266);
            this.led56.Name = "led56";
            this.led56.Size = new System.Drawing.Size(40, 30);
            this.led56.TabIndex = 57;
            this.led56.Text = "56";
            this.led56.UseVisualStyleBackColor = true;
            this.led56.Click += new System.EventHandler(this.led56_Click);
            // 
            // led57
            // 
            this.led57.BackColor = System.Drawing.Color.Gray;
            this.led57.Location = new System.Drawing.Point(52, 266);
            this.led57.Name = "led57";
            this.led57.Size = new System.Drawing.Size(40, 30);
            this.led57.TabIndex = 58;
            this.led57.Text = "57";
            this.led57.UseVisualStyleBackColor = true;
            this.led57.Click += new System.EventHandler(this.led57_Click);
            // 
            // led58
            // 
            this.led58.BackColor = System.Drawing.Color.Gray;
            this.led58.Location = new System.Drawing.Point(96, 266);
            this.led58.Name = "led58";
            this.led58.Size = new System.Drawing.Size(40, 30);
            this.led58.TabIndex = 59;
            this.led58.Text = "58";
            this.led58.UseVisualStyleBackColor = true;
            this.led58.Click += new System.EventHandler(this.led58_Click);
            // 
            // led59
            // 
            this.led59.BackColor = System.Drawing.Color.Gray;
            this.led59.Location = new System.Drawing.Point(140, 266);
            this.led59.Name = "led59";
            this.led59.Size = new System.Drawing.Size(40, 30);
            this.led59.TabIndex = 60;
            this.led59.Text = "59";
            this.led59.UseVisualStyleBackColor = true;
            this.led59.Click += new System.EventHandler(this.led59_Click);
            // 
            // led60
            // 
            this.led60.BackColor = System.Drawing.Color.Gray;
            this.led60.Location = new System.Drawing.Point(184, 266);
            this.led60.Name = "led60";
            this.led60.Size = new System.Drawing.Size(40, 30);
            this.led60.TabIndex = 61;
            this.led60.Text = "60";
            this.led60.UseVisualStyleBackColor = true;
            this.led60.Click += new System.EventHandler(this.led60_Click);
            // 
            // led61
            // 
            this.led61.BackColor = System.Drawing.Color.Gray;
            this.led61.Location = new System.Drawing.Point(228, 266);
            this.led61.Name = "led61";
            this.led61.Size = new System.Drawing.Size(40, 30);
            this.led61.TabIndex = 62;
            this.led61.Text = "61";
            this.led61.UseVisualStyleBackColor = true;
            this.led61.Click += new System.EventHandler(this.led61_Click);
            // 
            // led62
            // 
            this.led62.BackColor = System.Drawing.Color.Gray;
            this.led62.Location = new System.Drawing.Point(272, 266);
            this.led62.Name = "led62";
            this.led62.Size = new System.Drawing.Size(40, 30);
            this.led62.TabIndex = 63;
            this.led62.Text = "62";
            this.led62.UseVisualStyleBackColor = true;
            this.led62.Click += new System.EventHandler(this.led62_Click);
            // 
            // led63
            // 
            this.led63.BackColor = System.Drawing.Color.Gray;
            this.led63.Location = new System.Drawing.Point(316, 266);
            this.led63.Name = "led63";
            this.led63.Size = new System.Drawing.Size(40, 30);
            this.led63.TabIndex = 64;
            this.led63.Text = "63";
            this.led63.UseVisualStyleBackColor = true;
            this.led63.Click += new System.EventHandler(this.led63_Click);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(8, 312);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(78, 13);
            this.label79.TabIndex = 65;
            this.label79.Text = "DALI master:";
            // 
            // masterLink
            // 
            this.masterLink.Location = new System.Drawing.Point(90, 309);
            this.masterLink.Name = "masterLink";
            this.masterLink.ReadOnly = true;
            this.masterLink.Size = new System.Drawing.Size(120, 20);
            this.masterLink.TabIndex = 66;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(8, 340);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 30);
            this.button3.TabIndex = 67;
            this.button3.Text = "Address";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(116, 340);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(100, 30);
            this.button16.TabIndex = 68;
            this.button16.Text = "Check";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBox1);
            this.groupBox5.Controls.Add(this.checkBox2);
            this.groupBox5.Controls.Add(this.comboBox1);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.modifyAddr);
            this.groupBox5.Controls.Add(this.Change);
            this.groupBox5.Controls.Add(this.label84);
            this.groupBox5.Location = new System.Drawing.Point(370, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(270, 130);
            this.groupBox5.TabIndex = 69;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Target";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(77, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Broadcast";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(12, 46);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(53, 17);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "Group";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Group 0",
            "Group 1",
            "Group 2",
            "Group 3",
            "Group 4",
            "Group 5",
            "Group 6",
            "Group 7",
            "Group 8",
            "Group 9",
            "Group 10",
            "Group 11",
            "Group 12",
            "Group 13",
            "Group 14",
            "Group 15"});
            this.comboBox1.Location = new System.Drawing.Point(90, 44);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(90, 21);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.SelectedIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "New address";
            // 
            // modifyAddr
            // 
            this.modifyAddr.Enabled = false;
            this.modifyAddr.Location = new System.Drawing.Point(90, 73);
            this.modifyAddr.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.modifyAddr.Name = "modifyAddr";
            this.modifyAddr.Size = new System.Drawing.Size(60, 20);
            this.modifyAddr.TabIndex = 4;
            // 
            // Change
            // 
            this.Change.Enabled = false;
            this.Change.Location = new System.Drawing.Point(160, 71);
            this.Change.Name = "Change";
            this.Change.Size = new System.Drawing.Size(90, 25);
            this.Change.TabIndex = 5;
            this.Change.Text = "Change";
            this.Change.UseVisualStyleBackColor = true;
            this.Change.Click += new System.EventHandler(this.Change_Click);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(12, 106);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(196, 13);
            this.label84.TabIndex = 6;
            this.label84.Text = "Select a lamp, or tick a target";
            // 
            // controlText
            // 
            this.controlText.Controls.Add(this.OFF);
            this.controlText.Controls.Add(this.button4);
            this.controlText.Controls.Add(this.button5);
            this.controlText.Controls.Add(this.button6);
            this.controlText.Controls.Add(this.button7);
            this.controlText.Controls.Add(this.button13);
            this.controlText.Controls.Add(this.button14);
            this.controlText.Controls.Add(this.label80);
            this.controlText.Controls.Add(this.button8);
            this.controlText.Controls.Add(this.button9);
            this.controlText.Controls.Add(this.button10);
            this.controlText.Controls.Add(this.button11);
            this.controlText.Controls.Add(this.button12);
            this.controlText.Location = new System.Drawing.Point(370, 144);
            this.controlText.Name = "controlText";
            this.controlText.Size = new System.Drawing.Size(270, 200);
            this.controlText.TabIndex = 70;
            this.controlText.TabStop = false;
            this.controlText.Text = "Light";
            // 
            // OFF
            // 
            this.OFF.Location = new System.Drawing.Point(12, 20);
            this.OFF.Name = "OFF";
            this.OFF.Size = new System.Drawing.Size(78, 26);
            this.OFF.TabIndex = 0;
            this.OFF.Text = "OFF";
            this.OFF.UseVisualStyleBackColor = true;
            this.OFF.Click += new System.EventHandler(this.OFF_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(96, 20);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(78, 26);
            this.button4.TabIndex = 1;
            this.button4.Text = "Up";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(180, 20);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(78, 26);
            this.button5.TabIndex = 2;
            this.button5.Text = "Down";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(12, 52);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(120, 26);
            this.button6.TabIndex = 3;
            this.button6.Text = "Recall max";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(138, 52);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(120, 26);
            this.button7.TabIndex = 4;
            this.button7.Text = "Recall min";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(12, 84);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(120, 26);
            this.button13.TabIndex = 5;
            this.button13.Text = "On and step up";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(138, 84);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(120, 26);
            this.button14.TabIndex = 6;
            this.button14.Text = "Step down and off";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(12, 120);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(84, 13);
            this.label80.TabIndex = 7;
            this.label80.Text = "Direct level:";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(12, 140);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(46, 26);
            this.button8.TabIndex = 8;
            this.button8.Text = "0x00";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(62, 140);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(46, 26);
            this.button9.TabIndex = 9;
            this.button9.Text = "0x40";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(112, 140);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(46, 26);
            this.button10.TabIndex = 10;
            this.button10.Text = "0x7F";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(162, 140);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(46, 26);
            this.button11.TabIndex = 11;
            this.button11.Text = "0xC0";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(212, 140);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(46, 26);
            this.button12.TabIndex = 12;
            this.button12.Text = "0xFE";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label13);
            this.groupBox11.Controls.Add(this.Q_version);
            this.groupBox11.Controls.Add(this.label15);
            this.groupBox11.Controls.Add(this.Q_devType);
            this.groupBox11.Location = new System.Drawing.Point(650, 8);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(280, 80);
            this.groupBox11.TabIndex = 71;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Lamp";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Version";
            // 
            // Q_version
            // 
            this.Q_version.AutoSize = true;
            this.Q_version.Location = new System.Drawing.Point(110, 24);
            this.Q_version.Name = "Q_version";
            this.Q_version.Size = new System.Drawing.Size(60, 13);
            this.Q_version.TabIndex = 1;
            this.Q_version.Text = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Device type";
            // 
            // Q_devType
            // 
            this.Q_devType.AutoSize = true;
            this.Q_devType.Location = new System.Drawing.Point(110, 50);
            this.Q_devType.Name = "Q_devType";
            this.Q_devType.Size = new System.Drawing.Size(60, 13);
            this.Q_devType.TabIndex = 3;
            this.Q_devType.Text = "";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.Query);
            this.groupBox12.Controls.Add(this.label16);
            this.groupBox12.Controls.Add(this.Q_SOB);
            this.groupBox12.Controls.Add(this.label17);
            this.groupBox12.Controls.Add(this.Q_LF);
            this.groupBox12.Controls.Add(this.label18);
            this.groupBox12.Controls.Add(this.Q_LAPO);
            this.groupBox12.Controls.Add(this.label19);
            this.groupBox12.Controls.Add(this.Q_LE);
            this.groupBox12.Controls.Add(this.label20);
            this.groupBox12.Controls.Add(this.Q_FR);
            this.groupBox12.Controls.Add(this.label21);
            this.groupBox12.Controls.Add(this.Q_RS);
            this.groupBox12.Controls.Add(this.label22);
            this.groupBox12.Controls.Add(this.Q_MSA);
            this.groupBox12.Controls.Add(this.label23);
            this.groupBox12.Controls.Add(this.Q_PF);
            this.groupBox12.Location = new System.Drawing.Point(650, 94);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(280, 170);
            this.groupBox12.TabIndex = 72;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Status";
            // 
            // Query
            // 
            this.Query.Enabled = false;
            this.Query.Location = new System.Drawing.Point(12, 20);
            this.Query.Name = "Query";
            this.Query.Size = new System.Drawing.Size(80, 25);
            this.Query.TabIndex = 0;
            this.Query.Text = "Query";
            this.Query.UseVisualStyleBackColor = true;
            this.Query.Click += new System.EventHandler(this.Query_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(22, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "SOB";
            // 
            // Q_SOB
            // 
            this.Q_SOB.AutoSize = true;
            this.Q_SOB.Location = new System.Drawing.Point(60, 56);
            this.Q_SOB.Name = "Q_SOB";
            this.Q_SOB.Size = new System.Drawing.Size(60, 13);
            this.Q_SOB.TabIndex = 2;
            this.Q_SOB.Text = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 82);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "LF";
            // 
            // Q_LF
            // 
            this.Q_LF.AutoSize = true;
            this.Q_LF.Location = new System.Drawing.Point(60, 82);
            this.Q_LF.Name = "Q_LF";
            this.Q_LF.Size = new System.Drawing.Size(60, 13);
            this.Q_LF.TabIndex = 4;
            this.Q_LF.Text = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 108);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 13);
            this.label18.TabIndex = 5;
            this.label18.Text = "LAPO";
            // 
            // Q_LAPO
            // 
            this.Q_LAPO.AutoSize = true;
            this.Q_LAPO.Location = new System.Drawing.Point(60, 108);
            this.Q_LAPO.Name = "Q_LAPO";
            this.Q_LAPO.Size = new System.Drawing.Size(60, 13);
            this.Q_LAPO.TabIndex = 6;
            this.Q_LAPO.Text = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 134);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(20, 13);
            this.label19.TabIndex = 7;
            this.label19.Text = "LE";
            // 
            // Q_LE
            // 
            this.Q_LE.AutoSize = true;
            this.Q_LE.Location = new System.Drawing.Point(60, 134);
            this.Q_LE.Name = "Q_LE";
            this.Q_LE.Size = new System.Drawing.Size(60, 13);
            this.Q_LE.TabIndex = 8;
            this.Q_LE.Text = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(142, 56);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 13);
            this.label20.TabIndex = 9;
            this.label20.Text = "FR";
            // 
            // Q_FR
            // 
            this.Q_FR.AutoSize = true;
            this.Q_FR.Location = new System.Drawing.Point(190, 56);
            this.Q_FR.Name = "Q_FR";
            this.Q_FR.Size = new System.Drawing.Size(60, 13);
            this.Q_FR.TabIndex = 10;
            this.Q_FR.Text = "";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(142, 82);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 13);
            this.label21.TabIndex = 11;
            this.label21.Text = "RS";
            // 
            // Q_RS
            // 
            this.Q_RS.AutoSize = true;
            this.Q_RS.Location = new System.Drawing.Point(190, 82);
            this.Q_RS.Name = "Q_RS";
            this.Q_RS.Size = new System.Drawing.Size(60, 13);
            this.Q_RS.TabIndex = 12;
            this.Q_RS.Text = "";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(142, 108);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(22, 13);
            this.label22.TabIndex = 13;
            this.label22.Text = "MSA";
            // 
            // Q_MSA
            // 
            this.Q_MSA.AutoSize = true;
            this.Q_MSA.Location = new System.Drawing.Point(190, 108);
            this.Q_MSA.Name = "Q_MSA";
            this.Q_MSA.Size = new System.Drawing.Size(60, 13);
            this.Q_MSA.TabIndex = 14;
            this.Q_MSA.Text = "";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(142, 134);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(20, 13);
            this.label23.TabIndex = 15;
            this.label23.Text = "PF";
            // 
            // Q_PF
            // 
            this.Q_PF.AutoSize = true;
            this.Q_PF.Location = new System.Drawing.Point(190, 134);
            this.Q_PF.Name = "Q_PF";
            this.Q_PF.Size = new System.Drawing.Size(60, 13);
            this.Q_PF.TabIndex = 16;
            this.Q_PF.Text = "";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(650, 276);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(41, 13);
            this.label82.TabIndex = 73;
            this.label82.Text = "Scenes";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(650, 302);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(35, 13);
            this.label81.TabIndex = 74;
            this.label81.Text = "Scene";
            // 
            // goToSence
            // 
            this.goToSence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.goToSence.FormattingEnabled = true;
            this.goToSence.Items.AddRange(new object[] {
            "Scene 0",
            "Scene 1",
            "Scene 2",
            "Scene 3",
            "Scene 4",
            "Scene 5",
            "Scene 6",
            "Scene 7",
            "Scene 8",
            "Scene 9",
            "Scene 10",
            "Scene 11",
            "Scene 12",
            "Scene 13",
            "Scene 14",
            "Scene 15"});
            this.goToSence.Location = new System.Drawing.Point(700, 299);
            this.goToSence.Name = "goToSence";
            this.goToSence.Size = new System.Drawing.Size(100, 21);
            this.goToSence.TabIndex = 75;
            this.goToSence.SelectedIndex = 0;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(810, 297);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(110, 25);
            this.button15.TabIndex = 76;
            this.button15.Text = "Go to scene";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // checkAuto
            // 
            this.checkAuto.AutoSize = true;
            this.checkAuto.Location = new System.Drawing.Point(650, 334);
            this.checkAuto.Name = "checkAuto";
            this.checkAuto.Size = new System.Drawing.Size(46, 17);
            this.checkAuto.TabIndex = 77;
            this.checkAuto.Text = "Auto";
            this.checkAuto.UseVisualStyleBackColor = true;
            this.checkAuto.CheckedChanged += new System.EventHandler(this.checkAuto_CheckedChanged);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(710, 335);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(35, 13);
            this.label77.TabIndex = 78;
            this.label77.Text = "every";
            // 
            // sceneChangeTime
            // 
            this.sceneChangeTime.Location = new System.Drawing.Point(750, 332);
            this.sceneChangeTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.sceneChangeTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sceneChangeTime.Name = "sceneChangeTime";
            this.sceneChangeTime.Size = new System.Drawing.Size(50, 20);
            this.sceneChangeTime.TabIndex = 79;
            this.sceneChangeTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(805, 335);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(47, 13);
            this.label78.TabIndex = 80;
            this.label78.Text = "seconds";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 12);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(84, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Short address";
            // 
            // addAddr
            // 
            this.addAddr.Location = new System.Drawing.Point(100, 9);
            this.addAddr.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.addAddr.Name = "addAddr";
            this.addAddr.Size = new System.Drawing.Size(60, 20);
            this.addAddr.TabIndex = 1;
            this.addAddr.ValueChanged += new System.EventHandler(this.addAddr_ValueChanged);
            // 
            // read
            // 
            this.read.Location = new System.Drawing.Point(170, 7);
            this.read.Name = "read";
            this.read.Size = new System.Drawing.Size(80, 25);
            this.read.TabIndex = 2;
            this.read.Text = "Read";
            this.read.UseVisualStyleBackColor = true;
            this.read.Click += new System.EventHandler(this.read_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(256, 7);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(80, 25);
            this.Save.TabIndex = 3;
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // group0
            // 
            this.group0.AutoSize = true;
            this.group0.Location = new System.Drawing.Point(12, 44);
            this.group0.Name = "group0";
            this.group0.Size = new System.Drawing.Size(65, 17);
            this.group0.TabIndex = 4;
            this.group0.Text = "Group 0";
            this.group0.UseVisualStyleBackColor = true;
            this.group0.CheckedChanged += new System.EventHandler(this.group0_CheckedChanged);
            // 
            // group1
            // 
            this.group1.AutoSize = true;
            this.group1.Location = new System.Drawing.Point(12, 70);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(65, 17);
            this.group1.TabIndex = 5;
            this.group1.Text = "Group 1";
            this.group1.UseVisualStyleBackColor = true;
            this.group1.CheckedChanged += new System.EventHandler(this.group1_CheckedChanged);
            // 
            // group2
            // 
            this.group2.AutoSize = true;
            this.group2.Location = new System.Drawing.Point(12, 96);
            this.group2.Name = "group2";
            this.group2.Size = new System.Drawing.Size(65, 17);
            this.group2.TabIndex = 6;
            this.group2.Text = "Group 2";
            this.group2.UseVisualStyleBackColor = true;
            this.group2.CheckedChanged += new System.EventHandler(this.group2_CheckedChanged);
            // 
            // group3
            // 
            this.group3.AutoSize = true;
            this.group3.Location = new System.Drawing.Point(12, 122);
            this.group3.Name = "group3";
            this.group3.Size = new System.Drawing.Size(65, 17);
            this.group3.TabIndex = 7;
            this.group3.Text = "Group 3";
            this.group3.UseVisualStyleBackColor = true;
            this.group3.CheckedChanged += new System.EventHandler(this.group3_CheckedChanged);
            // 
            // group4
            // 
            this.group4.AutoSize = true;
            this.group4.Location = new System.Drawing.Point(12, 148);
            this.group4.Name = "group4";
            this.group4.Size = new System.Drawing.Size(65, 17);
            this.group4.TabIndex = 8;
            this.group4.Text = "Group 4";
            this.group4.UseVisualStyleBackColor = true;
            this.group4.CheckedChanged += new System.EventHandler(this.group4_CheckedChanged);
            // 
            // group5
            // 
            this.group5.AutoSize = true;
            this.group5.Location = new System.Drawing.Point(12, 174);
            this.group5.Name = "group5";
            this.group5.Size = new System.Drawing.Size(65, 17);
            this.group5.TabIndex = 9;
            this.group5.Text = "Group 5";
            this.group5.UseVisualStyleBackColor = true;
            this.group5.CheckedChanged += new System.EventHandler(this.group5_CheckedChanged);
            // 
            // group6
            // 
            this.group6.AutoSize = true;
            this.group6.Location = new System.Drawing.Point(12, 200);
            this.group6.Name = "group6";
            this.group6.Size = new System.Drawing.Size(65, 17);
            this.group6.TabIndex = 10;
            this.group6.Text = "Group 6";
            this.group6.UseVisualStyleBackColor = true;
            this.group6.CheckedChanged += new System.EventHandler(this.group6_CheckedChanged);
            // 
            // group7
            // 
            this.group7.AutoSize = true;
            this.group7.Location = new System.Drawing.Point(12, 226);
            this.group7.Name = "group7";
            this.group7.Size = new System.Drawing.Size(65, 17);
            this.group7.TabIndex = 11;
            this.group7.Text = "Group 7";
            this.group7.UseVisualStyleBackColor = true;
            this.group7.CheckedChanged += new System.EventHandler(this.group7_CheckedChanged);
            // 
            // group8
            // 
            this.group8.AutoSize = true;
            this.group8.Location = new System.Drawing.Point(122, 44);
            this.group8.Name = "group8";
            this.group8.Size = new System.Drawing.Size(65, 17);
            this.group8.TabIndex = 12;
            this.group8.Text = "Group 8";
            this.group8.UseVisualStyleBackColor = true;
            this.group8.CheckedChanged += new System.EventHandler(this.group8_CheckedChanged);
            // 
            // group9
            // 
            this.group9.AutoSize = true;
            this.group9.Location = new System.Drawing.Point(122, 70);
            this.group9.Name = "group9";
            this.group9.Size = new System.Drawing.Size(65, 17);
            this.group9.TabIndex = 13;
            this.group9.Text = "Group 9";
            this.group9.UseVisualStyleBackColor = true;
            this.group9.CheckedChanged += new System.EventHandler(this.group9_CheckedChanged);
            // 
            // group10
            // 
            this.group10.AutoSize = true;
            this.group10.Location = new System.Drawing.Point(122, 96);
            this.group10.Name = "group10";
            this.group10.Size = new System.Drawing.Size(71, 17);
            this.group10.TabIndex = 14;
            this.group10.Text = "Group 10";
            this.group10.UseVisualStyleBackColor = true;
            this.group10.CheckedChanged += new System.EventHandler(this.group10_CheckedChanged);
            // 
            // group11
            // 
            this.group11.AutoSize = true;
            this.group11.Location = new System.Drawing.Point(122, 122);
            this.group11.Name = "group11";
            this.group11.Size = new System.Drawing.Size(71, 17);
            this.group11.TabIndex = 15;
            this.group11.Text = "Group 11";
            this.group11.UseVisualStyleBackColor = true;
            this.group11.CheckedChanged += new System.EventHandler(this.group11_CheckedChanged);
            // 
            // group12
            // 
            this.group12.AutoSize = true;
            this.group12.Location = new System.Drawing.Point(122, 148);
            this.group12.Name = "group12";
            this.group12.Size = new System.Drawing.Size(71, 17);
            this.group12.TabIndex = 16;
            this.group12.Text = "Group 12";
            this.group12.UseVisualStyleBackColor = true;
            this.group12.CheckedChanged += new System.EventHandler(this.group12_CheckedChanged);
            // 
            // group13
            // 
            this.group13.AutoSize = true;
            this.group13.Location = new System.Drawing.Point(122, 174);
            this.group13.Name = "group13";
            this.group13.Size = new System.Drawing.Size(71, 17);
            this.group13.TabIndex = 17;
            this.group13.Text = "Group 13";
            this.group13.UseVisualStyleBackColor = true;
            this.group13.CheckedChanged += new System.EventHandler(this.group13_CheckedChanged);
            // 
            // group14
            // 
            this.group14.AutoSize = true;
            this.group14.Location = new System.Drawing.Point(122, 200);
            this.group14.Name = "group14";
            this.group14.Size = new System.Drawing.Size(71, 17);
            this.group14.TabIndex = 18;
            this.group14.Text = "Group 14";
            this.group14.UseVisualStyleBackColor = true;
            this.group14.CheckedChanged += new System.EventHandler(this.group14_CheckedChanged);
            // 
            // group15
            // 
            this.group15.AutoSize = true;
            this.group15.Location = new System.Drawing.Point(122, 226);
            this.group15.Name = "group15";
            this.group15.Size = new System.Drawing.Size(71, 17);
            this.group15.TabIndex = 19;
            this.group15.Text = "Group 15";
            this.group15.UseVisualStyleBackColor = true;
            this.group15.CheckedChanged += new System.EventHandler(this.group15_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(260, 48);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(66, 13);
            this.label25.TabIndex = 20;
            this.label25.Text = "Groups 0-7";
            // 
            // textG0To7
            // 
            this.textG0To7.Location = new System.Drawing.Point(340, 45);
            this.textG0To7.Name = "textG0To7";
            this.textG0To7.ReadOnly = true;
            this.textG0To7.Size = new System.Drawing.Size(90, 20);
            this.textG0To7.TabIndex = 21;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(260, 76);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(72, 13);
            this.label26.TabIndex = 22;
            this.label26.Text = "Groups 8-15";
            // 
            // textG8To15
            // 
            this.textG8To15.Location = new System.Drawing.Point(340, 73);
            this.textG8To15.Name = "textG8To15";
            this.textG8To15.ReadOnly = true;
            this.textG8To15.Size = new System.Drawing.Size(90, 20);
            this.textG8To15.TabIndex = 23;
            // 
            // Choice
            // 
            this.Choice.Controls.Add(this.indSence);
            this.Choice.Controls.Add(this.label14);
            this.Choice.Controls.Add(this.numericUpDown1);
            this.Choice.Controls.Add(this.broaChoice);
            this.Choice.Controls.Add(this.GroupChoice);
            this.Choice.Controls.Add(this.GroupSence);
            this.Choice.Location = new System.Drawing.Point(8, 8);
            this.Choice.Name = "Choice";
            this.Choice.Size = new System.Drawing.Size(440, 80);
            this.Choice.TabIndex = 0;
            this.Choice.TabStop = false;
            this.Choice.Text = "Address";
            // 
            // indSence
            // 
            this.indSence.AutoSize = true;
            this.indSence.Location = new System.Drawing.Point(12, 22);
            this.indSence.Name = "indSence";
            this.indSence.Size = new System.Drawing.Size(46, 17);
            this.indSence.TabIndex = 0;
            this.indSence.Text = "Unit";
            this.indSence.UseVisualStyleBackColor = true;
            this.indSence.CheckedChanged += new System.EventHandler(this.indSence_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(80, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Short address";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(165, 21);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown1.TabIndex = 2;
            // 
            // broaChoice
            // 
            this.broaChoice.AutoSize = true;
            this.broaChoice.Location = new System.Drawing.Point(250, 22);
            this.broaChoice.Name = "broaChoice";
            this.broaChoice.Size = new System.Drawing.Size(77, 17);
            this.broaChoice.TabIndex = 3;
            this.broaChoice.Text = "Broadcast";
            this.broaChoice.UseVisualStyleBackColor = true;
            this.broaChoice.CheckedChanged += new System.EventHandler(this.broaChoice_CheckedChanged);
            // 
            // GroupChoice
            // 
            this.GroupChoice.AutoSize = true;
            this.GroupChoice.Location = new System.Drawing.Point(12, 50);
            this.GroupChoice.Name = "GroupChoice";
            this.GroupChoice.Size = new System.Drawing.Size(53, 17);
            this.GroupChoice.TabIndex = 4;
            this.GroupChoice.Text = "Group";
            this.GroupChoice.UseVisualStyleBackColor = true;
            this.GroupChoice.CheckedChanged += new System.EventHandler(this.GroupChoice_CheckedChanged);
            // 
            // GroupSence
            // 
            this.GroupSence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GroupSence.Enabled = false;
            this.GroupSence.FormattingEnabled = true;
            this.GroupSence.Items.AddRange(new object[] {
            "Group 0",
            "Group 1",
            "Group 2",
            "Group 3",
            "Group 4",
            "Group 5",
            "Group 6",
            "Group 7",
            "Group 8",
            "Group 9",
            "Group 10",
            "Group 11",
            "Group 12",
            "Group 13",
            "Group 14",
            "Group 15"});
            this.GroupSence.Location = new System.Drawing.Point(80, 47);
            this.GroupSence.Name = "GroupSence";
            this.GroupSence.Size = new System.Drawing.Size(100, 21);
            this.GroupSence.TabIndex = 5;
            this.GroupSence.SelectedIndex = 0;
            // 
            // SenceSave
            // 
            this.SenceSave.Location = new System.Drawing.Point(460, 20);
            this.SenceSave.Name = "SenceSave";
            this.SenceSave.Size = new System.Drawing.Size(90, 28);
            this.SenceSave.TabIndex = 1;
            this.SenceSave.Text = "Save";
            this.SenceSave.UseVisualStyleBackColor = true;
            this.SenceSave.Click += new System.EventHandler(this.SenceSave_Click);
            // 
            // SenceRead
            // 
            this.SenceRead.Location = new System.Drawing.Point(560, 20);
            this.SenceRead.Name = "SenceRead";
            this.SenceRead.Size = new System.Drawing.Size(90, 28);
            this.SenceRead.TabIndex = 2;
            this.SenceRead.Text = "Read";
            this.SenceRead.UseVisualStyleBackColor = true;
            this.SenceRead.Click += new System.EventHandler(this.SenceRead_Click);
            // 
            // Sence
            // 
            this.Sence.AutoSize = true;
            this.Sence.Location = new System.Drawing.Point(76, 100);
            this.Sence.Name = "Sence";
            this.Sence.Size = new System.Drawing.Size(53, 13);
            this.Sence.TabIndex = 3;
            this.Sence.Text = "In scene";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(200, 100);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(84, 13);
            this.label27.TabIndex = 4;
            this.label27.Text = "Level (0-254)";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(520, 100);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(35, 13);
            this.label35.TabIndex = 5;
            this.label35.Text = "Light";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 122);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(47, 13);
            this.label28.TabIndex = 6;
            this.label28.Text = "Scene 0";
            // 
            // Sence0
            // 
            this.Sence0.AutoSize = true;
            this.Sence0.Location = new System.Drawing.Point(90, 121);
            this.Sence0.Name = "Sence0";
            this.Sence0.Size = new System.Drawing.Size(22, 17);
            this.Sence0.TabIndex = 7;
            this.Sence0.Text = "";
            this.Sence0.UseVisualStyleBackColor = true;
            this.Sence0.CheckedChanged += new System.EventHandler(this.Sence0_CheckedChanged);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Enabled = false;
            this.hScrollBar1.LargeChange = 1;
            this.hScrollBar1.Location = new System.Drawing.Point(120, 120);
            this.hScrollBar1.Maximum = 254;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar1.TabIndex = 8;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(520, 120);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(60, 20);
            this.textBox1.TabIndex = 9;
            this.textBox1.Text = "OFF";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 149);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(47, 13);
            this.label29.TabIndex = 10;
            this.label29.Text = "Scene 1";
            // 
            // Sence1
            // 
            this.Sence1.AutoSize = true;
            this.Sence1.Location = new System.Drawing.Point(90, 148);
            this.Sence1.Name = "Sence1";
            this.Sence1.Size = new System.Drawing.Size(22, 17);
            this.Sence1.TabIndex = 11;
            this.Sence1.Text = "";
            this.Sence1.UseVisualStyleBackColor = true;
            this.Sence1.CheckedChanged += new System.EventHandler(this.Sence1_CheckedChanged);
            // 
            // hScrollBar2
            // 
            this.hScrollBar2.Enabled = false;
            this.hScrollBar2.LargeChange = 1;
            this.hScrollBar2.Location = new System.Drawing.Point(120, 147);
            this.hScrollBar2.Maximum = 254;
            this.hScrollBar2.Name = "hScrollBar2";
            this.hScrollBar2.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar2.TabIndex = 12;
            this.hScrollBar2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar2_Scroll);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(520, 147);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(60, 20);
            this.textBox2.TabIndex = 13;
            this.textBox2.Text = "OFF";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 176);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(47, 13);
            this.label30.TabIndex = 14;
            this.label30.Text = "Scene 2";
            // 
            // Sence2
            // 
            this.Sence2.AutoSize = true;
            this.Sence2.Location = new System.Drawing.Point(90, 175);
            this.Sence2.Name = "Sence2";
            this.Sence2.Size = new System.Drawing.Size(22, 17);
            this.Sence2.TabIndex = 15;
            this.Sence2.Text = "";
            this.Sence2.UseVisualStyleBackColor = true;
            this.Sence2.CheckedChanged += new System.EventHandler(this.Sence2_CheckedChanged);
            // 
            // hScrollBar3
            // 
            this.hScrollBar3.Enabled = false;
            this.hScrollBar3.LargeChange = 1;
            this.hScrollBar3.Location = new System.Drawing.Point(120, 174);
            this.hScrollBar3.Maximum = 254;
            this.hScrollBar3.Name = "hScrollBar3";
            this.hScrollBar3.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar3.TabIndex = 16;
            this.hScrollBar3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar3_Scroll);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(520, 174);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(60, 20);
            this.textBox3.TabIndex = 17;
            this.textBox3.Text = "OFF";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 203);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(47, 13);
            this.label31.TabIndex = 18;
            this.label31.Text = "Scene 3";
            // 
            // Sence3
            // 
            this.Sence3.AutoSize = true;
            this.Sence3.Location = new System.Drawing.Point(90, 202);
            this.Sence3.Name = "Sence3";
            this.Sence3.Size = new System.Drawing.Size(22, 17);
            this.Sence3.TabIndex = 19;
            this.Sence3.Text = "";
            this.Sence3.UseVisualStyleBackColor = true;
            this.Sence3.CheckedChanged += new System.EventHandler(this.Sence3_CheckedChanged);
            // 
            // hScrollBar4
            // 
            this.hScrollBar4.Enabled = false;
            this.hScrollBar4.LargeChange = 1;
            this.hScrollBar4.Location = new System.Drawing.Point(120, 201);
            this.hScrollBar4.Maximum = 254;
            this.hScrollBar4.Name = "hScrollBar4";
            this.hScrollBar4.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar4.TabIndex = 20;
            this.hScrollBar4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar4_Scroll);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(520, 201);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(60, 20);
            this.textBox4.TabIndex = 21;
            this.textBox4.Text = "OFF";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 230);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(47, 13);
            this.label32.TabIndex = 22;
            this.label32.Text = "Scene 4";
            // 
            // Sence4
            // 
            this.Sence4.AutoSize = true;
            this.Sence4.Location = new System.Drawing.Point(90, 229);
            this.Sence4.Name = "Sence4";
            this.Sence4.Size = new System.Drawing.Size(22, 17);
            this.Sence4.TabIndex = 23;
            this.Sence4.Text = "";
            this.Sence4.UseVisualStyleBackColor = true;
            this.Sence4.CheckedChanged += new System.EventHandler(this.Sence4_CheckedChanged);
            // 
            // hScrollBar5
            // 
            this.hScrollBar5.Enabled = false;
            this.hScrollBar5.LargeChange = 1;
            this.hScrollBar5.Location = new System.Drawing.Point(120, 228);
            this.hScrollBar5.Maximum = 254;
            this.hScrollBar5.Name = "hScrollBar5";
            this.hScrollBar5.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar5.TabIndex = 24;
            this.hScrollBar5.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar5_Scroll);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(520, 228);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(60, 20);
            this.textBox5.TabIndex = 25;
            this.textBox5.Text = "OFF";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 257);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(47, 13);
            this.label33.TabIndex = 26;
            this.label33.Text = "Scene 5";
            // 
            // Sence5
            // 
            this.Sence5.AutoSize = true;
            this.Sence5.Location = new System.Drawing.Point(90, 256);
            this.Sence5.Name = "Sence5";
            this.Sence5.Size = new System.Drawing.Size(22, 17);
            this.Sence5.TabIndex = 27;
            this.Sence5.Text = "";
            this.Sence5.UseVisualStyleBackColor = true;
            this.Sence5.CheckedChanged += new System.EventHandler(this.Sence5_CheckedChanged);
            // 
            // hScrollBar6
            // 
            this.hScrollBar6.Enabled = false;
            this.hScrollBar6.LargeChange = 1;
            this.hScrollBar6.Location = new System.Drawing.Point(120, 255);
            this.hScrollBar6.Maximum = 254;
            this.hScrollBar6.Name = "hScrollBar6";
            this.hScrollBar6.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar6.TabIndex = 28;
            this.hScrollBar6.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar6_Scroll);
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(520, 255);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(60, 20);
            this.textBox6.TabIndex = 29;
            this.textBox6.Text = "OFF";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 284);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(47, 13);
            this.label34.TabIndex = 30;
            this.label34.Text = "Scene 6";
            // 
            // Sence6
            // 
            this.Sence6.AutoSize = true;
            this.Sence6.Location = new System.Drawing.Point(90, 283);
            this.Sence6.Name = "Sence6";
            this.Sence6.Size = new System.Drawing.Size(22, 17);
            this.Sence6.TabIndex = 31;
            this.Sence6.Text = "";
            this.Sence6.UseVisualStyleBackColor = true;
            this.Sence6.CheckedChanged += new System.EventHandler(this.Sence6_CheckedChanged);
            // 
            // hScrollBar7
            // 
            this.hScrollBar7.Enabled = false;
            this.hScrollBar7.LargeChange = 1;
            this.hScrollBar7.Location = new System.Drawing.Point(120, 282);
            this.hScrollBar7.Maximum = 254;
            this.hScrollBar7.Name = "hScrollBar7";
            this.hScrollBar7.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar7.TabIndex = 32;
            this.hScrollBar7.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar7_Scroll);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(520, 282);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(60, 20);
            this.textBox7.TabIndex = 33;
            this.textBox7.Text = "OFF";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 311);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(47, 13);
            this.label36.TabIndex = 34;
            this.label36.Text = "Scene 7";
            // 
            // Sence7
            // 
            this.Sence7.AutoSize = true;
            this.Sence7.Location = new System.Drawing.Point(90, 310);
            this.Sence7.Name = "Sence7";
            this.Sence7.Size = new System.Drawing.Size(22, 17);
            this.Sence7.TabIndex = 35;
            this.Sence7.Text = "";
            this.Sence7.UseVisualStyleBackColor = true;
            this.Sence7.CheckedChanged += new System.EventHandler(this.Sence7_CheckedChanged);
            // 
            // hScrollBar8
            // 
            this.hScrollBar8.Enabled = false;
            this.hScrollBar8.LargeChange = 1;
            this.hScrollBar8.Location = new System.Drawing.Point(120, 309);
            this.hScrollBar8.Maximum = 254;
            this.hScrollBar8.Name = "hScrollBar8";
            this.hScrollBar8.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar8.TabIndex = 36;
            this.hScrollBar8.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar8_Scroll);
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(520, 309);
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(60, 20);
            this.textBox8.TabIndex = 37;
            this.textBox8.Text = "OFF";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 338);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(47, 13);
            this.label37.TabIndex = 38;
            this.label37.Text = "Scene 8";
            // 
            // Sence8
            // 
            this.Sence8.AutoSize = true;
            this.Sence8.Location = new System.Drawing.Point(90, 337);
            this.Sence8.Name = "Sence8";
            this.Sence8.Size = new System.Drawing.Size(22, 17);
            this.Sence8.TabIndex = 39;
            this.Sence8.Text = "";
            this.Sence8.UseVisualStyleBackColor = true;
            this.Sence8.CheckedChanged += new System.EventHandler(this.Sence8_CheckedChanged);
            // 
            // hScrollBar9
            // 
            this.hScrollBar9.Enabled = false;
            this.hScrollBar9.LargeChange = 1;
            this.hScrollBar9.Location = new System.Drawing.Point(120, 336);
            this.hScrollBar9.Maximum = 254;
            this.hScrollBar9.Name = "hScrollBar9";
            this.hScrollBar9.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar9.TabIndex = 40;
            this.hScrollBar9.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar9_Scroll);
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(520, 336);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(60, 20);
            this.textBox9.TabIndex = 41;
            this.textBox9.Text = "OFF";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 365);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(47, 13);
            this.label38.TabIndex = 42;
            this.label38.Text = "Scene 9";
            // 
            // Sence9
            // 
            this.Sence9.AutoSize = true;
            this.Sence9.Location = new System.Drawing.Point(90, 364);
            this.Sence9.Name = "Sence9";
            this.Sence9.Size = new System.Drawing.Size(22, 17);
            this.Sence9.TabIndex = 43;
            this.Sence9.Text = "";
            this.Sence9.UseVisualStyleBackColor = true;
            this.Sence9.CheckedChanged += new System.EventHandler(this.Sence9_CheckedChanged);
            // 
            // hScrollBar10
            // 
            this.hScrollBar10.Enabled = false;
            this.hScrollBar10.LargeChange = 1;
            this.hScrollBar10.Location = new System.Drawing.Point(120, 363);
            this.hScrollBar10.Maximum = 254;
            this.hScrollBar10.Name = "hScrollBar10";
            this.hScrollBar10.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar10.TabIndex = 44;
            this.hScrollBar10.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar10_Scroll);
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(520, 363);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(60, 20);
            this.textBox10.TabIndex = 45;
            this.textBox10.Text = "OFF";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(8, 392);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 13);
            this.label39.TabIndex = 46;
            this.label39.Text = "Scene 10";
            // 
            // Sence10
            // 
            this.Sence10.AutoSize = true;
            this.Sence10.Location = new System.Drawing.Point(90, 391);
            this.Sence10.Name = "Sence10";
            this.Sence10.Size = new System.Drawing.Size(22, 17);
            this.Sence10.TabIndex = 47;
            this.Sence10.Text = "";
            this.Sence10.UseVisualStyleBackColor = true;
            this.Sence10.CheckedChanged += new System.EventHandler(this.Sence10_CheckedChanged);
            // 
            // hScrollBar11
            // 
            this.hScrollBar11.Enabled = false;
            this.hScrollBar11.LargeChange = 1;
            this.hScrollBar11.Location = new System.Drawing.Point(120, 390);
            this.hScrollBar11.Maximum = 254;
            this.hScrollBar11.Name = "hScrollBar11";
            this.hScrollBar11.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar11.TabIndex = 48;
            this.hScrollBar11.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar11_Scroll);
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(520, 390);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new System.Drawing.Size(60, 20);
            this.textBox11.TabIndex = 49;
            this.textBox11.Text = "OFF";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 419);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 13);
            this.label40.TabIndex = 50;
            this.label40.Text = "Scene 11";
            // 
            // Sence11
            // 
            this.Sence11.AutoSize = true;
            this.Sence11.Location = new System.Drawing.Point(90, 418);
            this.Sence11.Name = "Sence11";
            this.Sence11.Size = new System.Drawing.Size(22, 17);
            this.Sence11.TabIndex = 51;
            this.Sence11.Text = "";
            this.Sence11.UseVisualStyleBackColor = true;
            this.Sence11.CheckedChanged += new System.EventHandler(this.Sence11_CheckedChanged);
            // 
            // hScrollBar12
            // 
            this.hScrollBar12.Enabled = false;
            this.hScrollBar12.LargeChange = 1;
            this.hScrollBar12.Location = new System.Drawing.Point(120, 417);
            this.hScrollBar12.Maximum = 254;
            this.hScrollBar12.Name = "hScrollBar12";
            this.hScrollBar12.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar12.TabIndex = 52;
            this.hScrollBar12.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar12_Scroll);
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(520, 417);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(60, 20);
            this.textBox12.TabIndex = 53;
            this.textBox12.Text = "OFF";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 446);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 13);
            this.label41.TabIndex = 54;
            this.label41.Text = "Scene 12";
            // 
            // Sence12
            // 
            this.Sence12.AutoSize = true;
            this.Sence12.Location = new System.Drawing.Point(90, 445);
            this.Sence12.Name = "Sence12";
            this.Sence12.Size = new System.Drawing.Size(22, 17);
            this.Sence12.TabIndex = 55;
            this.Sence12.Text = "";
            this.Sence12.UseVisualStyleBackColor = true;
            this.Sence12.CheckedChanged += new System.EventHandler(this.Sence12_CheckedChanged);
            // 
            // hScrollBar13
            // 
            this.hScrollBar13.Enabled = false;
            this.hScrollBar13.LargeChange = 1;
            this.hScrollBar13.Location = new System.Drawing.Point(120, 444);
            this.hScrollBar13.Maximum = 254;
            this.hScrollBar13.Name = "hScrollBar13";
            this.hScrollBar13.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar13.TabIndex = 56;
            this.hScrollBar13.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar13_Scroll);
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(520, 444);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new System.Drawing.Size(60, 20);
            this.textBox13.TabIndex = 57;
            this.textBox13.Text = "OFF";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(8, 473);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 13);
            this.label42.TabIndex = 58;
            this.label42.Text = "Scene 13";
            // 
            // Sence13
            // 
            this.Sence13.AutoSize = true;
            this.Sence13.Location = new System.Drawing.Point(90, 472);
            this.Sence13.Name = "Sence13";
            this.Sence13.Size = new System.Drawing.Size(22, 17);
            this.Sence13.TabIndex = 59;
            this.Sence13.Text = "";
            this.Sence13.UseVisualStyleBackColor = true;
            this.Sence13.CheckedChanged += new System.EventHandler(this.Sence13_CheckedChanged);
            // 
            // hScrollBar14
            // 
            this.hScrollBar14.Enabled = false;
            this.hScrollBar14.LargeChange = 1;
            this.hScrollBar14.Location = new System.Drawing.Point(120, 471);
            this.hScrollBar14.Maximum = 254;
            this.hScrollBar14.Name = "hScrollBar14";
            this.hScrollBar14.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar14.TabIndex = 60;
            this.hScrollBar14.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar14_Scroll);
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(520, 471);
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(60, 20);
            this.textBox14.TabIndex = 61;
            this.textBox14.Text = "OFF";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 500);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 13);
            this.label43.TabIndex = 62;
            this.label43.Text = "Scene 14";
            // 
            // Sence14
            // 
            this.Sence14.AutoSize = true;
            this.Sence14.Location = new System.Drawing.Point(90, 499);
            this.Sence14.Name = "Sence14";
            this.Sence14.Size = new System.Drawing.Size(22, 17);
            this.Sence14.TabIndex = 63;
            this.Sence14.Text = "";
            this.Sence14.UseVisualStyleBackColor = true;
            this.Sence14.CheckedChanged += new System.EventHandler(this.Sence14_CheckedChanged);
            // 
            // hScrollBar15
            // 
            this.hScrollBar15.Enabled = false;
            this.hScrollBar15.LargeChange = 1;
            this.hScrollBar15.Location = new System.Drawing.Point(120, 498);
            this.hScrollBar15.Maximum = 254;
            this.hScrollBar15.Name = "hScrollBar15";
            this.hScrollBar15.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar15.TabIndex = 64;
            this.hScrollBar15.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar15_Scroll);
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(520, 498);
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new System.Drawing.Size(60, 20);
            this.textBox15.TabIndex = 65;
            this.textBox15.Text = "OFF";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(8, 527);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 13);
            this.label44.TabIndex = 66;
            this.label44.Text = "Scene 15";
            // 
            // Sence15
            // 
            this.Sence15.AutoSize = true;
            this.Sence15.Location = new System.Drawing.Point(90, 526);
            this.Sence15.Name = "Sence15";
            this.Sence15.Size = new System.Drawing.Size(22, 17);
            this.Sence15.TabIndex = 67;
            this.Sence15.Text = "";
            this.Sence15.UseVisualStyleBackColor = true;
            this.Sence15.CheckedChanged += new System.EventHandler(this.Sence15_CheckedChanged);
            // 
            // hScrollBar16
            // 
            this.hScrollBar16.Enabled = false;
            this.hScrollBar16.LargeChange = 1;
            this.hScrollBar16.Location = new System.Drawing.Point(120, 525);
            this.hScrollBar16.Maximum = 254;
            this.hScrollBar16.Name = "hScrollBar16";
            this.hScrollBar16.Size = new System.Drawing.Size(390, 20);
            this.hScrollBar16.TabIndex = 68;
            this.hScrollBar16.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar16_Scroll);
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(520, 525);
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            this.textBox16.Size = new System.Drawing.Size(60, 20);
            this.textBox16.TabIndex = 69;
            this.textBox16.Text = "OFF";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.P_CBox1);
            this.groupBox13.Controls.Add(this.numericUpDown2);
            this.groupBox13.Controls.Add(this.P_CBox2);
            this.groupBox13.Controls.Add(this.P_CBox3);
            this.groupBox13.Controls.Add(this.comboBox4);
            this.groupBox13.Location = new System.Drawing.Point(8, 8);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(500, 80);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Address";
            // 
            // P_CBox1
            // 
            this.P_CBox1.AutoSize = true;
            this.P_CBox1.Location = new System.Drawing.Point(12, 22);
            this.P_CBox1.Name = "P_CBox1";
            this.P_CBox1.Size = new System.Drawing.Size(65, 17);
            this.P_CBox1.TabIndex = 0;
            this.P_CBox1.Text = "Ballast";
            this.P_CBox1.UseVisualStyleBackColor = true;
            this.P_CBox1.CheckedChanged += new System.EventHandler(this.P_CBox1_CheckedChanged);
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(90, 20);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown2.TabIndex = 1;
            // 
            // P_CBox2
            // 
            this.P_CBox2.AutoSize = true;
            this.P_CBox2.Location = new System.Drawing.Point(170, 22);
            this.P_CBox2.Name = "P_CBox2";
            this.P_CBox2.Size = new System.Drawing.Size(77, 17);
            this.P_CBox2.TabIndex = 2;
            this.P_CBox2.Text = "Broadcast";
            this.P_CBox2.UseVisualStyleBackColor = true;
            this.P_CBox2.CheckedChanged += new System.EventHandler(this.P_CBox2_CheckedChanged);
            // 
            // P_CBox3
            // 
            this.P_CBox3.AutoSize = true;
            this.P_CBox3.Location = new System.Drawing.Point(12, 50);
            this.P_CBox3.Name = "P_CBox3";
            this.P_CBox3.Size = new System.Drawing.Size(53, 17);
            this.P_CBox3.TabIndex = 3;
            this.P_CBox3.Text = "Group";
            this.P_CBox3.UseVisualStyleBackColor = true;
            this.P_CBox3.CheckedChanged += new System.EventHandler(this.P_CBox3_CheckedChanged);
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Enabled = false;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "Group 0",
            "Group 1",
            "Group 2",
            "Group 3",
            "Group 4",
            "Group 5",
            "Group 6",
            "Group 7",
            "Group 8",
            "Group 9",
            "Group 10",
            "Group 11",
            "Group 12",
            "Group 13",
            "Group 14",
            "Group 15"});
            this.comboBox4.Location = new System.Drawing.Point(90, 47);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(100, 21);
            this.comboBox4.TabIndex = 4;
            this.comboBox4.SelectedIndex = 0;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(520, 20);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 28);
            this.button2.TabIndex = 1;
            this.button2.Text = "Read";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(620, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Dimlevel
            // 
            this.Dimlevel.AutoSize = true;
            this.Dimlevel.Location = new System.Drawing.Point(8, 107);
            this.Dimlevel.Name = "Dimlevel";
            this.Dimlevel.Size = new System.Drawing.Size(78, 13);
            this.Dimlevel.TabIndex = 3;
            this.Dimlevel.Text = "ACTUAL LEVEL";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(170, 104);
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            this.textBox17.Size = new System.Drawing.Size(70, 20);
            this.textBox17.TabIndex = 4;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(8, 135);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(90, 13);
            this.label45.TabIndex = 5;
            this.label45.Text = "POWER ON LEVEL";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(170, 132);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown3.TabIndex = 6;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(8, 163);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(128, 13);
            this.label46.TabIndex = 7;
            this.label46.Text = "SYSTEM FAILURE LEVEL";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(170, 160);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown4.TabIndex = 8;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(8, 191);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(59, 13);
            this.label47.TabIndex = 9;
            this.label47.Text = "MIN LEVEL";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(170, 188);
            this.numericUpDown5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown5.TabIndex = 10;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(8, 219);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(59, 13);
            this.label48.TabIndex = 11;
            this.label48.Text = "MAX LEVEL";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(170, 216);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown6.TabIndex = 12;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(8, 247);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(59, 13);
            this.label49.TabIndex = 13;
            this.label49.Text = "FADE RATE";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new System.Drawing.Point(170, 244);
            this.numericUpDown7.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown7.TabIndex = 14;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 275);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(59, 13);
            this.label50.TabIndex = 15;
            this.label50.Text = "FADE TIME";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new System.Drawing.Point(170, 272);
            this.numericUpDown8.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown8.TabIndex = 16;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(8, 303);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(72, 13);
            this.label51.TabIndex = 17;
            this.label51.Text = "CONTENT DTR";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(170, 300);
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            this.textBox18.Size = new System.Drawing.Size(70, 20);
            this.textBox18.TabIndex = 18;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(8, 331);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(41, 13);
            this.label73.TabIndex = 19;
            this.label73.Text = "STATUS";
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(170, 328);
            this.textBox41.Name = "textBox41";
            this.textBox41.ReadOnly = true;
            this.textBox41.Size = new System.Drawing.Size(70, 20);
            this.textBox41.TabIndex = 20;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(8, 359);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(90, 13);
            this.label74.TabIndex = 21;
            this.label74.Text = "VERSION NUMBER";
            // 
            // textBox40
            // 
            this.textBox40.Location = new System.Drawing.Point(170, 356);
            this.textBox40.Name = "textBox40";
            this.textBox40.ReadOnly = true;
            this.textBox40.Size = new System.Drawing.Size(70, 20);
            this.textBox40.TabIndex = 22;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(8, 387);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(72, 13);
            this.label75.TabIndex = 23;
            this.label75.Text = "DEVICE TYPE";
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(170, 384);
            this.textBox42.Name = "textBox42";
            this.textBox42.ReadOnly = true;
            this.textBox42.Size = new System.Drawing.Size(70, 20);
            this.textBox42.TabIndex = 24;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(8, 415);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(140, 13);
            this.label76.TabIndex = 25;
            this.label76.Text = "PHYSICAL MINIMUM LEVEL";
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(170, 412);
            this.textBox43.Name = "textBox43";
            this.textBox43.ReadOnly = true;
            this.textBox43.Size = new System.Drawing.Size(70, 20);
            this.textBox43.TabIndex = 26;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(260, 107);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(115, 13);
            this.label52.TabIndex = 27;
            this.label52.Text = "RANDOM ADDRESS (H)";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(400, 104);
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            this.textBox19.Size = new System.Drawing.Size(70, 20);
            this.textBox19.TabIndex = 28;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(260, 135);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(115, 13);
            this.label53.TabIndex = 29;
            this.label53.Text = "RANDOM ADDRESS (M)";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(400, 132);
            this.textBox20.Name = "textBox20";
            this.textBox20.ReadOnly = true;
            this.textBox20.Size = new System.Drawing.Size(70, 20);
            this.textBox20.TabIndex = 30;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(260, 163);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(115, 13);
            this.label54.TabIndex = 31;
            this.label54.Text = "RANDOM ADDRESS (L)";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(400, 160);
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.Size = new System.Drawing.Size(70, 20);
            this.textBox21.TabIndex = 32;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(260, 191);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(66, 13);
            this.label55.TabIndex = 33;
            this.label55.Text = "GROUPS 0-7";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(400, 188);
            this.textBox22.Name = "textBox22";
            this.textBox22.ReadOnly = true;
            this.textBox22.Size = new System.Drawing.Size(70, 20);
            this.textBox22.TabIndex = 34;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(260, 219);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(72, 13);
            this.label56.TabIndex = 35;
            this.label56.Text = "GROUPS 8-15";
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(400, 216);
            this.textBox23.Name = "textBox23";
            this.textBox23.ReadOnly = true;
            this.textBox23.Size = new System.Drawing.Size(70, 20);
            this.textBox23.TabIndex = 36;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(500, 107);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(84, 13);
            this.label57.TabIndex = 37;
            this.label57.Text = "SCENE 0 LEVEL";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(620, 104);
            this.textBox24.Name = "textBox24";
            this.textBox24.ReadOnly = true;
            this.textBox24.Size = new System.Drawing.Size(70, 20);
            this.textBox24.TabIndex = 38;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(500, 135);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(84, 13);
            this.label58.TabIndex = 39;
            this.label58.Text = "SCENE 1 LEVEL";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(620, 132);
            this.textBox25.Name = "textBox25";
            this.textBox25.ReadOnly = true;
            this.textBox25.Size = new System.Drawing.Size(70, 20);
            this.textBox25.TabIndex = 40;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(500, 163);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(84, 13);
            this.label59.TabIndex = 41;
            this.label59.Text = "SCENE 2 LEVEL";
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(620, 160);
            this.textBox26.Name = "textBox26";
            this.textBox26.ReadOnly = true;
            this.textBox26.Size = new System.Drawing.Size(70, 20);
            this.textBox26.TabIndex = 42;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(500, 191);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(84, 13);
            this.label60.TabIndex = 43;
            this.label60.Text = "SCENE 3 LEVEL";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(620, 188);
            this.textBox27.Name = "textBox27";
            this.textBox27.ReadOnly = true;
            this.textBox27.Size = new System.Drawing.Size(70, 20);
            this.textBox27.TabIndex = 44;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(500, 219);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(84, 13);
            this.label61.TabIndex = 45;
            this.label61.Text = "SCENE 4 LEVEL";
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(620, 216);
            this.textBox28.Name = "textBox28";
            this.textBox28.ReadOnly = true;
            this.textBox28.Size = new System.Drawing.Size(70, 20);
            this.textBox28.TabIndex = 46;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(500, 247);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(84, 13);
            this.label62.TabIndex = 47;
            this.label62.Text = "SCENE 5 LEVEL";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(620, 244);
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            this.textBox29.Size = new System.Drawing.Size(70, 20);
            this.textBox29.TabIndex = 48;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(500, 275);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(84, 13);
            this.label63.TabIndex = 49;
            this.label63.Text = "SCENE 6 LEVEL";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(620, 272);
            this.textBox30.Name = "textBox30";
            this.textBox30.ReadOnly = true;
            this.textBox30.Size = new System.Drawing.Size(70, 20);
            this.textBox30.TabIndex = 50;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(500, 303);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(84, 13);
            this.label64.TabIndex = 51;
            this.label64.Text = "SCENE 7 LEVEL";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(620, 300);
            this.textBox31.Name = "textBox31";
            this.textBox31.ReadOnly = true;
            this.textBox31.Size = new System.Drawing.Size(70, 20);
            this.textBox31.TabIndex = 52;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(500, 331);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(84, 13);
            this.label65.TabIndex = 53;
            this.label65.Text = "SCENE 8 LEVEL";
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(620, 328);
            this.textBox32.Name = "textBox32";
            this.textBox32.ReadOnly = true;
            this.textBox32.Size = new System.Drawing.Size(70, 20);
            this.textBox32.TabIndex = 54;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(500, 359);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(84, 13);
            this.label66.TabIndex = 55;
            this.label66.Text = "SCENE 9 LEVEL";
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(620, 356);
            this.textBox33.Name = "textBox33";
            this.textBox33.ReadOnly = true;
            this.textBox33.Size = new System.Drawing.Size(70, 20);
            this.textBox33.TabIndex = 56;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(500, 387);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(90, 13);
            this.label67.TabIndex = 57;
            this.label67.Text = "SCENE 10 LEVEL";
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(620, 384);
            this.textBox36.Name = "textBox36";
            this.textBox36.ReadOnly = true;
            this.textBox36.Size = new System.Drawing.Size(70, 20);
            this.textBox36.TabIndex = 58;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(500, 415);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(90, 13);
            this.label68.TabIndex = 59;
            this.label68.Text = "SCENE 11 LEVEL";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(620, 412);
            this.textBox34.Name = "textBox34";
            this.textBox34.ReadOnly = true;
            this.textBox34.Size = new System.Drawing.Size(70, 20);
            this.textBox34.TabIndex = 60;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(500, 443);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(90, 13);
            this.label69.TabIndex = 61;
            this.label69.Text = "SCENE 12 LEVEL";
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(620, 440);
            this.textBox37.Name = "textBox37";
            this.textBox37.ReadOnly = true;
            this.textBox37.Size = new System.Drawing.Size(70, 20);
            this.textBox37.TabIndex = 62;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(500, 471);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(90, 13);
            this.label70.TabIndex = 63;
            this.label70.Text = "SCENE 13 LEVEL";
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(620, 468);
            this.textBox35.Name = "textBox35";
            this.textBox35.ReadOnly = true;
            this.textBox35.Size = new System.Drawing.Size(70, 20);
            this.textBox35.TabIndex = 64;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(500, 499);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(90, 13);
            this.label71.TabIndex = 65;
            this.label71.Text = "SCENE 14 LEVEL";
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(620, 496);
            this.textBox38.Name = "textBox38";
            this.textBox38.ReadOnly = true;
            this.textBox38.Size = new System.Drawing.Size(70, 20);
            this.textBox38.TabIndex = 66;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(500, 527);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(90, 13);
            this.label72.TabIndex = 67;
            this.label72.Text = "SCENE 15 LEVEL";
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(620, 524);
            this.textBox39.Name = "textBox39";
            this.textBox39.ReadOnly = true;
            this.textBox39.Size = new System.Drawing.Size(70, 20);
            this.textBox39.TabIndex = 68;
            // 
            // timer_query_level
            // 
            this.timer_query_level.Interval = 1000;
            this.timer_query_level.Tick += new System.EventHandler(this.timer_query_level_Tick);
            // 
            // timerDemo
            // 
            this.timerDemo.Interval = 100;
            this.timerDemo.Tick += new System.EventHandler(this.timerDemo_Tick);
            // 
            // timerScenesSwitch
            // 
            this.timerScenesSwitch.Interval = 1000;
            this.timerScenesSwitch.Tick += new System.EventHandler(this.timerScenesSwitch_Tick);
            // 
            // timerDetect
            // 
            this.timerDetect.Interval = 650;
            this.timerDetect.Tick += new System.EventHandler(this.timerDetect_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DaliForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 640);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "DaliForm";
            this.Text = "GenericHid - DALI Master";
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.Choice.ResumeLayout(false);
            this.Choice.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.controlText.ResumeLayout(false);
            this.controlText.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxDaliCommandsOutput.ResumeLayout(false);
            this.groupBoxDaliCommandsOutput.PerformLayout();
            this.groupBoxDaliCommandDataValue.ResumeLayout(false);
            this.groupBoxDaliCommandDataValue.PerformLayout();
            this.groupBoxDaliCommandsAddress.ResumeLayout(false);
            this.groupBoxDaliCommandsAddress.PerformLayout();
            this.groupBoxDaliCommandsCmd.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxRcvd.ResumeLayout(false);
            this.groupBoxlstResults.ResumeLayout(false);
            this.groupBoxID.ResumeLayout(false);
            this.groupBoxID.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabPara.ResumeLayout(false);
            this.tabPara.PerformLayout();
            this.tabSence.ResumeLayout(false);
            this.tabSence.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPageIntro.ResumeLayout(false);
            this.tabPageIntro.PerformLayout();
            this.tabDaliCmd.ResumeLayout(false);
            this.tabDali_ARC.ResumeLayout(false);
            this.tabDali_ARC.PerformLayout();
            this.tabMonitor.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Addr_ARC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Addr_ARC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Addr_ARC3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaliCommandGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaliCommandAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modifyAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sceneChangeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
