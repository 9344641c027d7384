namespace ImageAnalyzerGL {
    using System;
    using System.Management;
    using System.IO;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using OpenTK;
    using OpenTK.Graphics.OpenGL;

    public partial class frmMain : Form
	{
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.rtxt_Console = new System.Windows.Forms.RichTextBox();
            this.tcControls = new System.Windows.Forms.TabControl();
            this.tpDevice = new System.Windows.Forms.TabPage();
            this.cmd_Test = new System.Windows.Forms.Button();
            this.gbFile = new System.Windows.Forms.GroupBox();
            this.cmd_FileSelect = new System.Windows.Forms.Button();
            this.txtTargetFilename = new System.Windows.Forms.TextBox();
            this.lblFileName = new System.Windows.Forms.Label();
            this.cmdVideoScreenShot = new System.Windows.Forms.Button();
            this.gbDisp1 = new System.Windows.Forms.GroupBox();
            this.lblRight = new System.Windows.Forms.Label();
            this.lblLeft = new System.Windows.Forms.Label();
            this.cbo_DispRight = new System.Windows.Forms.ComboBox();
            this.cbo_DispLeft = new System.Windows.Forms.ComboBox();
            this.cmd_About = new System.Windows.Forms.Button();
            this.cmd_Plugins = new System.Windows.Forms.Button();
            this.gb_Scopes = new System.Windows.Forms.GroupBox();
            this.cmd_Scope_Start = new System.Windows.Forms.Button();
            this.cmd_Scope_Stop = new System.Windows.Forms.Button();
            this.tpWFM = new System.Windows.Forms.TabPage();
            this.gbLayout_HWFM2D = new System.Windows.Forms.GroupBox();
            this.cbWFM_ChromaMode = new System.Windows.Forms.CheckBox();
            this.gbLayout_HWFM3D = new System.Windows.Forms.GroupBox();
            this.cbHWFM_LineMode = new System.Windows.Forms.CheckBox();
            this.gbHWFM_Trans = new System.Windows.Forms.GroupBox();
            this.lblHWFM_Zfactor = new System.Windows.Forms.Label();
            this.txtHWFM_Zvalue = new System.Windows.Forms.TextBox();
            this.cmdHWFM_RESET = new System.Windows.Forms.Button();
            this.cmdHWFM_Zp = new System.Windows.Forms.Button();
            this.cmdHWFM_Zm = new System.Windows.Forms.Button();
            this.cmdHWFM_DOWN = new System.Windows.Forms.Button();
            this.cmdHWFM_RIGHT = new System.Windows.Forms.Button();
            this.cmdHWFM_LEFT = new System.Windows.Forms.Button();
            this.cmdHWFM_UP = new System.Windows.Forms.Button();
            this.gbHWFM_Rot = new System.Windows.Forms.GroupBox();
            this.txtHWFM_RZ = new System.Windows.Forms.TextBox();
            this.cmdHWFM_RZp = new System.Windows.Forms.Button();
            this.cmdHWFM_RZm = new System.Windows.Forms.Button();
            this.txtHWFM_RY = new System.Windows.Forms.TextBox();
            this.cmdHWFM_RYp = new System.Windows.Forms.Button();
            this.cmdHWFM_RYm = new System.Windows.Forms.Button();
            this.txtHWFM_RX = new System.Windows.Forms.TextBox();
            this.cmdHWFM_RXp = new System.Windows.Forms.Button();
            this.cmdHWFM_RXm = new System.Windows.Forms.Button();
            this.gbLOD_HWFM = new System.Windows.Forms.GroupBox();
            this.cbo_LOD_HWFM = new System.Windows.Forms.ComboBox();
            this.lbl_LOD_HWFM = new System.Windows.Forms.Label();
            this.gbLayout_HWFM = new System.Windows.Forms.GroupBox();
            this.rbPER_HWFM = new System.Windows.Forms.RadioButton();
            this.rbRGB_HWFM = new System.Windows.Forms.RadioButton();
            this.rbIRE_HWFM = new System.Windows.Forms.RadioButton();
            this.gbLuma_HWFM = new System.Windows.Forms.GroupBox();
            this.rb4K_HWFM = new System.Windows.Forms.RadioButton();
            this.rbSD_HWFM = new System.Windows.Forms.RadioButton();
            this.rbHD_HWFM = new System.Windows.Forms.RadioButton();
            this.tpVTR = new System.Windows.Forms.TabPage();
            this.gbLayout_HVTR3D = new System.Windows.Forms.GroupBox();
            this.cbHVTR_LineMode = new System.Windows.Forms.CheckBox();
            this.gbLayout_HVTR2D = new System.Windows.Forms.GroupBox();
            this.cbVTR_Colour = new System.Windows.Forms.CheckBox();
            this.cbVTR_LineMode = new System.Windows.Forms.CheckBox();
            this.gbHVTR_Trans = new System.Windows.Forms.GroupBox();
            this.lblHVTR_Zfactor = new System.Windows.Forms.Label();
            this.txtHVTR_Zvalue = new System.Windows.Forms.TextBox();
            this.cmdHVTR_RESET = new System.Windows.Forms.Button();
            this.cmdHVTR_Zp = new System.Windows.Forms.Button();
            this.cmdHVTR_Zm = new System.Windows.Forms.Button();
            this.cmdHVTR_DOWN = new System.Windows.Forms.Button();
            this.cmdHVTR_RIGHT = new System.Windows.Forms.Button();
            this.cmdHVTR_LEFT = new System.Windows.Forms.Button();
            this.cmdHVTR_UP = new System.Windows.Forms.Button();
            this.gbHVTR_Rot = new System.Windows.Forms.GroupBox();
            this.txtHVTR_RZ = new System.Windows.Forms.TextBox();
            this.cmdHVTR_RZp = new System.Windows.Forms.Button();
            this.cmdHVTR_RZm = new System.Windows.Forms.Button();
            this.txtHVTR_RY = new System.Windows.Forms.TextBox();
            this.cmdHVTR_RYp = new System.Windows.Forms.Button();
            this.cmdHVTR_RYm = new System.Windows.Forms.Button();
            this.txtHVTR_RX = new System.Windows.Forms.TextBox();
            this.cmdHVTR_RXp = new System.Windows.Forms.Button();
            this.cmdHVTR_RXm = new System.Windows.Forms.Button();
            this.gbHVTR_Sat = new System.Windows.Forms.GroupBox();
            this.txt_HVTR_Sat = new System.Windows.Forms.TextBox();
            this.gbLOD_HVTR = new System.Windows.Forms.GroupBox();
            this.cbo_LOD_HVTR = new System.Windows.Forms.ComboBox();
            this.lbl_LOD_HVTR = new System.Windows.Forms.Label();
            this.gbLuma_HVTR = new System.Windows.Forms.GroupBox();
            this.rb4K_HVTR = new System.Windows.Forms.RadioButton();
            this.rbSD_HVTR = new System.Windows.Forms.RadioButton();
            this.rbHD_HVTR = new System.Windows.Forms.RadioButton();
            this.tpRGB = new System.Windows.Forms.TabPage();
            this.gbLayout_HRGB2D = new System.Windows.Forms.GroupBox();
            this.cbRGB_BlendMode = new System.Windows.Forms.CheckBox();
            this.cbRGB_QuadMode = new System.Windows.Forms.CheckBox();
            this.gbLayout_HRGB3D = new System.Windows.Forms.GroupBox();
            this.cbHRGB_LineMode = new System.Windows.Forms.CheckBox();
            this.gbHRGB_Trans = new System.Windows.Forms.GroupBox();
            this.lblHRGB_Zfactor = new System.Windows.Forms.Label();
            this.txtHRGB_Zvalue = new System.Windows.Forms.TextBox();
            this.cmdHRGB_RESET = new System.Windows.Forms.Button();
            this.cmdHRGB_Zp = new System.Windows.Forms.Button();
            this.cmdHRGB_Zm = new System.Windows.Forms.Button();
            this.cmdHRGB_DOWN = new System.Windows.Forms.Button();
            this.cmdHRGB_RIGHT = new System.Windows.Forms.Button();
            this.cmdHRGB_LEFT = new System.Windows.Forms.Button();
            this.cmdHRGB_UP = new System.Windows.Forms.Button();
            this.gbHRGB_Rot = new System.Windows.Forms.GroupBox();
            this.txtHRGB_RZ = new System.Windows.Forms.TextBox();
            this.cmdHRGB_RZp = new System.Windows.Forms.Button();
            this.cmdHRGB_RZm = new System.Windows.Forms.Button();
            this.txtHRGB_RY = new System.Windows.Forms.TextBox();
            this.cmdHRGB_RYp = new System.Windows.Forms.Button();
            this.cmdHRGB_RYm = new System.Windows.Forms.Button();
            this.txtHRGB_RX = new System.Windows.Forms.TextBox();
            this.cmdHRGB_RXp = new System.Windows.Forms.Button();
            this.cmdHRGB_RXm = new System.Windows.Forms.Button();
            this.gbLOD_HRGB = new System.Windows.Forms.GroupBox();
            this.cbo_LOD_HRGB = new System.Windows.Forms.ComboBox();
            this.lbl_LOD_HRGB = new System.Windows.Forms.Label();
            this.gbLayout_HRGB = new System.Windows.Forms.GroupBox();
            this.rbPER_HRGB = new System.Windows.Forms.RadioButton();
            this.rbRGB_HRGB = new System.Windows.Forms.RadioButton();
            this.rbIRE_HRGB = new System.Windows.Forms.RadioButton();
            this.gbLuma_HRGB = new System.Windows.Forms.GroupBox();
            this.rb4K_HRGB = new System.Windows.Forms.RadioButton();
            this.rbSD_HRGB = new System.Windows.Forms.RadioButton();
            this.rbHD_HRGB = new System.Windows.Forms.RadioButton();
            this.tpYUV = new System.Windows.Forms.TabPage();
            this.gbLayout_HYUV3D = new System.Windows.Forms.GroupBox();
            this.cbHYUV_LineMode = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblHYUV_Zfactor = new System.Windows.Forms.Label();
            this.txtHYUV_Zvalue = new System.Windows.Forms.TextBox();
            this.cmdHYUV_RESET = new System.Windows.Forms.Button();
            this.cmdHYUV_Zp = new System.Windows.Forms.Button();
            this.cmdHYUV_Zm = new System.Windows.Forms.Button();
            this.cmdHYUV_DOWN = new System.Windows.Forms.Button();
            this.cmdHYUV_RIGHT = new System.Windows.Forms.Button();
            this.cmdHYUV_LEFT = new System.Windows.Forms.Button();
            this.cmdHYUV_UP = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtHYUV_RZ = new System.Windows.Forms.TextBox();
            this.cmdHYUV_RZp = new System.Windows.Forms.Button();
            this.cmdHYUV_RZm = new System.Windows.Forms.Button();
            this.txtHYUV_RY = new System.Windows.Forms.TextBox();
            this.cmdHYUV_RYp = new System.Windows.Forms.Button();
            this.cmdHYUV_RYm = new System.Windows.Forms.Button();
            this.txtHYUV_RX = new System.Windows.Forms.TextBox();
            this.cmdHYUV_RXp = new System.Windows.Forms.Button();
            this.cmdHYUV_RXm = new System.Windows.Forms.Button();
            this.gbLOD_HYUV = new System.Windows.Forms.GroupBox();
            this.cbo_LOD_HYUV = new System.Windows.Forms.ComboBox();
            this.lbl_LOD_HYUV = new System.Windows.Forms.Label();
            this.gbLayout_HYUV = new System.Windows.Forms.GroupBox();
            this.rbPER_HYUV = new System.Windows.Forms.RadioButton();
            this.rbRGB_HYUV = new System.Windows.Forms.RadioButton();
            this.rbIRE_HYUV = new System.Windows.Forms.RadioButton();
            this.gbLuma_HYUV = new System.Windows.Forms.GroupBox();
            this.rb4K_HYUV = new System.Windows.Forms.RadioButton();
            this.rbSD_HYUV = new System.Windows.Forms.RadioButton();
            this.rbHD_HYUV = new System.Windows.Forms.RadioButton();
            this.tpHST = new System.Windows.Forms.TabPage();
            this.gbLOD_HST = new System.Windows.Forms.GroupBox();
            this.cbo_LOD_HST = new System.Windows.Forms.ComboBox();
            this.lbl_LOD_HST = new System.Windows.Forms.Label();
            this.gbLuma_HST = new System.Windows.Forms.GroupBox();
            this.rb4K_HST = new System.Windows.Forms.RadioButton();
            this.rbSD_HST = new System.Windows.Forms.RadioButton();
            this.rbHD_HST = new System.Windows.Forms.RadioButton();
            this.tbCubes = new System.Windows.Forms.TabPage();
            this.tcGamut = new System.Windows.Forms.TabControl();
            this.tbRGB = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblRGBC_Zfactor = new System.Windows.Forms.Label();
            this.txtRGBC_Zvalue = new System.Windows.Forms.TextBox();
            this.cmdRGBC_RESET = new System.Windows.Forms.Button();
            this.cmdRGBC_Zp = new System.Windows.Forms.Button();
            this.cmdRGBC_Zm = new System.Windows.Forms.Button();
            this.cmdRGBC_DOWN = new System.Windows.Forms.Button();
            this.cmdRGBC_RIGHT = new System.Windows.Forms.Button();
            this.cmdRGBC_LEFT = new System.Windows.Forms.Button();
            this.cmdRGBC_UP = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtRGBC_RZ = new System.Windows.Forms.TextBox();
            this.cmdRGBC_RZp = new System.Windows.Forms.Button();
            this.cmdRGBC_RZm = new System.Windows.Forms.Button();
            this.txtRGBC_RY = new System.Windows.Forms.TextBox();
            this.cmdRGBC_RYp = new System.Windows.Forms.Button();
            this.cmdRGBC_RYm = new System.Windows.Forms.Button();
            this.txtRGBC_RX = new System.Windows.Forms.TextBox();
            this.cmdRGBC_RXp = new System.Windows.Forms.Button();
            this.cmdRGBC_RXm = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbo_LOD_RGBC = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbRGBC_LineMode = new System.Windows.Forms.CheckBox();
            this.tbYUV = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cbYUVC_LineMode = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblYUVC_Zfactor = new System.Windows.Forms.Label();
            this.txtYUVC_Zvalue = new System.Windows.Forms.TextBox();
            this.cmdYUVC_RESET = new System.Windows.Forms.Button();
            this.cmdYUVC_Zp = new System.Windows.Forms.Button();
            this.cmdYUVC_Zm = new System.Windows.Forms.Button();
            this.cmdYUVC_DOWN = new System.Windows.Forms.Button();
            this.cmdYUVC_RIGHT = new System.Windows.Forms.Button();
            this.cmdYUVC_LEFT = new System.Windows.Forms.Button();
            this.cmdYUVC_UP = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtYUVC_RZ = new System.Windows.Forms.TextBox();
            this.cmdYUVC_RZp = new System.Windows.Forms.Button();
            this.cmdYUVC_RZm = new System.Windows.Forms.Button();
            this.txtYUVC_RY = new System.Windows.Forms.TextBox();
            this.cmdYUVC_RYp = new System.Windows.Forms.Button();
            this.cmdYUVC_RYm = new System.Windows.Forms.Button();
            this.txtYUVC_RX = new System.Windows.Forms.TextBox();
            this.cmdYUVC_RXp = new System.Windows.Forms.Button();
            this.cmdYUVC_RXm = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cbo_LOD_YUVC = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gbLuma_YUVC = new System.Windows.Forms.GroupBox();
            this.rb4K_YUVC = new System.Windows.Forms.RadioButton();
            this.rbSD_YUVC = new System.Windows.Forms.RadioButton();
            this.rbHD_YUVC = new System.Windows.Forms.RadioButton();
            this.lbl_mem = new System.Windows.Forms.Label();
            this.rtxt_Input = new System.Windows.Forms.RichTextBox();
            this.picViewer = new System.Windows.Forms.PictureBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.GLDisplay2 = new OpenTK.GLControl();
            this.GLDisplay1 = new OpenTK.GLControl();
            this.tcControls.SuspendLayout();
            this.tpDevice.SuspendLayout();
            this.gbFile.SuspendLayout();
            this.gbDisp1.SuspendLayout();
            this.gb_Scopes.SuspendLayout();
            this.tpWFM.SuspendLayout();
            this.gbLayout_HWFM2D.SuspendLayout();
            this.gbLayout_HWFM3D.SuspendLayout();
            this.gbHWFM_Trans.SuspendLayout();
            this.gbHWFM_Rot.SuspendLayout();
            this.gbLOD_HWFM.SuspendLayout();
            this.gbLayout_HWFM.SuspendLayout();
            this.gbLuma_HWFM.SuspendLayout();
            this.tpVTR.SuspendLayout();
            this.gbLayout_HVTR3D.SuspendLayout();
            this.gbLayout_HVTR2D.SuspendLayout();
            this.gbHVTR_Trans.SuspendLayout();
            this.gbHVTR_Rot.SuspendLayout();
            this.gbHVTR_Sat.SuspendLayout();
            this.gbLOD_HVTR.SuspendLayout();
            this.gbLuma_HVTR.SuspendLayout();
            this.tpRGB.SuspendLayout();
            this.gbLayout_HRGB2D.SuspendLayout();
            this.gbLayout_HRGB3D.SuspendLayout();
            this.gbHRGB_Trans.SuspendLayout();
            this.gbHRGB_Rot.SuspendLayout();
            this.gbLOD_HRGB.SuspendLayout();
            this.gbLayout_HRGB.SuspendLayout();
            this.gbLuma_HRGB.SuspendLayout();
            this.tpYUV.SuspendLayout();
            this.gbLayout_HYUV3D.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbLOD_HYUV.SuspendLayout();
            this.gbLayout_HYUV.SuspendLayout();
            this.gbLuma_HYUV.SuspendLayout();
            this.tpHST.SuspendLayout();
            this.gbLOD_HST.SuspendLayout();
            this.gbLuma_HST.SuspendLayout();
            this.tbCubes.SuspendLayout();
            this.tcGamut.SuspendLayout();
            this.tbRGB.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tbYUV.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.gbLuma_YUVC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picViewer)).BeginInit();
            this.SuspendLayout();
            // 
            // rtxt_Console
            // 
            this.rtxt_Console.BackColor = System.Drawing.Color.Black;
            this.rtxt_Console.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxt_Console.ForeColor = System.Drawing.Color.White;
            this.rtxt_Console.Location = new System.Drawing.Point(12, 370);
            this.rtxt_Console.Name = "rtxt_Console";
            this.rtxt_Console.ReadOnly = true;
            this.rtxt_Console.Size = new System.Drawing.Size(400, 227);
            this.rtxt_Console.TabIndex = 141;
            this.rtxt_Console.Text = "";
            this.rtxt_Console.TextChanged += new System.EventHandler(this.rtxt_Console_TextChanged);
            // 
            // tcControls
            // 
            this.tcControls.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tcControls.Controls.Add(this.tpDevice);
            this.tcControls.Controls.Add(this.tpWFM);
            this.tcControls.Controls.Add(this.tpVTR);
            this.tcControls.Controls.Add(this.tpRGB);
            this.tcControls.Controls.Add(this.tpYUV);
            this.tcControls.Controls.Add(this.tpHST);
            this.tcControls.Controls.Add(this.tbCubes);
            this.tcControls.Location = new System.Drawing.Point(418, 370);
            this.tcControls.Name = "tcControls";
            this.tcControls.SelectedIndex = 0;
            this.tcControls.Size = new System.Drawing.Size(571, 264);
            this.tcControls.TabIndex = 142;
            // 
            // tpDevice
            // 
            this.tpDevice.BackColor = System.Drawing.Color.Silver;
            this.tpDevice.Controls.Add(this.cmd_Test);
            this.tpDevice.Controls.Add(this.gbFile);
            this.tpDevice.Controls.Add(this.cmdVideoScreenShot);
            this.tpDevice.Controls.Add(this.gbDisp1);
            this.tpDevice.Controls.Add(this.cmd_About);
            this.tpDevice.Controls.Add(this.cmd_Plugins);
            this.tpDevice.Controls.Add(this.gb_Scopes);
            this.tpDevice.Location = new System.Drawing.Point(4, 25);
            this.tpDevice.Name = "tpDevice";
            this.tpDevice.Padding = new System.Windows.Forms.Padding(3);
            this.tpDevice.Size = new System.Drawing.Size(563, 235);
            this.tpDevice.TabIndex = 0;
            this.tpDevice.Text = "Device Controls";
            // 
            // cmd_Test
            // 
            this.cmd_Test.Enabled = false;
            this.cmd_Test.Location = new System.Drawing.Point(6, 205);
            this.cmd_Test.Name = "cmd_Test";
            this.cmd_Test.Size = new System.Drawing.Size(75, 23);
            this.cmd_Test.TabIndex = 148;
            this.cmd_Test.Text = "Testing";
            this.cmd_Test.UseVisualStyleBackColor = true;
            this.cmd_Test.Visible = false;
            this.cmd_Test.Click += new System.EventHandler(this.cmd_Test_Click);
            // 
            // gbFile
            // 
            this.gbFile.Controls.Add(this.cmd_FileSelect);
            this.gbFile.Controls.Add(this.txtTargetFilename);
            this.gbFile.Controls.Add(this.lblFileName);
            this.gbFile.Location = new System.Drawing.Point(6, 7);
            this.gbFile.Name = "gbFile";
            this.gbFile.Size = new System.Drawing.Size(550, 73);
            this.gbFile.TabIndex = 147;
            this.gbFile.TabStop = false;
            this.gbFile.Text = "File";
            // 
            // cmd_FileSelect
            // 
            this.cmd_FileSelect.Location = new System.Drawing.Point(512, 11);
            this.cmd_FileSelect.Name = "cmd_FileSelect";
            this.cmd_FileSelect.Size = new System.Drawing.Size(32, 23);
            this.cmd_FileSelect.TabIndex = 2;
            this.cmd_FileSelect.Text = "....";
            this.cmd_FileSelect.UseVisualStyleBackColor = true;
            this.cmd_FileSelect.Click += new System.EventHandler(this.cmd_FileSelect_Click);
            // 
            // txtTargetFilename
            // 
            this.txtTargetFilename.Location = new System.Drawing.Point(64, 13);
            this.txtTargetFilename.Name = "txtTargetFilename";
            this.txtTargetFilename.Size = new System.Drawing.Size(443, 20);
            this.txtTargetFilename.TabIndex = 1;
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(6, 16);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(52, 13);
            this.lblFileName.TabIndex = 0;
            this.lblFileName.Text = "Filename:";
            // 
            // cmdVideoScreenShot
            // 
            this.cmdVideoScreenShot.Location = new System.Drawing.Point(455, 130);
            this.cmdVideoScreenShot.Name = "cmdVideoScreenShot";
            this.cmdVideoScreenShot.Size = new System.Drawing.Size(102, 23);
            this.cmdVideoScreenShot.TabIndex = 146;
            this.cmdVideoScreenShot.Text = "Video Screenshot";
            this.cmdVideoScreenShot.UseVisualStyleBackColor = true;
            this.cmdVideoScreenShot.Visible = false;
            this.cmdVideoScreenShot.Click += new System.EventHandler(this.cmdVideoScreenShot_Click);
            // 
            // gbDisp1
            // 
            this.gbDisp1.BackColor = System.Drawing.Color.Transparent;
            this.gbDisp1.Controls.Add(this.lblRight);
            this.gbDisp1.Controls.Add(this.lblLeft);
            this.gbDisp1.Controls.Add(this.cbo_DispRight);
            this.gbDisp1.Controls.Add(this.cbo_DispLeft);
            this.gbDisp1.Location = new System.Drawing.Point(96, 86);
            this.gbDisp1.Name = "gbDisp1";
            this.gbDisp1.Size = new System.Drawing.Size(353, 73);
            this.gbDisp1.TabIndex = 143;
            this.gbDisp1.TabStop = false;
            this.gbDisp1.Text = "Scope Selection";
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            this.lblRight.Location = new System.Drawing.Point(175, 20);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(66, 13);
            this.lblRight.TabIndex = 4;
            this.lblRight.Text = "Right Scope";
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.Location = new System.Drawing.Point(6, 20);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(59, 13);
            this.lblLeft.TabIndex = 3;
            this.lblLeft.Text = "Left Scope";
            // 
            // cbo_DispRight
            // 
            this.cbo_DispRight.FormattingEnabled = true;
            this.cbo_DispRight.Items.AddRange(new object[] {
            "---2D Scopes---",
            "Waveform Monitor",
            "Vector Scope",
            "RGB Parade",
            "YCrCb Parade",
            "Histrogram",
            "Off",
            "---3D Scopes---",
            "Histo Waveform Monitor",
            "Histo Vector Scope",
            "Histo RGB Parade",
            "Histo YCrCb Parade",
            "RGB Cube",
            "YCrCb Cube"});
            this.cbo_DispRight.Location = new System.Drawing.Point(178, 44);
            this.cbo_DispRight.Name = "cbo_DispRight";
            this.cbo_DispRight.Size = new System.Drawing.Size(166, 21);
            this.cbo_DispRight.TabIndex = 2;
            this.cbo_DispRight.SelectedIndexChanged += new System.EventHandler(this.cbo_DispRight_SelectedIndexChanged);
            // 
            // cbo_DispLeft
            // 
            this.cbo_DispLeft.FormattingEnabled = true;
            this.cbo_DispLeft.Items.AddRange(new object[] {
            "---2D Scopes---",
            "Waveform Monitor",
            "Vector Scope",
            "RGB Parade",
            "YCrCb Parade",
            "Histrogram",
            "Off",
            "---3D Scopes---",
            "Histo Waveform Monitor",
            "Histo Vector Scope",
            "Histo RGB Parade",
            "Histo YCrCb Parade",
            "RGB Cube",
            "YCrCb Cube"});
            this.cbo_DispLeft.Location = new System.Drawing.Point(6, 44);
            this.cbo_DispLeft.Name = "cbo_DispLeft";
            this.cbo_DispLeft.Size = new System.Drawing.Size(166, 21);
            this.cbo_DispLeft.TabIndex = 0;
            this.cbo_DispLeft.SelectedIndexChanged += new System.EventHandler(this.cbo_DispLeft_SelectedIndexChanged);
            // 
            // cmd_About
            // 
            this.cmd_About.Location = new System.Drawing.Point(481, 205);
            this.cmd_About.Name = "cmd_About";
            this.cmd_About.Size = new System.Drawing.Size(75, 23);
            this.cmd_About.TabIndex = 142;
            this.cmd_About.Text = "About";
            this.cmd_About.UseVisualStyleBackColor = true;
            this.cmd_About.Click += new System.EventHandler(this.cmd_About_Click);
            // 
            // cmd_Plugins
            // 
            this.cmd_Plugins.Location = new System.Drawing.Point(454, 101);
            this.cmd_Plugins.Name = "cmd_Plugins";
            this.cmd_Plugins.Size = new System.Drawing.Size(102, 23);
            this.cmd_Plugins.TabIndex = 140;
            this.cmd_Plugins.Text = "Get Plug-ins";
            this.cmd_Plugins.UseVisualStyleBackColor = true;
            this.cmd_Plugins.Click += new System.EventHandler(this.cmd_Plugins_Click);
            // 
            // gb_Scopes
            // 
            this.gb_Scopes.BackColor = System.Drawing.Color.Transparent;
            this.gb_Scopes.Controls.Add(this.cmd_Scope_Start);
            this.gb_Scopes.Controls.Add(this.cmd_Scope_Stop);
            this.gb_Scopes.Location = new System.Drawing.Point(6, 86);
            this.gb_Scopes.Name = "gb_Scopes";
            this.gb_Scopes.Size = new System.Drawing.Size(84, 73);
            this.gb_Scopes.TabIndex = 139;
            this.gb_Scopes.TabStop = false;
            this.gb_Scopes.Text = "Scopes";
            // 
            // cmd_Scope_Start
            // 
            this.cmd_Scope_Start.Location = new System.Drawing.Point(6, 15);
            this.cmd_Scope_Start.Name = "cmd_Scope_Start";
            this.cmd_Scope_Start.Size = new System.Drawing.Size(72, 23);
            this.cmd_Scope_Start.TabIndex = 133;
            this.cmd_Scope_Start.Text = "Start";
            this.cmd_Scope_Start.UseVisualStyleBackColor = true;
            this.cmd_Scope_Start.Click += new System.EventHandler(this.cmd_Scope_Start_Click);
            // 
            // cmd_Scope_Stop
            // 
            this.cmd_Scope_Stop.Location = new System.Drawing.Point(8, 44);
            this.cmd_Scope_Stop.Name = "cmd_Scope_Stop";
            this.cmd_Scope_Stop.Size = new System.Drawing.Size(70, 23);
            this.cmd_Scope_Stop.TabIndex = 134;
            this.cmd_Scope_Stop.Text = "Stop";
            this.cmd_Scope_Stop.UseVisualStyleBackColor = true;
            this.cmd_Scope_Stop.Click += new System.EventHandler(this.cmd_Scope_Stop_Click);
            // 
            // tpWFM
            // 
            this.tpWFM.BackColor = System.Drawing.Color.Silver;
            this.tpWFM.Controls.Add(this.gbLayout_HWFM2D);
            this.tpWFM.Controls.Add(this.gbLayout_HWFM3D);
            this.tpWFM.Controls.Add(this.gbHWFM_Trans);
            this.tpWFM.Controls.Add(this.gbHWFM_Rot);
            this.tpWFM.Controls.Add(this.gbLOD_HWFM);
            this.tpWFM.Controls.Add(this.gbLayout_HWFM);
            this.tpWFM.Controls.Add(this.gbLuma_HWFM);
            this.tpWFM.Location = new System.Drawing.Point(4, 25);
            this.tpWFM.Name = "tpWFM";
            this.tpWFM.Padding = new System.Windows.Forms.Padding(3);
            this.tpWFM.Size = new System.Drawing.Size(563, 235);
            this.tpWFM.TabIndex = 1;
            this.tpWFM.Text = "WFM";
            // 
            // gbLayout_HWFM2D
            // 
            this.gbLayout_HWFM2D.Controls.Add(this.cbWFM_ChromaMode);
            this.gbLayout_HWFM2D.Location = new System.Drawing.Point(236, 56);
            this.gbLayout_HWFM2D.Name = "gbLayout_HWFM2D";
            this.gbLayout_HWFM2D.Size = new System.Drawing.Size(219, 44);
            this.gbLayout_HWFM2D.TabIndex = 23;
            this.gbLayout_HWFM2D.TabStop = false;
            this.gbLayout_HWFM2D.Text = "2D Option";
            // 
            // cbWFM_ChromaMode
            // 
            this.cbWFM_ChromaMode.AutoSize = true;
            this.cbWFM_ChromaMode.Location = new System.Drawing.Point(7, 19);
            this.cbWFM_ChromaMode.Name = "cbWFM_ChromaMode";
            this.cbWFM_ChromaMode.Size = new System.Drawing.Size(101, 17);
            this.cbWFM_ChromaMode.TabIndex = 8;
            this.cbWFM_ChromaMode.Text = "Chroma Overlay";
            this.cbWFM_ChromaMode.UseVisualStyleBackColor = true;
            this.cbWFM_ChromaMode.CheckedChanged += new System.EventHandler(this.cbWFM_ChromaMode_CheckedChanged);
            // 
            // gbLayout_HWFM3D
            // 
            this.gbLayout_HWFM3D.Controls.Add(this.cbHWFM_LineMode);
            this.gbLayout_HWFM3D.Location = new System.Drawing.Point(382, 106);
            this.gbLayout_HWFM3D.Name = "gbLayout_HWFM3D";
            this.gbLayout_HWFM3D.Size = new System.Drawing.Size(73, 44);
            this.gbLayout_HWFM3D.TabIndex = 22;
            this.gbLayout_HWFM3D.TabStop = false;
            this.gbLayout_HWFM3D.Text = "3D Option";
            // 
            // cbHWFM_LineMode
            // 
            this.cbHWFM_LineMode.AutoSize = true;
            this.cbHWFM_LineMode.Location = new System.Drawing.Point(7, 19);
            this.cbHWFM_LineMode.Name = "cbHWFM_LineMode";
            this.cbHWFM_LineMode.Size = new System.Drawing.Size(51, 17);
            this.cbHWFM_LineMode.TabIndex = 8;
            this.cbHWFM_LineMode.Text = "Lines";
            this.cbHWFM_LineMode.UseVisualStyleBackColor = true;
            this.cbHWFM_LineMode.CheckedChanged += new System.EventHandler(this.cbHWFM_LineMode_CheckedChanged);
            // 
            // gbHWFM_Trans
            // 
            this.gbHWFM_Trans.Controls.Add(this.lblHWFM_Zfactor);
            this.gbHWFM_Trans.Controls.Add(this.txtHWFM_Zvalue);
            this.gbHWFM_Trans.Controls.Add(this.cmdHWFM_RESET);
            this.gbHWFM_Trans.Controls.Add(this.cmdHWFM_Zp);
            this.gbHWFM_Trans.Controls.Add(this.cmdHWFM_Zm);
            this.gbHWFM_Trans.Controls.Add(this.cmdHWFM_DOWN);
            this.gbHWFM_Trans.Controls.Add(this.cmdHWFM_RIGHT);
            this.gbHWFM_Trans.Controls.Add(this.cmdHWFM_LEFT);
            this.gbHWFM_Trans.Controls.Add(this.cmdHWFM_UP);
            this.gbHWFM_Trans.Location = new System.Drawing.Point(6, 106);
            this.gbHWFM_Trans.Name = "gbHWFM_Trans";
            this.gbHWFM_Trans.Size = new System.Drawing.Size(224, 106);
            this.gbHWFM_Trans.TabIndex = 20;
            this.gbHWFM_Trans.TabStop = false;
            this.gbHWFM_Trans.Text = "Histo 3D Pan and Zoom";
            // 
            // lblHWFM_Zfactor
            // 
            this.lblHWFM_Zfactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHWFM_Zfactor.Location = new System.Drawing.Point(117, 75);
            this.lblHWFM_Zfactor.Name = "lblHWFM_Zfactor";
            this.lblHWFM_Zfactor.Size = new System.Drawing.Size(84, 20);
            this.lblHWFM_Zfactor.TabIndex = 8;
            this.lblHWFM_Zfactor.Text = "Zoom Factor";
            this.lblHWFM_Zfactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHWFM_Zvalue
            // 
            this.txtHWFM_Zvalue.Location = new System.Drawing.Point(117, 23);
            this.txtHWFM_Zvalue.Name = "txtHWFM_Zvalue";
            this.txtHWFM_Zvalue.Size = new System.Drawing.Size(84, 20);
            this.txtHWFM_Zvalue.TabIndex = 7;
            this.txtHWFM_Zvalue.Text = "0";
            this.txtHWFM_Zvalue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHWFM_Zvalue.TextChanged += new System.EventHandler(this.txtHWFM_Zvalue_TextChanged);
            // 
            // cmdHWFM_RESET
            // 
            this.cmdHWFM_RESET.Image = global::ImageAnalyzerGL.Properties.Resources.Reset1;
            this.cmdHWFM_RESET.Location = new System.Drawing.Point(46, 46);
            this.cmdHWFM_RESET.Name = "cmdHWFM_RESET";
            this.cmdHWFM_RESET.Size = new System.Drawing.Size(24, 24);
            this.cmdHWFM_RESET.TabIndex = 6;
            this.cmdHWFM_RESET.UseVisualStyleBackColor = true;
            this.cmdHWFM_RESET.Click += new System.EventHandler(this.cmdHWFM_RESET_Click);
            // 
            // cmdHWFM_Zp
            // 
            this.cmdHWFM_Zp.Location = new System.Drawing.Point(161, 46);
            this.cmdHWFM_Zp.Name = "cmdHWFM_Zp";
            this.cmdHWFM_Zp.Size = new System.Drawing.Size(40, 24);
            this.cmdHWFM_Zp.TabIndex = 5;
            this.cmdHWFM_Zp.Text = "+";
            this.cmdHWFM_Zp.UseVisualStyleBackColor = true;
            this.cmdHWFM_Zp.Click += new System.EventHandler(this.cmdHWFM_Zp_Click);
            // 
            // cmdHWFM_Zm
            // 
            this.cmdHWFM_Zm.Location = new System.Drawing.Point(117, 46);
            this.cmdHWFM_Zm.Name = "cmdHWFM_Zm";
            this.cmdHWFM_Zm.Size = new System.Drawing.Size(40, 24);
            this.cmdHWFM_Zm.TabIndex = 4;
            this.cmdHWFM_Zm.Text = "-";
            this.cmdHWFM_Zm.UseVisualStyleBackColor = true;
            this.cmdHWFM_Zm.Click += new System.EventHandler(this.cmdHWFM_Zm_Click);
            // 
            // cmdHWFM_DOWN
            // 
            this.cmdHWFM_DOWN.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowDown;
            this.cmdHWFM_DOWN.Location = new System.Drawing.Point(46, 73);
            this.cmdHWFM_DOWN.Name = "cmdHWFM_DOWN";
            this.cmdHWFM_DOWN.Size = new System.Drawing.Size(24, 24);
            this.cmdHWFM_DOWN.TabIndex = 3;
            this.cmdHWFM_DOWN.Text = "V";
            this.cmdHWFM_DOWN.UseVisualStyleBackColor = true;
            this.cmdHWFM_DOWN.Click += new System.EventHandler(this.cmdHWFM_DOWN_Click);
            // 
            // cmdHWFM_RIGHT
            // 
            this.cmdHWFM_RIGHT.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowRight;
            this.cmdHWFM_RIGHT.Location = new System.Drawing.Point(76, 46);
            this.cmdHWFM_RIGHT.Name = "cmdHWFM_RIGHT";
            this.cmdHWFM_RIGHT.Size = new System.Drawing.Size(24, 24);
            this.cmdHWFM_RIGHT.TabIndex = 2;
            this.cmdHWFM_RIGHT.Text = ">";
            this.cmdHWFM_RIGHT.UseVisualStyleBackColor = true;
            this.cmdHWFM_RIGHT.Click += new System.EventHandler(this.cmdHWFM_RIGHT_Click);
            // 
            // cmdHWFM_LEFT
            // 
            this.cmdHWFM_LEFT.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowLeft;
            this.cmdHWFM_LEFT.Location = new System.Drawing.Point(16, 46);
            this.cmdHWFM_LEFT.Name = "cmdHWFM_LEFT";
            this.cmdHWFM_LEFT.Size = new System.Drawing.Size(24, 24);
            this.cmdHWFM_LEFT.TabIndex = 1;
            this.cmdHWFM_LEFT.Text = "<";
            this.cmdHWFM_LEFT.UseVisualStyleBackColor = true;
            this.cmdHWFM_LEFT.Click += new System.EventHandler(this.cmdHWFM_LEFT_Click);
            // 
            // cmdHWFM_UP
            // 
            this.cmdHWFM_UP.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowUp;
            this.cmdHWFM_UP.Location = new System.Drawing.Point(46, 19);
            this.cmdHWFM_UP.Name = "cmdHWFM_UP";
            this.cmdHWFM_UP.Size = new System.Drawing.Size(24, 24);
            this.cmdHWFM_UP.TabIndex = 0;
            this.cmdHWFM_UP.Text = "^";
            this.cmdHWFM_UP.UseVisualStyleBackColor = true;
            this.cmdHWFM_UP.Click += new System.EventHandler(this.cmdHWFM_UP_Click);
            // 
            // gbHWFM_Rot
            // 
            this.gbHWFM_Rot.Controls.Add(this.txtHWFM_RZ);
            this.gbHWFM_Rot.Controls.Add(this.cmdHWFM_RZp);
            this.gbHWFM_Rot.Controls.Add(this.cmdHWFM_RZm);
            this.gbHWFM_Rot.Controls.Add(this.txtHWFM_RY);
            this.gbHWFM_Rot.Controls.Add(this.cmdHWFM_RYp);
            this.gbHWFM_Rot.Controls.Add(this.cmdHWFM_RYm);
            this.gbHWFM_Rot.Controls.Add(this.txtHWFM_RX);
            this.gbHWFM_Rot.Controls.Add(this.cmdHWFM_RXp);
            this.gbHWFM_Rot.Controls.Add(this.cmdHWFM_RXm);
            this.gbHWFM_Rot.Location = new System.Drawing.Point(236, 106);
            this.gbHWFM_Rot.Name = "gbHWFM_Rot";
            this.gbHWFM_Rot.Size = new System.Drawing.Size(140, 106);
            this.gbHWFM_Rot.TabIndex = 21;
            this.gbHWFM_Rot.TabStop = false;
            this.gbHWFM_Rot.Text = "Histo 3D Rotation";
            // 
            // txtHWFM_RZ
            // 
            this.txtHWFM_RZ.Location = new System.Drawing.Point(44, 79);
            this.txtHWFM_RZ.Name = "txtHWFM_RZ";
            this.txtHWFM_RZ.Size = new System.Drawing.Size(52, 20);
            this.txtHWFM_RZ.TabIndex = 8;
            this.txtHWFM_RZ.Text = "0";
            this.txtHWFM_RZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdHWFM_RZp
            // 
            this.cmdHWFM_RZp.Location = new System.Drawing.Point(102, 77);
            this.cmdHWFM_RZp.Name = "cmdHWFM_RZp";
            this.cmdHWFM_RZp.Size = new System.Drawing.Size(32, 24);
            this.cmdHWFM_RZp.TabIndex = 7;
            this.cmdHWFM_RZp.Text = "+ Z";
            this.cmdHWFM_RZp.UseVisualStyleBackColor = true;
            this.cmdHWFM_RZp.Click += new System.EventHandler(this.cmdHWFM_RZp_Click);
            // 
            // cmdHWFM_RZm
            // 
            this.cmdHWFM_RZm.Location = new System.Drawing.Point(6, 76);
            this.cmdHWFM_RZm.Name = "cmdHWFM_RZm";
            this.cmdHWFM_RZm.Size = new System.Drawing.Size(32, 24);
            this.cmdHWFM_RZm.TabIndex = 6;
            this.cmdHWFM_RZm.Text = "- Z";
            this.cmdHWFM_RZm.UseVisualStyleBackColor = true;
            this.cmdHWFM_RZm.Click += new System.EventHandler(this.cmdHWFM_RZm_Click);
            // 
            // txtHWFM_RY
            // 
            this.txtHWFM_RY.Location = new System.Drawing.Point(44, 50);
            this.txtHWFM_RY.Name = "txtHWFM_RY";
            this.txtHWFM_RY.Size = new System.Drawing.Size(52, 20);
            this.txtHWFM_RY.TabIndex = 5;
            this.txtHWFM_RY.Text = "0";
            this.txtHWFM_RY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdHWFM_RYp
            // 
            this.cmdHWFM_RYp.Location = new System.Drawing.Point(102, 47);
            this.cmdHWFM_RYp.Name = "cmdHWFM_RYp";
            this.cmdHWFM_RYp.Size = new System.Drawing.Size(32, 24);
            this.cmdHWFM_RYp.TabIndex = 4;
            this.cmdHWFM_RYp.Text = "+ Y";
            this.cmdHWFM_RYp.UseVisualStyleBackColor = true;
            this.cmdHWFM_RYp.Click += new System.EventHandler(this.cmdHWFM_RYp_Click);
            // 
            // cmdHWFM_RYm
            // 
            this.cmdHWFM_RYm.Location = new System.Drawing.Point(6, 47);
            this.cmdHWFM_RYm.Name = "cmdHWFM_RYm";
            this.cmdHWFM_RYm.Size = new System.Drawing.Size(32, 24);
            this.cmdHWFM_RYm.TabIndex = 3;
            this.cmdHWFM_RYm.Text = "- Y";
            this.cmdHWFM_RYm.UseVisualStyleBackColor = true;
            this.cmdHWFM_RYm.Click += new System.EventHandler(this.cmdHWFM_RYm_Click);
            // 
            // txtHWFM_RX
            // 
            this.txtHWFM_RX.Location = new System.Drawing.Point(44, 22);
            this.txtHWFM_RX.Name = "txtHWFM_RX";
            this.txtHWFM_RX.Size = new System.Drawing.Size(52, 20);
            this.txtHWFM_RX.TabIndex = 2;
            this.txtHWFM_RX.Text = "0";
            this.txtHWFM_RX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdHWFM_RXp
            // 
            this.cmdHWFM_RXp.Location = new System.Drawing.Point(102, 20);
            this.cmdHWFM_RXp.Name = "cmdHWFM_RXp";
            this.cmdHWFM_RXp.Size = new System.Drawing.Size(32, 24);
            this.cmdHWFM_RXp.TabIndex = 1;
            this.cmdHWFM_RXp.Text = "+ X";
            this.cmdHWFM_RXp.UseVisualStyleBackColor = true;
            this.cmdHWFM_RXp.Click += new System.EventHandler(this.cmdHWFM_RXp_Click);
            // 
            // cmdHWFM_RXm
            // 
            this.cmdHWFM_RXm.Location = new System.Drawing.Point(6, 19);
            this.cmdHWFM_RXm.Name = "cmdHWFM_RXm";
            this.cmdHWFM_RXm.Size = new System.Drawing.Size(32, 24);
            this.cmdHWFM_RXm.TabIndex = 0;
            this.cmdHWFM_RXm.Text = "- X";
            this.cmdHWFM_RXm.UseVisualStyleBackColor = true;
            this.cmdHWFM_RXm.Click += new System.EventHandler(this.cmdHWFM_RXm_Click);
            // 
            // gbLOD_HWFM
            // 
            this.gbLOD_HWFM.Controls.Add(this.cbo_LOD_HWFM);
            this.gbLOD_HWFM.Controls.Add(this.lbl_LOD_HWFM);
            this.gbLOD_HWFM.Location = new System.Drawing.Point(236, 6);
            this.gbLOD_HWFM.Name = "gbLOD_HWFM";
            this.gbLOD_HWFM.Size = new System.Drawing.Size(219, 44);
            this.gbLOD_HWFM.TabIndex = 19;
            this.gbLOD_HWFM.TabStop = false;
            this.gbLOD_HWFM.Text = "Level Of Detail";
            // 
            // cbo_LOD_HWFM
            // 
            this.cbo_LOD_HWFM.FormattingEnabled = true;
            this.cbo_LOD_HWFM.Items.AddRange(new object[] {
            "0-Perfect",
            "1-Near Perfect",
            "2-Very High",
            "3-High",
            "4-Near High",
            "5-Medium High",
            "6-Medium",
            "7-Medium Low",
            "8-Low"});
            this.cbo_LOD_HWFM.Location = new System.Drawing.Point(55, 17);
            this.cbo_LOD_HWFM.Name = "cbo_LOD_HWFM";
            this.cbo_LOD_HWFM.Size = new System.Drawing.Size(130, 21);
            this.cbo_LOD_HWFM.TabIndex = 1;
            this.cbo_LOD_HWFM.SelectedIndexChanged += new System.EventHandler(this.cbo_LOD_HWFM_SelectedIndexChanged);
            // 
            // lbl_LOD_HWFM
            // 
            this.lbl_LOD_HWFM.AutoSize = true;
            this.lbl_LOD_HWFM.Location = new System.Drawing.Point(7, 20);
            this.lbl_LOD_HWFM.Name = "lbl_LOD_HWFM";
            this.lbl_LOD_HWFM.Size = new System.Drawing.Size(42, 13);
            this.lbl_LOD_HWFM.TabIndex = 0;
            this.lbl_LOD_HWFM.Text = "Quality:";
            // 
            // gbLayout_HWFM
            // 
            this.gbLayout_HWFM.Controls.Add(this.rbPER_HWFM);
            this.gbLayout_HWFM.Controls.Add(this.rbRGB_HWFM);
            this.gbLayout_HWFM.Controls.Add(this.rbIRE_HWFM);
            this.gbLayout_HWFM.Location = new System.Drawing.Point(6, 56);
            this.gbLayout_HWFM.Name = "gbLayout_HWFM";
            this.gbLayout_HWFM.Size = new System.Drawing.Size(224, 44);
            this.gbLayout_HWFM.TabIndex = 18;
            this.gbLayout_HWFM.TabStop = false;
            this.gbLayout_HWFM.Text = "Scale";
            // 
            // rbPER_HWFM
            // 
            this.rbPER_HWFM.AutoSize = true;
            this.rbPER_HWFM.Location = new System.Drawing.Point(114, 19);
            this.rbPER_HWFM.Name = "rbPER_HWFM";
            this.rbPER_HWFM.Size = new System.Drawing.Size(62, 17);
            this.rbPER_HWFM.TabIndex = 5;
            this.rbPER_HWFM.TabStop = true;
            this.rbPER_HWFM.Text = "Percent";
            this.rbPER_HWFM.UseVisualStyleBackColor = true;
            this.rbPER_HWFM.CheckedChanged += new System.EventHandler(this.rbPER_HWFM_CheckedChanged);
            // 
            // rbRGB_HWFM
            // 
            this.rbRGB_HWFM.AutoSize = true;
            this.rbRGB_HWFM.Location = new System.Drawing.Point(60, 19);
            this.rbRGB_HWFM.Name = "rbRGB_HWFM";
            this.rbRGB_HWFM.Size = new System.Drawing.Size(48, 17);
            this.rbRGB_HWFM.TabIndex = 4;
            this.rbRGB_HWFM.TabStop = true;
            this.rbRGB_HWFM.Text = "RGB";
            this.rbRGB_HWFM.UseVisualStyleBackColor = true;
            this.rbRGB_HWFM.CheckedChanged += new System.EventHandler(this.rbRGB_HWFM_CheckedChanged);
            // 
            // rbIRE_HWFM
            // 
            this.rbIRE_HWFM.AutoSize = true;
            this.rbIRE_HWFM.Location = new System.Drawing.Point(7, 19);
            this.rbIRE_HWFM.Name = "rbIRE_HWFM";
            this.rbIRE_HWFM.Size = new System.Drawing.Size(43, 17);
            this.rbIRE_HWFM.TabIndex = 3;
            this.rbIRE_HWFM.TabStop = true;
            this.rbIRE_HWFM.Text = "IRE";
            this.rbIRE_HWFM.UseVisualStyleBackColor = true;
            this.rbIRE_HWFM.CheckedChanged += new System.EventHandler(this.rbIRE_HWFM_CheckedChanged);
            // 
            // gbLuma_HWFM
            // 
            this.gbLuma_HWFM.Controls.Add(this.rb4K_HWFM);
            this.gbLuma_HWFM.Controls.Add(this.rbSD_HWFM);
            this.gbLuma_HWFM.Controls.Add(this.rbHD_HWFM);
            this.gbLuma_HWFM.Location = new System.Drawing.Point(6, 6);
            this.gbLuma_HWFM.Name = "gbLuma_HWFM";
            this.gbLuma_HWFM.Size = new System.Drawing.Size(224, 44);
            this.gbLuma_HWFM.TabIndex = 17;
            this.gbLuma_HWFM.TabStop = false;
            this.gbLuma_HWFM.Text = "Color Space";
            // 
            // rb4K_HWFM
            // 
            this.rb4K_HWFM.AutoSize = true;
            this.rb4K_HWFM.Enabled = false;
            this.rb4K_HWFM.Location = new System.Drawing.Point(139, 19);
            this.rb4K_HWFM.Name = "rb4K_HWFM";
            this.rb4K_HWFM.Size = new System.Drawing.Size(66, 17);
            this.rb4K_HWFM.TabIndex = 3;
            this.rb4K_HWFM.TabStop = true;
            this.rb4K_HWFM.Text = "BT-2020";
            this.rb4K_HWFM.UseVisualStyleBackColor = true;
            // 
            // rbSD_HWFM
            // 
            this.rbSD_HWFM.AutoSize = true;
            this.rbSD_HWFM.Location = new System.Drawing.Point(7, 19);
            this.rbSD_HWFM.Name = "rbSD_HWFM";
            this.rbSD_HWFM.Size = new System.Drawing.Size(60, 17);
            this.rbSD_HWFM.TabIndex = 2;
            this.rbSD_HWFM.TabStop = true;
            this.rbSD_HWFM.Text = "BT-601";
            this.rbSD_HWFM.UseVisualStyleBackColor = true;
            this.rbSD_HWFM.CheckedChanged += new System.EventHandler(this.rbSD_HWFM_CheckedChanged);
            // 
            // rbHD_HWFM
            // 
            this.rbHD_HWFM.AutoSize = true;
            this.rbHD_HWFM.Location = new System.Drawing.Point(73, 19);
            this.rbHD_HWFM.Name = "rbHD_HWFM";
            this.rbHD_HWFM.Size = new System.Drawing.Size(60, 17);
            this.rbHD_HWFM.TabIndex = 1;
            this.rbHD_HWFM.TabStop = true;
            this.rbHD_HWFM.Text = "BT-709";
            this.rbHD_HWFM.UseVisualStyleBackColor = true;
            this.rbHD_HWFM.CheckedChanged += new System.EventHandler(this.rbHD_HWFM_CheckedChanged);
            // 
            // tpVTR
            // 
            this.tpVTR.BackColor = System.Drawing.Color.Silver;
            this.tpVTR.Controls.Add(this.gbLayout_HVTR3D);
            this.tpVTR.Controls.Add(this.gbLayout_HVTR2D);
            this.tpVTR.Controls.Add(this.gbHVTR_Trans);
            this.tpVTR.Controls.Add(this.gbHVTR_Rot);
            this.tpVTR.Controls.Add(this.gbHVTR_Sat);
            this.tpVTR.Controls.Add(this.gbLOD_HVTR);
            this.tpVTR.Controls.Add(this.gbLuma_HVTR);
            this.tpVTR.Location = new System.Drawing.Point(4, 25);
            this.tpVTR.Name = "tpVTR";
            this.tpVTR.Size = new System.Drawing.Size(563, 235);
            this.tpVTR.TabIndex = 2;
            this.tpVTR.Text = "VTR";
            // 
            // gbLayout_HVTR3D
            // 
            this.gbLayout_HVTR3D.Controls.Add(this.cbHVTR_LineMode);
            this.gbLayout_HVTR3D.Location = new System.Drawing.Point(382, 106);
            this.gbLayout_HVTR3D.Name = "gbLayout_HVTR3D";
            this.gbLayout_HVTR3D.Size = new System.Drawing.Size(73, 44);
            this.gbLayout_HVTR3D.TabIndex = 33;
            this.gbLayout_HVTR3D.TabStop = false;
            this.gbLayout_HVTR3D.Text = "3D Option";
            // 
            // cbHVTR_LineMode
            // 
            this.cbHVTR_LineMode.AutoSize = true;
            this.cbHVTR_LineMode.Location = new System.Drawing.Point(7, 19);
            this.cbHVTR_LineMode.Name = "cbHVTR_LineMode";
            this.cbHVTR_LineMode.Size = new System.Drawing.Size(51, 17);
            this.cbHVTR_LineMode.TabIndex = 7;
            this.cbHVTR_LineMode.Text = "Lines";
            this.cbHVTR_LineMode.UseVisualStyleBackColor = true;
            this.cbHVTR_LineMode.CheckedChanged += new System.EventHandler(this.cbHVTR_LineMode_CheckedChanged);
            // 
            // gbLayout_HVTR2D
            // 
            this.gbLayout_HVTR2D.Controls.Add(this.cbVTR_Colour);
            this.gbLayout_HVTR2D.Controls.Add(this.cbVTR_LineMode);
            this.gbLayout_HVTR2D.Location = new System.Drawing.Point(236, 56);
            this.gbLayout_HVTR2D.Name = "gbLayout_HVTR2D";
            this.gbLayout_HVTR2D.Size = new System.Drawing.Size(219, 44);
            this.gbLayout_HVTR2D.TabIndex = 32;
            this.gbLayout_HVTR2D.TabStop = false;
            this.gbLayout_HVTR2D.Text = "2D Option";
            // 
            // cbVTR_Colour
            // 
            this.cbVTR_Colour.AutoSize = true;
            this.cbVTR_Colour.Location = new System.Drawing.Point(64, 19);
            this.cbVTR_Colour.Name = "cbVTR_Colour";
            this.cbVTR_Colour.Size = new System.Drawing.Size(56, 17);
            this.cbVTR_Colour.TabIndex = 9;
            this.cbVTR_Colour.Text = "Colour";
            this.cbVTR_Colour.UseVisualStyleBackColor = true;
            this.cbVTR_Colour.CheckedChanged += new System.EventHandler(this.cbVTR_Colour_CheckedChanged);
            // 
            // cbVTR_LineMode
            // 
            this.cbVTR_LineMode.AutoSize = true;
            this.cbVTR_LineMode.Location = new System.Drawing.Point(7, 19);
            this.cbVTR_LineMode.Name = "cbVTR_LineMode";
            this.cbVTR_LineMode.Size = new System.Drawing.Size(51, 17);
            this.cbVTR_LineMode.TabIndex = 8;
            this.cbVTR_LineMode.Text = "Lines";
            this.cbVTR_LineMode.UseVisualStyleBackColor = true;
            this.cbVTR_LineMode.CheckedChanged += new System.EventHandler(this.cbVTR_LineMode_CheckedChanged);
            // 
            // gbHVTR_Trans
            // 
            this.gbHVTR_Trans.Controls.Add(this.lblHVTR_Zfactor);
            this.gbHVTR_Trans.Controls.Add(this.txtHVTR_Zvalue);
            this.gbHVTR_Trans.Controls.Add(this.cmdHVTR_RESET);
            this.gbHVTR_Trans.Controls.Add(this.cmdHVTR_Zp);
            this.gbHVTR_Trans.Controls.Add(this.cmdHVTR_Zm);
            this.gbHVTR_Trans.Controls.Add(this.cmdHVTR_DOWN);
            this.gbHVTR_Trans.Controls.Add(this.cmdHVTR_RIGHT);
            this.gbHVTR_Trans.Controls.Add(this.cmdHVTR_LEFT);
            this.gbHVTR_Trans.Controls.Add(this.cmdHVTR_UP);
            this.gbHVTR_Trans.Location = new System.Drawing.Point(6, 106);
            this.gbHVTR_Trans.Name = "gbHVTR_Trans";
            this.gbHVTR_Trans.Size = new System.Drawing.Size(224, 106);
            this.gbHVTR_Trans.TabIndex = 30;
            this.gbHVTR_Trans.TabStop = false;
            this.gbHVTR_Trans.Text = "Histo 3D Pan and Zoom";
            // 
            // lblHVTR_Zfactor
            // 
            this.lblHVTR_Zfactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHVTR_Zfactor.Location = new System.Drawing.Point(117, 75);
            this.lblHVTR_Zfactor.Name = "lblHVTR_Zfactor";
            this.lblHVTR_Zfactor.Size = new System.Drawing.Size(84, 20);
            this.lblHVTR_Zfactor.TabIndex = 8;
            this.lblHVTR_Zfactor.Text = "Zoom Factor";
            this.lblHVTR_Zfactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHVTR_Zvalue
            // 
            this.txtHVTR_Zvalue.Location = new System.Drawing.Point(117, 23);
            this.txtHVTR_Zvalue.Name = "txtHVTR_Zvalue";
            this.txtHVTR_Zvalue.Size = new System.Drawing.Size(84, 20);
            this.txtHVTR_Zvalue.TabIndex = 7;
            this.txtHVTR_Zvalue.Text = "0";
            this.txtHVTR_Zvalue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHVTR_Zvalue.TextChanged += new System.EventHandler(this.txtHVTR_Zvalue_TextChanged);
            // 
            // cmdHVTR_RESET
            // 
            this.cmdHVTR_RESET.Image = global::ImageAnalyzerGL.Properties.Resources.Reset1;
            this.cmdHVTR_RESET.Location = new System.Drawing.Point(46, 46);
            this.cmdHVTR_RESET.Name = "cmdHVTR_RESET";
            this.cmdHVTR_RESET.Size = new System.Drawing.Size(24, 24);
            this.cmdHVTR_RESET.TabIndex = 6;
            this.cmdHVTR_RESET.UseVisualStyleBackColor = true;
            this.cmdHVTR_RESET.Click += new System.EventHandler(this.cmdHVTR_RESET_Click);
            // 
            // cmdHVTR_Zp
            // 
            this.cmdHVTR_Zp.Location = new System.Drawing.Point(161, 46);
            this.cmdHVTR_Zp.Name = "cmdHVTR_Zp";
            this.cmdHVTR_Zp.Size = new System.Drawing.Size(40, 24);
            this.cmdHVTR_Zp.TabIndex = 5;
            this.cmdHVTR_Zp.Text = "+";
            this.cmdHVTR_Zp.UseVisualStyleBackColor = true;
            this.cmdHVTR_Zp.Click += new System.EventHandler(this.cmdHVTR_Zp_Click);
            // 
            // cmdHVTR_Zm
            // 
            this.cmdHVTR_Zm.Location = new System.Drawing.Point(117, 46);
            this.cmdHVTR_Zm.Name = "cmdHVTR_Zm";
            this.cmdHVTR_Zm.Size = new System.Drawing.Size(40, 24);
            this.cmdHVTR_Zm.TabIndex = 4;
            this.cmdHVTR_Zm.Text = "-";
            this.cmdHVTR_Zm.UseVisualStyleBackColor = true;
            this.cmdHVTR_Zm.Click += new System.EventHandler(this.cmdHVTR_Zm_Click);
            // 
            // cmdHVTR_DOWN
            // 
            this.cmdHVTR_DOWN.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowDown;
            this.cmdHVTR_DOWN.Location = new System.Drawing.Point(46, 73);
            this.cmdHVTR_DOWN.Name = "cmdHVTR_DOWN";
            this.cmdHVTR_DOWN.Size = new System.Drawing.Size(24, 24);
            this.cmdHVTR_DOWN.TabIndex = 3;
            this.cmdHVTR_DOWN.Text = "V";
            this.cmdHVTR_DOWN.UseVisualStyleBackColor = true;
            this.cmdHVTR_DOWN.Click += new System.EventHandler(this.cmdHVTR_DOWN_Click);
            // 
            // cmdHVTR_RIGHT
            // 
            this.cmdHVTR_RIGHT.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowRight;
            this.cmdHVTR_RIGHT.Location = new System.Drawing.Point(76, 46);
            this.cmdHVTR_RIGHT.Name = "cmdHVTR_RIGHT";
            this.cmdHVTR_RIGHT.Size = new System.Drawing.Size(24, 24);
            this.cmdHVTR_RIGHT.TabIndex = 2;
            this.cmdHVTR_RIGHT.Text = ">";
            this.cmdHVTR_RIGHT.UseVisualStyleBackColor = true;
            this.cmdHVTR_RIGHT.Click += new System.EventHandler(this.cmdHVTR_RIGHT_Click);
            // 
            // cmdHVTR_LEFT
            // 
            this.cmdHVTR_LEFT.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowLeft;
            this.cmdHVTR_LEFT.Location = new System.Drawing.Point(16, 46);
            this.cmdHVTR_LEFT.Name = "cmdHVTR_LEFT";
            this.cmdHVTR_LEFT.Size = new System.Drawing.Size(24, 24);
            this.cmdHVTR_LEFT.TabIndex = 1;
            this.cmdHVTR_LEFT.Text = "<";
            this.cmdHVTR_LEFT.UseVisualStyleBackColor = true;
            this.cmdHVTR_LEFT.Click += new System.EventHandler(this.cmdHVTR_LEFT_Click);
            // 
            // cmdHVTR_UP
            // 
            this.cmdHVTR_UP.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowUp;
            this.cmdHVTR_UP.Location = new System.Drawing.Point(46, 19);
            this.cmdHVTR_UP.Name = "cmdHVTR_UP";
            this.cmdHVTR_UP.Size = new System.Drawing.Size(24, 24);
            this.cmdHVTR_UP.TabIndex = 0;
            this.cmdHVTR_UP.Text = "^";
            this.cmdHVTR_UP.UseVisualStyleBackColor = true;
            this.cmdHVTR_UP.Click += new System.EventHandler(this.cmdHVTR_UP_Click);
            // 
            // gbHVTR_Rot
            // 
            this.gbHVTR_Rot.Controls.Add(this.txtHVTR_RZ);
            this.gbHVTR_Rot.Controls.Add(this.cmdHVTR_RZp);
            this.gbHVTR_Rot.Controls.Add(this.cmdHVTR_RZm);
            this.gbHVTR_Rot.Controls.Add(this.txtHVTR_RY);
            this.gbHVTR_Rot.Controls.Add(this.cmdHVTR_RYp);
            this.gbHVTR_Rot.Controls.Add(this.cmdHVTR_RYm);
            this.gbHVTR_Rot.Controls.Add(this.txtHVTR_RX);
            this.gbHVTR_Rot.Controls.Add(this.cmdHVTR_RXp);
            this.gbHVTR_Rot.Controls.Add(this.cmdHVTR_RXm);
            this.gbHVTR_Rot.Location = new System.Drawing.Point(236, 106);
            this.gbHVTR_Rot.Name = "gbHVTR_Rot";
            this.gbHVTR_Rot.Size = new System.Drawing.Size(140, 106);
            this.gbHVTR_Rot.TabIndex = 31;
            this.gbHVTR_Rot.TabStop = false;
            this.gbHVTR_Rot.Text = "Histo 3D Rotation";
            // 
            // txtHVTR_RZ
            // 
            this.txtHVTR_RZ.Location = new System.Drawing.Point(44, 79);
            this.txtHVTR_RZ.Name = "txtHVTR_RZ";
            this.txtHVTR_RZ.Size = new System.Drawing.Size(52, 20);
            this.txtHVTR_RZ.TabIndex = 8;
            this.txtHVTR_RZ.Text = "0";
            this.txtHVTR_RZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdHVTR_RZp
            // 
            this.cmdHVTR_RZp.Location = new System.Drawing.Point(102, 77);
            this.cmdHVTR_RZp.Name = "cmdHVTR_RZp";
            this.cmdHVTR_RZp.Size = new System.Drawing.Size(32, 24);
            this.cmdHVTR_RZp.TabIndex = 7;
            this.cmdHVTR_RZp.Text = "+ Z";
            this.cmdHVTR_RZp.UseVisualStyleBackColor = true;
            this.cmdHVTR_RZp.Click += new System.EventHandler(this.cmdHVTR_RZp_Click);
            // 
            // cmdHVTR_RZm
            // 
            this.cmdHVTR_RZm.Location = new System.Drawing.Point(6, 76);
            this.cmdHVTR_RZm.Name = "cmdHVTR_RZm";
            this.cmdHVTR_RZm.Size = new System.Drawing.Size(32, 24);
            this.cmdHVTR_RZm.TabIndex = 6;
            this.cmdHVTR_RZm.Text = "- Z";
            this.cmdHVTR_RZm.UseVisualStyleBackColor = true;
            this.cmdHVTR_RZm.Click += new System.EventHandler(this.cmdHVTR_RZm_Click);
            // 
            // txtHVTR_RY
            // 
            this.txtHVTR_RY.Location = new System.Drawing.Point(44, 50);
            this.txtHVTR_RY.Name = "txtHVTR_RY";
            this.txtHVTR_RY.Size = new System.Drawing.Size(52, 20);
            this.txtHVTR_RY.TabIndex = 5;
            this.txtHVTR_RY.Text = "0";
            this.txtHVTR_RY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdHVTR_RYp
            // 
            this.cmdHVTR_RYp.Location = new System.Drawing.Point(102, 47);
            this.cmdHVTR_RYp.Name = "cmdHVTR_RYp";
            this.cmdHVTR_RYp.Size = new System.Drawing.Size(32, 24);
            this.cmdHVTR_RYp.TabIndex = 4;
            this.cmdHVTR_RYp.Text = "+ Y";
            this.cmdHVTR_RYp.UseVisualStyleBackColor = true;
            this.cmdHVTR_RYp.Click += new System.EventHandler(this.cmdHVTR_RYp_Click);
            // 
            // cmdHVTR_RYm
            // 
            this.cmdHVTR_RYm.Location = new System.Drawing.Point(6, 47);
            this.cmdHVTR_RYm.Name = "cmdHVTR_RYm";
            this.cmdHVTR_RYm.Size = new System.Drawing.Size(32, 24);
            this.cmdHVTR_RYm.TabIndex = 3;
            this.cmdHVTR_RYm.Text = "- Y";
            this.cmdHVTR_RYm.UseVisualStyleBackColor = true;
            this.cmdHVTR_RYm.Click += new System.EventHandler(this.cmdHVTR_RYm_Click);
            // 
            // txtHVTR_RX
            // 
            this.txtHVTR_RX.Location = new System.Drawing.Point(44, 22);
            this.txtHVTR_RX.Name = "txtHVTR_RX";
            this.txtHVTR_RX.Size = new System.Drawing.Size(52, 20);
            this.txtHVTR_RX.TabIndex = 2;
            this.txtHVTR_RX.Text = "0";
            this.txtHVTR_RX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdHVTR_RXp
            // 
            this.cmdHVTR_RXp.Location = new System.Drawing.Point(102, 20);
            this.cmdHVTR_RXp.Name = "cmdHVTR_RXp";
            this.cmdHVTR_RXp.Size = new System.Drawing.Size(32, 24);
            this.cmdHVTR_RXp.TabIndex = 1;
            this.cmdHVTR_RXp.Text = "+ X";
            this.cmdHVTR_RXp.UseVisualStyleBackColor = true;
            this.cmdHVTR_RXp.Click += new System.EventHandler(this.cmdHVTR_RXp_Click);
            // 
            // cmdHVTR_RXm
            // 
            this.cmdHVTR_RXm.Location = new System.Drawing.Point(6, 19);
            this.cmdHVTR_RXm.Name = "cmdHVTR_RXm";
            this.cmdHVTR_RXm.Size = new System.Drawing.Size(32, 24);
            this.cmdHVTR_RXm.TabIndex = 0;
            this.cmdHVTR_RXm.Text = "- X";
            this.cmdHVTR_RXm.UseVisualStyleBackColor = true;
            this.cmdHVTR_RXm.Click += new System.EventHandler(this.cmdHVTR_RXm_Click);
            // 
            // gbHVTR_Sat
            // 
            this.gbHVTR_Sat.Controls.Add(this.txt_HVTR_Sat);
            this.gbHVTR_Sat.Location = new System.Drawing.Point(6, 56);
            this.gbHVTR_Sat.Name = "gbHVTR_Sat";
            this.gbHVTR_Sat.Size = new System.Drawing.Size(75, 44);
            this.gbHVTR_Sat.TabIndex = 29;
            this.gbHVTR_Sat.TabStop = false;
            this.gbHVTR_Sat.Text = "Saturation";
            // 
            // txt_HVTR_Sat
            // 
            this.txt_HVTR_Sat.Location = new System.Drawing.Point(7, 20);
            this.txt_HVTR_Sat.MaxLength = 4;
            this.txt_HVTR_Sat.Name = "txt_HVTR_Sat";
            this.txt_HVTR_Sat.Size = new System.Drawing.Size(62, 20);
            this.txt_HVTR_Sat.TabIndex = 0;
            this.txt_HVTR_Sat.Text = "1.0";
            this.txt_HVTR_Sat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_HVTR_Sat.WordWrap = false;
            this.txt_HVTR_Sat.TextChanged += new System.EventHandler(this.txt_VTR_Sat_TextChanged);
            // 
            // gbLOD_HVTR
            // 
            this.gbLOD_HVTR.Controls.Add(this.cbo_LOD_HVTR);
            this.gbLOD_HVTR.Controls.Add(this.lbl_LOD_HVTR);
            this.gbLOD_HVTR.Location = new System.Drawing.Point(236, 6);
            this.gbLOD_HVTR.Name = "gbLOD_HVTR";
            this.gbLOD_HVTR.Size = new System.Drawing.Size(219, 44);
            this.gbLOD_HVTR.TabIndex = 28;
            this.gbLOD_HVTR.TabStop = false;
            this.gbLOD_HVTR.Text = "Level Of Detail";
            // 
            // cbo_LOD_HVTR
            // 
            this.cbo_LOD_HVTR.FormattingEnabled = true;
            this.cbo_LOD_HVTR.Items.AddRange(new object[] {
            "0-Perfect",
            "1-Near Perfect",
            "2-Very High",
            "3-High",
            "4-Near High",
            "5-Medium High",
            "6-Medium",
            "7-Medium Low",
            "8-Low"});
            this.cbo_LOD_HVTR.Location = new System.Drawing.Point(55, 17);
            this.cbo_LOD_HVTR.Name = "cbo_LOD_HVTR";
            this.cbo_LOD_HVTR.Size = new System.Drawing.Size(130, 21);
            this.cbo_LOD_HVTR.TabIndex = 1;
            this.cbo_LOD_HVTR.SelectedIndexChanged += new System.EventHandler(this.cbo_LOD_HVTR_SelectedIndexChanged);
            // 
            // lbl_LOD_HVTR
            // 
            this.lbl_LOD_HVTR.AutoSize = true;
            this.lbl_LOD_HVTR.Location = new System.Drawing.Point(7, 20);
            this.lbl_LOD_HVTR.Name = "lbl_LOD_HVTR";
            this.lbl_LOD_HVTR.Size = new System.Drawing.Size(42, 13);
            this.lbl_LOD_HVTR.TabIndex = 0;
            this.lbl_LOD_HVTR.Text = "Quality:";
            // 
            // gbLuma_HVTR
            // 
            this.gbLuma_HVTR.Controls.Add(this.rb4K_HVTR);
            this.gbLuma_HVTR.Controls.Add(this.rbSD_HVTR);
            this.gbLuma_HVTR.Controls.Add(this.rbHD_HVTR);
            this.gbLuma_HVTR.Location = new System.Drawing.Point(6, 6);
            this.gbLuma_HVTR.Name = "gbLuma_HVTR";
            this.gbLuma_HVTR.Size = new System.Drawing.Size(224, 44);
            this.gbLuma_HVTR.TabIndex = 26;
            this.gbLuma_HVTR.TabStop = false;
            this.gbLuma_HVTR.Text = "Color Space";
            // 
            // rb4K_HVTR
            // 
            this.rb4K_HVTR.AutoSize = true;
            this.rb4K_HVTR.Enabled = false;
            this.rb4K_HVTR.Location = new System.Drawing.Point(139, 19);
            this.rb4K_HVTR.Name = "rb4K_HVTR";
            this.rb4K_HVTR.Size = new System.Drawing.Size(66, 17);
            this.rb4K_HVTR.TabIndex = 4;
            this.rb4K_HVTR.TabStop = true;
            this.rb4K_HVTR.Text = "BT-2020";
            this.rb4K_HVTR.UseVisualStyleBackColor = true;
            // 
            // rbSD_HVTR
            // 
            this.rbSD_HVTR.AutoSize = true;
            this.rbSD_HVTR.Location = new System.Drawing.Point(7, 19);
            this.rbSD_HVTR.Name = "rbSD_HVTR";
            this.rbSD_HVTR.Size = new System.Drawing.Size(60, 17);
            this.rbSD_HVTR.TabIndex = 2;
            this.rbSD_HVTR.TabStop = true;
            this.rbSD_HVTR.Text = "BT-601";
            this.rbSD_HVTR.UseVisualStyleBackColor = true;
            this.rbSD_HVTR.CheckedChanged += new System.EventHandler(this.rbSD_HVTR_CheckedChanged);
            // 
            // rbHD_HVTR
            // 
            this.rbHD_HVTR.AutoSize = true;
            this.rbHD_HVTR.Location = new System.Drawing.Point(73, 19);
            this.rbHD_HVTR.Name = "rbHD_HVTR";
            this.rbHD_HVTR.Size = new System.Drawing.Size(60, 17);
            this.rbHD_HVTR.TabIndex = 1;
            this.rbHD_HVTR.TabStop = true;
            this.rbHD_HVTR.Text = "BT-709";
            this.rbHD_HVTR.UseVisualStyleBackColor = true;
            this.rbHD_HVTR.CheckedChanged += new System.EventHandler(this.rbHD_HVTR_CheckedChanged);
            // 
            // tpRGB
            // 
            this.tpRGB.BackColor = System.Drawing.Color.Silver;
            this.tpRGB.Controls.Add(this.gbLayout_HRGB2D);
            this.tpRGB.Controls.Add(this.gbLayout_HRGB3D);
            this.tpRGB.Controls.Add(this.gbHRGB_Trans);
            this.tpRGB.Controls.Add(this.gbHRGB_Rot);
            this.tpRGB.Controls.Add(this.gbLOD_HRGB);
            this.tpRGB.Controls.Add(this.gbLayout_HRGB);
            this.tpRGB.Controls.Add(this.gbLuma_HRGB);
            this.tpRGB.Location = new System.Drawing.Point(4, 25);
            this.tpRGB.Name = "tpRGB";
            this.tpRGB.Size = new System.Drawing.Size(563, 235);
            this.tpRGB.TabIndex = 3;
            this.tpRGB.Text = "RGB";
            // 
            // gbLayout_HRGB2D
            // 
            this.gbLayout_HRGB2D.Controls.Add(this.cbRGB_BlendMode);
            this.gbLayout_HRGB2D.Controls.Add(this.cbRGB_QuadMode);
            this.gbLayout_HRGB2D.Location = new System.Drawing.Point(236, 56);
            this.gbLayout_HRGB2D.Name = "gbLayout_HRGB2D";
            this.gbLayout_HRGB2D.Size = new System.Drawing.Size(219, 44);
            this.gbLayout_HRGB2D.TabIndex = 42;
            this.gbLayout_HRGB2D.TabStop = false;
            this.gbLayout_HRGB2D.Text = "2D Option";
            // 
            // cbRGB_BlendMode
            // 
            this.cbRGB_BlendMode.AutoSize = true;
            this.cbRGB_BlendMode.Location = new System.Drawing.Point(65, 19);
            this.cbRGB_BlendMode.Name = "cbRGB_BlendMode";
            this.cbRGB_BlendMode.Size = new System.Drawing.Size(53, 17);
            this.cbRGB_BlendMode.TabIndex = 10;
            this.cbRGB_BlendMode.Text = "Blend";
            this.cbRGB_BlendMode.UseVisualStyleBackColor = true;
            this.cbRGB_BlendMode.CheckedChanged += new System.EventHandler(this.cbRGB_BlendMode_CheckedChanged);
            // 
            // cbRGB_QuadMode
            // 
            this.cbRGB_QuadMode.AutoSize = true;
            this.cbRGB_QuadMode.Location = new System.Drawing.Point(7, 19);
            this.cbRGB_QuadMode.Name = "cbRGB_QuadMode";
            this.cbRGB_QuadMode.Size = new System.Drawing.Size(52, 17);
            this.cbRGB_QuadMode.TabIndex = 9;
            this.cbRGB_QuadMode.Text = "Luma";
            this.cbRGB_QuadMode.UseVisualStyleBackColor = true;
            this.cbRGB_QuadMode.CheckedChanged += new System.EventHandler(this.cbRGB_QuadMode_CheckedChanged);
            // 
            // gbLayout_HRGB3D
            // 
            this.gbLayout_HRGB3D.Controls.Add(this.cbHRGB_LineMode);
            this.gbLayout_HRGB3D.Location = new System.Drawing.Point(382, 106);
            this.gbLayout_HRGB3D.Name = "gbLayout_HRGB3D";
            this.gbLayout_HRGB3D.Size = new System.Drawing.Size(73, 44);
            this.gbLayout_HRGB3D.TabIndex = 41;
            this.gbLayout_HRGB3D.TabStop = false;
            this.gbLayout_HRGB3D.Text = "3D Option";
            // 
            // cbHRGB_LineMode
            // 
            this.cbHRGB_LineMode.AutoSize = true;
            this.cbHRGB_LineMode.Location = new System.Drawing.Point(7, 19);
            this.cbHRGB_LineMode.Name = "cbHRGB_LineMode";
            this.cbHRGB_LineMode.Size = new System.Drawing.Size(51, 17);
            this.cbHRGB_LineMode.TabIndex = 9;
            this.cbHRGB_LineMode.Text = "Lines";
            this.cbHRGB_LineMode.UseVisualStyleBackColor = true;
            this.cbHRGB_LineMode.CheckedChanged += new System.EventHandler(this.cbHRGB_LineMode_CheckedChanged);
            // 
            // gbHRGB_Trans
            // 
            this.gbHRGB_Trans.Controls.Add(this.lblHRGB_Zfactor);
            this.gbHRGB_Trans.Controls.Add(this.txtHRGB_Zvalue);
            this.gbHRGB_Trans.Controls.Add(this.cmdHRGB_RESET);
            this.gbHRGB_Trans.Controls.Add(this.cmdHRGB_Zp);
            this.gbHRGB_Trans.Controls.Add(this.cmdHRGB_Zm);
            this.gbHRGB_Trans.Controls.Add(this.cmdHRGB_DOWN);
            this.gbHRGB_Trans.Controls.Add(this.cmdHRGB_RIGHT);
            this.gbHRGB_Trans.Controls.Add(this.cmdHRGB_LEFT);
            this.gbHRGB_Trans.Controls.Add(this.cmdHRGB_UP);
            this.gbHRGB_Trans.Location = new System.Drawing.Point(6, 106);
            this.gbHRGB_Trans.Name = "gbHRGB_Trans";
            this.gbHRGB_Trans.Size = new System.Drawing.Size(224, 106);
            this.gbHRGB_Trans.TabIndex = 39;
            this.gbHRGB_Trans.TabStop = false;
            this.gbHRGB_Trans.Text = "Histo 3D Pan and Zoom";
            // 
            // lblHRGB_Zfactor
            // 
            this.lblHRGB_Zfactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHRGB_Zfactor.Location = new System.Drawing.Point(117, 75);
            this.lblHRGB_Zfactor.Name = "lblHRGB_Zfactor";
            this.lblHRGB_Zfactor.Size = new System.Drawing.Size(84, 20);
            this.lblHRGB_Zfactor.TabIndex = 8;
            this.lblHRGB_Zfactor.Text = "Zoom Factor";
            this.lblHRGB_Zfactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHRGB_Zvalue
            // 
            this.txtHRGB_Zvalue.Location = new System.Drawing.Point(117, 23);
            this.txtHRGB_Zvalue.Name = "txtHRGB_Zvalue";
            this.txtHRGB_Zvalue.Size = new System.Drawing.Size(84, 20);
            this.txtHRGB_Zvalue.TabIndex = 7;
            this.txtHRGB_Zvalue.Text = "0";
            this.txtHRGB_Zvalue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHRGB_Zvalue.TextChanged += new System.EventHandler(this.txtHRGB_Zvalue_TextChanged);
            // 
            // cmdHRGB_RESET
            // 
            this.cmdHRGB_RESET.Image = global::ImageAnalyzerGL.Properties.Resources.Reset1;
            this.cmdHRGB_RESET.Location = new System.Drawing.Point(46, 46);
            this.cmdHRGB_RESET.Name = "cmdHRGB_RESET";
            this.cmdHRGB_RESET.Size = new System.Drawing.Size(24, 24);
            this.cmdHRGB_RESET.TabIndex = 6;
            this.cmdHRGB_RESET.UseVisualStyleBackColor = true;
            this.cmdHRGB_RESET.Click += new System.EventHandler(this.cmdHRGB_RESET_Click);
            // 
            // cmdHRGB_Zp
            // 
            this.cmdHRGB_Zp.Location = new System.Drawing.Point(161, 46);
            this.cmdHRGB_Zp.Name = "cmdHRGB_Zp";
            this.cmdHRGB_Zp.Size = new System.Drawing.Size(40, 24);
            this.cmdHRGB_Zp.TabIndex = 5;
            this.cmdHRGB_Zp.Text = "+";
            this.cmdHRGB_Zp.UseVisualStyleBackColor = true;
            this.cmdHRGB_Zp.Click += new System.EventHandler(this.cmdHRGB_Zp_Click);
            // 
            // cmdHRGB_Zm
            // 
            this.cmdHRGB_Zm.Location = new System.Drawing.Point(117, 46);
            this.cmdHRGB_Zm.Name = "cmdHRGB_Zm";
            this.cmdHRGB_Zm.Size = new System.Drawing.Size(40, 24);
            this.cmdHRGB_Zm.TabIndex = 4;
            this.cmdHRGB_Zm.Text = "-";
            this.cmdHRGB_Zm.UseVisualStyleBackColor = true;
            this.cmdHRGB_Zm.Click += new System.EventHandler(this.cmdHRGB_Zm_Click);
            // 
            // cmdHRGB_DOWN
            // 
            this.cmdHRGB_DOWN.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowDown;
            this.cmdHRGB_DOWN.Location = new System.Drawing.Point(46, 73);
            this.cmdHRGB_DOWN.Name = "cmdHRGB_DOWN";
            this.cmdHRGB_DOWN.Size = new System.Drawing.Size(24, 24);
            this.cmdHRGB_DOWN.TabIndex = 3;
            this.cmdHRGB_DOWN.Text = "V";
            this.cmdHRGB_DOWN.UseVisualStyleBackColor = true;
            this.cmdHRGB_DOWN.Click += new System.EventHandler(this.cmdHRGB_DOWN_Click);
            // 
            // cmdHRGB_RIGHT
            // 
            this.cmdHRGB_RIGHT.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowRight;
            this.cmdHRGB_RIGHT.Location = new System.Drawing.Point(76, 46);
            this.cmdHRGB_RIGHT.Name = "cmdHRGB_RIGHT";
            this.cmdHRGB_RIGHT.Size = new System.Drawing.Size(24, 24);
            this.cmdHRGB_RIGHT.TabIndex = 2;
            this.cmdHRGB_RIGHT.Text = ">";
            this.cmdHRGB_RIGHT.UseVisualStyleBackColor = true;
            this.cmdHRGB_RIGHT.Click += new System.EventHandler(this.cmdHRGB_RIGHT_Click);
            // 
            // cmdHRGB_LEFT
            // 
            this.cmdHRGB_LEFT.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowLeft;
            this.cmdHRGB_LEFT.Location = new System.Drawing.Point(16, 46);
            this.cmdHRGB_LEFT.Name = "cmdHRGB_LEFT";
            this.cmdHRGB_LEFT.Size = new System.Drawing.Size(24, 24);
            this.cmdHRGB_LEFT.TabIndex = 1;
            this.cmdHRGB_LEFT.Text = "<";
            this.cmdHRGB_LEFT.UseVisualStyleBackColor = true;
            this.cmdHRGB_LEFT.Click += new System.EventHandler(this.cmdHRGB_LEFT_Click);
            // 
            // cmdHRGB_UP
            // 
            this.cmdHRGB_UP.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowUp;
            this.cmdHRGB_UP.Location = new System.Drawing.Point(46, 19);
            this.cmdHRGB_UP.Name = "cmdHRGB_UP";
            this.cmdHRGB_UP.Size = new System.Drawing.Size(24, 24);
            this.cmdHRGB_UP.TabIndex = 0;
            this.cmdHRGB_UP.Text = "^";
            this.cmdHRGB_UP.UseVisualStyleBackColor = true;
            this.cmdHRGB_UP.Click += new System.EventHandler(this.cmdHRGB_UP_Click);
            // 
            // gbHRGB_Rot
            // 
            this.gbHRGB_Rot.Controls.Add(this.txtHRGB_RZ);
            this.gbHRGB_Rot.Controls.Add(this.cmdHRGB_RZp);
            this.gbHRGB_Rot.Controls.Add(this.cmdHRGB_RZm);
            this.gbHRGB_Rot.Controls.Add(this.txtHRGB_RY);
            this.gbHRGB_Rot.Controls.Add(this.cmdHRGB_RYp);
            this.gbHRGB_Rot.Controls.Add(this.cmdHRGB_RYm);
            this.gbHRGB_Rot.Controls.Add(this.txtHRGB_RX);
            this.gbHRGB_Rot.Controls.Add(this.cmdHRGB_RXp);
            this.gbHRGB_Rot.Controls.Add(this.cmdHRGB_RXm);
            this.gbHRGB_Rot.Location = new System.Drawing.Point(236, 106);
            this.gbHRGB_Rot.Name = "gbHRGB_Rot";
            this.gbHRGB_Rot.Size = new System.Drawing.Size(140, 106);
            this.gbHRGB_Rot.TabIndex = 40;
            this.gbHRGB_Rot.TabStop = false;
            this.gbHRGB_Rot.Text = "Histo 3D Rotation";
            // 
            // txtHRGB_RZ
            // 
            this.txtHRGB_RZ.Location = new System.Drawing.Point(44, 79);
            this.txtHRGB_RZ.Name = "txtHRGB_RZ";
            this.txtHRGB_RZ.Size = new System.Drawing.Size(52, 20);
            this.txtHRGB_RZ.TabIndex = 8;
            this.txtHRGB_RZ.Text = "0";
            this.txtHRGB_RZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdHRGB_RZp
            // 
            this.cmdHRGB_RZp.Location = new System.Drawing.Point(102, 77);
            this.cmdHRGB_RZp.Name = "cmdHRGB_RZp";
            this.cmdHRGB_RZp.Size = new System.Drawing.Size(32, 24);
            this.cmdHRGB_RZp.TabIndex = 7;
            this.cmdHRGB_RZp.Text = "+ Z";
            this.cmdHRGB_RZp.UseVisualStyleBackColor = true;
            this.cmdHRGB_RZp.Click += new System.EventHandler(this.cmdHRGB_RZp_Click);
            // 
            // cmdHRGB_RZm
            // 
            this.cmdHRGB_RZm.Location = new System.Drawing.Point(6, 76);
            this.cmdHRGB_RZm.Name = "cmdHRGB_RZm";
            this.cmdHRGB_RZm.Size = new System.Drawing.Size(32, 24);
            this.cmdHRGB_RZm.TabIndex = 6;
            this.cmdHRGB_RZm.Text = "- Z";
            this.cmdHRGB_RZm.UseVisualStyleBackColor = true;
            this.cmdHRGB_RZm.Click += new System.EventHandler(this.cmdHRGB_RZm_Click);
            // 
            // txtHRGB_RY
            // 
            this.txtHRGB_RY.Location = new System.Drawing.Point(44, 50);
            this.txtHRGB_RY.Name = "txtHRGB_RY";
            this.txtHRGB_RY.Size = new System.Drawing.Size(52, 20);
            this.txtHRGB_RY.TabIndex = 5;
            this.txtHRGB_RY.Text = "0";
            this.txtHRGB_RY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdHRGB_RYp
            // 
            this.cmdHRGB_RYp.Location = new System.Drawing.Point(102, 47);
            this.cmdHRGB_RYp.Name = "cmdHRGB_RYp";
            this.cmdHRGB_RYp.Size = new System.Drawing.Size(32, 24);
            this.cmdHRGB_RYp.TabIndex = 4;
            this.cmdHRGB_RYp.Text = "+ Y";
            this.cmdHRGB_RYp.UseVisualStyleBackColor = true;
            this.cmdHRGB_RYp.Click += new System.EventHandler(this.cmdHRGB_RYp_Click);
            // 
            // cmdHRGB_RYm
            // 
            this.cmdHRGB_RYm.Location = new System.Drawing.Point(6, 47);
            this.cmdHRGB_RYm.Name = "cmdHRGB_RYm";
            this.cmdHRGB_RYm.Size = new System.Drawing.Size(32, 24);
            this.cmdHRGB_RYm.TabIndex = 3;
            this.cmdHRGB_RYm.Text = "- Y";
            this.cmdHRGB_RYm.UseVisualStyleBackColor = true;
            this.cmdHRGB_RYm.Click += new System.EventHandler(this.cmdHRGB_RYm_Click);
            // 
            // txtHRGB_RX
            // 
            this.txtHRGB_RX.Location = new System.Drawing.Point(44, 22);
            this.txtHRGB_RX.Name = "txtHRGB_RX";
            this.txtHRGB_RX.Size = new System.Drawing.Size(52, 20);
            this.txtHRGB_RX.TabIndex = 2;
            this.txtHRGB_RX.Text = "0";
            this.txtHRGB_RX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdHRGB_RXp
            // 
            this.cmdHRGB_RXp.Location = new System.Drawing.Point(102, 20);
            this.cmdHRGB_RXp.Name = "cmdHRGB_RXp";
            this.cmdHRGB_RXp.Size = new System.Drawing.Size(32, 24);
            this.cmdHRGB_RXp.TabIndex = 1;
            this.cmdHRGB_RXp.Text = "+ X";
            this.cmdHRGB_RXp.UseVisualStyleBackColor = true;
            this.cmdHRGB_RXp.Click += new System.EventHandler(this.cmdHRGB_RXp_Click);
            // 
            // cmdHRGB_RXm
            // 
            this.cmdHRGB_RXm.Location = new System.Drawing.Point(6, 19);
            this.cmdHRGB_RXm.Name = "cmdHRGB_RXm";
            this.cmdHRGB_RXm.Size = new System.Drawing.Size(32, 24);
            this.cmdHRGB_RXm.TabIndex = 0;
            this.cmdHRGB_RXm.Text = "- X";
            this.cmdHRGB_RXm.UseVisualStyleBackColor = true;
            this.cmdHRGB_RXm.Click += new System.EventHandler(this.cmdHRGB_RXm_Click);
            // 
            // gbLOD_HRGB
            // 
            this.gbLOD_HRGB.Controls.Add(this.cbo_LOD_HRGB);
            this.gbLOD_HRGB.Controls.Add(this.lbl_LOD_HRGB);
            this.gbLOD_HRGB.Location = new System.Drawing.Point(236, 6);
            this.gbLOD_HRGB.Name = "gbLOD_HRGB";
            this.gbLOD_HRGB.Size = new System.Drawing.Size(219, 44);
            this.gbLOD_HRGB.TabIndex = 38;
            this.gbLOD_HRGB.TabStop = false;
            this.gbLOD_HRGB.Text = "Level Of Detail";
            // 
            // cbo_LOD_HRGB
            // 
            this.cbo_LOD_HRGB.FormattingEnabled = true;
            this.cbo_LOD_HRGB.Items.AddRange(new object[] {
            "0-Perfect",
            "1-Near Perfect",
            "2-Very High",
            "3-High",
            "4-Near High",
            "5-Medium High",
            "6-Medium",
            "7-Medium Low",
            "8-Low"});
            this.cbo_LOD_HRGB.Location = new System.Drawing.Point(55, 17);
            this.cbo_LOD_HRGB.Name = "cbo_LOD_HRGB";
            this.cbo_LOD_HRGB.Size = new System.Drawing.Size(130, 21);
            this.cbo_LOD_HRGB.TabIndex = 1;
            this.cbo_LOD_HRGB.SelectedIndexChanged += new System.EventHandler(this.cbo_LOD_HRGB_SelectedIndexChanged);
            // 
            // lbl_LOD_HRGB
            // 
            this.lbl_LOD_HRGB.AutoSize = true;
            this.lbl_LOD_HRGB.Location = new System.Drawing.Point(7, 20);
            this.lbl_LOD_HRGB.Name = "lbl_LOD_HRGB";
            this.lbl_LOD_HRGB.Size = new System.Drawing.Size(42, 13);
            this.lbl_LOD_HRGB.TabIndex = 0;
            this.lbl_LOD_HRGB.Text = "Quality:";
            // 
            // gbLayout_HRGB
            // 
            this.gbLayout_HRGB.Controls.Add(this.rbPER_HRGB);
            this.gbLayout_HRGB.Controls.Add(this.rbRGB_HRGB);
            this.gbLayout_HRGB.Controls.Add(this.rbIRE_HRGB);
            this.gbLayout_HRGB.Location = new System.Drawing.Point(6, 56);
            this.gbLayout_HRGB.Name = "gbLayout_HRGB";
            this.gbLayout_HRGB.Size = new System.Drawing.Size(224, 44);
            this.gbLayout_HRGB.TabIndex = 37;
            this.gbLayout_HRGB.TabStop = false;
            this.gbLayout_HRGB.Text = "Scale";
            // 
            // rbPER_HRGB
            // 
            this.rbPER_HRGB.AutoSize = true;
            this.rbPER_HRGB.Location = new System.Drawing.Point(114, 19);
            this.rbPER_HRGB.Name = "rbPER_HRGB";
            this.rbPER_HRGB.Size = new System.Drawing.Size(62, 17);
            this.rbPER_HRGB.TabIndex = 5;
            this.rbPER_HRGB.TabStop = true;
            this.rbPER_HRGB.Text = "Percent";
            this.rbPER_HRGB.UseVisualStyleBackColor = true;
            this.rbPER_HRGB.CheckedChanged += new System.EventHandler(this.rbPER_HRGB_CheckedChanged);
            // 
            // rbRGB_HRGB
            // 
            this.rbRGB_HRGB.AutoSize = true;
            this.rbRGB_HRGB.Location = new System.Drawing.Point(60, 19);
            this.rbRGB_HRGB.Name = "rbRGB_HRGB";
            this.rbRGB_HRGB.Size = new System.Drawing.Size(48, 17);
            this.rbRGB_HRGB.TabIndex = 4;
            this.rbRGB_HRGB.TabStop = true;
            this.rbRGB_HRGB.Text = "RGB";
            this.rbRGB_HRGB.UseVisualStyleBackColor = true;
            this.rbRGB_HRGB.CheckedChanged += new System.EventHandler(this.rbRGB_HRGB_CheckedChanged);
            // 
            // rbIRE_HRGB
            // 
            this.rbIRE_HRGB.AutoSize = true;
            this.rbIRE_HRGB.Location = new System.Drawing.Point(7, 19);
            this.rbIRE_HRGB.Name = "rbIRE_HRGB";
            this.rbIRE_HRGB.Size = new System.Drawing.Size(43, 17);
            this.rbIRE_HRGB.TabIndex = 3;
            this.rbIRE_HRGB.TabStop = true;
            this.rbIRE_HRGB.Text = "IRE";
            this.rbIRE_HRGB.UseVisualStyleBackColor = true;
            this.rbIRE_HRGB.CheckedChanged += new System.EventHandler(this.rbIRE_HRGB_CheckedChanged);
            // 
            // gbLuma_HRGB
            // 
            this.gbLuma_HRGB.Controls.Add(this.rb4K_HRGB);
            this.gbLuma_HRGB.Controls.Add(this.rbSD_HRGB);
            this.gbLuma_HRGB.Controls.Add(this.rbHD_HRGB);
            this.gbLuma_HRGB.Location = new System.Drawing.Point(6, 6);
            this.gbLuma_HRGB.Name = "gbLuma_HRGB";
            this.gbLuma_HRGB.Size = new System.Drawing.Size(224, 44);
            this.gbLuma_HRGB.TabIndex = 36;
            this.gbLuma_HRGB.TabStop = false;
            this.gbLuma_HRGB.Text = "Color Space";
            // 
            // rb4K_HRGB
            // 
            this.rb4K_HRGB.AutoSize = true;
            this.rb4K_HRGB.Enabled = false;
            this.rb4K_HRGB.Location = new System.Drawing.Point(139, 19);
            this.rb4K_HRGB.Name = "rb4K_HRGB";
            this.rb4K_HRGB.Size = new System.Drawing.Size(66, 17);
            this.rb4K_HRGB.TabIndex = 4;
            this.rb4K_HRGB.TabStop = true;
            this.rb4K_HRGB.Text = "BT-2020";
            this.rb4K_HRGB.UseVisualStyleBackColor = true;
            // 
            // rbSD_HRGB
            // 
            this.rbSD_HRGB.AutoSize = true;
            this.rbSD_HRGB.Location = new System.Drawing.Point(7, 19);
            this.rbSD_HRGB.Name = "rbSD_HRGB";
            this.rbSD_HRGB.Size = new System.Drawing.Size(60, 17);
            this.rbSD_HRGB.TabIndex = 2;
            this.rbSD_HRGB.TabStop = true;
            this.rbSD_HRGB.Text = "BT-601";
            this.rbSD_HRGB.UseVisualStyleBackColor = true;
            this.rbSD_HRGB.CheckedChanged += new System.EventHandler(this.rbSD_HRGB_CheckedChanged);
            // 
            // rbHD_HRGB
            // 
            this.rbHD_HRGB.AutoSize = true;
            this.rbHD_HRGB.Location = new System.Drawing.Point(73, 19);
            this.rbHD_HRGB.Name = "rbHD_HRGB";
            this.rbHD_HRGB.Size = new System.Drawing.Size(60, 17);
            this.rbHD_HRGB.TabIndex = 1;
            this.rbHD_HRGB.TabStop = true;
            this.rbHD_HRGB.Text = "BT-709";
            this.rbHD_HRGB.UseVisualStyleBackColor = true;
            this.rbHD_HRGB.CheckedChanged += new System.EventHandler(this.rbHD_HRGB_CheckedChanged);
            // 
            // tpYUV
            // 
            this.tpYUV.BackColor = System.Drawing.Color.Silver;
            this.tpYUV.Controls.Add(this.gbLayout_HYUV3D);
            this.tpYUV.Controls.Add(this.groupBox1);
            this.tpYUV.Controls.Add(this.groupBox2);
            this.tpYUV.Controls.Add(this.gbLOD_HYUV);
            this.tpYUV.Controls.Add(this.gbLayout_HYUV);
            this.tpYUV.Controls.Add(this.gbLuma_HYUV);
            this.tpYUV.Location = new System.Drawing.Point(4, 25);
            this.tpYUV.Name = "tpYUV";
            this.tpYUV.Size = new System.Drawing.Size(563, 235);
            this.tpYUV.TabIndex = 4;
            this.tpYUV.Text = "YCrCb";
            // 
            // gbLayout_HYUV3D
            // 
            this.gbLayout_HYUV3D.Controls.Add(this.cbHYUV_LineMode);
            this.gbLayout_HYUV3D.Location = new System.Drawing.Point(382, 106);
            this.gbLayout_HYUV3D.Name = "gbLayout_HYUV3D";
            this.gbLayout_HYUV3D.Size = new System.Drawing.Size(73, 44);
            this.gbLayout_HYUV3D.TabIndex = 49;
            this.gbLayout_HYUV3D.TabStop = false;
            this.gbLayout_HYUV3D.Text = "3D Option";
            // 
            // cbHYUV_LineMode
            // 
            this.cbHYUV_LineMode.AutoSize = true;
            this.cbHYUV_LineMode.Location = new System.Drawing.Point(7, 19);
            this.cbHYUV_LineMode.Name = "cbHYUV_LineMode";
            this.cbHYUV_LineMode.Size = new System.Drawing.Size(51, 17);
            this.cbHYUV_LineMode.TabIndex = 8;
            this.cbHYUV_LineMode.Text = "Lines";
            this.cbHYUV_LineMode.UseVisualStyleBackColor = true;
            this.cbHYUV_LineMode.CheckedChanged += new System.EventHandler(this.cbHYUV_LineMode_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblHYUV_Zfactor);
            this.groupBox1.Controls.Add(this.txtHYUV_Zvalue);
            this.groupBox1.Controls.Add(this.cmdHYUV_RESET);
            this.groupBox1.Controls.Add(this.cmdHYUV_Zp);
            this.groupBox1.Controls.Add(this.cmdHYUV_Zm);
            this.groupBox1.Controls.Add(this.cmdHYUV_DOWN);
            this.groupBox1.Controls.Add(this.cmdHYUV_RIGHT);
            this.groupBox1.Controls.Add(this.cmdHYUV_LEFT);
            this.groupBox1.Controls.Add(this.cmdHYUV_UP);
            this.groupBox1.Location = new System.Drawing.Point(6, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(224, 106);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Histo 3D Pan and Zoom";
            // 
            // lblHYUV_Zfactor
            // 
            this.lblHYUV_Zfactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHYUV_Zfactor.Location = new System.Drawing.Point(117, 75);
            this.lblHYUV_Zfactor.Name = "lblHYUV_Zfactor";
            this.lblHYUV_Zfactor.Size = new System.Drawing.Size(84, 20);
            this.lblHYUV_Zfactor.TabIndex = 8;
            this.lblHYUV_Zfactor.Text = "Zoom Factor";
            this.lblHYUV_Zfactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHYUV_Zvalue
            // 
            this.txtHYUV_Zvalue.Location = new System.Drawing.Point(117, 23);
            this.txtHYUV_Zvalue.Name = "txtHYUV_Zvalue";
            this.txtHYUV_Zvalue.Size = new System.Drawing.Size(84, 20);
            this.txtHYUV_Zvalue.TabIndex = 7;
            this.txtHYUV_Zvalue.Text = "0";
            this.txtHYUV_Zvalue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHYUV_Zvalue.TextChanged += new System.EventHandler(this.txtHYUV_Zvalue_TextChanged);
            // 
            // cmdHYUV_RESET
            // 
            this.cmdHYUV_RESET.Image = global::ImageAnalyzerGL.Properties.Resources.Reset1;
            this.cmdHYUV_RESET.Location = new System.Drawing.Point(46, 46);
            this.cmdHYUV_RESET.Name = "cmdHYUV_RESET";
            this.cmdHYUV_RESET.Size = new System.Drawing.Size(24, 24);
            this.cmdHYUV_RESET.TabIndex = 6;
            this.cmdHYUV_RESET.UseVisualStyleBackColor = true;
            this.cmdHYUV_RESET.Click += new System.EventHandler(this.cmdHYUV_RESET_Click);
            // 
            // cmdHYUV_Zp
            // 
            this.cmdHYUV_Zp.Location = new System.Drawing.Point(161, 46);
            this.cmdHYUV_Zp.Name = "cmdHYUV_Zp";
            this.cmdHYUV_Zp.Size = new System.Drawing.Size(40, 24);
            this.cmdHYUV_Zp.TabIndex = 5;
            this.cmdHYUV_Zp.Text = "+";
            this.cmdHYUV_Zp.UseVisualStyleBackColor = true;
            this.cmdHYUV_Zp.Click += new System.EventHandler(this.cmdHYUV_Zp_Click);
            // 
            // cmdHYUV_Zm
            // 
            this.cmdHYUV_Zm.Location = new System.Drawing.Point(117, 46);
            this.cmdHYUV_Zm.Name = "cmdHYUV_Zm";
            this.cmdHYUV_Zm.Size = new System.Drawing.Size(40, 24);
            this.cmdHYUV_Zm.TabIndex = 4;
            this.cmdHYUV_Zm.Text = "-";
            this.cmdHYUV_Zm.UseVisualStyleBackColor = true;
            this.cmdHYUV_Zm.Click += new System.EventHandler(this.cmdHYUV_Zm_Click);
            // 
            // cmdHYUV_DOWN
            // 
            this.cmdHYUV_DOWN.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowDown;
            this.cmdHYUV_DOWN.Location = new System.Drawing.Point(46, 73);
            this.cmdHYUV_DOWN.Name = "cmdHYUV_DOWN";
            this.cmdHYUV_DOWN.Size = new System.Drawing.Size(24, 24);
            this.cmdHYUV_DOWN.TabIndex = 3;
            this.cmdHYUV_DOWN.Text = "V";
            this.cmdHYUV_DOWN.UseVisualStyleBackColor = true;
            this.cmdHYUV_DOWN.Click += new System.EventHandler(this.cmdHYUV_DOWN_Click);
            // 
            // cmdHYUV_RIGHT
            // 
            this.cmdHYUV_RIGHT.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowRight;
            this.cmdHYUV_RIGHT.Location = new System.Drawing.Point(76, 46);
            this.cmdHYUV_RIGHT.Name = "cmdHYUV_RIGHT";
            this.cmdHYUV_RIGHT.Size = new System.Drawing.Size(24, 24);
            this.cmdHYUV_RIGHT.TabIndex = 2;
            this.cmdHYUV_RIGHT.Text = ">";
            this.cmdHYUV_RIGHT.UseVisualStyleBackColor = true;
            this.cmdHYUV_RIGHT.Click += new System.EventHandler(this.cmdHYUV_RIGHT_Click);
            // 
            // cmdHYUV_LEFT
            // 
            this.cmdHYUV_LEFT.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowLeft;
            this.cmdHYUV_LEFT.Location = new System.Drawing.Point(16, 46);
            this.cmdHYUV_LEFT.Name = "cmdHYUV_LEFT";
            this.cmdHYUV_LEFT.Size = new System.Drawing.Size(24, 24);
            this.cmdHYUV_LEFT.TabIndex = 1;
            this.cmdHYUV_LEFT.Text = "<";
            this.cmdHYUV_LEFT.UseVisualStyleBackColor = true;
            this.cmdHYUV_LEFT.Click += new System.EventHandler(this.cmdHYUV_LEFT_Click);
            // 
            // cmdHYUV_UP
            // 
            this.cmdHYUV_UP.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowUp;
            this.cmdHYUV_UP.Location = new System.Drawing.Point(46, 19);
            this.cmdHYUV_UP.Name = "cmdHYUV_UP";
            this.cmdHYUV_UP.Size = new System.Drawing.Size(24, 24);
            this.cmdHYUV_UP.TabIndex = 0;
            this.cmdHYUV_UP.Text = "^";
            this.cmdHYUV_UP.UseVisualStyleBackColor = true;
            this.cmdHYUV_UP.Click += new System.EventHandler(this.cmdHYUV_UP_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtHYUV_RZ);
            this.groupBox2.Controls.Add(this.cmdHYUV_RZp);
            this.groupBox2.Controls.Add(this.cmdHYUV_RZm);
            this.groupBox2.Controls.Add(this.txtHYUV_RY);
            this.groupBox2.Controls.Add(this.cmdHYUV_RYp);
            this.groupBox2.Controls.Add(this.cmdHYUV_RYm);
            this.groupBox2.Controls.Add(this.txtHYUV_RX);
            this.groupBox2.Controls.Add(this.cmdHYUV_RXp);
            this.groupBox2.Controls.Add(this.cmdHYUV_RXm);
            this.groupBox2.Location = new System.Drawing.Point(236, 106);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(140, 106);
            this.groupBox2.TabIndex = 48;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Histo 3D Rotation";
            // 
            // txtHYUV_RZ
            // 
            this.txtHYUV_RZ.Location = new System.Drawing.Point(44, 79);
            this.txtHYUV_RZ.Name = "txtHYUV_RZ";
            this.txtHYUV_RZ.Size = new System.Drawing.Size(52, 20);
            this.txtHYUV_RZ.TabIndex = 8;
            this.txtHYUV_RZ.Text = "0";
            this.txtHYUV_RZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdHYUV_RZp
            // 
            this.cmdHYUV_RZp.Location = new System.Drawing.Point(102, 77);
            this.cmdHYUV_RZp.Name = "cmdHYUV_RZp";
            this.cmdHYUV_RZp.Size = new System.Drawing.Size(32, 24);
            this.cmdHYUV_RZp.TabIndex = 7;
            this.cmdHYUV_RZp.Text = "+ Z";
            this.cmdHYUV_RZp.UseVisualStyleBackColor = true;
            this.cmdHYUV_RZp.Click += new System.EventHandler(this.cmdHYUV_RZp_Click);
            // 
            // cmdHYUV_RZm
            // 
            this.cmdHYUV_RZm.Location = new System.Drawing.Point(6, 76);
            this.cmdHYUV_RZm.Name = "cmdHYUV_RZm";
            this.cmdHYUV_RZm.Size = new System.Drawing.Size(32, 24);
            this.cmdHYUV_RZm.TabIndex = 6;
            this.cmdHYUV_RZm.Text = "- Z";
            this.cmdHYUV_RZm.UseVisualStyleBackColor = true;
            this.cmdHYUV_RZm.Click += new System.EventHandler(this.cmdHYUV_RZm_Click);
            // 
            // txtHYUV_RY
            // 
            this.txtHYUV_RY.Location = new System.Drawing.Point(44, 50);
            this.txtHYUV_RY.Name = "txtHYUV_RY";
            this.txtHYUV_RY.Size = new System.Drawing.Size(52, 20);
            this.txtHYUV_RY.TabIndex = 5;
            this.txtHYUV_RY.Text = "0";
            this.txtHYUV_RY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdHYUV_RYp
            // 
            this.cmdHYUV_RYp.Location = new System.Drawing.Point(102, 47);
            this.cmdHYUV_RYp.Name = "cmdHYUV_RYp";
            this.cmdHYUV_RYp.Size = new System.Drawing.Size(32, 24);
            this.cmdHYUV_RYp.TabIndex = 4;
            this.cmdHYUV_RYp.Text = "+ Y";
            this.cmdHYUV_RYp.UseVisualStyleBackColor = true;
            this.cmdHYUV_RYp.Click += new System.EventHandler(this.cmdHYUV_RYp_Click);
            // 
            // cmdHYUV_RYm
            // 
            this.cmdHYUV_RYm.Location = new System.Drawing.Point(6, 47);
            this.cmdHYUV_RYm.Name = "cmdHYUV_RYm";
            this.cmdHYUV_RYm.Size = new System.Drawing.Size(32, 24);
            this.cmdHYUV_RYm.TabIndex = 3;
            this.cmdHYUV_RYm.Text = "- Y";
            this.cmdHYUV_RYm.UseVisualStyleBackColor = true;
            this.cmdHYUV_RYm.Click += new System.EventHandler(this.cmdHYUV_RYm_Click);
            // 
            // txtHYUV_RX
            // 
            this.txtHYUV_RX.Location = new System.Drawing.Point(44, 22);
            this.txtHYUV_RX.Name = "txtHYUV_RX";
            this.txtHYUV_RX.Size = new System.Drawing.Size(52, 20);
            this.txtHYUV_RX.TabIndex = 2;
            this.txtHYUV_RX.Text = "0";
            this.txtHYUV_RX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdHYUV_RXp
            // 
            this.cmdHYUV_RXp.Location = new System.Drawing.Point(102, 20);
            this.cmdHYUV_RXp.Name = "cmdHYUV_RXp";
            this.cmdHYUV_RXp.Size = new System.Drawing.Size(32, 24);
            this.cmdHYUV_RXp.TabIndex = 1;
            this.cmdHYUV_RXp.Text = "+ X";
            this.cmdHYUV_RXp.UseVisualStyleBackColor = true;
            this.cmdHYUV_RXp.Click += new System.EventHandler(this.cmdHYUV_RXp_Click);
            // 
            // cmdHYUV_RXm
            // 
            this.cmdHYUV_RXm.Location = new System.Drawing.Point(6, 19);
            this.cmdHYUV_RXm.Name = "cmdHYUV_RXm";
            this.cmdHYUV_RXm.Size = new System.Drawing.Size(32, 24);
            this.cmdHYUV_RXm.TabIndex = 0;
            this.cmdHYUV_RXm.Text = "- X";
            this.cmdHYUV_RXm.UseVisualStyleBackColor = true;
            this.cmdHYUV_RXm.Click += new System.EventHandler(this.cmdHYUV_RXm_Click);
            // 
            // gbLOD_HYUV
            // 
            this.gbLOD_HYUV.Controls.Add(this.cbo_LOD_HYUV);
            this.gbLOD_HYUV.Controls.Add(this.lbl_LOD_HYUV);
            this.gbLOD_HYUV.Location = new System.Drawing.Point(236, 6);
            this.gbLOD_HYUV.Name = "gbLOD_HYUV";
            this.gbLOD_HYUV.Size = new System.Drawing.Size(219, 44);
            this.gbLOD_HYUV.TabIndex = 46;
            this.gbLOD_HYUV.TabStop = false;
            this.gbLOD_HYUV.Text = "Level Of Detail";
            // 
            // cbo_LOD_HYUV
            // 
            this.cbo_LOD_HYUV.FormattingEnabled = true;
            this.cbo_LOD_HYUV.Items.AddRange(new object[] {
            "0-Perfect",
            "1-Near Perfect",
            "2-Very High",
            "3-High",
            "4-Near High",
            "5-Medium High",
            "6-Medium",
            "7-Medium Low",
            "8-Low"});
            this.cbo_LOD_HYUV.Location = new System.Drawing.Point(55, 17);
            this.cbo_LOD_HYUV.Name = "cbo_LOD_HYUV";
            this.cbo_LOD_HYUV.Size = new System.Drawing.Size(130, 21);
            this.cbo_LOD_HYUV.TabIndex = 1;
            this.cbo_LOD_HYUV.SelectedIndexChanged += new System.EventHandler(this.cbo_LOD_HYUV_SelectedIndexChanged);
            // 
            // lbl_LOD_HYUV
            // 
            this.lbl_LOD_HYUV.AutoSize = true;
            this.lbl_LOD_HYUV.Location = new System.Drawing.Point(7, 20);
            this.lbl_LOD_HYUV.Name = "lbl_LOD_HYUV";
            this.lbl_LOD_HYUV.Size = new System.Drawing.Size(42, 13);
            this.lbl_LOD_HYUV.TabIndex = 0;
            this.lbl_LOD_HYUV.Text = "Quality:";
            // 
            // gbLayout_HYUV
            // 
            this.gbLayout_HYUV.Controls.Add(this.rbPER_HYUV);
            this.gbLayout_HYUV.Controls.Add(this.rbRGB_HYUV);
            this.gbLayout_HYUV.Controls.Add(this.rbIRE_HYUV);
            this.gbLayout_HYUV.Location = new System.Drawing.Point(6, 56);
            this.gbLayout_HYUV.Name = "gbLayout_HYUV";
            this.gbLayout_HYUV.Size = new System.Drawing.Size(224, 44);
            this.gbLayout_HYUV.TabIndex = 45;
            this.gbLayout_HYUV.TabStop = false;
            this.gbLayout_HYUV.Text = "Scale";
            // 
            // rbPER_HYUV
            // 
            this.rbPER_HYUV.AutoSize = true;
            this.rbPER_HYUV.Location = new System.Drawing.Point(114, 19);
            this.rbPER_HYUV.Name = "rbPER_HYUV";
            this.rbPER_HYUV.Size = new System.Drawing.Size(62, 17);
            this.rbPER_HYUV.TabIndex = 5;
            this.rbPER_HYUV.TabStop = true;
            this.rbPER_HYUV.Text = "Percent";
            this.rbPER_HYUV.UseVisualStyleBackColor = true;
            this.rbPER_HYUV.CheckedChanged += new System.EventHandler(this.rbPER_HYUV_CheckedChanged);
            // 
            // rbRGB_HYUV
            // 
            this.rbRGB_HYUV.AutoSize = true;
            this.rbRGB_HYUV.Location = new System.Drawing.Point(60, 19);
            this.rbRGB_HYUV.Name = "rbRGB_HYUV";
            this.rbRGB_HYUV.Size = new System.Drawing.Size(48, 17);
            this.rbRGB_HYUV.TabIndex = 4;
            this.rbRGB_HYUV.TabStop = true;
            this.rbRGB_HYUV.Text = "RGB";
            this.rbRGB_HYUV.UseVisualStyleBackColor = true;
            this.rbRGB_HYUV.CheckedChanged += new System.EventHandler(this.rbRGB_HYUV_CheckedChanged);
            // 
            // rbIRE_HYUV
            // 
            this.rbIRE_HYUV.AutoSize = true;
            this.rbIRE_HYUV.Location = new System.Drawing.Point(7, 19);
            this.rbIRE_HYUV.Name = "rbIRE_HYUV";
            this.rbIRE_HYUV.Size = new System.Drawing.Size(43, 17);
            this.rbIRE_HYUV.TabIndex = 3;
            this.rbIRE_HYUV.TabStop = true;
            this.rbIRE_HYUV.Text = "IRE";
            this.rbIRE_HYUV.UseVisualStyleBackColor = true;
            this.rbIRE_HYUV.CheckedChanged += new System.EventHandler(this.rbIRE_HYUV_CheckedChanged);
            // 
            // gbLuma_HYUV
            // 
            this.gbLuma_HYUV.Controls.Add(this.rb4K_HYUV);
            this.gbLuma_HYUV.Controls.Add(this.rbSD_HYUV);
            this.gbLuma_HYUV.Controls.Add(this.rbHD_HYUV);
            this.gbLuma_HYUV.Location = new System.Drawing.Point(6, 6);
            this.gbLuma_HYUV.Name = "gbLuma_HYUV";
            this.gbLuma_HYUV.Size = new System.Drawing.Size(224, 44);
            this.gbLuma_HYUV.TabIndex = 44;
            this.gbLuma_HYUV.TabStop = false;
            this.gbLuma_HYUV.Text = "Color Space";
            // 
            // rb4K_HYUV
            // 
            this.rb4K_HYUV.AutoSize = true;
            this.rb4K_HYUV.Enabled = false;
            this.rb4K_HYUV.Location = new System.Drawing.Point(139, 19);
            this.rb4K_HYUV.Name = "rb4K_HYUV";
            this.rb4K_HYUV.Size = new System.Drawing.Size(66, 17);
            this.rb4K_HYUV.TabIndex = 4;
            this.rb4K_HYUV.TabStop = true;
            this.rb4K_HYUV.Text = "BT-2020";
            this.rb4K_HYUV.UseVisualStyleBackColor = true;
            // 
            // rbSD_HYUV
            // 
            this.rbSD_HYUV.AutoSize = true;
            this.rbSD_HYUV.Location = new System.Drawing.Point(7, 19);
            this.rbSD_HYUV.Name = "rbSD_HYUV";
            this.rbSD_HYUV.Size = new System.Drawing.Size(60, 17);
            this.rbSD_HYUV.TabIndex = 2;
            this.rbSD_HYUV.TabStop = true;
            this.rbSD_HYUV.Text = "BT-601";
            this.rbSD_HYUV.UseVisualStyleBackColor = true;
            this.rbSD_HYUV.CheckedChanged += new System.EventHandler(this.rbSD_HYUV_CheckedChanged);
            // 
            // rbHD_HYUV
            // 
            this.rbHD_HYUV.AutoSize = true;
            this.rbHD_HYUV.Location = new System.Drawing.Point(73, 19);
            this.rbHD_HYUV.Name = "rbHD_HYUV";
            this.rbHD_HYUV.Size = new System.Drawing.Size(60, 17);
            this.rbHD_HYUV.TabIndex = 1;
            this.rbHD_HYUV.TabStop = true;
            this.rbHD_HYUV.Text = "BT-709";
            this.rbHD_HYUV.UseVisualStyleBackColor = true;
            this.rbHD_HYUV.CheckedChanged += new System.EventHandler(this.rbHD_HYUV_CheckedChanged);
            // 
            // tpHST
            // 
            this.tpHST.BackColor = System.Drawing.Color.Silver;
            this.tpHST.Controls.Add(this.gbLOD_HST);
            this.tpHST.Controls.Add(this.gbLuma_HST);
            this.tpHST.Location = new System.Drawing.Point(4, 25);
            this.tpHST.Name = "tpHST";
            this.tpHST.Size = new System.Drawing.Size(563, 235);
            this.tpHST.TabIndex = 5;
            this.tpHST.Text = "HST";
            // 
            // gbLOD_HST
            // 
            this.gbLOD_HST.Controls.Add(this.cbo_LOD_HST);
            this.gbLOD_HST.Controls.Add(this.lbl_LOD_HST);
            this.gbLOD_HST.Location = new System.Drawing.Point(236, 6);
            this.gbLOD_HST.Name = "gbLOD_HST";
            this.gbLOD_HST.Size = new System.Drawing.Size(196, 44);
            this.gbLOD_HST.TabIndex = 20;
            this.gbLOD_HST.TabStop = false;
            this.gbLOD_HST.Text = "Level Of Detail";
            // 
            // cbo_LOD_HST
            // 
            this.cbo_LOD_HST.FormattingEnabled = true;
            this.cbo_LOD_HST.Items.AddRange(new object[] {
            "0-Perfect",
            "1-Near Perfect",
            "2-Very High",
            "3-High",
            "4-Near High",
            "5-Medium High",
            "6-Medium",
            "7-Medium Low",
            "8-Low"});
            this.cbo_LOD_HST.Location = new System.Drawing.Point(55, 17);
            this.cbo_LOD_HST.Name = "cbo_LOD_HST";
            this.cbo_LOD_HST.Size = new System.Drawing.Size(130, 21);
            this.cbo_LOD_HST.TabIndex = 1;
            this.cbo_LOD_HST.SelectedIndexChanged += new System.EventHandler(this.cbo_LOD_HST_SelectedIndexChanged);
            // 
            // lbl_LOD_HST
            // 
            this.lbl_LOD_HST.AutoSize = true;
            this.lbl_LOD_HST.Location = new System.Drawing.Point(7, 20);
            this.lbl_LOD_HST.Name = "lbl_LOD_HST";
            this.lbl_LOD_HST.Size = new System.Drawing.Size(42, 13);
            this.lbl_LOD_HST.TabIndex = 0;
            this.lbl_LOD_HST.Text = "Quality:";
            // 
            // gbLuma_HST
            // 
            this.gbLuma_HST.Controls.Add(this.rb4K_HST);
            this.gbLuma_HST.Controls.Add(this.rbSD_HST);
            this.gbLuma_HST.Controls.Add(this.rbHD_HST);
            this.gbLuma_HST.Location = new System.Drawing.Point(6, 6);
            this.gbLuma_HST.Name = "gbLuma_HST";
            this.gbLuma_HST.Size = new System.Drawing.Size(224, 44);
            this.gbLuma_HST.TabIndex = 19;
            this.gbLuma_HST.TabStop = false;
            this.gbLuma_HST.Text = "Color Space";
            // 
            // rb4K_HST
            // 
            this.rb4K_HST.AutoSize = true;
            this.rb4K_HST.Enabled = false;
            this.rb4K_HST.Location = new System.Drawing.Point(139, 19);
            this.rb4K_HST.Name = "rb4K_HST";
            this.rb4K_HST.Size = new System.Drawing.Size(66, 17);
            this.rb4K_HST.TabIndex = 4;
            this.rb4K_HST.TabStop = true;
            this.rb4K_HST.Text = "BT-2020";
            this.rb4K_HST.UseVisualStyleBackColor = true;
            // 
            // rbSD_HST
            // 
            this.rbSD_HST.AutoSize = true;
            this.rbSD_HST.Location = new System.Drawing.Point(7, 19);
            this.rbSD_HST.Name = "rbSD_HST";
            this.rbSD_HST.Size = new System.Drawing.Size(60, 17);
            this.rbSD_HST.TabIndex = 2;
            this.rbSD_HST.TabStop = true;
            this.rbSD_HST.Text = "BT-601";
            this.rbSD_HST.UseVisualStyleBackColor = true;
            this.rbSD_HST.CheckedChanged += new System.EventHandler(this.rbSD_HST_CheckedChanged);
            // 
            // rbHD_HST
            // 
            this.rbHD_HST.AutoSize = true;
            this.rbHD_HST.Location = new System.Drawing.Point(73, 19);
            this.rbHD_HST.Name = "rbHD_HST";
            this.rbHD_HST.Size = new System.Drawing.Size(60, 17);
            this.rbHD_HST.TabIndex = 1;
            this.rbHD_HST.TabStop = true;
            this.rbHD_HST.Text = "BT-709";
            this.rbHD_HST.UseVisualStyleBackColor = true;
            this.rbHD_HST.CheckedChanged += new System.EventHandler(this.rbHD_HST_CheckedChanged);
            // 
            // tbCubes
            // 
            this.tbCubes.BackColor = System.Drawing.Color.Silver;
            this.tbCubes.Controls.Add(this.tcGamut);
            this.tbCubes.Location = new System.Drawing.Point(4, 25);
            this.tbCubes.Name = "tbCubes";
            this.tbCubes.Size = new System.Drawing.Size(563, 235);
            this.tbCubes.TabIndex = 7;
            this.tbCubes.Text = "Gamut Cubes";
            // 
            // tcGamut
            // 
            this.tcGamut.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tcGamut.Controls.Add(this.tbRGB);
            this.tcGamut.Controls.Add(this.tbYUV);
            this.tcGamut.Location = new System.Drawing.Point(0, 0);
            this.tcGamut.Multiline = true;
            this.tcGamut.Name = "tcGamut";
            this.tcGamut.SelectedIndex = 0;
            this.tcGamut.Size = new System.Drawing.Size(563, 235);
            this.tcGamut.TabIndex = 10;
            // 
            // tbRGB
            // 
            this.tbRGB.BackColor = System.Drawing.Color.Silver;
            this.tbRGB.Controls.Add(this.groupBox3);
            this.tbRGB.Controls.Add(this.groupBox4);
            this.tbRGB.Controls.Add(this.groupBox5);
            this.tbRGB.Controls.Add(this.groupBox6);
            this.tbRGB.Location = new System.Drawing.Point(23, 4);
            this.tbRGB.Name = "tbRGB";
            this.tbRGB.Padding = new System.Windows.Forms.Padding(3);
            this.tbRGB.Size = new System.Drawing.Size(536, 227);
            this.tbRGB.TabIndex = 0;
            this.tbRGB.Text = "RGB Cube";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblRGBC_Zfactor);
            this.groupBox3.Controls.Add(this.txtRGBC_Zvalue);
            this.groupBox3.Controls.Add(this.cmdRGBC_RESET);
            this.groupBox3.Controls.Add(this.cmdRGBC_Zp);
            this.groupBox3.Controls.Add(this.cmdRGBC_Zm);
            this.groupBox3.Controls.Add(this.cmdRGBC_DOWN);
            this.groupBox3.Controls.Add(this.cmdRGBC_RIGHT);
            this.groupBox3.Controls.Add(this.cmdRGBC_LEFT);
            this.groupBox3.Controls.Add(this.cmdRGBC_UP);
            this.groupBox3.Location = new System.Drawing.Point(6, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(224, 106);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "3D Pan and Zoom";
            // 
            // lblRGBC_Zfactor
            // 
            this.lblRGBC_Zfactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRGBC_Zfactor.Location = new System.Drawing.Point(117, 75);
            this.lblRGBC_Zfactor.Name = "lblRGBC_Zfactor";
            this.lblRGBC_Zfactor.Size = new System.Drawing.Size(84, 20);
            this.lblRGBC_Zfactor.TabIndex = 8;
            this.lblRGBC_Zfactor.Text = "Zoom Factor";
            this.lblRGBC_Zfactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRGBC_Zvalue
            // 
            this.txtRGBC_Zvalue.Location = new System.Drawing.Point(117, 23);
            this.txtRGBC_Zvalue.Name = "txtRGBC_Zvalue";
            this.txtRGBC_Zvalue.Size = new System.Drawing.Size(84, 20);
            this.txtRGBC_Zvalue.TabIndex = 7;
            this.txtRGBC_Zvalue.Text = "0";
            this.txtRGBC_Zvalue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRGBC_Zvalue.TextChanged += new System.EventHandler(this.txtRGBC_Zvalue_TextChanged);
            // 
            // cmdRGBC_RESET
            // 
            this.cmdRGBC_RESET.Image = global::ImageAnalyzerGL.Properties.Resources.Reset1;
            this.cmdRGBC_RESET.Location = new System.Drawing.Point(46, 46);
            this.cmdRGBC_RESET.Name = "cmdRGBC_RESET";
            this.cmdRGBC_RESET.Size = new System.Drawing.Size(24, 24);
            this.cmdRGBC_RESET.TabIndex = 6;
            this.cmdRGBC_RESET.UseVisualStyleBackColor = true;
            this.cmdRGBC_RESET.Click += new System.EventHandler(this.cmdRGBC_RESET_Click);
            // 
            // cmdRGBC_Zp
            // 
            this.cmdRGBC_Zp.Location = new System.Drawing.Point(161, 46);
            this.cmdRGBC_Zp.Name = "cmdRGBC_Zp";
            this.cmdRGBC_Zp.Size = new System.Drawing.Size(40, 24);
            this.cmdRGBC_Zp.TabIndex = 5;
            this.cmdRGBC_Zp.Text = "+";
            this.cmdRGBC_Zp.UseVisualStyleBackColor = true;
            this.cmdRGBC_Zp.Click += new System.EventHandler(this.cmdRGBC_Zp_Click);
            // 
            // cmdRGBC_Zm
            // 
            this.cmdRGBC_Zm.Location = new System.Drawing.Point(117, 46);
            this.cmdRGBC_Zm.Name = "cmdRGBC_Zm";
            this.cmdRGBC_Zm.Size = new System.Drawing.Size(40, 24);
            this.cmdRGBC_Zm.TabIndex = 4;
            this.cmdRGBC_Zm.Text = "-";
            this.cmdRGBC_Zm.UseVisualStyleBackColor = true;
            this.cmdRGBC_Zm.Click += new System.EventHandler(this.cmdRGBC_Zm_Click);
            // 
            // cmdRGBC_DOWN
            // 
            this.cmdRGBC_DOWN.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowDown;
            this.cmdRGBC_DOWN.Location = new System.Drawing.Point(46, 73);
            this.cmdRGBC_DOWN.Name = "cmdRGBC_DOWN";
            this.cmdRGBC_DOWN.Size = new System.Drawing.Size(24, 24);
            this.cmdRGBC_DOWN.TabIndex = 3;
            this.cmdRGBC_DOWN.Text = "V";
            this.cmdRGBC_DOWN.UseVisualStyleBackColor = true;
            this.cmdRGBC_DOWN.Click += new System.EventHandler(this.cmdRGBC_DOWN_Click);
            // 
            // cmdRGBC_RIGHT
            // 
            this.cmdRGBC_RIGHT.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowRight;
            this.cmdRGBC_RIGHT.Location = new System.Drawing.Point(76, 46);
            this.cmdRGBC_RIGHT.Name = "cmdRGBC_RIGHT";
            this.cmdRGBC_RIGHT.Size = new System.Drawing.Size(24, 24);
            this.cmdRGBC_RIGHT.TabIndex = 2;
            this.cmdRGBC_RIGHT.Text = ">";
            this.cmdRGBC_RIGHT.UseVisualStyleBackColor = true;
            this.cmdRGBC_RIGHT.Click += new System.EventHandler(this.cmdRGBC_RIGHT_Click);
            // 
            // cmdRGBC_LEFT
            // 
            this.cmdRGBC_LEFT.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowLeft;
            this.cmdRGBC_LEFT.Location = new System.Drawing.Point(16, 46);
            this.cmdRGBC_LEFT.Name = "cmdRGBC_LEFT";
            this.cmdRGBC_LEFT.Size = new System.Drawing.Size(24, 24);
            this.cmdRGBC_LEFT.TabIndex = 1;
            this.cmdRGBC_LEFT.Text = "<";
            this.cmdRGBC_LEFT.UseVisualStyleBackColor = true;
            this.cmdRGBC_LEFT.Click += new System.EventHandler(this.cmdRGBC_LEFT_Click);
            // 
            // cmdRGBC_UP
            // 
            this.cmdRGBC_UP.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowUp;
            this.cmdRGBC_UP.Location = new System.Drawing.Point(46, 19);
            this.cmdRGBC_UP.Name = "cmdRGBC_UP";
            this.cmdRGBC_UP.Size = new System.Drawing.Size(24, 24);
            this.cmdRGBC_UP.TabIndex = 0;
            this.cmdRGBC_UP.Text = "^";
            this.cmdRGBC_UP.UseVisualStyleBackColor = true;
            this.cmdRGBC_UP.Click += new System.EventHandler(this.cmdRGBC_UP_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtRGBC_RZ);
            this.groupBox4.Controls.Add(this.cmdRGBC_RZp);
            this.groupBox4.Controls.Add(this.cmdRGBC_RZm);
            this.groupBox4.Controls.Add(this.txtRGBC_RY);
            this.groupBox4.Controls.Add(this.cmdRGBC_RYp);
            this.groupBox4.Controls.Add(this.cmdRGBC_RYm);
            this.groupBox4.Controls.Add(this.txtRGBC_RX);
            this.groupBox4.Controls.Add(this.cmdRGBC_RXp);
            this.groupBox4.Controls.Add(this.cmdRGBC_RXm);
            this.groupBox4.Location = new System.Drawing.Point(236, 7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(140, 106);
            this.groupBox4.TabIndex = 20;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "3D Rotation";
            // 
            // txtRGBC_RZ
            // 
            this.txtRGBC_RZ.Location = new System.Drawing.Point(44, 79);
            this.txtRGBC_RZ.Name = "txtRGBC_RZ";
            this.txtRGBC_RZ.Size = new System.Drawing.Size(52, 20);
            this.txtRGBC_RZ.TabIndex = 8;
            this.txtRGBC_RZ.Text = "0";
            this.txtRGBC_RZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdRGBC_RZp
            // 
            this.cmdRGBC_RZp.Location = new System.Drawing.Point(102, 77);
            this.cmdRGBC_RZp.Name = "cmdRGBC_RZp";
            this.cmdRGBC_RZp.Size = new System.Drawing.Size(32, 24);
            this.cmdRGBC_RZp.TabIndex = 7;
            this.cmdRGBC_RZp.Text = "+ Z";
            this.cmdRGBC_RZp.UseVisualStyleBackColor = true;
            this.cmdRGBC_RZp.Click += new System.EventHandler(this.cmdRGBC_RZp_Click);
            // 
            // cmdRGBC_RZm
            // 
            this.cmdRGBC_RZm.Location = new System.Drawing.Point(6, 76);
            this.cmdRGBC_RZm.Name = "cmdRGBC_RZm";
            this.cmdRGBC_RZm.Size = new System.Drawing.Size(32, 24);
            this.cmdRGBC_RZm.TabIndex = 6;
            this.cmdRGBC_RZm.Text = "- Z";
            this.cmdRGBC_RZm.UseVisualStyleBackColor = true;
            this.cmdRGBC_RZm.Click += new System.EventHandler(this.cmdRGBC_RZm_Click);
            // 
            // txtRGBC_RY
            // 
            this.txtRGBC_RY.Location = new System.Drawing.Point(44, 50);
            this.txtRGBC_RY.Name = "txtRGBC_RY";
            this.txtRGBC_RY.Size = new System.Drawing.Size(52, 20);
            this.txtRGBC_RY.TabIndex = 5;
            this.txtRGBC_RY.Text = "0";
            this.txtRGBC_RY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdRGBC_RYp
            // 
            this.cmdRGBC_RYp.Location = new System.Drawing.Point(102, 47);
            this.cmdRGBC_RYp.Name = "cmdRGBC_RYp";
            this.cmdRGBC_RYp.Size = new System.Drawing.Size(32, 24);
            this.cmdRGBC_RYp.TabIndex = 4;
            this.cmdRGBC_RYp.Text = "+ Y";
            this.cmdRGBC_RYp.UseVisualStyleBackColor = true;
            this.cmdRGBC_RYp.Click += new System.EventHandler(this.cmdRGBC_RYp_Click);
            // 
            // cmdRGBC_RYm
            // 
            this.cmdRGBC_RYm.Location = new System.Drawing.Point(6, 47);
            this.cmdRGBC_RYm.Name = "cmdRGBC_RYm";
            this.cmdRGBC_RYm.Size = new System.Drawing.Size(32, 24);
            this.cmdRGBC_RYm.TabIndex = 3;
            this.cmdRGBC_RYm.Text = "- Y";
            this.cmdRGBC_RYm.UseVisualStyleBackColor = true;
            this.cmdRGBC_RYm.Click += new System.EventHandler(this.cmdRGBC_RYm_Click);
            // 
            // txtRGBC_RX
            // 
            this.txtRGBC_RX.Location = new System.Drawing.Point(44, 22);
            this.txtRGBC_RX.Name = "txtRGBC_RX";
            this.txtRGBC_RX.Size = new System.Drawing.Size(52, 20);
            this.txtRGBC_RX.TabIndex = 2;
            this.txtRGBC_RX.Text = "0";
            this.txtRGBC_RX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdRGBC_RXp
            // 
            this.cmdRGBC_RXp.Location = new System.Drawing.Point(102, 20);
            this.cmdRGBC_RXp.Name = "cmdRGBC_RXp";
            this.cmdRGBC_RXp.Size = new System.Drawing.Size(32, 24);
            this.cmdRGBC_RXp.TabIndex = 1;
            this.cmdRGBC_RXp.Text = "+ X";
            this.cmdRGBC_RXp.UseVisualStyleBackColor = true;
            this.cmdRGBC_RXp.Click += new System.EventHandler(this.cmdRGBC_RXp_Click);
            // 
            // cmdRGBC_RXm
            // 
            this.cmdRGBC_RXm.Location = new System.Drawing.Point(6, 19);
            this.cmdRGBC_RXm.Name = "cmdRGBC_RXm";
            this.cmdRGBC_RXm.Size = new System.Drawing.Size(32, 24);
            this.cmdRGBC_RXm.TabIndex = 0;
            this.cmdRGBC_RXm.Text = "- X";
            this.cmdRGBC_RXm.UseVisualStyleBackColor = true;
            this.cmdRGBC_RXm.Click += new System.EventHandler(this.cmdRGBC_RXm_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbo_LOD_RGBC);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new System.Drawing.Point(6, 119);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(224, 44);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Level Of Detail";
            // 
            // cbo_LOD_RGBC
            // 
            this.cbo_LOD_RGBC.FormattingEnabled = true;
            this.cbo_LOD_RGBC.Items.AddRange(new object[] {
            "0-Perfect",
            "1-Near Perfect",
            "2-Very High",
            "3-High",
            "4-Near High",
            "5-Medium High",
            "6-Medium",
            "7-Medium Low",
            "8-Low"});
            this.cbo_LOD_RGBC.Location = new System.Drawing.Point(55, 17);
            this.cbo_LOD_RGBC.Name = "cbo_LOD_RGBC";
            this.cbo_LOD_RGBC.Size = new System.Drawing.Size(130, 21);
            this.cbo_LOD_RGBC.TabIndex = 1;
            this.cbo_LOD_RGBC.SelectedIndexChanged += new System.EventHandler(this.cbo_LOD_RGBC_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Quality:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbRGBC_LineMode);
            this.groupBox6.Location = new System.Drawing.Point(236, 119);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(140, 44);
            this.groupBox6.TabIndex = 17;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "3D Options";
            // 
            // cbRGBC_LineMode
            // 
            this.cbRGBC_LineMode.AutoSize = true;
            this.cbRGBC_LineMode.Location = new System.Drawing.Point(10, 19);
            this.cbRGBC_LineMode.Name = "cbRGBC_LineMode";
            this.cbRGBC_LineMode.Size = new System.Drawing.Size(51, 17);
            this.cbRGBC_LineMode.TabIndex = 7;
            this.cbRGBC_LineMode.Text = "Lines";
            this.cbRGBC_LineMode.UseVisualStyleBackColor = true;
            this.cbRGBC_LineMode.CheckedChanged += new System.EventHandler(this.cbRGBC_LineMode_CheckedChanged);
            // 
            // tbYUV
            // 
            this.tbYUV.BackColor = System.Drawing.Color.Silver;
            this.tbYUV.Controls.Add(this.groupBox10);
            this.tbYUV.Controls.Add(this.groupBox7);
            this.tbYUV.Controls.Add(this.groupBox8);
            this.tbYUV.Controls.Add(this.groupBox9);
            this.tbYUV.Controls.Add(this.gbLuma_YUVC);
            this.tbYUV.Location = new System.Drawing.Point(23, 4);
            this.tbYUV.Name = "tbYUV";
            this.tbYUV.Padding = new System.Windows.Forms.Padding(3);
            this.tbYUV.Size = new System.Drawing.Size(536, 227);
            this.tbYUV.TabIndex = 1;
            this.tbYUV.Text = "YCrCb Cube";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.cbYUVC_LineMode);
            this.groupBox10.Location = new System.Drawing.Point(236, 119);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(140, 44);
            this.groupBox10.TabIndex = 22;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "3D Options";
            // 
            // cbYUVC_LineMode
            // 
            this.cbYUVC_LineMode.AutoSize = true;
            this.cbYUVC_LineMode.Location = new System.Drawing.Point(10, 19);
            this.cbYUVC_LineMode.Name = "cbYUVC_LineMode";
            this.cbYUVC_LineMode.Size = new System.Drawing.Size(51, 17);
            this.cbYUVC_LineMode.TabIndex = 7;
            this.cbYUVC_LineMode.Text = "Lines";
            this.cbYUVC_LineMode.UseVisualStyleBackColor = true;
            this.cbYUVC_LineMode.CheckedChanged += new System.EventHandler(this.cbYUVC_LineMode_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lblYUVC_Zfactor);
            this.groupBox7.Controls.Add(this.txtYUVC_Zvalue);
            this.groupBox7.Controls.Add(this.cmdYUVC_RESET);
            this.groupBox7.Controls.Add(this.cmdYUVC_Zp);
            this.groupBox7.Controls.Add(this.cmdYUVC_Zm);
            this.groupBox7.Controls.Add(this.cmdYUVC_DOWN);
            this.groupBox7.Controls.Add(this.cmdYUVC_RIGHT);
            this.groupBox7.Controls.Add(this.cmdYUVC_LEFT);
            this.groupBox7.Controls.Add(this.cmdYUVC_UP);
            this.groupBox7.Location = new System.Drawing.Point(6, 7);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(224, 106);
            this.groupBox7.TabIndex = 20;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "3D Pan and Zoom";
            // 
            // lblYUVC_Zfactor
            // 
            this.lblYUVC_Zfactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblYUVC_Zfactor.Location = new System.Drawing.Point(117, 75);
            this.lblYUVC_Zfactor.Name = "lblYUVC_Zfactor";
            this.lblYUVC_Zfactor.Size = new System.Drawing.Size(84, 20);
            this.lblYUVC_Zfactor.TabIndex = 8;
            this.lblYUVC_Zfactor.Text = "Zoom Factor";
            this.lblYUVC_Zfactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtYUVC_Zvalue
            // 
            this.txtYUVC_Zvalue.Location = new System.Drawing.Point(117, 23);
            this.txtYUVC_Zvalue.Name = "txtYUVC_Zvalue";
            this.txtYUVC_Zvalue.Size = new System.Drawing.Size(84, 20);
            this.txtYUVC_Zvalue.TabIndex = 7;
            this.txtYUVC_Zvalue.Text = "0";
            this.txtYUVC_Zvalue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtYUVC_Zvalue.TextChanged += new System.EventHandler(this.txtYUVC_Zvalue_TextChanged);
            // 
            // cmdYUVC_RESET
            // 
            this.cmdYUVC_RESET.Image = global::ImageAnalyzerGL.Properties.Resources.Reset1;
            this.cmdYUVC_RESET.Location = new System.Drawing.Point(46, 46);
            this.cmdYUVC_RESET.Name = "cmdYUVC_RESET";
            this.cmdYUVC_RESET.Size = new System.Drawing.Size(24, 24);
            this.cmdYUVC_RESET.TabIndex = 6;
            this.cmdYUVC_RESET.UseVisualStyleBackColor = true;
            this.cmdYUVC_RESET.Click += new System.EventHandler(this.cmdYUVC_RESET_Click);
            // 
            // cmdYUVC_Zp
            // 
            this.cmdYUVC_Zp.Location = new System.Drawing.Point(161, 46);
            this.cmdYUVC_Zp.Name = "cmdYUVC_Zp";
            this.cmdYUVC_Zp.Size = new System.Drawing.Size(40, 24);
            this.cmdYUVC_Zp.TabIndex = 5;
            this.cmdYUVC_Zp.Text = "+";
            this.cmdYUVC_Zp.UseVisualStyleBackColor = true;
            this.cmdYUVC_Zp.Click += new System.EventHandler(this.cmdYUVC_Zp_Click);
            // 
            // cmdYUVC_Zm
            // 
            this.cmdYUVC_Zm.Location = new System.Drawing.Point(117, 46);
            this.cmdYUVC_Zm.Name = "cmdYUVC_Zm";
            this.cmdYUVC_Zm.Size = new System.Drawing.Size(40, 24);
            this.cmdYUVC_Zm.TabIndex = 4;
            this.cmdYUVC_Zm.Text = "-";
            this.cmdYUVC_Zm.UseVisualStyleBackColor = true;
            this.cmdYUVC_Zm.Click += new System.EventHandler(this.cmdYUVC_Zm_Click);
            // 
            // cmdYUVC_DOWN
            // 
            this.cmdYUVC_DOWN.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowDown;
            this.cmdYUVC_DOWN.Location = new System.Drawing.Point(46, 73);
            this.cmdYUVC_DOWN.Name = "cmdYUVC_DOWN";
            this.cmdYUVC_DOWN.Size = new System.Drawing.Size(24, 24);
            this.cmdYUVC_DOWN.TabIndex = 3;
            this.cmdYUVC_DOWN.Text = "V";
            this.cmdYUVC_DOWN.UseVisualStyleBackColor = true;
            this.cmdYUVC_DOWN.Click += new System.EventHandler(this.cmdYUVC_DOWN_Click);
            // 
            // cmdYUVC_RIGHT
            // 
            this.cmdYUVC_RIGHT.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowRight;
            this.cmdYUVC_RIGHT.Location = new System.Drawing.Point(76, 46);
            this.cmdYUVC_RIGHT.Name = "cmdYUVC_RIGHT";
            this.cmdYUVC_RIGHT.Size = new System.Drawing.Size(24, 24);
            this.cmdYUVC_RIGHT.TabIndex = 2;
            this.cmdYUVC_RIGHT.Text = ">";
            this.cmdYUVC_RIGHT.UseVisualStyleBackColor = true;
            this.cmdYUVC_RIGHT.Click += new System.EventHandler(this.cmdYUVC_RIGHT_Click);
            // 
            // cmdYUVC_LEFT
            // 
            this.cmdYUVC_LEFT.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowLeft;
            this.cmdYUVC_LEFT.Location = new System.Drawing.Point(16, 46);
            this.cmdYUVC_LEFT.Name = "cmdYUVC_LEFT";
            this.cmdYUVC_LEFT.Size = new System.Drawing.Size(24, 24);
            this.cmdYUVC_LEFT.TabIndex = 1;
            this.cmdYUVC_LEFT.Text = "<";
            this.cmdYUVC_LEFT.UseVisualStyleBackColor = true;
            this.cmdYUVC_LEFT.Click += new System.EventHandler(this.cmdYUVC_LEFT_Click);
            // 
            // cmdYUVC_UP
            // 
            this.cmdYUVC_UP.Image = global::ImageAnalyzerGL.Properties.Resources.MyArrowUp;
            this.cmdYUVC_UP.Location = new System.Drawing.Point(46, 19);
            this.cmdYUVC_UP.Name = "cmdYUVC_UP";
            this.cmdYUVC_UP.Size = new System.Drawing.Size(24, 24);
            this.cmdYUVC_UP.TabIndex = 0;
            this.cmdYUVC_UP.Text = "^";
            this.cmdYUVC_UP.UseVisualStyleBackColor = true;
            this.cmdYUVC_UP.Click += new System.EventHandler(this.cmdYUVC_UP_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txtYUVC_RZ);
            this.groupBox8.Controls.Add(this.cmdYUVC_RZp);
            this.groupBox8.Controls.Add(this.cmdYUVC_RZm);
            this.groupBox8.Controls.Add(this.txtYUVC_RY);
            this.groupBox8.Controls.Add(this.cmdYUVC_RYp);
            this.groupBox8.Controls.Add(this.cmdYUVC_RYm);
            this.groupBox8.Controls.Add(this.txtYUVC_RX);
            this.groupBox8.Controls.Add(this.cmdYUVC_RXp);
            this.groupBox8.Controls.Add(this.cmdYUVC_RXm);
            this.groupBox8.Location = new System.Drawing.Point(236, 7);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(140, 106);
            this.groupBox8.TabIndex = 21;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "3D Rotation";
            // 
            // txtYUVC_RZ
            // 
            this.txtYUVC_RZ.Location = new System.Drawing.Point(44, 79);
            this.txtYUVC_RZ.Name = "txtYUVC_RZ";
            this.txtYUVC_RZ.Size = new System.Drawing.Size(52, 20);
            this.txtYUVC_RZ.TabIndex = 8;
            this.txtYUVC_RZ.Text = "0";
            this.txtYUVC_RZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdYUVC_RZp
            // 
            this.cmdYUVC_RZp.Location = new System.Drawing.Point(102, 77);
            this.cmdYUVC_RZp.Name = "cmdYUVC_RZp";
            this.cmdYUVC_RZp.Size = new System.Drawing.Size(32, 24);
            this.cmdYUVC_RZp.TabIndex = 7;
            this.cmdYUVC_RZp.Text = "+ Z";
            this.cmdYUVC_RZp.UseVisualStyleBackColor = true;
            this.cmdYUVC_RZp.Click += new System.EventHandler(this.cmdYUVC_RZp_Click);
            // 
            // cmdYUVC_RZm
            // 
            this.cmdYUVC_RZm.Location = new System.Drawing.Point(6, 76);
            this.cmdYUVC_RZm.Name = "cmdYUVC_RZm";
            this.cmdYUVC_RZm.Size = new System.Drawing.Size(32, 24);
            this.cmdYUVC_RZm.TabIndex = 6;
            this.cmdYUVC_RZm.Text = "- Z";
            this.cmdYUVC_RZm.UseVisualStyleBackColor = true;
            this.cmdYUVC_RZm.Click += new System.EventHandler(this.cmdYUVC_RZm_Click);
            // 
            // txtYUVC_RY
            // 
            this.txtYUVC_RY.Location = new System.Drawing.Point(44, 50);
            this.txtYUVC_RY.Name = "txtYUVC_RY";
            this.txtYUVC_RY.Size = new System.Drawing.Size(52, 20);
            this.txtYUVC_RY.TabIndex = 5;
            this.txtYUVC_RY.Text = "0";
            this.txtYUVC_RY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdYUVC_RYp
            // 
            this.cmdYUVC_RYp.Location = new System.Drawing.Point(102, 47);
            this.cmdYUVC_RYp.Name = "cmdYUVC_RYp";
            this.cmdYUVC_RYp.Size = new System.Drawing.Size(32, 24);
            this.cmdYUVC_RYp.TabIndex = 4;
            this.cmdYUVC_RYp.Text = "+ Y";
            this.cmdYUVC_RYp.UseVisualStyleBackColor = true;
            this.cmdYUVC_RYp.Click += new System.EventHandler(this.cmdYUVC_RYp_Click);
            // 
            // cmdYUVC_RYm
            // 
            this.cmdYUVC_RYm.Location = new System.Drawing.Point(6, 47);
            this.cmdYUVC_RYm.Name = "cmdYUVC_RYm";
            this.cmdYUVC_RYm.Size = new System.Drawing.Size(32, 24);
            this.cmdYUVC_RYm.TabIndex = 3;
            this.cmdYUVC_RYm.Text = "- Y";
            this.cmdYUVC_RYm.UseVisualStyleBackColor = true;
            this.cmdYUVC_RYm.Click += new System.EventHandler(this.cmdYUVC_RYm_Click);
            // 
            // txtYUVC_RX
            // 
            this.txtYUVC_RX.Location = new System.Drawing.Point(44, 22);
            this.txtYUVC_RX.Name = "txtYUVC_RX";
            this.txtYUVC_RX.Size = new System.Drawing.Size(52, 20);
            this.txtYUVC_RX.TabIndex = 2;
            this.txtYUVC_RX.Text = "0";
            this.txtYUVC_RX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdYUVC_RXp
            // 
            this.cmdYUVC_RXp.Location = new System.Drawing.Point(102, 20);
            this.cmdYUVC_RXp.Name = "cmdYUVC_RXp";
            this.cmdYUVC_RXp.Size = new System.Drawing.Size(32, 24);
            this.cmdYUVC_RXp.TabIndex = 1;
            this.cmdYUVC_RXp.Text = "+ X";
            this.cmdYUVC_RXp.UseVisualStyleBackColor = true;
            this.cmdYUVC_RXp.Click += new System.EventHandler(this.cmdYUVC_RXp_Click);
            // 
            // cmdYUVC_RXm
            // 
            this.cmdYUVC_RXm.Location = new System.Drawing.Point(6, 19);
            this.cmdYUVC_RXm.Name = "cmdYUVC_RXm";
            this.cmdYUVC_RXm.Size = new System.Drawing.Size(32, 24);
            this.cmdYUVC_RXm.TabIndex = 0;
            this.cmdYUVC_RXm.Text = "- X";
            this.cmdYUVC_RXm.UseVisualStyleBackColor = true;
            this.cmdYUVC_RXm.Click += new System.EventHandler(this.cmdYUVC_RXm_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cbo_LOD_YUVC);
            this.groupBox9.Controls.Add(this.label4);
            this.groupBox9.Location = new System.Drawing.Point(6, 119);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(224, 44);
            this.groupBox9.TabIndex = 19;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Level Of Detail";
            // 
            // cbo_LOD_YUVC
            // 
            this.cbo_LOD_YUVC.FormattingEnabled = true;
            this.cbo_LOD_YUVC.Items.AddRange(new object[] {
            "0-Perfect",
            "1-Near Perfect",
            "2-Very High",
            "3-High",
            "4-Near High",
            "5-Medium High",
            "6-Medium",
            "7-Medium Low",
            "8-Low"});
            this.cbo_LOD_YUVC.Location = new System.Drawing.Point(55, 17);
            this.cbo_LOD_YUVC.Name = "cbo_LOD_YUVC";
            this.cbo_LOD_YUVC.Size = new System.Drawing.Size(130, 21);
            this.cbo_LOD_YUVC.TabIndex = 1;
            this.cbo_LOD_YUVC.SelectedIndexChanged += new System.EventHandler(this.cbo_LOD_YUVC_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Quality:";
            // 
            // gbLuma_YUVC
            // 
            this.gbLuma_YUVC.Controls.Add(this.rb4K_YUVC);
            this.gbLuma_YUVC.Controls.Add(this.rbSD_YUVC);
            this.gbLuma_YUVC.Controls.Add(this.rbHD_YUVC);
            this.gbLuma_YUVC.Location = new System.Drawing.Point(6, 169);
            this.gbLuma_YUVC.Name = "gbLuma_YUVC";
            this.gbLuma_YUVC.Size = new System.Drawing.Size(224, 44);
            this.gbLuma_YUVC.TabIndex = 17;
            this.gbLuma_YUVC.TabStop = false;
            this.gbLuma_YUVC.Text = "Color Space";
            // 
            // rb4K_YUVC
            // 
            this.rb4K_YUVC.AutoSize = true;
            this.rb4K_YUVC.Enabled = false;
            this.rb4K_YUVC.Location = new System.Drawing.Point(138, 20);
            this.rb4K_YUVC.Name = "rb4K_YUVC";
            this.rb4K_YUVC.Size = new System.Drawing.Size(66, 17);
            this.rb4K_YUVC.TabIndex = 4;
            this.rb4K_YUVC.TabStop = true;
            this.rb4K_YUVC.Text = "BT-2020";
            this.rb4K_YUVC.UseVisualStyleBackColor = true;
            // 
            // rbSD_YUVC
            // 
            this.rbSD_YUVC.AutoSize = true;
            this.rbSD_YUVC.Location = new System.Drawing.Point(6, 20);
            this.rbSD_YUVC.Name = "rbSD_YUVC";
            this.rbSD_YUVC.Size = new System.Drawing.Size(60, 17);
            this.rbSD_YUVC.TabIndex = 2;
            this.rbSD_YUVC.TabStop = true;
            this.rbSD_YUVC.Text = "BT-601";
            this.rbSD_YUVC.UseVisualStyleBackColor = true;
            this.rbSD_YUVC.CheckedChanged += new System.EventHandler(this.rbSD_YUVC_CheckedChanged);
            // 
            // rbHD_YUVC
            // 
            this.rbHD_YUVC.AutoSize = true;
            this.rbHD_YUVC.Location = new System.Drawing.Point(72, 20);
            this.rbHD_YUVC.Name = "rbHD_YUVC";
            this.rbHD_YUVC.Size = new System.Drawing.Size(60, 17);
            this.rbHD_YUVC.TabIndex = 1;
            this.rbHD_YUVC.TabStop = true;
            this.rbHD_YUVC.Text = "BT-709";
            this.rbHD_YUVC.UseVisualStyleBackColor = true;
            this.rbHD_YUVC.CheckedChanged += new System.EventHandler(this.rbHD_YUVC_CheckedChanged);
            // 
            // lbl_mem
            // 
            this.lbl_mem.BackColor = System.Drawing.Color.Black;
            this.lbl_mem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_mem.ForeColor = System.Drawing.Color.White;
            this.lbl_mem.Location = new System.Drawing.Point(316, 603);
            this.lbl_mem.Name = "lbl_mem";
            this.lbl_mem.Size = new System.Drawing.Size(96, 24);
            this.lbl_mem.TabIndex = 148;
            this.lbl_mem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rtxt_Input
            // 
            this.rtxt_Input.BackColor = System.Drawing.Color.Black;
            this.rtxt_Input.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxt_Input.DetectUrls = false;
            this.rtxt_Input.ForeColor = System.Drawing.Color.White;
            this.rtxt_Input.Location = new System.Drawing.Point(12, 603);
            this.rtxt_Input.MaxLength = 512;
            this.rtxt_Input.Name = "rtxt_Input";
            this.rtxt_Input.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtxt_Input.Size = new System.Drawing.Size(296, 24);
            this.rtxt_Input.TabIndex = 149;
            this.rtxt_Input.Text = "";
            this.rtxt_Input.WordWrap = false;
            this.rtxt_Input.TextChanged += new System.EventHandler(this.rtxt_Input_TextChanged);
            // 
            // picViewer
            // 
            this.picViewer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picViewer.Location = new System.Drawing.Point(12, 40);
            this.picViewer.Name = "picViewer";
            this.picViewer.Size = new System.Drawing.Size(460, 296);
            this.picViewer.TabIndex = 152;
            this.picViewer.TabStop = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Bitmaps|*.bmp";
            this.openFileDialog.RestoreDirectory = true;
            this.openFileDialog.ShowReadOnly = true;
            // 
            // GLDisplay2
            // 
            this.GLDisplay2.BackColor = System.Drawing.Color.Black;
            this.GLDisplay2.Location = new System.Drawing.Point(880, 40);
            this.GLDisplay2.Name = "GLDisplay2";
            this.GLDisplay2.Size = new System.Drawing.Size(392, 296);
            this.GLDisplay2.TabIndex = 151;
            this.GLDisplay2.VSync = false;
            // 
            // GLDisplay1
            // 
            this.GLDisplay1.BackColor = System.Drawing.Color.Black;
            this.GLDisplay1.Location = new System.Drawing.Point(479, 40);
            this.GLDisplay1.Name = "GLDisplay1";
            this.GLDisplay1.Size = new System.Drawing.Size(392, 296);
            this.GLDisplay1.TabIndex = 150;
            this.GLDisplay1.VSync = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            this.BackgroundImage = global::ImageAnalyzerGL.Properties.Resources.ReleaseG;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1284, 636);
            this.Controls.Add(this.picViewer);
            this.Controls.Add(this.GLDisplay2);
            this.Controls.Add(this.GLDisplay1);
            this.Controls.Add(this.rtxt_Input);
            this.Controls.Add(this.lbl_mem);
            this.Controls.Add(this.tcControls);
            this.Controls.Add(this.rtxt_Console);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "MultiScope Compact";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.tcControls.ResumeLayout(false);
            this.tpDevice.ResumeLayout(false);
            this.gbFile.ResumeLayout(false);
            this.gbFile.PerformLayout();
            this.gbDisp1.ResumeLayout(false);
            this.gbDisp1.PerformLayout();
            this.gb_Scopes.ResumeLayout(false);
            this.tpWFM.ResumeLayout(false);
            this.gbLayout_HWFM2D.ResumeLayout(false);
            this.gbLayout_HWFM2D.PerformLayout();
            this.gbLayout_HWFM3D.ResumeLayout(false);
            this.gbLayout_HWFM3D.PerformLayout();
            this.gbHWFM_Trans.ResumeLayout(false);
            this.gbHWFM_Trans.PerformLayout();
            this.gbHWFM_Rot.ResumeLayout(false);
            this.gbHWFM_Rot.PerformLayout();
            this.gbLOD_HWFM.ResumeLayout(false);
            this.gbLOD_HWFM.PerformLayout();
            this.gbLayout_HWFM.ResumeLayout(false);
            this.gbLayout_HWFM.PerformLayout();
            this.gbLuma_HWFM.ResumeLayout(false);
            this.gbLuma_HWFM.PerformLayout();
            this.tpVTR.ResumeLayout(false);
            this.gbLayout_HVTR3D.ResumeLayout(false);
            this.gbLayout_HVTR3D.PerformLayout();
            this.gbLayout_HVTR2D.ResumeLayout(false);
            this.gbLayout_HVTR2D.PerformLayout();
            this.gbHVTR_Trans.ResumeLayout(false);
            this.gbHVTR_Trans.PerformLayout();
            this.gbHVTR_Rot.ResumeLayout(false);
            this.gbHVTR_Rot.PerformLayout();
            this.gbHVTR_Sat.ResumeLayout(false);
            this.gbHVTR_Sat.PerformLayout();
            this.gbLOD_HVTR.ResumeLayout(false);
            this.gbLOD_HVTR.PerformLayout();
            this.gbLuma_HVTR.ResumeLayout(false);
            this.gbLuma_HVTR.PerformLayout();
            this.tpRGB.ResumeLayout(false);
            this.gbLayout_HRGB2D.ResumeLayout(false);
            this.gbLayout_HRGB2D.PerformLayout();
            this.gbLayout_HRGB3D.ResumeLayout(false);
            this.gbLayout_HRGB3D.PerformLayout();
            this.gbHRGB_Trans.ResumeLayout(false);
            this.gbHRGB_Trans.PerformLayout();
            this.gbHRGB_Rot.ResumeLayout(false);
            this.gbHRGB_Rot.PerformLayout();
            this.gbLOD_HRGB.ResumeLayout(false);
            this.gbLOD_HRGB.PerformLayout();
            this.gbLayout_HRGB.ResumeLayout(false);
            this.gbLayout_HRGB.PerformLayout();
            this.gbLuma_HRGB.ResumeLayout(false);
            this.gbLuma_HRGB.PerformLayout();
            this.tpYUV.ResumeLayout(false);
            this.gbLayout_HYUV3D.ResumeLayout(false);
            this.gbLayout_HYUV3D.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbLOD_HYUV.ResumeLayout(false);
            this.gbLOD_HYUV.PerformLayout();
            this.gbLayout_HYUV.ResumeLayout(false);
            this.gbLayout_HYUV.PerformLayout();
            this.gbLuma_HYUV.ResumeLayout(false);
            this.gbLuma_HYUV.PerformLayout();
            this.tpHST.ResumeLayout(false);
            this.gbLOD_HST.ResumeLayout(false);
            this.gbLOD_HST.PerformLayout();
            this.gbLuma_HST.ResumeLayout(false);
            this.gbLuma_HST.PerformLayout();
            this.tbCubes.ResumeLayout(false);
            this.tcGamut.ResumeLayout(false);
            this.tbRGB.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tbYUV.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.gbLuma_YUVC.ResumeLayout(false);
            this.gbLuma_YUVC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picViewer)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
