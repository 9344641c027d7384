/*
 * Main form of a scope display program that drives two OpenGL panels, each wrapped in a
 * ModularScopeDisplay3D, and routes control events to them. The constructor builds the designer
 * controls first and then the two displays over GLDisplay1 and GLDisplay2. It then loads per-scope
 * default config words and zeroed 3D camera and rotation vectors, and prepares registration
 * objects and a random hex key. Layout radio buttons and check boxes pass their choices to
 * Layout_Con, usually for both the 3D and the 2D form of a scope, while the two display combo
 * boxes pass theirs to Tool_Display_Select. Scope_Update and UpdateTools share one id rule, where
 * 0 means both displays, 1 only MSD1 and 2 only MSD2, and they read the shared width, height,
 * config and camera fields.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using ScopeGLTools;
using ScopeGLTools3D;
using Tools;
using Tools3D;
using Regcode;
using Reg_File;

namespace ImageAnalyzerGL
    {
    #region Main : Scope Display System
    public partial class frmMain : System.Windows.Forms.Form
        {
        #region Agent Specific Software renamings
        protected bool bRegistared = false;
        protected bool bSpecialTrialMode = false;
        #endregion Agent Specific Software renamings

        #region Protected variables

        protected bool RegOK;
        protected Regcode.frm_Registar Reg;
        protected Reg_File.RegSystem RegSys;
        protected Reg_File.RegHeader RegHead;
        protected Regcode.Reg_Publisher Reg_P;

        protected byte[] _imageTemp = null;
        protected bool bCapture = false;

        protected PreData_Publisher PD;

        /// <summary>
        /// MSD1 renders into GLDisplay1 and MSD2 into GLDisplay2; both are created in the
        /// constructor, and the methods below reach each display's scope through its scope
        /// property.
        /// </summary>
        protected ScopeGLTools3D.ModularScopeDisplay3D MSD1, MSD2;

        protected long TotMem = 0;

        protected bool bRun;

        protected uint iConfig_WFM;
        protected uint iConfig_VTR;
        protected uint iConfig_RGB;
        protected uint iConfig_YUV;
        protected uint iConfig_HST;

        /// <summary>
        /// One config word per 3D scope face, indexed by (int)ScopeFace; UpdateTools hands the
        /// matching entry to SelectConfig when a display's mode value is at or below ScopeFace.Top.
        /// </summary>
        protected uint[] iConfig_3D = new uint[6];

        private const bool bTestingMode = false;

        protected Thread HT_Scope1;
        protected Thread HT_Scope2;
        protected ThreadStart HT_ScopeStart1;
        protected ThreadStart HT_ScopeStart2;

        protected const int B_SIZE = 500;
        
        protected const float Cam_Zoom_Increment = 0.1f;
        protected const float Cam_Pan_Increment = 10.0f;
        protected const float Rot_Increment = 2.5f;
        
        protected bool bRT_run = false;

        /// <summary>
        /// rows is not read by the methods shown; width and height are the image size that
        /// Scope_Update casts to uint and passes to Init for any display whose scope type is CAM.
        /// </summary>
        protected uint rows;
        protected int width;
        protected int height;
        #endregion Protected variables

        #region Unlocked scopes
        protected bool bUnlockedWFM;
        protected bool bUnlockedVTR;
        protected bool bUnlockedRGB;
        protected bool bUnlockedYUV;
        protected bool bUnlockedHST;
        protected bool bUnlockedHWFM;
        protected bool bUnlockedHVTR;
        protected bool bUnlockedHRGB;
        protected bool bUnlockedHYUV;
        protected bool bUnlockedRGBC;
        protected bool bUnlockedYUVC;
        #endregion Unlocked scopes

        #region Registration codes
        private byte[] ba_code;
        /// <summary>
        /// Filled in the constructor from RegSys.Get_MKeyBA before strKey is generated.
        /// </summary>
        private byte[] ba_MKey;
        private string baseCode;
        private string Scope2DCode;
        private string Scope3DCode;
        /// <summary>
        /// Set once in the constructor to 64 random hex characters.
        /// </summary>
        private string strKey;

        private string Sscope2D = string.Empty;
        private string Sscope3D = string.Empty;
        #endregion Registration codes

        #region config file rw
        protected bool bSaveConfig = false;

        protected const string C_CLS = "cls";
        protected const string C_CLEAR = "clear";
        protected const string C_EXIT = "exit";
        protected const string C_REBIRTH = "rebirth";
        protected const string C_RM = "rm";
        protected const string C_DUMP = "dump";
        protected const string C_VERSION = "version";
        protected const string C_ENABLE = "enable";
        protected const string C_DISABLE = "disable";

        protected const string F_CONFIG = "config";
        protected const string F_REGISTRY = "registry";
        protected const string F_DEVMODE = "devmode";

        /// <summary>
        /// Both file names begin with a backslash so they can be appended straight to a folder
        /// path, as the constructor does when it joins CS_REG_PATH and CS_REG_FILE.
        /// </summary>
        protected const string CS_CONFIG_FILE = "\\PrConfig.ini";
        protected const string CS_REG_FILE = "\\EILF.Ger";

        /// <summary>
        /// Each section header carries a trailing space and its own CRLF, while the key constants
        /// below end in a colon with no space after it.
        /// </summary>
        protected const string CS_Sec_Config = "[Configure] \r\n";
        protected const string CS_Sec_Display = "[Displays] \r\n";
        protected const string CS_Sec_Scopes = "[Scopes] \r\n";
        protected const string CS_ProgLayout = "ProgLayout:";
        protected const string CS_SaveFolder = "SaveFolder:";
        protected const string CS_SaveFile = "SaveFile:";
        protected const string CS_ProgMode = "ProgMode:";
        protected const string CS_ProgLayoutLEFT = "LEFT";
        protected const string CS_ProgLayoutBAL = "BAL";
        protected const string CS_ProgLayoutRIGHT = "RIGHT";
        protected const string CS_ProgModeMini = "Mini";
        protected const string CS_ProgModeNorm = "Norm";
        protected const string CS_ToolDisplay = "ToolDisplay:";

        /// <summary>
        /// Major and minor version passed, with a zero third argument, to the RegHeader built in
        /// the constructor.
        /// </summary>
        protected const byte CS_Reg_Version_Major = 1;
        protected const byte CS_Reg_Version_Minor = 0;

        protected const uint ForcedScopeShutdown = 100; 
        #endregion config file rw

        #region Memory Leak Detect
        protected const long MemLeakDetect = 1073741824; // 1G-bytes usage
        #endregion Memory Leak Detect
        
        #region Console Write
        /// <summary>
        /// Line ending appended to console text; Scope_Update also uses the same CRLF written out
        /// as a literal.
        /// </summary>
        public const string CS_NewLine = "\r\n";
        /// <summary>
        /// Moves the console box view to its end by selecting one character two places before the
        /// end of the text and scrolling to the caret. Invoke runs the body on the thread that owns
        /// the form and waits for it, so worker threads can call this method. With fewer than two
        /// characters the start index is negative (an empty box gives -2), so Select throws and the
        /// empty catch drops the exception, and the call then does nothing.
        /// </summary>
        private void scroll()
            {
            this.Invoke(
                    new MethodInvoker(() =>
                    {
                    try
                        {
                        rtxt_Console.Select(rtxt_Console.Text.Length - 2, 1);
                        rtxt_Console.ScrollToCaret();
                        }
                    catch
                        {
                        }
                    })
                   );
            }
        /// <summary>
        /// Bound to scroll in the constructor, so other members can trigger the console scroll
        /// through this delegate.
        /// </summary>
        protected System.Action rtxt_Scroll;
        #endregion Console Write

        #region Intern Scope vars

        /// <summary>
        /// Camera offset and rotation per 3D scope face, indexed by (int)ScopeFace; UpdateTools
        /// passes the selected mode's entries by reference to CompleteCamRotUpdate.
        /// </summary>
        protected Vector3[] Cam3D = new Vector3[6];
        protected Vector3[] Rot3D = new Vector3[6];

        /// <summary>
        /// Sets every face's camera and rotation vector to the origin. Vector3 is a struct, so a
        /// new array already holds zeros; calling this later puts all six faces back to zero after
        /// changes.
        /// </summary>
        protected void InitScopeCamsRots()
            {
            Cam3D[(int)ScopeFace.Bottom] = new Vector3(0.0f, 0.0f, 0.0f);
            Cam3D[(int)ScopeFace.Left] = new Vector3(0.0f, 0.0f, 0.0f);
            Cam3D[(int)ScopeFace.Front] = new Vector3(0.0f, 0.0f, 0.0f);
            Cam3D[(int)ScopeFace.Back] = new Vector3(0.0f, 0.0f, 0.0f);
            Cam3D[(int)ScopeFace.Right] = new Vector3(0.0f, 0.0f, 0.0f);
            Cam3D[(int)ScopeFace.Top] = new Vector3(0.0f, 0.0f, 0.0f);

            Rot3D[(int)ScopeFace.Bottom] = new Vector3(0.0f, 0.0f, 0.0f);
            Rot3D[(int)ScopeFace.Left] = new Vector3(0.0f, 0.0f, 0.0f);
            Rot3D[(int)ScopeFace.Front] = new Vector3(0.0f, 0.0f, 0.0f);
            Rot3D[(int)ScopeFace.Back] = new Vector3(0.0f, 0.0f, 0.0f);
            Rot3D[(int)ScopeFace.Right] = new Vector3(0.0f, 0.0f, 0.0f);
            Rot3D[(int)ScopeFace.Top] = new Vector3(0.0f, 0.0f, 0.0f);
            }

        /// <summary>
        /// A field initializer, so the path is ready before the constructor body joins it with
        /// CS_REG_FILE to form CS_REG_PATH_FILE.
        /// </summary>
        protected string CS_REG_PATH = System.Windows.Forms.Application.UserAppDataPath;
        protected string CS_REG_PATH_FILE = string.Empty;

        protected string RegContent = string.Empty;
        protected string TargetFilename = string.Empty;
        protected bool firstRun = true;

        protected string BufferDump = string.Empty;

        #endregion Intern Scope vars

        #region Controls
        private System.ComponentModel.IContainer components;
        private RichTextBox rtxt_Console;
        private TabControl tcControls;
        private TabPage tpDevice;
        private GroupBox gbDisp1;
        private Button cmd_About;
        private Button cmd_Plugins;
        private GroupBox gb_Scopes;
        private Button cmd_Scope_Start;
        private Button cmd_Scope_Stop;
        private TabPage tpWFM;
        private TabPage tpVTR;
        private TabPage tpRGB;
        private TabPage tpYUV;
        private Label lbl_mem;
        private RichTextBox rtxt_Input;
        private Button cmdVideoScreenShot;
        private TabPage tpHST;
        private TabPage tbCubes;
        private TabControl tcGamut;
        private TabPage tbRGB;
        private TabPage tbYUV;
        private GroupBox groupBox3;
        private Label lblRGBC_Zfactor;
        private TextBox txtRGBC_Zvalue;
        private Button cmdRGBC_RESET;
        private Button cmdRGBC_Zp;
        private Button cmdRGBC_Zm;
        private Button cmdRGBC_DOWN;
        private Button cmdRGBC_RIGHT;
        private Button cmdRGBC_LEFT;
        private Button cmdRGBC_UP;
        private GroupBox groupBox4;
        private TextBox txtRGBC_RZ;
        private Button cmdRGBC_RZp;
        private Button cmdRGBC_RZm;
        private TextBox txtRGBC_RY;
        private Button cmdRGBC_RYp;
        private Button cmdRGBC_RYm;
        private TextBox txtRGBC_RX;
        private Button cmdRGBC_RXp;
        private Button cmdRGBC_RXm;
        private GroupBox groupBox5;
        private ComboBox cbo_LOD_RGBC;
        private Label label2;
        private GroupBox groupBox6;
        private CheckBox cbRGBC_LineMode;
        private GroupBox groupBox10;
        private CheckBox cbYUVC_LineMode;
        private GroupBox groupBox7;
        private Label lblYUVC_Zfactor;
        private TextBox txtYUVC_Zvalue;
        private Button cmdYUVC_RESET;
        private Button cmdYUVC_Zp;
        private Button cmdYUVC_Zm;
        private Button cmdYUVC_DOWN;
        private Button cmdYUVC_RIGHT;
        private Button cmdYUVC_LEFT;
        private Button cmdYUVC_UP;
        private GroupBox groupBox8;
        private TextBox txtYUVC_RZ;
        private Button cmdYUVC_RZp;
        private Button cmdYUVC_RZm;
        private TextBox txtYUVC_RY;
        private Button cmdYUVC_RYp;
        private Button cmdYUVC_RYm;
        private TextBox txtYUVC_RX;
        private Button cmdYUVC_RXp;
        private Button cmdYUVC_RXm;
        private GroupBox groupBox9;
        private ComboBox cbo_LOD_YUVC;
        private Label label4;
        private GroupBox gbLuma_YUVC;
        private RadioButton rbSD_YUVC;
        private RadioButton rbHD_YUVC;
        private GroupBox gbLayout_HWFM2D;
        private CheckBox cbWFM_ChromaMode;
        private GroupBox gbLayout_HWFM3D;
        private CheckBox cbHWFM_LineMode;
        private GroupBox gbHWFM_Trans;
        private Label lblHWFM_Zfactor;
        private TextBox txtHWFM_Zvalue;
        private Button cmdHWFM_RESET;
        private Button cmdHWFM_Zp;
        private Button cmdHWFM_Zm;
        private Button cmdHWFM_DOWN;
        private Button cmdHWFM_RIGHT;
        private Button cmdHWFM_LEFT;
        private Button cmdHWFM_UP;
        private GroupBox gbHWFM_Rot;
        private TextBox txtHWFM_RZ;
        private Button cmdHWFM_RZp;
        private Button cmdHWFM_RZm;
        private TextBox txtHWFM_RY;
        private Button cmdHWFM_RYp;
        private Button cmdHWFM_RYm;
        private TextBox txtHWFM_RX;
        private Button cmdHWFM_RXp;
        private Button cmdHWFM_RXm;
        private GroupBox gbLOD_HWFM;
        private ComboBox cbo_LOD_HWFM;
        private Label lbl_LOD_HWFM;
        private GroupBox gbLayout_HWFM;
        private RadioButton rbPER_HWFM;
        private RadioButton rbRGB_HWFM;
        private RadioButton rbIRE_HWFM;
        private GroupBox gbLuma_HWFM;
        private RadioButton rbSD_HWFM;
        private RadioButton rbHD_HWFM;
        private GroupBox gbLOD_HST;
        private ComboBox cbo_LOD_HST;
        private Label lbl_LOD_HST;
        private GroupBox gbLuma_HST;
        private RadioButton rbSD_HST;
        private RadioButton rbHD_HST;
        private GroupBox gbLayout_HVTR3D;
        private CheckBox cbHVTR_LineMode;
        private GroupBox gbLayout_HVTR2D;
        private CheckBox cbVTR_Colour;
        private CheckBox cbVTR_LineMode;
        private GroupBox gbHVTR_Trans;
        private Label lblHVTR_Zfactor;
        private TextBox txtHVTR_Zvalue;
        private Button cmdHVTR_RESET;
        private Button cmdHVTR_Zp;
        private Button cmdHVTR_Zm;
        private Button cmdHVTR_DOWN;
        private Button cmdHVTR_RIGHT;
        private Button cmdHVTR_LEFT;
        private Button cmdHVTR_UP;
        private GroupBox gbHVTR_Rot;
        private TextBox txtHVTR_RZ;
        private Button cmdHVTR_RZp;
        private Button cmdHVTR_RZm;
        private TextBox txtHVTR_RY;
        private Button cmdHVTR_RYp;
        private Button cmdHVTR_RYm;
        private TextBox txtHVTR_RX;
        private Button cmdHVTR_RXp;
        private Button cmdHVTR_RXm;
        private GroupBox gbHVTR_Sat;
        private TextBox txt_HVTR_Sat;
        private GroupBox gbLOD_HVTR;
        private ComboBox cbo_LOD_HVTR;
        private Label lbl_LOD_HVTR;
        private GroupBox gbLuma_HVTR;
        private RadioButton rbSD_HVTR;
        private RadioButton rbHD_HVTR;
        private GroupBox gbLayout_HRGB2D;
        private CheckBox cbRGB_BlendMode;
        private CheckBox cbRGB_QuadMode;
        private GroupBox gbLayout_HRGB3D;
        private CheckBox cbHRGB_LineMode;
        private GroupBox gbHRGB_Trans;
        private Label lblHRGB_Zfactor;
        private TextBox txtHRGB_Zvalue;
        private Button cmdHRGB_RESET;
        private Button cmdHRGB_Zp;
        private Button cmdHRGB_Zm;
        private Button cmdHRGB_DOWN;
        private Button cmdHRGB_RIGHT;
        private Button cmdHRGB_LEFT;
        private Button cmdHRGB_UP;
        private GroupBox gbHRGB_Rot;
        private TextBox txtHRGB_RZ;
        private Button cmdHRGB_RZp;
        private Button cmdHRGB_RZm;
        private TextBox txtHRGB_RY;
        private Button cmdHRGB_RYp;
        private Button cmdHRGB_RYm;
        private TextBox txtHRGB_RX;
        private Button cmdHRGB_RXp;
        private Button cmdHRGB_RXm;
        private GroupBox gbLOD_HRGB;
        private ComboBox cbo_LOD_HRGB;
        private Label lbl_LOD_HRGB;
        private GroupBox gbLayout_HRGB;
        private RadioButton rbPER_HRGB;
        private RadioButton rbRGB_HRGB;
        private RadioButton rbIRE_HRGB;
        private GroupBox gbLuma_HRGB;
        private RadioButton rbSD_HRGB;
        private RadioButton rbHD_HRGB;
        private GroupBox gbLayout_HYUV3D;
        private CheckBox cbHYUV_LineMode;
        private GroupBox groupBox1;
        private Label lblHYUV_Zfactor;
        private TextBox txtHYUV_Zvalue;
        private Button cmdHYUV_RESET;
        private Button cmdHYUV_Zp;
        private Button cmdHYUV_Zm;
        private Button cmdHYUV_DOWN;
        private Button cmdHYUV_RIGHT;
        private Button cmdHYUV_LEFT;
        private Button cmdHYUV_UP;
        private GroupBox groupBox2;
        private TextBox txtHYUV_RZ;
        private Button cmdHYUV_RZp;
        private Button cmdHYUV_RZm;
        private TextBox txtHYUV_RY;
        private Button cmdHYUV_RYp;
        private Button cmdHYUV_RYm;
        private TextBox txtHYUV_RX;
        private Button cmdHYUV_RXp;
        private Button cmdHYUV_RXm;
        private GroupBox gbLOD_HYUV;
        private ComboBox cbo_LOD_HYUV;
        private Label lbl_LOD_HYUV;
        private GroupBox gbLayout_HYUV;
        private RadioButton rbPER_HYUV;
        private RadioButton rbRGB_HYUV;
        private RadioButton rbIRE_HYUV;
        private GroupBox gbLuma_HYUV;
        private RadioButton rbSD_HYUV;
        private RadioButton rbHD_HYUV;
        private OpenTK.GLControl GLDisplay1;
        private OpenTK.GLControl GLDisplay2;
        private ComboBox cbo_DispLeft;
        private ComboBox cbo_DispRight;
        private RadioButton rb4K_HWFM;
        private RadioButton rb4K_HVTR;
        private RadioButton rb4K_HRGB;
        private RadioButton rb4K_HYUV;
        private RadioButton rb4K_HST;
        private RadioButton rb4K_YUVC;
        private Label lblRight;
        private Label lblLeft;
        private PictureBox picViewer;
        private GroupBox gbFile;
        private TextBox txtTargetFilename;
        private Label lblFileName;
        private Button cmd_FileSelect;
        private OpenFileDialog openFileDialog;
        private Button cmd_Test;
        #endregion Controls
        
        #region Generic
        /// <summary>
        /// Builds the form and its state in a fixed order. InitializeComponent must run first
        /// because it creates GLDisplay1 and GLDisplay2, which are then passed by reference to the
        /// two display wrappers with mode NMODE and display numbers 1 and 2. Defaults for config
        /// words and 3D views follow. Next come the registration file path, the publisher whose
        /// RegEvent goes to Reg_P_RegEvent, the RegSystem and a version 1.0 RegHeader. Last come a
        /// fresh random strKey and the placeholder code strings.
        /// </summary>
        public frmMain()
            {
            InitializeComponent();

            MSD1 = new ModularScopeDisplay3D(ref GLDisplay1, ScopeBase.ScopeMode.NMODE, 1);
            MSD2 = new ModularScopeDisplay3D(ref GLDisplay2, ScopeBase.ScopeMode.NMODE, 2);

            #region Defaults
            // Binding scroll here means rtxt_Scroll is set for any caller once construction has
            // finished.
            rtxt_Scroll = scroll;
            
            //
            // Defaults
            //
            iConfig_WFM = 0x4261;
            // Default config words for the 2D scopes, including the WFM one set just above;
            // UpdateTools passes them unchanged to SelectConfig when a display is in that scope's
            // mode.
            iConfig_VTR = 0x4363;
            iConfig_RGB = 0x4761;
            iConfig_YUV = 0x4261;
            iConfig_HST = 0x4161;

            // All six faces start with zero camera and rotation before any display update can read
            // them.
            InitScopeCamsRots();

            // Default config word for each face, stored at the ScopeFace slot that UpdateTools
            // later derives from the scope mode's numeric value.
            iConfig_3D[(int)ScopeFace.Bottom] = 0x4261;
            iConfig_3D[(int)ScopeFace.Left] = 0x4363;
            iConfig_3D[(int)ScopeFace.Front] = 0x4361;
            iConfig_3D[(int)ScopeFace.Back] = 0x4261;
            iConfig_3D[(int)ScopeFace.Right] = 0x4361;
            iConfig_3D[(int)ScopeFace.Top] = 0x4261;
            #endregion Defaults

            //
            // Registry Table Conversions
            //
            CS_REG_PATH_FILE = CS_REG_PATH + CS_REG_FILE;

            //
            // Reg Subs
            //
            Reg_P = new Reg_Publisher();
            // Registration notifications raised by Reg_P are handled by Reg_P_RegEvent on this
            // form.
            Reg_P.RegEvent += new EventHandler<RegEventArgs>(Reg_P_RegEvent);
            RegSys = new RegSystem();
            RegHead = new RegHeader(CS_Reg_Version_Major, CS_Reg_Version_Minor, 0);

            //
            // For iterative code creations
            //
            ba_MKey = RegSys.Get_MKeyBA();
            // strKey becomes 64 hex characters. Each of 32 random bytes from the cryptographic
            // generator maps to 12 + b % 232, which lies in 12..243, and is written as two
            // uppercase hex digits. For example, a byte of 250 gives 250 % 232 = 18, plus 12 is
            // 30, written "1E", and a byte of 0 gives 12, written "0C".
            strKey = "";
            // The using block disposes the generator once the 32 bytes have been drawn.
            using (System.Security.Cryptography.RandomNumberGenerator rng =
                System.Security.Cryptography.RandomNumberGenerator.Create())
                {
                byte[] rndBytes = new byte[32];
                rng.GetBytes(rndBytes);
                for (int _i = 0; _i < 32; _i++)
                    {
                    strKey += (12 + rndBytes[_i] % 232).ToString("X2");
                    }
                }
            // Each code string starts as its label followed by NA; the constructor sets no other
            // value.
            baseCode = "BASE: NA";
            Scope2DCode = "SCOPES2D: NA";
            Scope3DCode = "SCOPES3D: NA";
            }

        /// <summary>
        /// CheckedChanged fires both on the button that loses its check and on the one that gains
        /// it, so the Checked test lets only the newly selected button act. The IRE layout is sent
        /// to both the 3D and the 2D waveform mode, so the two forms receive the same choice.
        /// </summary>
        private void rbIRE_HWFM_CheckedChanged(object sender, EventArgs e)
            {
            if (rbIRE_HWFM.Checked)
                {
                Layout_Con(ScopeBase.ScopeMode.WFM_3D, ScopeBase.LayoutFormat.LF_IRE);
                Layout_Con(ScopeBase.ScopeMode.WFM, ScopeBase.LayoutFormat.LF_IRE);
                }
            }

        /// <summary>
        /// Same pattern as the IRE handler, applying LF_RGB to WFM_3D and WFM.
        /// </summary>
        private void rbRGB_HWFM_CheckedChanged(object sender, EventArgs e)
            {
            if (rbRGB_HWFM.Checked)
                {
                Layout_Con(ScopeBase.ScopeMode.WFM_3D, ScopeBase.LayoutFormat.LF_RGB);
                Layout_Con(ScopeBase.ScopeMode.WFM, ScopeBase.LayoutFormat.LF_RGB);
                }
            }

        /// <summary>
        /// Same pattern, applying LF_PER to WFM_3D and WFM.
        /// </summary>
        private void rbPER_HWFM_CheckedChanged(object sender, EventArgs e)
            {
            if (rbPER_HWFM.Checked)
                {
                Layout_Con(ScopeBase.ScopeMode.WFM_3D, ScopeBase.LayoutFormat.LF_PER);
                Layout_Con(ScopeBase.ScopeMode.WFM, ScopeBase.LayoutFormat.LF_PER);
                }
            }

        /// <summary>
        /// Unlike the radio handlers, this runs on both checking and unchecking and passes no
        /// checked state, so Layout_Con gets the same LF_Line request for either change; it affects
        /// only the 3D waveform mode.
        /// </summary>
        private void cbHWFM_LineMode_CheckedChanged(object sender, EventArgs e)
            {
            Layout_Con(ScopeBase.ScopeMode.WFM_3D, ScopeBase.LayoutFormat.LF_Line);
            }

        /// <summary>
        /// Same unconditional LF_Line call, for the HVTR mode only.
        /// </summary>
        private void cbHVTR_LineMode_CheckedChanged(object sender, EventArgs e)
            {
            Layout_Con(ScopeBase.ScopeMode.HVTR, ScopeBase.LayoutFormat.LF_Line);
            }

        //// HRGB

        private void rbIRE_HRGB_CheckedChanged(object sender, EventArgs e)
            {
            // The HRGB group repeats the waveform pattern for RGB_3D and RGB; the Checked test
            // again keeps the button being unchecked from acting.
            if (rbIRE_HRGB.Checked)
                {
                Layout_Con(ScopeBase.ScopeMode.RGB_3D, ScopeBase.LayoutFormat.LF_IRE);
                Layout_Con(ScopeBase.ScopeMode.RGB, ScopeBase.LayoutFormat.LF_IRE);
                }
            }

        /// <summary>
        /// LF_RGB for both the 3D and the 2D RGB mode.
        /// </summary>
        private void rbRGB_HRGB_CheckedChanged(object sender, EventArgs e)
            {
            if (rbRGB_HRGB.Checked)
                {
                Layout_Con(ScopeBase.ScopeMode.RGB_3D, ScopeBase.LayoutFormat.LF_RGB);
                Layout_Con(ScopeBase.ScopeMode.RGB, ScopeBase.LayoutFormat.LF_RGB);
                }
            }

        /// <summary>
        /// LF_PER for both the 3D and the 2D RGB mode.
        /// </summary>
        private void rbPER_HRGB_CheckedChanged(object sender, EventArgs e)
            {
            if (rbPER_HRGB.Checked)
                {
                Layout_Con(ScopeBase.ScopeMode.RGB_3D, ScopeBase.LayoutFormat.LF_PER);
                Layout_Con(ScopeBase.ScopeMode.RGB, ScopeBase.LayoutFormat.LF_PER);
                }
            }

        /// <summary>
        /// Fires on every toggle and affects only RGB_3D.
        /// </summary>
        private void cbHRGB_LineMode_CheckedChanged(object sender, EventArgs e)
            {
            Layout_Con(ScopeBase.ScopeMode.RGB_3D, ScopeBase.LayoutFormat.LF_Line);
            }

        //// HYUV

        private void rbIRE_HYUV_CheckedChanged(object sender, EventArgs e)
            {
            // The HYUV group repeats the same pattern for YUV_3D and YUV.
            if (rbIRE_HYUV.Checked)
                {
                Layout_Con(ScopeBase.ScopeMode.YUV_3D, ScopeBase.LayoutFormat.LF_IRE);
                Layout_Con(ScopeBase.ScopeMode.YUV, ScopeBase.LayoutFormat.LF_IRE);
                }
            }

        /// <summary>
        /// LF_RGB for both the 3D and the 2D YUV mode.
        /// </summary>
        private void rbRGB_HYUV_CheckedChanged(object sender, EventArgs e)
            {
            if (rbRGB_HYUV.Checked)
                {
                Layout_Con(ScopeBase.ScopeMode.YUV_3D, ScopeBase.LayoutFormat.LF_RGB);
                Layout_Con(ScopeBase.ScopeMode.YUV, ScopeBase.LayoutFormat.LF_RGB);
                }
            }

        /// <summary>
        /// LF_PER for both the 3D and the 2D YUV mode.
        /// </summary>
        private void rbPER_HYUV_CheckedChanged(object sender, EventArgs e)
            {
            if (rbPER_HYUV.Checked)
                {
                Layout_Con(ScopeBase.ScopeMode.YUV_3D, ScopeBase.LayoutFormat.LF_PER);
                Layout_Con(ScopeBase.ScopeMode.YUV, ScopeBase.LayoutFormat.LF_PER);
                }
            }

        /// <summary>
        /// Fires on every toggle and affects only YUV_3D.
        /// </summary>
        private void cbHYUV_LineMode_CheckedChanged(object sender, EventArgs e)
            {
            Layout_Con(ScopeBase.ScopeMode.YUV_3D, ScopeBase.LayoutFormat.LF_Line);
            }

        /// <summary>
        /// Fires on every toggle; it affects only the RGBC mode, which has no paired 2D mode here.
        /// </summary>
        private void cbRGBC_LineMode_CheckedChanged(object sender, EventArgs e)
            {
            Layout_Con(ScopeBase.ScopeMode.RGBC, ScopeBase.LayoutFormat.LF_Line);
            }

        /// <summary>
        /// Fires on every toggle for the YUVC mode only.
        /// </summary>
        private void cbYUVC_LineMode_CheckedChanged(object sender, EventArgs e)
            {
            Layout_Con(ScopeBase.ScopeMode.YUVC, ScopeBase.LayoutFormat.LF_Line);
            }

        /// <summary>
        /// Serialises the image through ImageConverter into an encoded byte array with its file
        /// header included, not a raw pixel buffer.
        /// </summary>
        public static byte[] ImageToByte(Image img)
            {
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
            }

        /// <summary>
        /// Returns a copy of a BMP file image from the pixel-data offset to the end of the array.
        /// For example, a 1,000-byte file whose header holds offset 54 yields a 946-byte array
        /// copied from index 54 onward. Rows come out in stored order with any padding left in. An
        /// array shorter than 14 bytes makes BitConverter throw, and an offset past the end gives a
        /// negative length, so the allocation throws.
        /// </summary>
        private byte[] ConvertArray(byte[] bmpFile)
            {
            // Pixel rows start at the offset held in the file header's bytes 10-13
            int offset = BitConverter.ToInt32(bmpFile, 10);
            byte[] pixels = new byte[bmpFile.Length - offset];
            Array.Copy(bmpFile, offset, pixels, 0, pixels.Length);
            return pixels;
            }

        /// <summary>
        /// Reinitialises a display's scope to the current width and height when its type is CAM,
        /// and logs each outcome to the console box. id 0 handles both displays, 1 only MSD1 and 2
        /// only MSD2; any other id updates neither but still appends the blank line. MakeCurrent
        /// comes first so that any GL work Init does goes to that display's own context and not to
        /// the one last made current.
        /// </summary>
        private void Scope_Update(uint id = 0)
            {
            #region setup scope steering gl scaling / gl user ortho ratio
            if (id == 0 || id == 1)
                {
                MSD1.scope.GlControl.MakeCurrent();
                if (MSD1.scope.Scope_Type == ScopeBase.ScopeType.CAM)
                    {
                    MSD1.scope.Init((uint)width, (uint)height);
                    // The logged size is read back from the scope after Init, so it shows what the
                    // scope now holds and not just the requested width and height.
                    rtxt_Console.Text += "MSD1 VID Update: "
                        + MSD1.scope.Img_Width + ", " + MSD1.scope.Img_Height + CS_NewLine;
                    }
                else
                    rtxt_Console.Text += "MSD1 Scope Update: None\r\n";
                }
            if (id == 0 || id == 2)
                {
                MSD2.scope.GlControl.MakeCurrent();
                if (MSD2.scope.Scope_Type == ScopeBase.ScopeType.CAM)
                    {
                    MSD2.scope.Init((uint)width, (uint)height);
                    rtxt_Console.Text += "MSD2 VID Update: "
                        + MSD2.scope.Img_Width + ", " + MSD2.scope.Img_Height + CS_NewLine;
                    }
                else
                    rtxt_Console.Text += "MSD2 Scope Update: None\r\n";
                }
            rtxt_Console.Text += CS_NewLine;
            #endregion setup scope steering gl scaling / gl user ortho ratio
            }

        private void BitsPerPixelSetup(ushort bpp)
            {
            // The same bits-per-pixel value goes to both displays, keeping them in step; the value
            // is not checked here.
            MSD1.scope.BitsPerPixel = bpp;
            MSD2.scope.BitsPerPixel = bpp;
            }

        /// <summary>
        /// Pushes the stored configuration into each selected display's scope according to its
        /// current operation mode. The loop runs i = 1 and 2 and maps i to displays[i - 1]; id 0
        /// takes both, while id 2 skips i = 1 and touches only MSD2. The 2D modes take their own
        /// config word, and any other mode whose value is at most ScopeFace.Top is treated as a
        /// face index into the 3D arrays.
        /// </summary>
        private void UpdateTools(uint id = 0)
            {
            ModularScopeDisplay3D[] displays = { MSD1, MSD2 };
            for (uint i = 1; i <= 2; ++i)
                {
                if (id != 0 && id != i)
                    continue;
                ScopeBase scope = displays[i - 1].scope;
                ScopeBase.ScopeMode mode = scope.ScopeOperationName;
                switch (mode)
                    {
                    case ScopeBase.ScopeMode.WFM:
                        scope.SelectConfig(iConfig_WFM);
                        break;
                    case ScopeBase.ScopeMode.VTR:
                        scope.SelectConfig(iConfig_VTR);
                        break;
                    case ScopeBase.ScopeMode.RGB:
                        scope.SelectConfig(iConfig_RGB);
                        break;
                    case ScopeBase.ScopeMode.YUV:
                        scope.SelectConfig(iConfig_YUV);
                        break;
                    case ScopeBase.ScopeMode.HST:
                        scope.SelectConfig(iConfig_HST);
                        break;
                    default:
                        // Here the mode's numeric value doubles as the index into iConfig_3D,
                        // Cam3D and Rot3D, so 3D modes must keep values that line up with
                        // ScopeFace; any mode above Top gets config 0 and no camera update.
                        if ((int)mode <= (int)ScopeFace.Top)
                            {
                            scope.SelectConfig(iConfig_3D[(int)mode]);
                            // Passing the array elements by ref gives CompleteCamRotUpdate direct
                            // access to the stored vectors, so any change it makes lands in Cam3D
                            // and Rot3D.
                            scope.CompleteCamRotUpdate(ref Cam3D[(int)mode], ref Rot3D[(int)mode]);
                            }
                        else
                            scope.SelectConfig(0);
                        break;
                    }
                }
            }

        private void cbo_DispLeft_SelectedIndexChanged(object sender, EventArgs e)
            {
            // SelectedIndex is passed on unchanged, including -1 when the box has no selection.
            Tool_Display_Select(cbo_DispLeft.SelectedIndex, Display_Select.Disp1);
            }

        private void cbo_DispRight_SelectedIndexChanged(object sender, EventArgs e)
            {
            // Same as the left box, but aimed at Disp2; -1 is passed on unchanged here as well.
            Tool_Display_Select(cbo_DispRight.SelectedIndex, Display_Select.Disp2);
            }
        #endregion Generic
        }
    #endregion Main : Scope Display System
    }
