/*
 * Restores saved scope choices and settings into the form's controls, and runs the registration
 * flow that unlocks scope modules. LoadToolDisplaySet_intern turns a saved tool tag into a display
 * combo index. SetupScopes unpacks newline-separated "TAG: number" lines into LOD, HD/SD and mode
 * controls. Reg_P_RegEvent decodes a submitted code, updates baseCode, Scope2DCode or Scope3DCode,
 * rebuilds the file text with Content and writes it. PluginBoot reads that file back and verifies
 * it, and both paths set unlock flags through Activate_Module. The 2D and 3D bundle branches need
 * bRegistared to be set by a base or trial code first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Capture;
using ImageAnalyzer2;
using ImageAnalyzer3;
using ScopeGL3D;
using ScopeGLTools;
using ScopeGLTools3D;
using ScopeGLTools.SDI_Control;

namespace ImageAnalyzerGL
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Selects the combo entry that matches a saved tool tag, which includes its trailing colon
        /// and space. Bundle tools fall back to index 6, the index the OFF tag selects, when the
        /// rest of Scope2DCode or Scope3DCode after its prefix is "NA". Both code strings must be
        /// at least as long as their 10-character prefix, or Substring throws. Tool is passed by
        /// reference but is only read here.
        /// </summary>
        private void LoadToolDisplaySet_intern(uint Display, ref string Tool)
        {
            // Display 1 drives cbo_DispLeft and 2 drives cbo_DispRight; any other number only
            // shows an error box and changes no control.
            switch (Display)
            {
                //-- Left Display
                case 1:
                    switch (Tool)
                    {
                        case "WFM: ":
                            // 2D tools depend on the 2D bundle. For example, Scope2DCode
                            // "SCOPES2D: NA" leaves "NA" after the prefix, so WFM falls back to
                            // index 6, while any other remainder selects index 1.
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispLeft.SelectedIndex = 1; }
                            else { cbo_DispLeft.SelectedIndex = 6; }
                            break;
                        case "VTR: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispLeft.SelectedIndex = 2; }
                            else { cbo_DispLeft.SelectedIndex = 6; }
                            break;
                        case "RGB: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispLeft.SelectedIndex = 3; }
                            else { cbo_DispLeft.SelectedIndex = 6; }
                            break;
                        case "YUV: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispLeft.SelectedIndex = 4; }
                            else { cbo_DispLeft.SelectedIndex = 6; }
                            break;
                        case "HST: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispLeft.SelectedIndex = 5; }
                            else { cbo_DispLeft.SelectedIndex = 6; }
                            break;
                        case "PPM: ":
                            // Combo indices do not follow case order: PPM maps to 17, OSC to 15
                            // and PHA to 16. Indices 0, 7 and 14 are never selected by this
                            // switch.
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispLeft.SelectedIndex = 17; }
                            else { cbo_DispLeft.SelectedIndex = 6; }
                            break;
                        case "OSC: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispLeft.SelectedIndex = 15; }
                            else { cbo_DispLeft.SelectedIndex = 6; }
                            break;
                        case "PHA: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispLeft.SelectedIndex = 16; }
                            else { cbo_DispLeft.SelectedIndex = 6; }
                            break;
                        case "HWFM: ":
                            // Tags starting with H depend on the 3D bundle and test Scope3DCode
                            // instead of Scope2DCode.
                            if (Scope3DCode.Substring("SCOPES3D: ".Length) != "NA") { cbo_DispLeft.SelectedIndex = 8; }
                            else { cbo_DispLeft.SelectedIndex = 6; }
                            break;
                        case "HVTR: ":
                            if (Scope3DCode.Substring("SCOPES3D: ".Length) != "NA") { cbo_DispLeft.SelectedIndex = 9; }
                            else { cbo_DispLeft.SelectedIndex = 6; }
                            break;
                        case "HRGB: ":
                            if (Scope3DCode.Substring("SCOPES3D: ".Length) != "NA") { cbo_DispLeft.SelectedIndex = 10; }
                            else { cbo_DispLeft.SelectedIndex = 6; }
                            break;
                        case "HYUV: ":
                            if (Scope3DCode.Substring("SCOPES3D: ".Length) != "NA") { cbo_DispLeft.SelectedIndex = 11; }
                            else { cbo_DispLeft.SelectedIndex = 6; }
                            break;
                        case "RGBC: ":
                            // RGBC is the one tool set without any bundle check, so it always
                            // selects index 12.
                            cbo_DispLeft.SelectedIndex = 12;
                            break;
                        case "YUVC: ":
                            // YUVC, unlike RGBC, depends on the 3D bundle.
                            if (Scope3DCode.Substring("SCOPES3D: ".Length) != "NA") { cbo_DispLeft.SelectedIndex = 13; }
                            else { cbo_DispLeft.SelectedIndex = 6; }
                            break;
                        case "OFF: ":
                            // OFF and TRIAL both land on index 6, the same entry used as the
                            // fallback for locked tools.
                            cbo_DispLeft.SelectedIndex = 6;
                            break;
                        case "TRIAL: ":
                            cbo_DispLeft.SelectedIndex = 6;   // Revert to OFF when TIAL mode is off
                            break;

                        default:
                            // Unrecognised tags leave the current selection as it was and give no
                            // message.
                            break;
                    }
                    break;

                //-- Right Display
                case 2:
                    // The right display uses the same tag-to-index mapping and bundle checks as
                    // the left one.
                    switch (Tool)
                    {
                        case "WFM: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispRight.SelectedIndex = 1; }
                            else { cbo_DispRight.SelectedIndex = 6; }
                            break;
                        case "VTR: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispRight.SelectedIndex = 2; }
                            else { cbo_DispRight.SelectedIndex = 6; }
                            break;
                        case "RGB: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispRight.SelectedIndex = 3; }
                            else { cbo_DispRight.SelectedIndex = 6; }
                            break;
                        case "YUV: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispRight.SelectedIndex = 4; }
                            else { cbo_DispRight.SelectedIndex = 6; }
                            break;
                        case "HST: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispRight.SelectedIndex = 5; }
                            else { cbo_DispRight.SelectedIndex = 6; }
                            break;
                        case "PPM: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispRight.SelectedIndex = 17; }
                            else { cbo_DispRight.SelectedIndex = 6; }
                            break;
                        case "OSC: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispRight.SelectedIndex = 15; }
                            else { cbo_DispRight.SelectedIndex = 6; }
                            break;
                        case "PHA: ":
                            if (Scope2DCode.Substring("SCOPES2D: ".Length) != "NA") { cbo_DispRight.SelectedIndex = 16; }
                            else { cbo_DispRight.SelectedIndex = 6; }
                            break;
                        case "HWFM: ":
                            if (Scope3DCode.Substring("SCOPES3D: ".Length) != "NA") { cbo_DispRight.SelectedIndex = 8; }
                            else { cbo_DispRight.SelectedIndex = 6; }
                            break;
                        case "HVTR: ":
                            if (Scope3DCode.Substring("SCOPES3D: ".Length) != "NA") { cbo_DispRight.SelectedIndex = 9; }
                            else { cbo_DispRight.SelectedIndex = 6; }
                            break;
                        case "HRGB: ":
                            if (Scope3DCode.Substring("SCOPES3D: ".Length) != "NA") { cbo_DispRight.SelectedIndex = 10; }
                            else { cbo_DispRight.SelectedIndex = 6; }
                            break;
                        case "HYUV: ":
                            if (Scope3DCode.Substring("SCOPES3D: ".Length) != "NA") { cbo_DispRight.SelectedIndex = 11; }
                            else { cbo_DispRight.SelectedIndex = 6; }
                            break;
                        case "RGBC: ":
                            cbo_DispRight.SelectedIndex = 12;
                            break;
                        case "YUVC: ":
                            if (Scope3DCode.Substring("SCOPES3D: ".Length) != "NA") { cbo_DispRight.SelectedIndex = 13; }
                            else { cbo_DispRight.SelectedIndex = 6; }
                            break;
                        case "OFF: ":
                            cbo_DispRight.SelectedIndex = 6;
                            break;
                        case "TRIAL: ":
                            cbo_DispRight.SelectedIndex = 6;   // Revert to OFF when TIAL mode is off
                            break;

                        default:
                            break;
                    }
                    break;

                default:

                    // Reached for display numbers other than 1 and 2; neither combo is touched.
                    MessageBox.Show("Error in User file.");
                    break;
            }
        }

        /// <summary>
        /// Parses ScopeSettings as lines of the form "TAG: value", each ended by "\n", and applies
        /// the value's bit fields to that scope's controls and stored config. Bits 0-3 give bit
        /// depth, bits 4-7 the LOD index and bits 8-11 layout flags. For example, "WFM: 803" is
        /// 0x323, which gives bit depth 3 (SD), LOD 2 and layout 0x300 (RGB scale). The do-while
        /// runs at least once, so an empty string, or a last line without "\n", makes IndexOf
        /// return -1 and Substring throw.
        /// </summary>
        private void SetupScopes(string ScopeSettings)
        {
            string Name = string.Empty;
            uint iconfig = 0x00;
            uint iLOD = 0x00;
            uint iBitDepth = 0x00;
            uint iLayout = 0x00;

            do
            {
                Name = ScopeSettings.Substring(0, ScopeSettings.IndexOf("\n"));
                // Everything after the first colon is read as a decimal number. Convert.ToUInt32
                // accepts the leading space, but non-numeric text throws FormatException.
                iconfig = Convert.ToUInt32(Name.Substring(Name.IndexOf(':') + 1));
                iLOD = iconfig & (0x00F0);
                iBitDepth = iconfig & (0x000F);
                iLayout = iconfig & (0x0F00);
                // Shifting after masking turns bits 4-7 into a plain index from 0 to 15. The
                // layout field is left unshifted, so the tests below compare against 0x0100 to
                // 0x0800.
                iLOD = iLOD >> 4;

                // The tag is the text up to and including the first space, such as "HWFM: ",
                // matching the case labels below and the tags used by LoadToolDisplaySet_intern.
                switch (Name.Substring(0, Name.IndexOf(' ') + 1))
                {
                    // The 2D WFM line writes its LOD, bit depth and scale into the same HWFM
                    // controls as the "HWFM: " line, so whichever line comes later in the text
                    // decides them; the raw value is kept in iConfig_WFM.
                    case "WFM: ":
                        iConfig_WFM = iconfig;
                        // SelectedIndex must be a valid item index for the combo, so an LOD larger
                        // than its item count throws ArgumentOutOfRangeException.
                        cbo_LOD_HWFM.SelectedIndex = (Int32)(iLOD);
                        // Bit depth 2 checks the HD radio button and 3 checks the SD one; any
                        // other value leaves both as they were.
                        switch (iBitDepth)
                        {
                            case 2:
                                rbHD_HWFM.Checked = true;
                                break;
                            case 3:
                                rbSD_HWFM.Checked = true;
                                break;
                        }

                        //1010 1111 0000
                        iLayout &= (0x0300);
                        // Only bits 8 and 9 choose the scale: 0x0200 checks rbIRE, 0x0300 rbRGB
                        // and 0x0100 rbPER. A value of 0 leaves the current choice.
                        switch (iLayout)
                        {
                            case 0x0200:
                                rbIRE_HWFM.Checked = true;
                                break;
                            case 0x0300:
                                rbRGB_HWFM.Checked = true;
                                break;
                            case 0x0100:
                                rbPER_HWFM.Checked = true;
                                break;
                        }
                        break;
                    case "VTR: ":
                        // The VTR line keeps its value in iConfig_VTR and shares the HVTR LOD and
                        // bit-depth controls. Bit 10 (0x0400) sets cbVTR_LineMode, and the colour
                        // box is checked on every load whatever the value holds.
                        iConfig_VTR = iconfig;

                        cbo_LOD_HVTR.SelectedIndex = (Int32)(iLOD);
                        switch (iBitDepth)
                        {
                            case 2:
                                rbHD_HVTR.Checked = true;
                                break;
                            case 3:
                                rbSD_HVTR.Checked = true;
                                break;
                        }

                        //-- Line Mode
                        if ((iLayout & (0x0400)) == (0x0400)) cbVTR_LineMode.Checked = true;
                        else cbVTR_LineMode.Checked = false;

                        // Original Showed in Color
                        cbVTR_Colour.Checked = true;

                        iLayout &= 0x0300;
                        switch (iLayout)
                        {
                            case 0x0100:
                                break;
                            case 0x0200:
                                break;
                            case 0x0300:
                                break;
                        }
                        break;

                    case "RGB: ":
                        // Besides the scale bits, RGB reads bit 11 (0x0800) into cbRGB_QuadMode.
                        // Like WFM, it writes into the HRGB LOD and scale controls.
                        iConfig_RGB = iconfig;

                        cbo_LOD_HRGB.SelectedIndex = (Int32)(iLOD);
                        switch (iBitDepth)
                        {
                            case 0x02:
                                rbHD_HRGB.Checked = true;
                                break;
                            case 0x03:
                                rbSD_HRGB.Checked = true;
                                break;
                        }

                        //-- Quad Mode
                        if ((iLayout & (0x0800)) == (0x0800)) cbRGB_QuadMode.Checked = true;
                        else cbRGB_QuadMode.Checked = false;

                        // 0010 1011 1111 0000
                        iLayout &= (0x0300);
                        switch (iLayout)
                        {
                            case 0x0200:
                                rbIRE_HRGB.Checked = true;
                                break;
                            case 0x0300:
                                rbRGB_HRGB.Checked = true;
                                break;
                            case 0x0100:
                                rbPER_HRGB.Checked = true;
                                break;
                        }
                        break;
                    case "YUV: ":
                        // YUV uses the HYUV controls and has no mode flag; only bits 8 and 9 of
                        // its layout are read.
                        iConfig_YUV = iconfig;

                        cbo_LOD_HYUV.SelectedIndex = (Int32)(iLOD);
                        switch (iBitDepth)
                        {
                            case 2:
                                rbHD_HYUV.Checked = true;
                                break;
                            case 3:
                                rbSD_HYUV.Checked = true;
                                break;
                        }

                        // 0010 1011 1111 0000
                        iLayout &= (0x0300);

                        switch (iLayout)
                        {
                            case 0x0200:
                                rbIRE_HYUV.Checked = true;
                                break;
                            case 0x0300:
                                rbRGB_HYUV.Checked = true;
                                break;
                            case 0x0100:
                                rbPER_HYUV.Checked = true;
                                break;
                        }
                        break;
                    case "HST: ":
                        // HST applies only LOD and bit depth; its layout bits are ignored.
                        iConfig_HST = iconfig;

                        cbo_LOD_HST.SelectedIndex = (Int32)(iLOD);
                        switch (iBitDepth)
                        {
                            case 2:
                                rbHD_HST.Checked = true;
                                break;
                            case 3:
                                rbSD_HST.Checked = true;
                                break;
                        }
                        break;







                    case "HWFM: ":
                        // The 3D tags keep their raw values in fixed iConfig_3D slots: RGBC 0,
                        // YUVC 1, HVTR 2, HWFM 3, HRGB 4, HYUV 5. Each one reads bit 10 into its
                        // own LineMode checkbox.
                        iConfig_3D[3] = iconfig;

                        cbo_LOD_HWFM.SelectedIndex = (Int32)(iLOD);
                        switch (iBitDepth)
                        {
                            case 2:
                                rbHD_HWFM.Checked = true;
                                break;
                            case 3:
                                rbSD_HWFM.Checked = true;
                                break;
                        }

                        //-- Line Mode
                        if ((iLayout & (0x0400)) == (0x0400)) cbHWFM_LineMode.Checked = true;
                        else cbHWFM_LineMode.Checked = false;

                        //0010 1011 1111 0000
                        iLayout &= (0x0300);
                        switch (iLayout)
                        {
                            case 0x0200:
                                rbIRE_HWFM.Checked = true;
                                break;
                            case 0x0300:
                                rbRGB_HWFM.Checked = true;
                                break;
                            case 0x0100:
                                rbPER_HWFM.Checked = true;
                                break;
                        }
                        break;
                    case "HVTR: ":
                        iConfig_3D[2] = iconfig;

                        cbo_LOD_HVTR.SelectedIndex = (Int32)(iLOD);
                        switch (iBitDepth)
                        {
                            case 2:
                                rbHD_HVTR.Checked = true;
                                break;
                            case 3:
                                rbSD_HVTR.Checked = true;
                                break;
                        }

                        //-- Line Mode
                        if ((iLayout & (0x0400)) == (0x0400)) cbHVTR_LineMode.Checked = true;
                        else cbHVTR_LineMode.Checked = false;


                        //-- 0010 1011 1111 0000
                        iLayout &= (0x0300);
                        switch (iLayout)
                        {
                            case 0x0100:
                                break;
                            case 0x0200:
                                break;
                            case 0x0300:
                                break;
                        }
                        break;
                    case "HRGB: ":
                        iConfig_3D[4] = iconfig;

                        cbo_LOD_HRGB.SelectedIndex = (Int32)(iLOD);
                        switch (iBitDepth)
                        {
                            case 2:
                                rbHD_HRGB.Checked = true;
                                break;
                            case 3:
                                rbSD_HRGB.Checked = true;
                                break;
                        }

                        //-- Line Mode
                        if ((iLayout & (0x0400)) == (0x0400)) cbHRGB_LineMode.Checked = true;
                        else cbHRGB_LineMode.Checked = false;

                        // 0010 1011 1111 0000
                        iLayout &= (0x0300);
                        switch (iLayout)
                        {
                            case 0x0200:
                                rbIRE_HRGB.Checked = true;
                                break;
                            case 0x0300:
                                rbRGB_HRGB.Checked = true;
                                break;
                            case 0x0100:
                                rbPER_HRGB.Checked = true;
                                break;
                        }
                        break;
                    case "HYUV: ":
                        iConfig_3D[5] = iconfig;

                        cbo_LOD_HYUV.SelectedIndex = (Int32)(iLOD);
                        switch (iBitDepth)
                        {
                            case 2:
                                rbHD_HYUV.Checked = true;
                                break;
                            case 3:
                                rbSD_HYUV.Checked = true;
                                break;
                        }

                        //-- Line Mode
                        if ((iLayout & (0x0400)) == (0x0400)) cbHYUV_LineMode.Checked = true;
                        else cbHYUV_LineMode.Checked = false;

                        //-- 0010 1011 1111 0000
                        iLayout &= (0x0300);
                        switch (iLayout)
                        {
                            case 0x0200:
                                rbIRE_HYUV.Checked = true;
                                break;
                            case 0x0300:
                                rbRGB_HYUV.Checked = true;
                                break;
                            case 0x0100:
                                rbPER_HYUV.Checked = true;
                                break;
                        }
                        break;
                    case "RGBC: ":
                        // RGBC has no bit-depth control; only LOD and the bit 10 line mode are
                        // applied.
                        iConfig_3D[0] = iconfig;

                        cbo_LOD_RGBC.SelectedIndex = (Int32)(iLOD);

                        //-- Line Mode
                        if ((iLayout & (0x0400)) == (0x0400)) cbRGBC_LineMode.Checked = true;
                        else cbRGBC_LineMode.Checked = false;
                        break;
                    case "YUVC: ":
                        iConfig_3D[1] = iconfig;

                        cbo_LOD_YUVC.SelectedIndex = (Int32)(iLOD);
                        switch (iBitDepth)
                        {
                            case 2:
                                rbHD_YUVC.Checked = true;
                                break;
                            case 3:
                                rbSD_YUVC.Checked = true;
                                break;
                        }

                        //-- Line Mode
                        if ((iLayout & (0x0400)) == (0x0400)) cbYUVC_LineMode.Checked = true;
                        else cbYUVC_LineMode.Checked = false;
                        break;

                    default:
                        // An unknown tag replaces the console text instead of appending to it, and
                        // parsing goes on with the next line.
                        rtxt_Console.Text = "Invalid Data in Scope settings of User Config File.\r\n";
                        break;
                }
                // Drops the handled line. The loop stops once two characters or fewer remain, so a
                // trailing fragment such as "\r\n" is never parsed.
                ScopeSettings = ScopeSettings.Substring(ScopeSettings.IndexOf("\n") + 1);
            } while (ScopeSettings.Length > 2);
        }



        // ---------------------------------------------------
        // Windows Form Control Routines
        // ---------------------------------------------------
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the GL controls of both MSD scopes and then both GL displays as the form
            // closes. Application.DoEvents after each one lets pending window messages be
            // processed before the next disposal.
            MSD1.scope.GlControl.Dispose();
            Application.DoEvents();

            MSD2.scope.GlControl.Dispose();
            Application.DoEvents();

            GLDisplay1.Dispose();
            Application.DoEvents();

            GLDisplay2.Dispose();
            Application.DoEvents();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
        }

        private void cmdVideoScreenShot_Click(object sender, EventArgs e)
        {
        }

        private void cmd_Test_Click(object sender, EventArgs e)
        {
        }

        private void cmd_FileSelect_Click(object sender, EventArgs e)
        {
            // Only an OK result changes anything; cancelling keeps the previous file, image and
            // button states.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                TargetFilename = openFileDialog.FileName;
                txtTargetFilename.Text = TargetFilename;
                // The old background image is held so it can be disposed after the new one is
                // assigned, which means the picture box never holds a disposed image.
                // Image.FromFile keeps the file open until its image is disposed.
                Image shown = picViewer.BackgroundImage;
                picViewer.BackgroundImage = Image.FromFile(TargetFilename);
                shown?.Dispose();
                // Scope start and stop become available only after an image has loaded; if
                // Image.FromFile throws, these lines are not reached.
                cmd_Scope_Start.Enabled = true;
                cmd_Scope_Stop.Enabled = true;
            }
        }


        // --------------------------------------------
        // V30i
        // --------------------------------------------
        private void Registration_Module()
        {
            // Builds the registration dialog around the shared Reg_P controller and the
            // registration file path. It then sends Reg_P a "CODE:" command carrying
            // RegSys.Get_MKeyS() and addressed to "REG", before the dialog is shown.
            Reg = new Regcode.frm_Registar(Reg_P, CS_REG_PATH_FILE);
            Reg_P.Command("CODE:" + RegSys.Get_MKeyS(), "REG");

            // ShowDialog blocks this method until the dialog is closed.
            Reg.ShowDialog();
        }

        private void cmd_Plugins_Click(object sender, EventArgs e)
        {
            // The plugins button only opens the registration dialog.
            Registration_Module();
        }



        /// <summary>
        /// Builds the text written to the registration file, one line per code, each ended by
        /// CS_NewLine. Outside special trial mode it holds three lines: baseCode, Scope2DCode and
        /// Scope3DCode. In special trial mode only the baseCode line is kept, so the bundle lines
        /// are left out of the file.
        /// </summary>
        protected string Content()
        {
            string Content = string.Empty;

            if (!bSpecialTrialMode)
            {
                Content = baseCode + CS_NewLine;
                Content += Scope2DCode + CS_NewLine;
                Content += Scope3DCode + CS_NewLine;
            }
            else { Content = baseCode + CS_NewLine; }


            return Content;
        }

        // Registration Controller
        protected void Reg_P_RegEvent(object sender, Regcode.RegEventArgs e)
        {
            // SubStr is the message up to and including the first colon, such as "SUBMIT:". A
            // message without a colon gives IndexOf -1, so SubStr is empty and falls to the
            // unknown-message box. Only the targets "MAIN" and "ALL" are handled, and Sscope2D and
            // Sscope3D are cleared on every event.
            string SubStr = e.Message.Substring(0, e.Message.IndexOf(':') + 1);
            string Code = string.Empty;
            string ReValMsg = string.Empty;
            Sscope2D = string.Empty;
            Sscope3D = string.Empty;

            if (e.Target == "MAIN" || e.Target == "ALL")
            {
                byte[] Code_X;

                switch (SubStr)
                {
                    case "OK:":
                        // OK only logs and returns; it changes no registration state.
                        rtxt_Console.Text += "OK Pressed\r\n";
                        return;
                    case "SUBMIT:":
                        // Submissions are ignored entirely while special trial mode is on.
                        if (bSpecialTrialMode) { return; }

                        // SubStr now holds only the code text after "SUBMIT:", which is logged
                        // before its dashes are removed.
                        SubStr = e.Message.Substring(SubStr.Length);
                        rtxt_Console.Text += "Submitted Code: " + SubStr + CS_NewLine;
                        Reg_File.RegFile.DashRem(SubStr, out SubStr);   // Remove Dashes

                        // The dash-free code is converted to bytes. A code is rejected before any
                        // decoding unless it gives exactly 8 bytes, and it is also rejected when
                        // its first two bytes are both zero; && binds tighter than ||, so both
                        // zero tests must hold together.
                        Code_X = Reg_File.RegFile.StringConvert(SubStr);

                        // Check for TRIAL or BASEUNIT files.
                        if (Code_X.Length != 8 || Code_X[0] == 0 && Code_X[1] == 0)
                        {
                            rtxt_Console.Text += "Code \"" + SubStr + "\" is invalid.\r\n";
                        }
                        else
                        {
                            Code_X = Reg_File.RegFile.StringConvert(SubStr);
                            // The same code is decoded four times, each time from a fresh
                            // StringConvert result and with a different second argument to
                            // RevKeyGen. Each result is compared to a different expected word
                            // below, and the first match in the order trial, base, 2D, 3D decides
                            // the branch.
                            Code = RegSys.RevKeyGen(Code_X, 90);

                            Code_X = Reg_File.RegFile.StringConvert(SubStr);
                            ReValMsg = RegSys.RevKeyGen(Code_X, 165);

                            Code_X = Reg_File.RegFile.StringConvert(SubStr);
                            Sscope2D = RegSys.RevKeyGen(Code_X, 45);

                            Code_X = Reg_File.RegFile.StringConvert(SubStr);
                            Sscope3D = RegSys.RevKeyGen(Code_X, 61);

                            Reg_File.RegFile.DashRem(SubStr, out SubStr);   // Remove Dashes

                            // TRIAL TEST
                            if (ReValMsg == "FunTrial")
                            {
                                baseCode = Crypto.EncryptStringAES("FUNTRIAL: " + SubStr, strKey);
                                baseCode = "FUNTRIAL: " + SubStr;
                                rtxt_Console.Text += "Trial Code: \"" + SubStr + "\" is Accepted. \nTrial Mode Active\r\n\r\n";

                                // Setting bRegistared here lets later 2D and 3D submissions pass
                                // their registration check.
                                bRegistared = true;
                                RegContent = Content();

                                SpecialTrialMode(true);

                                // Trial mode unlocks only WFM, HST and RGBC.
                                Activate_Module("WFM: ");
                                Activate_Module("HST: ");
                                Activate_Module("RGBC: ");

                                // Writes the rebuilt content under the existing RegHead, then
                                // clears RegContent.
                                Reg_File.RegFile.Write_RegFile(ref CS_REG_PATH_FILE, RegHead, RegContent);
                                RegContent = string.Empty;
                            }
                            // BaseUnit Test
                            else if (Code == "BaseUnit")
                            {
                                baseCode = Crypto.EncryptStringAES("BASE: " + SubStr, strKey);
                                baseCode = "BASE: " + SubStr;
                                rtxt_Console.Text += "Base unit Code: \"" + SubStr + "\" is Accepted. \nUnlocked Base unit\r\n\r\n";

                                // A base code registers the unit and turns special trial mode off,
                                // but unlocks no modules in this handler.
                                bRegistared = true;
                                RegContent = Content();

                                SpecialTrialMode(false);

                                Reg_File.RegFile.Write_RegFile(ref CS_REG_PATH_FILE, RegHead, RegContent);
                                RegContent = string.Empty;
                            }
                            // Test for Plugins
                            else if (Sscope2D == "SCOPES2D")
                            {
                                // Bundle codes are accepted only after a base or trial code has
                                // set bRegistared; otherwise only a message is logged.
                                if (bRegistared)
                                {
                                    // The existing file is read back first. If that read fails,
                                    // the file is deleted, bRegistared is cleared and the new 2D
                                    // code is not stored, so later bundle submissions are refused
                                    // until a base code is entered again.
                                    RegOK = Reg_File.RegFile.Read_Regfile(CS_REG_PATH_FILE, out RegContent, out RegHead); //Test file integrity

                                    if (!RegOK)
                                    {
                                        rtxt_Console.Text += "Error Detected: Registration codes Damaged:\n" + RegContent + "\n Forcing Registry restart.\r\n\r\n";
                                        File.Delete(CS_REG_PATH_FILE);
                                        bRegistared = false;
                                    }
                                    else
                                    {
                                        Scope2DCode = Crypto.EncryptStringAES("SCOPES2D: " + SubStr, strKey);
                                        Scope2DCode = "SCOPES2D: " + SubStr;
                                        rtxt_Console.Text += "2D Scopes Bundle Code: \"" + SubStr + "\" is Accepted. \nUnlocking 2D Scopes\r\n\r\n";

                                        // Content now includes the new Scope2DCode along with the
                                        // current baseCode and Scope3DCode, and it is written
                                        // under the RegHead just read back.
                                        RegContent = Content();
                                        Activate_Module("SCOPES2D: ");
                                        // The 2D bundle sets the WFM, VTR, RGB, YUV and HST flags,
                                        // and this branch also unlocks RGBC.
                                        Activate_Module("RGBC: ");

                                        Reg_File.RegFile.Write_RegFile(ref CS_REG_PATH_FILE, RegHead, RegContent);
                                        RegContent = string.Empty;
                                    }
                                }
                                else { rtxt_Console.Text += "Base unit Needs to be registered First\r\n\r\n"; }

                            }
                            else if (Sscope3D == "SCOPES3D")
                            {
                                if (bRegistared)
                                {
                                    // Same read-back check as the 2D branch; a failed read deletes
                                    // the file and clears bRegistared.
                                    RegOK = Reg_File.RegFile.Read_Regfile(CS_REG_PATH_FILE, out RegContent, out RegHead); //Test file integrity

                                    if (!RegOK)
                                    {
                                        rtxt_Console.Text += "Error Detected: Registration codes Damaged:\n" + RegContent + "\n Forcing Registry restart.\r\n\r\n";
                                        File.Delete(CS_REG_PATH_FILE);
                                        bRegistared = false;
                                    }
                                    else
                                    {
                                        Scope3DCode = Crypto.EncryptStringAES("SCOPES3D: " + SubStr, strKey);
                                        Scope3DCode = "SCOPES3D: " + SubStr;
                                        rtxt_Console.Text += "3D Scopes Bundle Code: \"" + SubStr + "\" is Accepted. \nUnlocking 3D Scopes\r\n\r\n";


                                        RegContent = Content();
                                        // The 3D bundle unlocks HWFM, HVTR, HRGB, HYUV, RGBC and
                                        // YUVC.
                                        Activate_Module("SCOPES3D: ");

                                        Reg_File.RegFile.Write_RegFile(ref CS_REG_PATH_FILE, RegHead, RegContent);
                                        RegContent = string.Empty;
                                    }
                                }
                                else { rtxt_Console.Text += "Base unit Needs to be registered First\r\n\r\n"; }
                            }
                            else
                            {
                                // Reached by a code that passed the length check but decoded to
                                // none of the four expected words.
                                rtxt_Console.Text += "The Code: \"" + SubStr + "\" is invalid.\r\n\r\n";
                            }
                        }

                        //-- Exit Clause ---------------------
                        Code = string.Empty;
                        // The decoded words are cleared before returning, whatever the outcome of
                        // the SUBMIT.
                        Sscope2D = string.Empty;
                        Sscope3D = string.Empty;

                        return;

                    default:
                        // Any other prefix, including an empty one, is shown as an error and
                        // nothing else changes.
                        MessageBox.Show("Unknown Message: " + e.Message, "Error:");
                        break;
                }
            }
        }

        /// <summary>
        /// Sets the unlock flags for a module tag, written with its trailing colon and space.
        /// "SCOPES2D: " sets five flags and "SCOPES3D: " sets six, while each single tool tag sets
        /// one. Flags are only set here, never cleared, so repeated calls change nothing further;
        /// an unknown tag only logs a plugin error.
        /// </summary>
        protected void Activate_Module(string Module_Name)
        {
            switch (Module_Name)
            {
                case "SCOPES2D: ":
                    bUnlockedWFM = true;
                    bUnlockedVTR = true;
                    bUnlockedRGB = true;
                    bUnlockedYUV = true;
                    bUnlockedHST = true;
                    break;
                case "SCOPES3D: ":
                    bUnlockedHWFM = true;
                    bUnlockedHVTR = true;
                    bUnlockedHRGB = true;
                    bUnlockedHYUV = true;
                    bUnlockedRGBC = true;
                    bUnlockedYUVC = true;
                    break;
                case "WFM: ":
                    bUnlockedWFM = true;
                    break;
                case "VTR: ":
                    bUnlockedVTR = true;
                    break;
                case "RGB: ":
                    bUnlockedRGB = true;
                    break;
                case "YUV: ":
                    bUnlockedYUV = true;
                    break;
                case "HST: ":
                    bUnlockedHST = true;
                    break;
                case "HWFM: ":
                    bUnlockedHWFM = true;
                    break;
                case "HVTR: ":
                    bUnlockedHVTR = true;
                    break;

                case "HRGB: ":
                    bUnlockedHRGB = true;
                    break;

                case "HYUV: ":
                    bUnlockedHYUV = true;
                    break;
                
                case "RGBC: ":
                    bUnlockedRGBC = true; 
                    break;
                
                case "YUVC: ":
                    bUnlockedYUVC = true;
                    break;
                default:
                    rtxt_Console.Text += "Plugin Error Detected\r\n";
                    break;
            }
        }



        /// <summary>
        /// Restores unlocks from the registration file, returning false at once when bRegistared is
        /// not set. It looks up the BASE, FUNTRIAL, SCOPES2D and SCOPES3D lines, strips each prefix
        /// and its dashes, and applies a trial line before a base line. The result is false when
        /// the read fails or a stored bundle code does not decode to its expected word, and true
        /// otherwise.
        /// </summary>
        protected bool PluginBoot()
        {
            if (bRegistared == false) { return false; }

            bool BaseUnit_Res = true;
            string File = "";
            string Code = string.Empty;
            Reg_File.RegHeader RegInfo_disp = new Reg_File.RegHeader(1, 0, 0);
            string File_Path = CS_REG_PATH_FILE;


            // A failed read only shows a message; the lookups below still run on whatever File
            // holds.
            BaseUnit_Res = Reg_File.RegFile.Read_Regfile(File_Path, out File, out RegInfo_disp);

            if (!BaseUnit_Res) { MessageBox.Show("Error: Failed to Read Reg File"); }





            // --------------------------------
            rtxt_Console.Text = string.Empty;



            // --------------------------------
            string BaaseUnit_Cd = Reg_File.RegTool.Find(File, "BASE: ");

            // A missing line comes back as "NA" and is passed on unchanged, so the later tests can
            // still see that it was absent.
            if (BaaseUnit_Cd != "NA")
            {
                BaaseUnit_Cd = BaaseUnit_Cd.Remove(0, "BASE: ".Length);
                Reg_File.RegFile.DashRem(BaaseUnit_Cd, out BaaseUnit_Cd);   // Remove Dashes
            }

            // ---------------------------------
            string FunTrial_Content = Reg_File.RegTool.Find(File, "FUNTRIAL: ");

            if (FunTrial_Content != "NA")
            {
                FunTrial_Content = FunTrial_Content.Remove(0, "FUNTRIAL: ".Length);
                Reg_File.RegFile.DashRem(FunTrial_Content, out FunTrial_Content);   // Remove Dashes
            }

            // -------------------------------
            string SCope2D_Content = Reg_File.RegTool.Find(File, "SCOPES2D: ");

            if (SCope2D_Content != "NA")
            {
                SCope2D_Content = SCope2D_Content.Remove(0, "SCOPES2D: ".Length);
                Reg_File.RegFile.DashRem(SCope2D_Content, out SCope2D_Content);   // Remove Dashes
            }

            // ---------------------------------
            string SCope3D_Content = Reg_File.RegTool.Find(File, "SCOPES3D: ");

            if (SCope3D_Content != "NA")
            {
                SCope3D_Content = SCope3D_Content.Remove(0, "SCOPES3D: ".Length);
                Reg_File.RegFile.DashRem(SCope3D_Content, out SCope3D_Content);   // Remove Dashes
            }

            // FunTrial Test
            if (FunTrial_Content != "NA")
            {
                // A trial line takes precedence: the base and bundle lines are then not examined,
                // and only WFM, HST and RGBC are unlocked.
                SpecialTrialMode(true);

                Activate_Module("WFM: ");
                Activate_Module("HST: ");
                Activate_Module("RGBC: ");
            }
            else
            {
                if (BaaseUnit_Cd != "NA")
                {
                    // baseCode is rebuilt from the stored code before it is verified, so it holds
                    // the stored line even when the check below fails.
                    baseCode = "BASE: " + BaaseUnit_Cd;
                    string Store;
                    string Inspect = string.Empty;

                    bRegistared = true;

                    Code = BaaseUnit_Cd;
                    ba_code = Reg_File.RegFile.StringConvert(Code);
                    // The stored base code must decode to "BaseUnit" with the same argument
                    // Reg_P_RegEvent uses for a submitted base code.
                    Inspect = RegSys.RevKeyGen(ba_code, 90);

                    if (BaaseUnit_Cd != "NA" && "BaseUnit" == Inspect)
                    {
                        rtxt_Console.Text += "Base Activated\r\n";
                        bRegistared = true;
                        // A verified base unlocks RGBC only; the 2D and 3D bundles are then
                        // checked one after the other, independently.
                        Activate_Module("RGBC: ");

                        //--------------------
                        if (SCope2D_Content != "NA")
                        {
                            // Store keeps the dash-free code because SCope2D_Content is
                            // overwritten by its decoded word. A mismatch sets the result to false
                            // but keeps the unlocks already made.
                            Store = SCope2D_Content;
                            Code = SCope2D_Content;
                            ba_code = Reg_File.RegFile.StringConvert(Code);
                            SCope2D_Content = RegSys.RevKeyGen(ba_code, 45);
                            if ("SCOPES2D" == SCope2D_Content)
                            {
                                Activate_Module("SCOPES2D: ");
                                rtxt_Console.Text += "2D Scopes Activated\r\n";
                                Scope2DCode = Crypto.EncryptStringAES("SCOPES2D: " + Store, strKey);
                                // Scope2DCode ends as the "SCOPES2D: " line with the stored code,
                                // the form whose remainder LoadToolDisplaySet_intern compares to
                                // "NA".
                                Scope2DCode = "SCOPES2D: " + Store;
                            }
                            else { BaseUnit_Res = false; }
                        }


                        //-------------------
                        if (SCope3D_Content != "NA")
                        {
                            // Same steps for the 3D bundle, decoded with the argument used for
                            // SCOPES3D submissions.
                            Store = SCope3D_Content;
                            Code = SCope3D_Content;
                            ba_code = Reg_File.RegFile.StringConvert(Code);
                            SCope3D_Content = RegSys.RevKeyGen(ba_code, 61);
                            if ("SCOPES3D" == SCope3D_Content)
                            {
                                Activate_Module("SCOPES3D: ");
                                rtxt_Console.Text += "3D Scopes Activated\r\n";
                                Scope3DCode = Crypto.EncryptStringAES("SCOPES3D: " + Store, strKey);
                                Scope3DCode = "SCOPES3D: " + Store;
                            }
                            else { BaseUnit_Res = false; }
                        }
                    }
                }
            }

            rtxt_Console.Text += CS_NewLine;
            // The extracted codes are cleared before the result is returned.
            BaaseUnit_Cd = string.Empty;
            FunTrial_Content = string.Empty;
            SCope2D_Content = string.Empty;
            SCope3D_Content = string.Empty;

            return BaseUnit_Res;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Requests a full collection on every tick; GCCollectionMode.Optimized lets the
            // runtime skip it when it judges that a collection is not worthwhile.
            GC.Collect(GC.MaxGeneration, GCCollectionMode.Optimized);
        }
    }
}
