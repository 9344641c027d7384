/*
 * Connects the two display combo boxes to the scopes drawn on two OpenGL controls, enforces a
 * per-scope unlock flag, reloads the current image into both scopes, and keeps the display and
 * scope settings in a configuration file under the application folder. A combo index goes to
 * Tool_Display_Select. That method either writes a fallback index back into the combo box or
 * passes a scope mode to Tool_Display_Controls. Tool_Display_Controls switches the scope on MSD1
 * or MSD2, sets its projection, picks its stored config and saves. At start-up frmMain_Shown calls
 * Blank_Scopes and DoDefaultSettings, fixes the unlock flags and clears firstRun, and only after
 * that do mode changes reach the file. SaveConfiguration writes marked sections that
 * LoadConfiguration splits and hands to LoadToolDisplaySet and SetupScopes, falling back to
 * DoDefaultSettings on any error.
 */
using System;
using System.Windows.Forms;

namespace ImageAnalyzerGL
{
    using OpenTK;
    using ScopeGLTools;
    using ScopeGLTools3D;
    using ScopeGLTools.OpenGLTools;
    using System.Drawing;
    using System.Drawing.Imaging;
    using BitmapHeader;
    using System.IO;
    using System.Management;
    using System.Security.AccessControl;

    public partial class frmMain : Form
    {
        #region Tool_Display_Selected
        /// <summary>
        /// 0 = Null, switches to Off
        /// 6 = Off, OFF -2
        /// 12 = RGBC
        /// 7 = RGBC
        /// 14 = MAX ID
        /// 1 = WFM
        /// 2 = VTR
        /// 3 = RGB
        /// 4 = YUV
        /// 5 = HST
        /// 
        /// 8 = HWFM
        /// 9 = HVTR
        /// 10 = HRGB
        /// 11 = HYUV
        /// 13 = YUVC
        /// </summary>
        private void Tool_Display_Select(int index, Display_Select display)
        {
            // The index is a position in cbo_DispLeft or cbo_DispRight. Each case either applies a
            // scope mode to the given display through Tool_Display_Controls or writes a fallback
            // index into that display's combo box without applying anything. Locked 2D scopes (1
            // to 5) fall back to 6, and locked 3D and combined scopes (8 to 11, 13) fall back to
            // 12. For example, index 9 while bUnlockedHVTR is false logs a message and sets the
            // combo to 12. Every case breaks, so the image reload after the switch runs whichever
            // branch was taken.
            switch (index)
            {
                    #region Off null
                // Index 0 is the entry Blank_Scopes selects on both combo boxes; it applies no
                // mode itself and only moves the combo to Off (6).
                case (int)0:
                    rtxt_Console.Text += "Entry Null, Switching to Off\r\n";
                    if (display == Display_Select.Disp1)
                    {
                        this.cbo_DispLeft.SelectedIndex = (int)6;
                    }
                    else if (display == Display_Select.Disp2)
                    {
                        this.cbo_DispRight.SelectedIndex = (int)6;
                    }
                    break;
                #endregion
                #region RGBC null
                // Index 7 applies no mode and moves the combo to 12; index 14 below does the same
                // without writing to the console.
                case (int)7:
                    rtxt_Console.Text += "Entry Null, Switching to RGBC\r\n";
                    if (display == Display_Select.Disp1)
                    {
                        this.cbo_DispLeft.SelectedIndex = (int)12;
                    }
                    else if (display == Display_Select.Disp2)
                    {
                        this.cbo_DispRight.SelectedIndex = (int)12;
                    }
                    break;
                #endregion
                #region Max ID
                case (int)14:
                    if (display == Display_Select.Disp1)
                    {
                        this.cbo_DispLeft.SelectedIndex = (int)12;
                    }
                    else if (display == Display_Select.Disp2)
                    {
                        this.cbo_DispRight.SelectedIndex = (int)12;
                    }
                    break;
                #endregion
                #region WFM
                case (int)1:
                    // The unlock flags are assigned in DoDefaultSettings and frmMain_Shown; while
                    // a flag is false its mode is never passed to Tool_Display_Controls from this
                    // method.
                    if (bUnlockedWFM == true)
                    {
                        Tool_Display_Controls(ScopeBase.ScopeMode.MODE_WFM, display);
                    }
                    else
                    {
                        rtxt_Console.Text += "Scope is Locked, Switching to Off\r\n";
                        if (display == Display_Select.Disp1)
                        {
                            this.cbo_DispLeft.SelectedIndex = (int)6;
                        }
                        else if (display == Display_Select.Disp2)
                        {
                            this.cbo_DispRight.SelectedIndex = (int)6;
                        }
                    }
                    break;
                #endregion
                #region VTR
                case (int)2:
                    if (bUnlockedVTR == true)
                    {
                        Tool_Display_Controls(ScopeBase.ScopeMode.MODE_VTR, display);
                    }
                    else
                    {
                        rtxt_Console.Text += "Scope is Locked, Switching to Off\r\n";
                        if (display == Display_Select.Disp1)
                        {
                            this.cbo_DispLeft.SelectedIndex = (int)6;
                        }
                        else if (display == Display_Select.Disp2)
                        {
                            this.cbo_DispRight.SelectedIndex = (int)6;
                        }
                    }
                    break;
                #endregion
                #region RGB
                case (int)3:
                    if (bUnlockedRGB == true)
                    {
                        Tool_Display_Controls(ScopeBase.ScopeMode.MODE_RGB, display);
                    }
                    else
                    {
                        rtxt_Console.Text += "Scope is Locked, Switching to Off\r\n";
                        if (display == Display_Select.Disp1)
                        {
                            this.cbo_DispLeft.SelectedIndex = (int)6;
                        }
                        else if (display == Display_Select.Disp2)
                        {
                            this.cbo_DispRight.SelectedIndex = (int)6;
                        }
                    }
                    break;
                #endregion
                #region YUV
                case (int)4:
                    if (bUnlockedYUV == true)
                    {
                        Tool_Display_Controls(ScopeBase.ScopeMode.MODE_YUV, display);
                    }
                    else
                    {
                        rtxt_Console.Text += "Scope is Locked, Switching to Off\r\n";
                        if (display == Display_Select.Disp1)
                        {
                            this.cbo_DispLeft.SelectedIndex = (int)6;
                        }
                        else if (display == Display_Select.Disp2)
                        {
                            this.cbo_DispRight.SelectedIndex = (int)6;
                        }
                    }
                    break;
                #endregion

                #region HST
                case (int)5:
                    if (bUnlockedHST == true)
                    {
                        Tool_Display_Controls(ScopeBase.ScopeMode.MODE_HST, display);
                    }
                    else
                    {
                        rtxt_Console.Text += "Scope is Locked, Switching to Off\r\n";
                        if (display == Display_Select.Disp1)
                        {
                            this.cbo_DispLeft.SelectedIndex = (int)6;
                        }
                        else if (display == Display_Select.Disp2)
                        {
                            this.cbo_DispRight.SelectedIndex = (int)6;
                        }
                    }
                    break;
                #endregion
                #region Off
                // Off has no unlock flag, so of the two fallback targets, 6 and 12, only 6 always
                // reaches Tool_Display_Controls.
                case (int)6:
                    Tool_Display_Controls(ScopeBase.ScopeMode.MODE_OFF, display);
                    break;
                #endregion
                #region HWFM
                // From here on the fallback is 12 rather than 6, so a locked 3D scope lands on the
                // RGBC entry, which frmMain_Shown leaves unlocked.
                case (int)8:
                    if (bUnlockedHWFM == true)
                    {
                        Tool_Display_Controls(ScopeBase.ScopeMode.MODE_3D_WFM, display);
                    }
                    else
                    {
                        rtxt_Console.Text += "Scope is Locked, Switching to RGBC\r\n";
                        if (display == Display_Select.Disp1)
                        {
                            this.cbo_DispLeft.SelectedIndex = (int)12;
                        }
                        else if (display == Display_Select.Disp2)
                        {
                            this.cbo_DispRight.SelectedIndex = (int)12;
                        }
                    }
                    break;
                #endregion
                #region HVTR
                case (int)9:
                    if (bUnlockedHVTR == true)
                    {
                        Tool_Display_Controls(ScopeBase.ScopeMode.MODE_3D_VTR, display);
                    }
                    else
                    {
                        rtxt_Console.Text += "Scope is Locked, Switching to RGBC\r\n";
                        if (display == Display_Select.Disp1)
                        {
                            this.cbo_DispLeft.SelectedIndex = (int)12;
                        }
                        else if (display == Display_Select.Disp2)
                        {
                            this.cbo_DispRight.SelectedIndex = (int)12;
                        }
                    }
                    break;
                #endregion
                #region HRGB
                case (int)10:
                    if (bUnlockedHRGB == true)
                    {
                        Tool_Display_Controls(ScopeBase.ScopeMode.MODE_3D_RGB, display);
                    }
                    else
                    {
                        rtxt_Console.Text += "Scope is Locked, Switching to RGBC\r\n";
                        if (display == Display_Select.Disp1)
                        {
                            this.cbo_DispLeft.SelectedIndex = (int)12;
                        }
                        else if (display == Display_Select.Disp2)
                        {
                            this.cbo_DispRight.SelectedIndex = (int)12;
                        }
                    }
                    break;
                #endregion
                #region HYUV
                case (int)11:
                    if (bUnlockedHYUV == true)
                    {
                        Tool_Display_Controls(ScopeBase.ScopeMode.MODE_3D_YUV, display);
                    }
                    else
                    {
                        rtxt_Console.Text += "Scope is Locked, Switching to RGBC\r\n";
                        if (display == Display_Select.Disp1)
                        {
                            this.cbo_DispLeft.SelectedIndex = (int)12;
                        }
                        else if (display == Display_Select.Disp2)
                        {
                            this.cbo_DispRight.SelectedIndex = (int)12;
                        }
                    }
                    break;
                #endregion
                #region RGBC
                case (int)12:
                    if (bUnlockedRGBC == true)
                    {
                        Tool_Display_Controls(ScopeBase.ScopeMode.MODE_RGBC, display);
                    }
                    else
                    {
                        if (display == Display_Select.Disp1)
                        {
                            this.cbo_DispLeft.SelectedIndex = (int)12;
                        }
                        else if (display == Display_Select.Disp2)
                        {
                            this.cbo_DispRight.SelectedIndex = (int)12;
                        }
                    }
                    break;
                #endregion
                #region YUVC
                case (int)13:
                    if (bUnlockedYUVC == true)
                    {
                        Tool_Display_Controls(ScopeBase.ScopeMode.MODE_YUVC, display);
                    }
                    else
                    {
                        rtxt_Console.Text += "Scope is Locked, Switching to RGBC\r\n";
                        if (display == Display_Select.Disp1)
                        {
                            this.cbo_DispLeft.SelectedIndex = (int)12;
                        }
                        else if (display == Display_Select.Disp2)
                        {
                            this.cbo_DispRight.SelectedIndex = (int)12;
                        }
                    }
                    break;
                #endregion
                #region Unknown
                default:
                    rtxt_Console.Text += "Invalid Index, Selecting Off.\r\n";
                    break;
                    #endregion
            }

            // With no image chosen the mode change stands alone, and no pixel data or image size
            // is handed to the scopes.
            if (string.IsNullOrEmpty(TargetFilename))
            {
                return;
            }

            // The file is opened twice: once as a Bitmap for width, height and pixel bytes, and
            // once through Windows3XHeader for the bit depth in its header.
            Bitmap input = (Bitmap)Image.FromFile(this.TargetFilename);
            Windows3XHeader headerbmp = new Windows3XHeader(this.TargetFilename);

            ushort bpp = headerbmp.BitsPerPixel;

            // ImageToByte produces a byte array from the bitmap and ConvertArray transforms it;
            // the result stays in _imageTemp so both scopes can be given the same array below.
            _imageTemp = ImageToByte(input);
            _imageTemp = ConvertArray(_imageTemp);

            // Both scopes are sized to the image, not only the display whose mode changed. Width
            // and height are read here because the Bitmap is disposed on the next line.
            this.MSD1.scope.Init((uint)input.Width, (uint)input.Height);
            this.MSD2.scope.Init((uint)input.Width, (uint)input.Height);
            // Disposing the Bitmap releases the lock that Image.FromFile holds on the image file.
            input.Dispose();

            BitsPerPixelSetup(bpp);

            // The same converted array is assigned to both scopes after BitsPerPixelSetup has run
            // with the header's bit depth.
            this.MSD1.scope.HT_Byte = _imageTemp;
            this.MSD2.scope.HT_Byte = _imageTemp;

            // These ids match the tool numbers 1 and 2 that Tool_Display_Controls uses for the
            // left and right displays.
            this.MSD1.Thread_ID = 1;
            this.MSD2.Thread_ID = 2;
        }

