/*
 * Holds fixed values for the scopes: RegData gives each scope, histogram sub-scope and bundle a
 * one-byte code and an eight-character name, and RegStrings gives matching text labels plus a CRLF
 * line break. Both structs hold only constants, so callers read them by type name and never need
 * an instance.
 */
namespace Reg_File
{
    /// <summary>
    /// Because every member is a const, callers compile these values into their own code, so
    /// changing one means rebuilding any assembly that reads it.
    /// </summary>
    public struct RegData
    {
        public const byte REG_BASE = 90;                // 'Z'   Z = Zero, i.e. do not run any scope
        public const byte REG_FTRIAL = 165;             // '¥'   Function Trials 

        /// <summary>
        /// Each scope has a byte code here and a matching name string further down. The two are
        /// paired only by their trailing comments, so a new scope should get both.
        /// </summary>
        public const byte REG_WFM = 66;                 // 'B'   WaveForm
        public const byte REG_VTR = 36;                 // '$'   VecTo2R
        public const byte REG_RGB = 24;                 // RGBParade
        public const byte REG_YUV = 129;                // YUVParade
        public const byte REG_HST = 17;                 // HiStOgram
        public const byte REG_PPM = 170;                // PPMPeakPro
        public const byte REG_OSC = 85;                 // OSCScope
        public const byte REG_PHA = 186;                // PHAseMtr

        /// <summary>
        /// The H-prefixed codes go with the histogram sub-scopes named in the 2DHistoSubScopes
        /// region below.
        /// </summary>
        public const byte REG_HWFM = 51;                // '3'   WaveForm
        public const byte REG_HVTR = 204;               // 'Ì'   VecTo2R
        public const byte REG_HRGB = 150;               // RGBParade
        public const byte REG_HYUV = 105;               // YUVParade

        public const byte REG_RGBC = 0;                 // RGBCube
        public const byte REG_YUVC = 17;                // YUVCube

        /// <summary>
        /// Every name string in this struct is exactly eight characters long, so a new name should
        /// keep that length to match the others.
        /// </summary>
        public const string REG_BASEUNIT = "BaseUnit";
        public const string REG_FUNCTRIAL = "FunTrial";

        #region 2DScopes
        public const string REG_WAVEFORM = "WaveForm";  // WaveForm
        public const string REG_VECTOR = "0Vector1";    // VecTo2R
        public const string REG_HISTOGRAM = "HistoGrm"; // HiStOgram
        public const string REG_RGBPARADE = "RedGreen"; // RGBParade
        public const string REG_YUVPARADE = "LumChrom"; // YUVParade
        public const string REG_PEAKPMTR = "PkProMtr";  // PPMPeakPro
        public const string REG_OSCSCOPE = "OscScope";  // OSCScope
        public const string REG_PHASEMTR = "PhaseMtr";  // PHAseMtr
        #endregion 
        #region 2DHistoSubScopes
        public const string REG_HISTOWAVEFORM = "HistoWFM"; // HistoWaveForm
        public const string REG_HISTOVECTOR   = "HistoVTR"; // HistoVecTo2R
        public const string REG_HISTORGB      = "HistoRGB"; // HistoRGBParade
        public const string REG_HISTOYUV      = "HistoYUV"; // HistoYUVParade
        #endregion
        #region 3DScopes
        public const string REG_RGBCUBE = "RGB_CUBE"; // RGBCube in 3D space
        public const string REG_YUVCUBE = "YUV_CUBE"; // YUVCube in 3D space
        #endregion

        /// <summary>
        /// Bundle codes stand for all scopes of one dimension at once and pair with REG_SCOPES2D
        /// and REG_SCOPES3D below.
        /// </summary>
        public const byte REG_BUNDLE2D = 45;          // '-'   2DScopes all-in-one
        public const byte REG_BUNDLE3D = 61;          // '='   3DScopes all-in-one

        public const string REG_SCOPES2D = "SCOPES2D";// 2DScopes all-in-one
        public const string REG_SCOPES3D = "SCOPES3D";// 3DScopes all-in-one
    }


    /// <summary>
    /// Each label is a short tag followed by a colon and a space, ready to have a value appended.
    /// CS_NewLine gives a CRLF break between entries.
    /// </summary>
    public struct RegStrings
    {
        public const string CS_NewLine = "\r\n";

        public const string CS_EMPTY = "NA"; // No value is ascribed to REG

        public const string CS_BASE = "BASE: ";
        public const string CS_IPBASE = "IPBASE: ";

        public const string CS_FUNCTRIAL = "FUNTRIAL: ";
        public const string CS_OFF = "OFF: ";
        public const string CS_TRIAL = "TRIAL: ";

        #region 2DScopes
        public const string CS_WFM = "WFM: ";
        public const string CS_VTR = "VTR: ";
        public const string CS_RGB = "RGB: ";
        public const string CS_YUV = "YUV: ";
        public const string CS_HST = "HST: ";
        public const string CS_PPM = "PPM: ";
        public const string CS_OSC = "OSC: ";
        public const string CS_PHA = "PHA: ";
        #endregion
        #region 2DHistoSubScopes
        /// <summary>
        /// These labels mirror the H-prefixed byte codes and the histogram sub-scope names in
        /// RegData.
        /// </summary>
        public const string CS_HWFM = "HWFM: ";
        public const string CS_HVTR = "HVTR: ";
        public const string CS_HRGB = "HRGB: ";
        public const string CS_HYUV = "HYUV: ";
        #endregion
        #region 3DScopes
        public const string CS_RGBC = "RGBC: ";
        public const string CS_YUVC = "YUVC: ";
        #endregion

        /// <summary>
        /// The bundle labels repeat the text of REG_SCOPES2D and REG_SCOPES3D, followed by the same
        /// colon-and-space separator.
        /// </summary>
        public const string CS_SCOPES2D = "SCOPES2D: ";
        public const string CS_SCOPES3D = "SCOPES3D: ";
    }
}