        /// <summary>
        /// Applies one scope mode to one display: Disp1 uses MSD1, GLDisplay1 and tool number 1,
        /// Disp2 uses MSD2, GLDisplay2 and tool number 2, and any other display value changes
        /// nothing but still reaches the save at the end. The iConfig_3D slots are 0 RGBC, 1 YUVC,
        /// 2 HVTR, 3 HWFM, 4 HRGB and 5 HYUV, the same slots SaveConfiguration writes under those
        /// labels. Off and Trial select config 0. Modes with no case here, such as OSC, PPM and
        /// PHA, get no SelectConfig call.
        /// </summary>
        private void Tool_Display_Controls(ScopeBase.ScopeMode ScopeMode, Display_Select display)
        {
            uint toolNumber = 0;
            switch (display)
            {

                #region Left Display

                case Display_Select.Disp1:
                    {
                        toolNumber = 1;
                        // GLDisplay1 is passed by reference, so ChangeScope is able to assign a
                        // different control to the field; every later call goes through
                        // MSD1.scope.
                        MSD1.ChangeScope(ref GLDisplay1, ScopeMode);
                        // MakeCurrent binds this display's OpenGL context to the calling thread,
                        // so the projection set next and the later drawing act on the left control
                        // rather than on whichever context was current before.
                        this.MSD1.scope.GlControl.MakeCurrent();
                        // The projection is sized to the form control's current client pixel size.
                        this.MSD1.scope.SetupProjection(this.GLDisplay1.Size.Width, this.GLDisplay1.Size.Height);

                        // The update runs after the projection is set and before the stored config
                        // is selected for the new mode.
                        Scope_Update(1);

                        switch (ScopeMode)
                        {
                            #region 3D_OPTIONS
                            case ScopeBase.ScopeMode.MODE_OFF:
                                {
                                    this.MSD1.scope.SelectConfig(0);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_TRIAL:
                                {
                                    this.MSD1.scope.SelectConfig(0);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_RGBC:
                                {
                                    this.MSD1.scope.SelectConfig(iConfig_3D[0]);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_YUVC:
                                {
                                    this.MSD1.scope.SelectConfig(iConfig_3D[1]);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_3D_VTR:
                                {
                                    this.MSD1.scope.SelectConfig(iConfig_3D[2]);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_3D_WFM:
                                {
                                    this.MSD1.scope.SelectConfig(iConfig_3D[3]);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_3D_RGB:
                                {
                                    this.MSD1.scope.SelectConfig(iConfig_3D[4]);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_3D_YUV:
                                {
                                    this.MSD1.scope.SelectConfig(iConfig_3D[5]);
                                    break;
                                }
                            #endregion
                            case ScopeBase.ScopeMode.MODE_WFM:
                                    this.MSD1.scope.SelectConfig(iConfig_WFM);
                                    break;
                            case ScopeBase.ScopeMode.MODE_VTR:
                                    this.MSD1.scope.SelectConfig(iConfig_VTR);
                                    break;
                            case ScopeBase.ScopeMode.MODE_HST:
                                    this.MSD1.scope.SelectConfig(iConfig_HST);
                                    break;
                            case ScopeBase.ScopeMode.MODE_RGB:
                                    this.MSD1.scope.SelectConfig(iConfig_RGB);
                                    break;
                            case ScopeBase.ScopeMode.MODE_YUV:
                                    this.MSD1.scope.SelectConfig(iConfig_YUV);
                                    break;
                        }
                        // UpdateTools receives 1 here and 2 in the right-hand branch, while
                        // LoadConfiguration passes 0.
                        UpdateTools(toolNumber);
                        break;
                    }
                #endregion

                #region Right Display

                case Display_Select.Disp2:
                    {
                        toolNumber = 2;
                        // This branch repeats the left branch step for step with MSD2 and
                        // GLDisplay2, so a change to one branch has to be made in both to keep the
                        // displays consistent.
                        MSD2.ChangeScope(ref GLDisplay2, ScopeMode);
                        this.MSD2.scope.GlControl.MakeCurrent();
                        this.MSD2.scope.SetupProjection(this.GLDisplay2.Size.Width, this.GLDisplay2.Size.Height);

                        Scope_Update(2);

                        switch (ScopeMode)
                        {
                            #region 3D_OPTIONS
                            case ScopeBase.ScopeMode.MODE_OFF:
                                {
                                    this.MSD2.scope.SelectConfig(0);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_TRIAL:
                                {
                                    this.MSD2.scope.SelectConfig(0);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_RGBC:
                                {
                                    this.MSD2.scope.SelectConfig(iConfig_3D[0]);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_YUVC:
                                {
                                    this.MSD2.scope.SelectConfig(iConfig_3D[1]);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_3D_VTR:
                                {
                                    this.MSD2.scope.SelectConfig(iConfig_3D[2]);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_3D_WFM:
                                {
                                    this.MSD2.scope.SelectConfig(iConfig_3D[3]);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_3D_RGB:
                                {
                                    this.MSD2.scope.SelectConfig(iConfig_3D[4]);
                                    break;
                                }
                            case ScopeBase.ScopeMode.MODE_3D_YUV:
                                {
                                    this.MSD2.scope.SelectConfig(iConfig_3D[5]);
                                    break;
                                }
                            #endregion
                            case ScopeBase.ScopeMode.MODE_WFM:
                                this.MSD2.scope.SelectConfig(iConfig_WFM);
                                break;
                            case ScopeBase.ScopeMode.MODE_VTR:
                                this.MSD2.scope.SelectConfig(iConfig_VTR);
                                break;
                            case ScopeBase.ScopeMode.MODE_HST:
                                this.MSD2.scope.SelectConfig(iConfig_HST);
                                break;
                            case ScopeBase.ScopeMode.MODE_RGB:
                                this.MSD2.scope.SelectConfig(iConfig_RGB);
                                break;
                            case ScopeBase.ScopeMode.MODE_YUV:
                                this.MSD2.scope.SelectConfig(iConfig_YUV);
                                break;
                        }
                        UpdateTools(toolNumber);
                        break;

                        #endregion
                    }
            }

            // firstRun stays true until the end of frmMain_Shown, so modes applied during start-up
            // are not written. After that, every mode change that reaches this method rewrites the
            // configuration file.
            SaveConfiguration(!this.firstRun);
        }

        /// <summary>
        /// Selects the Null entry on both combo boxes and blanks both GL displays, pumping the
        /// message queue between steps. SaveConfig is only stored in bSaveConfig, and bReport
        /// decides whether progress lines go to the console.
        /// </summary>
        private void Blank_Scopes(Boolean SaveConfig = false, Boolean bReport = true)
        {
            this.bSaveConfig = SaveConfig;
            // Each of these loops calls Application.DoEvents repeatedly, so queued window messages
            // are handled before the next step; 65536, 16384 and 131072 are just repetition
            // counts.
            for (uint i = 0; i < 65536; ++i)
            {
                Application.DoEvents();
            }
            if (bReport == true)
            {
                rtxt_Console.Text = rtxt_Console.Text + "Initializing Tools.... \r\n";
            }
            // Index 0 is the Null entry that Tool_Display_Select turns into Off (6) for each
            // display.
            this.cbo_DispLeft.SelectedIndex = 0;
            this.cbo_DispRight.SelectedIndex = 0;

            for (uint i = 0; i < 16384; ++i)
            {
                Application.DoEvents();
            }

            if (bReport == true)
            {
                rtxt_Console.Text = rtxt_Console.Text + "Blanking Tool Screens.... \r\n";
            }
            // Each display has its own GL control, so its context is made current before
            // Render_Blanking draws into it.
            this.MSD1.scope.GlControl.MakeCurrent();
            this.MSD1.scope.Render_Blanking();
            this.MSD2.scope.GlControl.MakeCurrent();
            this.MSD2.scope.Render_Blanking();

            if (bReport == true)
            {
                rtxt_Console.Text = rtxt_Console.Text + "Tool Screens Blanked....\r\n\r\n";
            }
            for (uint i = 0; i < 131072; ++i)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Puts the tool options and display choices back to their defaults. bSave is stored in
        /// bSaveConfig and decides the final SaveConfiguration call. exception decides whether the
        /// console is replaced or appended to at the end.
        /// </summary>
        private void DoDefaultSettings(Boolean bSave = false, Boolean exception = false)
        {
            this.bSaveConfig = bSave;

            // These selections, left RGBC (12) and right Off (6), are made before the three flags
            // below are raised; the choice made after them is left WFM (1) and right RGBC (12).
            this.cbo_DispLeft.SelectedIndex = 12;
            this.cbo_DispRight.SelectedIndex = 6;

            // Only these three flags are assigned here; every other unlock flag keeps its current
            // value.
            bUnlockedWFM = true;
            bUnlockedHST = true;
            bUnlockedRGBC = true;

            // Update Scopes
            this.cbo_DispLeft.SelectedIndex = 1;
            this.cbo_DispRight.SelectedIndex = 12;

            rtxt_Console.Text += "Trial Version Launched\r\n";

            // A message pump follows each tool block, so the changes from one block are handled
            // before the next tool's controls are set.
            for (uint i = 0; i < 65536; ++i)
            {
                Application.DoEvents();
            }

            {
                // HWFM
                this.rbHD_HWFM.Checked = true;
                this.rbIRE_HWFM.Checked = true;
                this.cbHWFM_LineMode.Checked = true;
                // Each 3D tool's level-of-detail combo box is set to index 6 in its own block.
                this.cbo_LOD_HWFM.SelectedIndex = 6;
            }

            for (uint i = 0; i < 65536; ++i)
            {
                Application.DoEvents();
            }

            {
                // HVTR
                this.rbHD_HVTR.Checked = true;
                this.cbVTR_LineMode.Checked = true;
                this.cbVTR_Colour.Checked = true;
                this.cbHVTR_LineMode.Checked = true;
                this.cbo_LOD_HVTR.SelectedIndex = 6;
            }

            for (uint i = 0; i < 65536; ++i)
            {
                Application.DoEvents();
            }

            {
                // HRGB
                this.rbHD_HRGB.Checked = true;
                this.rbRGB_HRGB.Checked = true;
                this.cbRGB_QuadMode.Checked = false;
                this.cbHRGB_LineMode.Checked = true;
                this.cbo_LOD_HRGB.SelectedIndex = 6;
            }

            for (uint i = 0; i < 65536; ++i)
            {
                Application.DoEvents();
            }

            {
                // HYUV  
                this.rbIRE_HYUV.Checked = true;
                this.rbHD_HYUV.Checked = true;
                this.cbHYUV_LineMode.Checked = true;
                this.cbo_LOD_HYUV.SelectedIndex = 6;
            }

            for (uint i = 0; i < 65536; ++i)
            {
                Application.DoEvents();
            }

            {
                // HST
                this.rbHD_HST.Checked = true;
                this.cbo_LOD_HST.SelectedIndex = 6;
            }

            for (uint i = 0; i < 65536; ++i)
            {
                Application.DoEvents();
            }

            {
                // RGBC 
                this.cbRGBC_LineMode.Checked = true;
                this.cbo_LOD_HRGB.SelectedIndex = 6;
            }

            for (uint i = 0; i < 65536; ++i)
            {
                Application.DoEvents();
            }

            {
                // YUVC 
                this.rbHD_YUVC.Checked = true;
                this.cbYUVC_LineMode.Checked = true;
                this.cbo_LOD_HYUV.SelectedIndex = 6;
            }

            for (uint i = 0; i < 65536; ++i)
            {
                Application.DoEvents();
            }

            // The RGBC and YUVC level-of-detail combo boxes are set to 6 only here, after the last
            // message pump.
            this.cbo_LOD_RGBC.SelectedIndex = 6;
            this.cbo_LOD_YUVC.SelectedIndex = 6;
            this.rbHD_YUVC.Checked = true;

            // Sleep blocks the UI thread for 750 milliseconds, and no window messages are
            // processed during it.
            System.Threading.Thread.Sleep(750);

            // With exception false the console text is replaced, wiping earlier start-up lines.
            // With exception true, as in the LoadConfiguration fallback, the text is appended so
            // the error message stays visible.
            if (exception == false)
            {
                rtxt_Console.Text = "Base Initialisation Complete....\r\n";
            }
            else
            {
                rtxt_Console.Text += "Base Initialisation Complete....\r\n";
            }
            rtxt_Console.Text += "System is Reset: Using Default Settings \nTools Configured and ready....\r\n";
            rtxt_Console.Text += "\r\nTrial Version Running....\r\n\r\n";

            // Saves only when bSave was true; both frmMain_Shown and the LoadConfiguration
            // fallback pass false.
            SaveConfiguration(bSaveConfig);
        }

        /// <summary>
        /// Start-up sequence for the first showing of the form. It blanks both scopes and applies
        /// defaults without reports or saving, disables the start and stop buttons, then assigns
        /// every unlock flag. Because the flags are assigned after DoDefaultSettings, these values
        /// are the ones in force afterwards: WFM, HST and RGBC unlocked, every other scope locked.
        /// Last, it selects left WFM and right RGBC, hides the plugins button, clears firstRun and
        /// enables both combo boxes.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            Blank_Scopes(false, false);
            DoDefaultSettings(false, false);

            cmd_Scope_Start.Enabled = false;
            cmd_Scope_Stop.Enabled = false;

            bUnlockedWFM  = true; 
            bUnlockedVTR  = false;
            bUnlockedRGB  = false;
            bUnlockedYUV  = false;
            bUnlockedHST  = true;
            
            bUnlockedHWFM = false;
            bUnlockedHVTR = false;
            bUnlockedHRGB = false;
            bUnlockedHYUV = false;
            
            bUnlockedRGBC = true;
            bUnlockedYUVC = false;


            // These selections happen while firstRun is still true, so any mode they apply is not
            // saved.
            this.cbo_DispLeft.SelectedIndex = 1;
            this.cbo_DispRight.SelectedIndex = (int)12;

            this.cmd_Plugins.Visible = false;
            this.cbo_DispLeft.SelectedIndex = 1;

            // From this point Tool_Display_Controls saves after each mode change, and the combo
            // boxes become usable only now.
            this.firstRun = false;
            this.cbo_DispLeft.Enabled = true;
            this.cbo_DispRight.Enabled = true;
        }
        #endregion
        #region Disk_File_Configuration_Mgmt
        /// <summary>
        /// Reads the configuration file and applies it. Returns true when every step succeeds, or
        /// false after falling back to the default settings.
        /// </summary>
        public Boolean LoadConfiguration()
        {
            bool bReturn = true;
            string strReturn = string.Empty;
            FileStream FileReader = null;
            BinaryReader BinReader;

            string Data = string.Empty;

            string DispSettings = string.Empty;
            string ToolSettings = string.Empty;

            try
            {
                // The path is built by plain concatenation onto Application.StartupPath, the same
                // way SaveConfiguration builds it, so both methods address the same file.
                FileReader = new System.IO.FileStream(Application.StartupPath + CS_CONFIG_FILE, FileMode.Open);
                BinReader = new System.IO.BinaryReader(FileReader);
                // ReadString reads one length-prefixed string, which is the form
                // BinaryWriter.Write(string) produces in SaveConfiguration, so the whole file is
                // read as a single string.
                Data = BinReader.ReadString();

                BinReader.Close();
                FileReader.Close();

                // The display section runs from its marker up to the scopes marker, and the tool
                // section runs from the scopes marker to the end. For example, with the display
                // marker at 10 and the scopes marker at 30, DispSettings is the 20 characters
                // starting at 10. If either marker is missing, IndexOf gives -1, and the Substring
                // calls throw, as they do when the scopes marker comes first and the length is
                // negative; each case lands in the catch.
                int DispConfig = Data.IndexOf(CS_Sec_Display);
                int ScopeConfig = Data.IndexOf(CS_Sec_Scopes);

                DispSettings = Data.Substring(DispConfig, ScopeConfig - DispConfig);
                ToolSettings = Data.Substring(ScopeConfig);

                // Removing the marker leaves only the display lines, such as "WFM: \nRGBC: \n\n"
                // for left WFM and right RGBC.
                DispSettings = DispSettings.Substring(CS_Sec_Display.Length);

                // The displays are configured first, then the scope values, and UpdateTools(0)
                // runs only after both.
                LoadToolDisplaySet(DispSettings);

                strReturn += "Configured Display Tab\r\n\r\n";

                ToolSettings = ToolSettings.Substring(CS_Sec_Scopes.Length);

                // SetupScopes receives the "label: value" lines that SaveConfiguration wrote, such
                // as "WFM: 2".
                SetupScopes(ToolSettings);
                
                UpdateTools(0);

                strReturn += "Configured Scope Tabs\r\n\r\n";


                rtxt_Console.Text += strReturn;
            }
            catch
            {
                // The null check covers a failure in the FileStream constructor itself, such as a
                // missing file, when there is no stream to close.
                FileReader?.Close();
                rtxt_Console.Text += "!!!!File Processing Error - Can't process PrConfig.ini file. !!!!\r\n\r\n";
                // Passing exception true keeps the error line on the console, and bSave false
                // means the unreadable file is not rewritten by this fallback.
                DoDefaultSettings(false, true);
                rtxt_Console.Text += "Loading Default Settings\r\n\r\n";
                // Any failure inside the try, including one thrown by LoadToolDisplaySet,
                // SetupScopes or UpdateTools, ends here with false.
                return false;
            }
            return bReturn;
        }

        /// <summary>
        /// Writes the whole configuration when save is true and does nothing otherwise. It always
        /// returns true, and errors from creating or writing the file are not caught here, so they
        /// reach the caller.
        /// </summary>
        private bool SaveConfiguration(Boolean save = true)
        {
            bool bReturn = true;
            string strRetval = string.Empty;
            string strOut = string.Empty;
            if (save == true)
            {
                string BlockA = CS_Sec_Config;
                string BlockB = CS_Sec_Display;
                string BlockC = CS_Sec_Scopes;


                // The display section holds one IdentifyTool line per display, left first, for
                // example "WFM: \n" then "RGBC: \n"; LoadToolDisplaySet numbers them 1 and 2 in
                // this order.
                BlockB += "" + this.IdentifyTool(1) + "\n";
                BlockB += "" + this.IdentifyTool(2) + "\n";

                // The scope section holds one "label: value" line per tool; an iConfig_WFM of 2,
                // for example, writes "WFM: 2". The 3D lines read iConfig_3D with the same slot
                // mapping Tool_Display_Controls uses.
                BlockC += "WFM: " + this.iConfig_WFM + "\n";
                BlockC += "VTR: " + this.iConfig_VTR + "\n";
                BlockC += "RGB: " + this.iConfig_RGB + "\n";
                BlockC += "YUV: " + this.iConfig_YUV + "\n";
                BlockC += "HST: " + this.iConfig_HST + "\n";

                BlockC += "HWFM: " + this.iConfig_3D[3].ToString() + "\n";
                BlockC += "HVTR: " + this.iConfig_3D[2].ToString() + "\n";
                BlockC += "HRGB: " + this.iConfig_3D[4].ToString() + "\n";
                BlockC += "HYUV: " + this.iConfig_3D[5].ToString() + "\n";

                BlockC += "RGBC: " + this.iConfig_3D[0].ToString() + "\n";
                BlockC += "YUVC: " + this.iConfig_3D[1].ToString() + "\n";

                // FileMode.Create truncates an existing file, so each save replaces the previous
                // content completely.
                FileStream FileWriter = new System.IO.FileStream(Application.StartupPath + CS_CONFIG_FILE, FileMode.Create);
                BinaryWriter BinWriter = new System.IO.BinaryWriter(FileWriter);
                // The display marker is written before the scopes marker, which is the order
                // LoadConfiguration's Substring calls require.
                strOut = BlockA + "\n" + BlockB + "\n" + BlockC;
                BinWriter.Write(strOut);
                BinWriter.Close();
                FileWriter.Close();

                rtxt_Console.Text += strRetval;
            }
            return bReturn;
        }

        /// <summary>
        /// Returns the label for the scope mode shown on display ToolNumber, ending in a colon and
        /// a space. The 3D modes get H-prefixed labels, so MODE_3D_VTR gives "HVTR: ". An
        /// unrecognised mode logs an error and falls back to "WFM: " for tool 1 or "VTR: " for tool
        /// 2, and any tool number other than 1 or 2 gives "OFF: ".
        /// </summary>
        private string IdentifyTool(uint ToolNumber = 1)
        {
            string strReturn = string.Empty;
            if (ToolNumber == 1)
            {
                switch (this.MSD1.scope.ScopeOperationName)
                {
                    #region TOOL_NAMES
                    case ScopeBase.ScopeMode.MODE_OFF:
                        {
                            strReturn = "OFF: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_TRIAL:
                        {
                            strReturn = "TRIAL: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_RGBC:
                        {
                            strReturn = "RGBC: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_YUVC:
                        {
                            strReturn = "YUVC: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_3D_VTR:
                        {
                            strReturn = "HVTR: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_3D_WFM:
                        {
                            strReturn = "HWFM: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_3D_RGB:
                        {
                            strReturn = "HRGB: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_3D_YUV:
                        {
                            strReturn = "HYUV: ";
                            break;
                        }
                    #endregion
                    case ScopeBase.ScopeMode.MODE_WFM:
                        {
                            strReturn = "WFM: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_VTR:
                        {
                            strReturn = "VTR: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_HST:
                        {
                            strReturn = "HST: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_RGB:
                        {
                            strReturn = "RGB: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_YUV:
                        {
                            strReturn = "YUV: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_OSC:
                        {
                            strReturn = "OSC: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_PPM:
                        {
                            strReturn = "PPM: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_PHA:
                        {
                            strReturn = "PHA: ";
                            break;
                        }
                    default:
                        {
                            this.rtxt_Console.Text += "Error Detected: Tool 1, Not Configured, Defaulting to WFM.\r\n";
                            strReturn = "WFM: ";
                            break;
                        }
                }
            }
            else if (ToolNumber == 2)
            {
                // This table is the same as the one for tool 1 but reads MSD2, and only its
                // default label differs.
                switch (this.MSD2.scope.ScopeOperationName)
                {
                    #region TOOL_NAMES
                    case ScopeBase.ScopeMode.MODE_OFF:
                        {
                            strReturn = "OFF: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_TRIAL:
                        {
                            strReturn = "TRIAL: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_RGBC:
                        {
                            strReturn = "RGBC: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_YUVC:
                        {
                            strReturn = "YUVC: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_3D_VTR:
                        {
                            strReturn = "HVTR: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_3D_WFM:
                        {
                            strReturn = "HWFM: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_3D_RGB:
                        {
                            strReturn = "HRGB: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_3D_YUV:
                        {
                            strReturn = "HYUV: ";
                            break;
                        }
                    #endregion
                    case ScopeBase.ScopeMode.MODE_WFM:
                        {
                            strReturn = "WFM: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_VTR:
                        {
                            strReturn = "VTR: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_HST:
                        {
                            strReturn = "HST: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_RGB:
                        {
                            strReturn = "RGB: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_YUV:
                        {
                            strReturn = "YUV: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_OSC:
                        {
                            strReturn = "OSC: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_PPM:
                        {
                            strReturn = "PPM: ";
                            break;
                        }
                    case ScopeBase.ScopeMode.MODE_PHA:
                        {
                            strReturn = "PHA: ";
                            break;
                        }
                    default:
                        {
                            this.rtxt_Console.Text += "Error Detected: Tool 2, Not Configured, Defaulting to VTR\r\n";
                            strReturn = "VTR: ";
                            break;
                        }
                }
            }
            else
            {
                rtxt_Console.Text += "Error Detected: Invalid Tool Number used.";
                strReturn = "OFF: ";
            }
            return strReturn;
        }
        /// <summary>
        /// Splits the display section into lines and hands each line, numbered from 1, to
        /// LoadToolDisplaySet_intern.
        /// </summary>
        private void LoadToolDisplaySet(string ScopeOrder)
        {
            string ScopeMode = string.Empty;
            uint index = 1;
            // TrimEnd removes the trailing newlines and also the trailing space of the last label,
            // so "WFM: \nRGBC: \n\n" becomes "WFM: \nRGBC:".
            ScopeOrder = ScopeOrder.TrimEnd();
            do
            {
                if (ScopeOrder.IndexOf("\n") != -1)
                {
                    ScopeMode = ScopeOrder.Substring(0, ScopeOrder.IndexOf("\n"));
                    // The remainder still starts with the newline, and TrimStart removes it along
                    // with any blank lines, so the next pass begins at the next label.
                    ScopeOrder = ScopeOrder.Substring(ScopeOrder.IndexOf("\n"));
                    ScopeOrder = ScopeOrder.TrimStart();
                }
                else
                {
                    // The last line lost its trailing space to TrimEnd, and appending " " restores
                    // the "RGBC: " form the earlier lines keep. Trace: pass one gives "WFM: " with
                    // index 1, pass two gives "RGBC: " with index 2, and then the empty remainder
                    // ends the loop.
                    ScopeMode = ScopeOrder + " ";
                    ScopeOrder = string.Empty;
                }
                // Because the loop is a do-while, an empty display section still makes one call,
                // with index 1 and a ScopeMode of " ".
                LoadToolDisplaySet_intern(index, ref ScopeMode);
                index++;

            } while (ScopeOrder != string.Empty);
        }
        #endregion
    }
}
