/*
 * Runs a real-time render loop that feeds one converted image buffer to two scope displays, and
 * keeps per-scope configuration words that the luma and level-of-detail controls edit. The start
 * handler loads the selected file, converts its pixels into the shared _imageTemp array and
 * initialises both scopes with the image size and their GL control sizes. It then loops on the UI
 * thread, calling ST_Rendering each pass and pumping messages with Application.DoEvents, until
 * bRT_run is cleared by the stop handler, by the memory check or by too many failed frames.
 * Luma_Mode and LOD_Con each rewrite one 4-bit field of a scope's config word, call UpdateTools,
 * then print the affected config in hex through DisplayConfig.
 */
namespace ImageAnalyzerGL
{
    using OpenTK;
    using OpenTK.Graphics.OpenGL;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;

    /// <summary>
    /// MultiScope Logic .
    /// </summary>
    public partial class frmMain : Form
    {
        #region RealtimeThreading

        /// <summary>
        /// Sets up both scopes from TargetFilename and then blocks in the render loop until bRT_run
        /// turns false. Because the loop runs on the UI thread, the frequent Application.DoEvents
        /// calls are what let the Stop button and other controls respond while it spins.
        /// </summary>
        private void cmd_Scope_Start_Click(object sender, EventArgs e)
        {
            // With no file chosen nothing is loaded; the stop handler runs instead, which clears
            // bRT_run and re-enables the scope option controls.
            if (string.IsNullOrEmpty(TargetFilename))
            {
                rtxt_Console.Text += "No File has been selected.....\r\n";
                this.cmd_Scope_Stop_Click(sender, e);
                return;
            }

            // Open File for analysis.
            Bitmap img = (Bitmap)Image.FromFile(TargetFilename);

            //Sends Image Header to Byte Array
            BitmapHeader.Windows3XHeader imgHD = new BitmapHeader.Windows3XHeader(TargetFilename);
            // The bit depth comes from the file header, not from the Bitmap object, and is passed
            // to BitsPerPixelSetup once both scopes are initialised.
            ushort PixelSize = imgHD.BitsPerPixel;

            //Convert image
            _imageTemp = ImageToByte(img);
            // _imageTemp ends up holding the converted pixel bytes, and the same array reference
            // is handed to both scopes below and again on every frame.
            _imageTemp = this.ConvertArray(_imageTemp);

            //Scope 1 Init
            this.MSD1.scope.Init((uint)img.Width, (uint)img.Height);

            //Scope2 Init
            this.MSD2.scope.Init((uint)img.Width, (uint)img.Height);
            // The bitmap is only needed for its width and height, so it is disposed once both
            // scopes have been sized from it.
            img.Dispose();

            //Prime Projection
            this.MSD1.scope.SetupProjection(this.GLDisplay1.Width, this.GLDisplay1.Height);

            //Prime Projection
            this.MSD2.scope.SetupProjection(this.GLDisplay2.Width, this.GLDisplay2.Height);

            //Setup
            this.BitsPerPixelSetup(PixelSize);

            //Set Data to Scope1
            this.MSD1.scope.HT_Byte = _imageTemp;

            //Set Data to Scope2
            this.MSD2.scope.HT_Byte = _imageTemp;

            //Scope ID's
            this.MSD1.Thread_ID = 0x01;
            // Scope 1 gets ID 1 and scope 2 gets ID 2.
            this.MSD2.Thread_ID = 0x02;
            bool MemCleanUp = false;
            // Collects up to the form's own generation in optimized mode, so the runtime may skip
            // the collection; this happens before the working-set check starts sampling memory.
            GC.Collect(GC.GetGeneration(this), GCCollectionMode.Optimized);
            ulong WorkingSetKB = 0;

            this.rtxt_Console.Text += "Running Real Time Scope Processing....\r\n\r\n";
            // bRT_run is the only loop condition; it is cleared by cmd_Scope_Stop_Click, by the
            // memory-limit catch block, or by the skipped-frame limit.
            this.bRT_run = true;
            uint SkippedFrames = 0x00;

            // Only when scope 2 is in dual mode and firstRun is set are the display-2 tool
            // controls switched to the dual layout.
            if ((this.MSD2.scope.ScopeOperationName == ScopeGLTools.ScopeBase.ScopeMode.SCP_DUAL) && (this.firstRun))
            {
                Tool_Display_Controls(ScopeGLTools.ScopeBase.ScopeMode.SCP_DUAL, Display_Select.Disp2);
            }
            // Lets the console text and control changes paint before the loop takes over the
            // thread.
            Application.DoEvents();

            // The frame interval starts at 4·4·4·4·6 = 1536 passes; a message box is shown each
            // time the running count reaches it.
            uint intFrameReset = (4 * 4 * 4 * 4 * 6);
            uint intFrameReset_Running = 0;
            Random ranNum = new Random();
            Clipboard.Clear();
            do
            {
                try
                {
                    // Counts loop passes, not successful frames, because it is incremented before
                    // rendering and so also counts passes that later throw.
                    intFrameReset_Running += 0x01;
                    if (intFrameReset_Running >= intFrameReset)
                    {
                        MessageBox.Show("You can purchase the software at " + "\n" + "http://www.scopevendor.example/products/multiscopecompact/", "Trial Version");
                        // After each message the interval shrinks by 4 × a random value in 1..7
                        // (Random.Next excludes its upper bound), so by 4 to 28 passes, while it
                        // is still at least 96. For example 1536 can become 1508; once it falls
                        // below 96 it stays fixed, somewhere between 68 and 95.
                        intFrameReset_Running = 0x00;

                        //Decrement on multiple frames.
                        if (intFrameReset >= (4 * 4 * 6))
                        {
                            //Decrement and Randomize
                            intFrameReset -= ((uint)ranNum.Next(0x01, 0x08) * (0x04));
                        }
                    }

                    //Begin Thread/Single Render
                    ST_Rendering();

                    // Forces call to events bypassing behaviors
                    Application.DoEvents();

                    //Detect memory Leak
                    WorkingSetKB = (ulong)(Process.GetCurrentProcess().WorkingSet64 / 1024L);

                    //check per GB
                    float WorkingSetPercent = WorkingSetKB / 1048576F * 100.0F;

                    //Add to Status
                    lbl_mem.Text = WorkingSetPercent.ToString("F8");
                    // The label above shows the working set as a percentage of 1,048,576 KB (1
                    // GiB); for example a 524,288 KB working set reads as 50.00000000.
                    Application.DoEvents();

                    //Limit to 1GB (about).
                    if (WorkingSetKB >= 1048576ul)
                    {
                        // At 1,048,576 KB or more the pass ends through MemLeakException, which
                        // the first catch block turns into a full stop of the loop.
                        throw new MemLeakException("Possible Memory Leak Detected.");
                    }
                }
                catch (MemLeakException)
                {
                    //Clear Image from Memory
                    Clipboard.Clear();
                    // Clearing bRT_run here makes the do-while exit after this pass's final
                    // DoEvents.
                    this.bRT_run = false;
                    rtxt_Console.Text += "Crital Error Detected: Turning off Scopes and Preview window" + "\r\n";
                    rtxt_Console.Text += CS_NewLine;
                    rtxt_Console.Text += "Recommended Action(s): " + "\n" + "Reboot application " + "\n" + "if Detected again Reboot Computer.\r\n\r\n";
                    // Tells the code after the loop to disable both Start and Stop rather than
                    // just logging the stop.
                    MemCleanUp = true;
                }
                catch (Exception ex)
                {
                    //We Do not display this error on scope.....
                    //Trap the Error for what it is
                    SkippedFrames += 0x01;
                    // SkippedFrames is never reset during a run, so it counts every failed pass
                    // since Start, not consecutive failures.
                    this.rtxt_Console.Text += "Error Detected: " + ex.Message + " \nSkipping a frame of rendering in the Scope Tools.\r\n";
                    this.rtxt_Console.Text += "Skipped: " + SkippedFrames + " Frames (total) \r\n";
                    // The warning appears on every failed pass from ForcedScopeShutdown − 10
                    // onward, so up to ten times before the shutdown.
                    if (SkippedFrames >= (ForcedScopeShutdown - 10))
                    {
                        this.rtxt_Console.Text += "!! Approaching a Forcing Scope Tool Shutdown !! \r\n";
                    }

                    if (SkippedFrames >= ForcedScopeShutdown)
                    {
                        this.rtxt_Console.Text += "Forcing Scope Tool Shutdown\r\n";

                        this.rtxt_Console.Text += "Forcing Default Settings\r\n";
                        // Reaching ForcedScopeShutdown ends the loop the same way Stop does, but
                        // without disabling the buttons.
                        this.bRT_run = false;
                    }
                    rtxt_Console.Text += CS_NewLine;
                }

                //Windows Response Update
                Application.DoEvents();
            } while (this.bRT_run);

            //Reset Logic settings
            if (MemCleanUp)
            {
                // After a memory stop both buttons are left disabled, so neither the loop nor the
                // stop handler can be started from them again.
                cmd_Scope_Start.Enabled = false;
                cmd_Scope_Stop.Enabled = false;
                return;
            }
            // Reached on a normal stop or a forced frame-limit stop.
            this.rtxt_Console.Text += "Stopping Real Time Scope Processing\r\n";

            //Clear Image from Memory
            Clipboard.Clear();
        }

        /// <summary>
        /// Multi-threaded Rendering
        /// </summary>
        private void HT_Rendering(bool bRenderOrderReverse)
        {
            // Services each scope whose worker thread is not running: it makes that scope's GL
            // context current on the calling thread, renders, assigns the shared buffer, and
            // starts a fresh thread on HT_ScopeStart1 or HT_ScopeStart2. The flag only chooses
            // whether scope 1 or scope 2 is handled first. HT_Scope1 and HT_Scope2 must already
            // hold Thread objects, because IsAlive is read before either is replaced.
            if (!bRenderOrderReverse)
            {
                //--Thread Control, Scope 1--//
                if (!this.HT_Scope1.IsAlive)
                {
                    // The GL context must be current on this thread before HT_Render issues GL
                    // calls for scope 1.
                    this.MSD1.scope.GlControl.MakeCurrent();

                    this.MSD1.scope.HT_Render();
                    // The buffer is reassigned after rendering, so the worker thread started next
                    // sees _imageTemp.
                    this.MSD1.scope.HT_Byte = _imageTemp;

                    //Start Delegate
                    this.HT_Scope1 = new Thread(this.HT_ScopeStart1);
                    //Begin Thread
                    this.HT_Scope1.Start();
                }
                //--Thread Control, Scope 2--//
                if (!this.HT_Scope2.IsAlive)
                {
                    // Switches the current GL context to scope 2's control before its render,
                    // since scope 1's context may still be current from the block above.
                    this.MSD2.scope.GlControl.MakeCurrent();

                    this.MSD2.scope.HT_Render();
                    this.MSD2.scope.HT_Byte = _imageTemp;

                    //Start Delegate
                    this.HT_Scope2 = new Thread(this.HT_ScopeStart2);
                    //Begin Thread
                    this.HT_Scope2.Start();
                }
            }
            else if (bRenderOrderReverse)
            {
                //--Thread Control, Scope 2--//
                if (!this.HT_Scope2.IsAlive)
                {
                    // Reverse order: scope 2 is checked and restarted before scope 1, otherwise
                    // the steps match the branch above.
                    this.MSD2.scope.GlControl.MakeCurrent();

                    this.MSD2.scope.HT_Render();
                    this.MSD2.scope.HT_Byte = _imageTemp;

                    //Start Delegate
                    this.HT_Scope2 = new Thread(this.HT_ScopeStart2);
                    //Begin Thread
                    this.HT_Scope2.Start();
                }
                //--Thread Control, Scope 1--//
                if (!this.HT_Scope1.IsAlive)
                {
                    this.MSD1.scope.GlControl.MakeCurrent();

                    this.MSD1.scope.HT_Render();
                    this.MSD1.scope.HT_Byte = _imageTemp;

                    //Start Delegate
                    this.HT_Scope1 = new Thread(this.HT_ScopeStart1);
                    //Begin Thread
                    this.HT_Scope1.Start();
                }
            }
        }

        /// <summary>
        /// Renders both scopes one after another on the calling thread, with no worker threads.
        /// Each scope gets the buffer, has its GL context made current, prepares its data and then
        /// draws.
        /// </summary>
        private void ST_Rendering()
        {
            //--Thread Control, Scope 1--//
            this.MSD1.scope.HT_Byte = _imageTemp;
            // Both scopes share this thread, so without MakeCurrent the prep and render calls
            // would target whichever context was last made current, here scope 2's from the
            // previous frame.
            this.MSD1.scope.GlControl.MakeCurrent();
            this.MSD1.scope.HT_DataPrep();
            this.MSD1.scope.HT_Render();

            //--Thread Control, Scope 2--//
            this.MSD2.scope.HT_Byte = _imageTemp;
            // Switches back to scope 2's context after scope 1 has drawn, for the same reason as
            // above.
            this.MSD2.scope.GlControl.MakeCurrent();
            this.MSD2.scope.HT_DataPrep();
            this.MSD2.scope.HT_Render();
        }

        #endregion

        #region RealtimeControls

        /// <summary>
        /// Only clears the loop flag; the running loop in cmd_Scope_Start_Click notices it at the
        /// end of its current pass. It then re-enables the option controls by calling
        /// Scope_Con_Lock with its default argument.
        /// </summary>
        private void cmd_Scope_Stop_Click(object sender, EventArgs e)
        {
            this.bRT_run = false;
            this.Scope_Con_Lock();
        }

        /// <summary>
        /// Enables or disables the level-of-detail combo boxes and mode checkboxes together:
        /// passing true disables them, and the default false enables them.
        /// </summary>
        private void Scope_Con_Lock(bool Lockit = false)
        {
            bool lockB = !Lockit;

            this.cbo_LOD_HWFM.Enabled = lockB;
            this.cbo_LOD_HVTR.Enabled = lockB;
            this.cbo_LOD_HRGB.Enabled = lockB;
            this.cbo_LOD_HYUV.Enabled = lockB;
            this.cbo_LOD_HST.Enabled = lockB;
            this.cbo_LOD_RGBC.Enabled = lockB;
            this.cbo_LOD_YUVC.Enabled = lockB;
            this.cbRGBC_LineMode.Enabled = lockB;
            this.cbYUVC_LineMode.Enabled = lockB;
            this.cbWFM_ChromaMode.Enabled = lockB;
            this.cbVTR_Colour.Enabled = lockB;
            this.cbVTR_LineMode.Enabled = lockB;
            this.cbRGB_BlendMode.Enabled = lockB;
            this.cbRGB_QuadMode.Enabled = lockB;
        }

        #endregion

        /// <summary>
        /// Appends config lines in hex to the console. 0 lists every config word, 1 or 2 lists only
        /// the word for that scope's current mode, and any other number appends nothing.
        /// </summary>
        private void DisplayConfig(uint ScopeNumber = 0x00)
        {
            // The whole text is built in a local string and written back once at the end, so the
            // console is updated in one assignment.
            string txtTemp = this.rtxt_Console.Text;

            switch (ScopeNumber)
            {
                // Dumps the five 2D words, then the six entries of iConfig_3D. The index mapping
                // is 0 RGBC, 1 YUVC, 2 HVTR, 3 HWFM, 4 HRGB, 5 HYUV, the same mapping Luma_Mode
                // and LOD_Con use.
                case 0:
                    txtTemp += "WFM Config = ";
                    txtTemp += Convert.ToString(this.iConfig_WFM, 16);
                    txtTemp += "\r\n";
                    txtTemp += "VTR Config = ";
                    txtTemp += Convert.ToString(this.iConfig_VTR, 16);
                    txtTemp += "\r\n";
                    txtTemp += "RGB Config = ";
                    txtTemp += Convert.ToString(this.iConfig_RGB, 16);
                    txtTemp += "\r\n";
                    txtTemp += "YUV Config = ";
                    txtTemp += Convert.ToString(this.iConfig_YUV, 16);
                    txtTemp += "\r\n";
                    txtTemp += "HST Config = ";
                    txtTemp += Convert.ToString(this.iConfig_HST, 16);
                    txtTemp += "\r\n\r\n";

                    txtTemp += "HWFM Config = ";
                    // Printed out of index order so that each H-mode line sits in the same
                    // position as its 2D counterpart above.
                    txtTemp += Convert.ToString(this.iConfig_3D[3], 16);
                    txtTemp += "\r\n";
                    txtTemp += "HVTR Config = ";
                    txtTemp += Convert.ToString(this.iConfig_3D[2], 16);
                    txtTemp += "\r\n";
                    txtTemp += "HRGB Config = ";
                    txtTemp += Convert.ToString(this.iConfig_3D[4], 16);
                    txtTemp += "\r\n";
                    txtTemp += "HYUV Config = ";
                    txtTemp += Convert.ToString(this.iConfig_3D[5], 16);
                    txtTemp += "\r\n";
                    txtTemp += "RGBC Config = ";
                    txtTemp += Convert.ToString(this.iConfig_3D[0], 16);
                    txtTemp += "\r\n";
                    txtTemp += "YUVC Config = ";
                    txtTemp += Convert.ToString(this.iConfig_3D[1], 16);
                    txtTemp += "\r\n\r\n";
                    break;
                // Selects the line by scope 1's current mode; for example SCP_HVTR prints
                // iConfig_3D[2].
                case 0x01: // Single
                    switch (this.MSD1.scope.ScopeOperationName)
                    {
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_OFF:
                            txtTemp += "Off Config = ";
                            txtTemp += Convert.ToString(0x00, 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        // Dual, XYZ, CXY, UVY, UEY and STE modes have no config word here, so they
                        // add nothing.
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_DUAL:
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_RGBC:
                            txtTemp += "RGBC Config = ";
                            txtTemp += Convert.ToString(this.iConfig_3D[0], 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_YUVC:
                            txtTemp += "YUVC Config = ";
                            txtTemp += Convert.ToString(this.iConfig_3D[1], 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_HVTR:
                            txtTemp += "HVTR Config = ";
                            txtTemp += Convert.ToString(this.iConfig_3D[2], 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_HWFM:
                            txtTemp += "HWFM Config = ";
                            txtTemp += Convert.ToString(this.iConfig_3D[3], 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_HRGB:
                            txtTemp += "HRGB Config = ";
                            txtTemp += Convert.ToString(this.iConfig_3D[4], 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_HYUV:
                            txtTemp += "HYUV Config = ";
                            txtTemp += Convert.ToString(this.iConfig_3D[5], 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_XYZ:
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_CXY:
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_UVY:
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_UEY:
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_STE:
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_WFM:
                            txtTemp += "WFM Config = ";
                            txtTemp += Convert.ToString(this.iConfig_WFM, 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_VTR:
                            txtTemp += "VTR Config = ";
                            txtTemp += Convert.ToString(this.iConfig_VTR, 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_HST:
                            txtTemp += "HST Config = ";
                            txtTemp += Convert.ToString(this.iConfig_HST, 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_RGB:
                            txtTemp += "RGB Config = ";
                            txtTemp += Convert.ToString(this.iConfig_RGB, 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_YUV:
                            txtTemp += "YUV Config = ";
                            txtTemp += Convert.ToString(this.iConfig_YUV, 16);
                            txtTemp += "\r\n\r\n";
                            break;
                    }
                    break;
                // Same table as case 1 but keyed on scope 2's current mode.
                case 0x02: // Single
                    switch (this.MSD2.scope.ScopeOperationName)
                    {
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_OFF:
                            txtTemp += "Off Config = ";
                            txtTemp += Convert.ToString(0x00, 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_DUAL:
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_RGBC:
                            txtTemp += "RGBC Config = ";
                            txtTemp += Convert.ToString(this.iConfig_3D[0], 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_YUVC:
                            txtTemp += "YUVC Config = ";
                            txtTemp += Convert.ToString(this.iConfig_3D[1], 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_HVTR:
                            txtTemp += "HVTR Config = ";
                            txtTemp += Convert.ToString(this.iConfig_3D[2], 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_HWFM:
                            txtTemp += "HWFM Config = ";
                            txtTemp += Convert.ToString(this.iConfig_3D[3], 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_HRGB:
                            txtTemp += "HRGB Config = ";
                            txtTemp += Convert.ToString(this.iConfig_3D[4], 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_HYUV:
                            txtTemp += "HYUV Config = ";
                            txtTemp += Convert.ToString(this.iConfig_3D[5], 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_XYZ:
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_CXY:
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_UVY:
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_UEY:
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_STE:
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_WFM:
                            txtTemp += "WFM Config = ";
                            txtTemp += Convert.ToString(this.iConfig_WFM, 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_VTR:
                            txtTemp += "VTR Config = ";
                            txtTemp += Convert.ToString(this.iConfig_VTR, 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_HST:
                            txtTemp += "HST Config = ";
                            txtTemp += Convert.ToString(this.iConfig_HST, 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_RGB:
                            txtTemp += "RGB Config = ";
                            txtTemp += Convert.ToString(this.iConfig_RGB, 16);
                            txtTemp += "\r\n\r\n";
                            break;
                        case ScopeGLTools.ScopeBase.ScopeMode.SCP_YUV:
                            txtTemp += "YUV Config = ";
                            txtTemp += Convert.ToString(this.iConfig_YUV, 16);
                            txtTemp += "\r\n\r\n";
                            break;
                    }
                    break;
            }

            // Writing Text replaces the console contents with the old text plus the new lines.
            this.rtxt_Console.Text = txtTemp;
        }

        //Default Luma Mode
        private void Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode ScopeMode, ScopeGLTools.ScopeBase.LumaMode LumaMode)
        {
            // Stays 0 if the luma mode is not one of the three handled cases.
            uint Luma = 0x00;

            //Assign to Luma
            switch (LumaMode)
            {
                case ScopeGLTools.ScopeBase.LumaMode.SD_Luma0_255: //SD
                    Luma = 0x1; // 709
                    break;
                case ScopeGLTools.ScopeBase.LumaMode.SD_Luma1_254: //SD
                    Luma = 0x2; // STD
                    break;
                case ScopeGLTools.ScopeBase.LumaMode.SD_LumaM16_239: //SD
                    Luma = 0x3; // 601
                    break;
                // For any other luma mode a message box is shown, and the code then carries on
                // with Luma still 0. The target word's low nibble is therefore cleared to 0 below.
                default:
                    //Assign Something at first
                    System.Windows.Forms.MessageBox.Show("Program Error", "Program Error: Luma Code");
                    break;
            }
            //Assign Bit Level
            switch (ScopeMode)
            {
                // The luma code lives in bits 0–3: the mask keeps bits 4–15 and clears the low
                // nibble before the OR. For example, 0x0035 with code 0x2 becomes 0x0032. The mask
                // also drops any bits above 15.
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_WFM:
                    this.iConfig_WFM = this.iConfig_WFM & 0xFFF0;
                    this.iConfig_WFM = this.iConfig_WFM | Luma;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_VTR:
                    this.iConfig_VTR = this.iConfig_VTR & 0xFFF0;
                    this.iConfig_VTR = this.iConfig_VTR | Luma;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_RGB:
                    this.iConfig_RGB = this.iConfig_RGB & 0xFFF0;
                    this.iConfig_RGB = this.iConfig_RGB | Luma;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_YUV:
                    this.iConfig_YUV = this.iConfig_YUV & 0xFFF0;
                    this.iConfig_YUV = this.iConfig_YUV | Luma;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_HST:
                    this.iConfig_HST = this.iConfig_HST & 0xFFF0;
                    this.iConfig_HST = this.iConfig_HST | Luma;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_HWFM:
                    this.iConfig_3D[3] = this.iConfig_3D[3] & 0xFFF0;
                    this.iConfig_3D[3] = this.iConfig_3D[3] | Luma;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_HVTR:
                    this.iConfig_3D[2] = this.iConfig_3D[2] & 0xFFF0;
                    this.iConfig_3D[2] = this.iConfig_3D[2] | Luma;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_HRGB:
                    this.iConfig_3D[4] = this.iConfig_3D[4] & 0xFFF0;
                    this.iConfig_3D[4] = this.iConfig_3D[4] | Luma;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_HYUV:
                    this.iConfig_3D[5] = this.iConfig_3D[5] & 0xFFF0;
                    this.iConfig_3D[5] = this.iConfig_3D[5] | Luma;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_RGBC:
                    this.iConfig_3D[0] = this.iConfig_3D[0] & 0xFFF0;
                    this.iConfig_3D[0] = this.iConfig_3D[0] | Luma;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_YUVC:
                    this.iConfig_3D[1] = this.iConfig_3D[1] & 0xFFF0;
                    this.iConfig_3D[1] = this.iConfig_3D[1] | Luma;
                    break;
                default:
                    //Assign Something at first
                    System.Windows.Forms.MessageBox.Show("Program Error", "Program Error: Scope Code");
                    break;
            }
            // UpdateTools runs after the word changes and before anything is printed.
            this.UpdateTools();

            //Bypass the lookup to check if the target scope is true
            if ((this.MSD1.scope.ScopeOperationName == ScopeMode) || (this.MSD2.scope.ScopeOperationName == ScopeMode))
            {
                // Each scope currently showing the edited mode gets its own config line. Unlike
                // LOD_Con there is no fallback full dump when neither scope shows that mode.
                if (this.MSD1.scope.ScopeOperationName == ScopeMode)
                    this.DisplayConfig(0x01);
                if (this.MSD2.scope.ScopeOperationName == ScopeMode)
                    this.DisplayConfig(0x02);
            }
        }

        #region Luma Mode Controls

        #region Luma_Loss

        /// <summary>
        /// Radio buttons raise CheckedChanged on both the newly checked and the unchecked button,
        /// so the Checked test makes only the selected one act. This HD button writes luma code 0x2
        /// into both the 2D and H waveform words, which keeps the pair in step.
        /// </summary>
        private void rbHD_HWFM_CheckedChanged(object sender, EventArgs e)
        {
            //Check
            if (this.rbHD_HWFM.Checked)
            {
                // The 2D word is written first, and each call prints its own config line if a
                // scope is showing that mode.
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_WFM, ScopeGLTools.ScopeBase.LumaMode.SD_Luma1_254);
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_HWFM, ScopeGLTools.ScopeBase.LumaMode.SD_Luma1_254);
            }
        }

        private void rbSD_HWFM_CheckedChanged(object sender, EventArgs e)
        {
            //Check
            if (this.rbSD_HWFM.Checked)
            {
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_WFM, ScopeGLTools.ScopeBase.LumaMode.SD_LumaM16_239);
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_HWFM, ScopeGLTools.ScopeBase.LumaMode.SD_LumaM16_239);
            }
        }

        private void rbHD_HVTR_CheckedChanged(object sender, EventArgs e)
        {
            //Check
            if (this.rbHD_HVTR.Checked)
            {
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_VTR, ScopeGLTools.ScopeBase.LumaMode.SD_Luma1_254);
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_HVTR, ScopeGLTools.ScopeBase.LumaMode.SD_Luma1_254);
            }
        }

        private void rbSD_HVTR_CheckedChanged(object sender, EventArgs e)
        {
            //Check
            if (this.rbSD_HVTR.Checked)
            {
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_VTR, ScopeGLTools.ScopeBase.LumaMode.SD_LumaM16_239);
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_HVTR, ScopeGLTools.ScopeBase.LumaMode.SD_LumaM16_239);
            }
        }

        private void rbHD_HRGB_CheckedChanged(object sender, EventArgs e)
        {
            //Check
            if (this.rbHD_HRGB.Checked)
            {
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_RGB, ScopeGLTools.ScopeBase.LumaMode.SD_Luma1_254);
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_HRGB, ScopeGLTools.ScopeBase.LumaMode.SD_Luma1_254);
            }
        }

        private void rbSD_HRGB_CheckedChanged(object sender, EventArgs e)
        {
            //Check
            if (this.rbSD_HRGB.Checked)
            {
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_RGB, ScopeGLTools.ScopeBase.LumaMode.SD_LumaM16_239);
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_HRGB, ScopeGLTools.ScopeBase.LumaMode.SD_LumaM16_239);
            }
        }

        private void rbHD_HYUV_CheckedChanged(object sender, EventArgs e)
        {
            //Check
            if (this.rbHD_HYUV.Checked)
            {
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_YUV, ScopeGLTools.ScopeBase.LumaMode.SD_Luma1_254);
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_HYUV, ScopeGLTools.ScopeBase.LumaMode.SD_Luma1_254);
            }
        }

        private void rbSD_HYUV_CheckedChanged(object sender, EventArgs e)
        {
            //Check
            if (this.rbSD_HYUV.Checked)
            {
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_YUV, ScopeGLTools.ScopeBase.LumaMode.SD_LumaM16_239);
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_HYUV, ScopeGLTools.ScopeBase.LumaMode.SD_LumaM16_239);
            }
        }

        /// <summary>
        /// The YUVC and HST luma buttons update only their own config word, since they have no 2D/H
        /// pair.
        /// </summary>
        private void rbSD_YUVC_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbSD_YUVC.Checked)
            {
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_YUVC, ScopeGLTools.ScopeBase.LumaMode.SD_LumaM16_239);
            }
        }

        private void rbHD_YUVC_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbHD_YUVC.Checked)
            {
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_YUVC, ScopeGLTools.ScopeBase.LumaMode.SD_Luma1_254);
            }
        }

        /// <summary>
        /// HD selects luma code 0x2 for the histogram word.
        /// </summary>
        private void rbHD_HST_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbHD_HST.Checked)
            {
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_HST, ScopeGLTools.ScopeBase.LumaMode.SD_Luma1_254);
            }
        }

        private void rbSD_HST_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbSD_HST.Checked)
            {
                this.Luma_Mode(ScopeGLTools.ScopeBase.ScopeMode.SCP_HST, ScopeGLTools.ScopeBase.LumaMode.SD_LumaM16_239);
            }
        }

        #endregion

        /// <summary>
        /// LOD Control
        /// </summary>
        private void LOD_Con(ScopeGLTools.ScopeBase.ScopeMode ScopeMode, uint uiLOD_Selected)
        {
            // LOD_Con stores the level of detail in bits 4–7 of the target config word, so a combo
            // index of 0..10 becomes that index shifted left by 4. For example, index 3 gives
            // 0x30.
            uint Lod = 0x00;
            // An index outside 0..10 matches no case and leaves Lod at 0. This includes
            // SelectedIndex −1 cast to uint, which is 0xFFFFFFFF.
            switch (uiLOD_Selected)
            {
                case 0x00: // None
                    Lod = 0x00;
                    break;
                case 0x01: // 2
                    Lod = (0x01 << 4);
                    break;
                case 0x02: // 4
                    Lod = (0x02 << 4);
                    break;
                case 0x03: // 6
                    Lod = (0x03 << 4);
                    break;
                case 0x04: // 8
                    Lod = (0x04 << 4);
                    break;
                case 0x05: // 10
                    Lod = (0x05 << 4);
                    break;
                case 0x06: // 12
                    Lod = (0x06 << 4);
                    break;
                case 0x07: // 14
                    Lod = (0x07 << 4);
                    break;
                case 0x08: // 16
                    Lod = (0x08 << 4);
                    break;
                case 0x09: // 18
                    Lod = (0x09 << 4);
                    break;
                case 0x0A: // 20
                    Lod = (0x0A << 4);
                    break;
            }
            //Assign Bit Level
            switch (ScopeMode)
            {
                // Mask 0xFF0F clears only bits 4–7 and bits above 15, so the luma nibble set by
                // Luma_Mode survives. For example, 0x0032 with Lod 0x50 becomes 0x0052.
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_WFM:
                    this.iConfig_WFM = this.iConfig_WFM & 0xFF0F;
                    this.iConfig_WFM = this.iConfig_WFM | Lod;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_VTR:
                    this.iConfig_VTR = this.iConfig_VTR & 0xFF0F;
                    this.iConfig_VTR = this.iConfig_VTR | Lod;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_RGB:
                    this.iConfig_RGB = this.iConfig_RGB & 0xFF0F;
                    this.iConfig_RGB = this.iConfig_RGB | Lod;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_YUV:
                    this.iConfig_YUV = this.iConfig_YUV & 0xFF0F;
                    this.iConfig_YUV = this.iConfig_YUV | Lod;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_HST:
                    this.iConfig_HST = this.iConfig_HST & 0xFF0F;
                    this.iConfig_HST = this.iConfig_HST | Lod;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_HWFM:
                    this.iConfig_3D[3] = this.iConfig_3D[3] & 0xFF0F;
                    this.iConfig_3D[3] = this.iConfig_3D[3] | Lod;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_HVTR:
                    this.iConfig_3D[2] = this.iConfig_3D[2] & 0xFF0F;
                    this.iConfig_3D[2] = this.iConfig_3D[2] | Lod;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_HRGB:
                    this.iConfig_3D[4] = this.iConfig_3D[4] & 0xFF0F;
                    this.iConfig_3D[4] = this.iConfig_3D[4] | Lod;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_HYUV:
                    this.iConfig_3D[5] = this.iConfig_3D[5] & 0xFF0F;
                    this.iConfig_3D[5] = this.iConfig_3D[5] | Lod;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_RGBC:
                    this.iConfig_3D[0] = this.iConfig_3D[0] & 0xFF0F;
                    this.iConfig_3D[0] = this.iConfig_3D[0] | Lod;
                    break;
                case ScopeGLTools.ScopeBase.ScopeMode.SCP_YUVC:
                    this.iConfig_3D[1] = this.iConfig_3D[1] & 0xFF0F;
                    this.iConfig_3D[1] = this.iConfig_3D[1] | Lod;
                    break;
                default:
                    //Assign Something at first
                    System.Windows.Forms.MessageBox.Show("Program Error", "Program Error: Scope Code");
                    break;
            }
            // As in Luma_Mode, the tools are refreshed before any config is printed.
            this.UpdateTools();
            //Bypass the lookup to check if the target scope is true
            if ((this.MSD1.scope.ScopeOperationName == ScopeMode) || (this.MSD2.scope.ScopeOperationName == ScopeMode))
            {
                if (this.MSD1.scope.ScopeOperationName == ScopeMode)
                    this.DisplayConfig(0x01);
                if (this.MSD2.scope.ScopeOperationName == ScopeMode)
                    this.DisplayConfig(0x02);
            }
            else
            {
                // When neither scope shows the edited mode, every config word is printed instead,
                // so the change is still visible in the console.
                this.DisplayConfig(0x00);
            }
        }
        #region LOD_Controls

        /// <summary>
        /// The histogram level of detail has no 2D/H pair, so it updates just one word.
        /// </summary>
        private void cbo_LOD_HST_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LOD_Con(ScopeGLTools.ScopeBase.ScopeMode.SCP_HST, (uint)this.cbo_LOD_HST.SelectedIndex);
        }

        /// <summary>
        /// One combo drives both the H and 2D waveform words, so both always share the same level
        /// of detail. Each call may print its own config lines.
        /// </summary>
        private void cbo_LOD_HWFM_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LOD_Con(ScopeGLTools.ScopeBase.ScopeMode.SCP_HWFM, (uint)this.cbo_LOD_HWFM.SelectedIndex);
            this.LOD_Con(ScopeGLTools.ScopeBase.ScopeMode.SCP_WFM, (uint)this.cbo_LOD_HWFM.SelectedIndex);
        }

        private void cbo_LOD_HVTR_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LOD_Con(ScopeGLTools.ScopeBase.ScopeMode.SCP_HVTR, (uint)this.cbo_LOD_HVTR.SelectedIndex);
            this.LOD_Con(ScopeGLTools.ScopeBase.ScopeMode.SCP_VTR, (uint)this.cbo_LOD_HVTR.SelectedIndex);
        }

        private void cbo_LOD_HRGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LOD_Con(ScopeGLTools.ScopeBase.ScopeMode.SCP_HRGB, (uint)this.cbo_LOD_HRGB.SelectedIndex);
            this.LOD_Con(ScopeGLTools.ScopeBase.ScopeMode.SCP_RGB, (uint)this.cbo_LOD_HRGB.SelectedIndex);
        }

        private void cbo_LOD_HYUV_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LOD_Con(ScopeGLTools.ScopeBase.ScopeMode.SCP_HYUV, (uint)this.cbo_LOD_HYUV.SelectedIndex);
            this.LOD_Con(ScopeGLTools.ScopeBase.ScopeMode.SCP_YUV, (uint)this.cbo_LOD_HYUV.SelectedIndex);
        }

        private void cbo_LOD_RGBC_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LOD_Con(ScopeGLTools.ScopeBase.ScopeMode.SCP_RGBC, (uint)this.cbo_LOD_RGBC.SelectedIndex);
        }

        private void cbo_LOD_YUVC_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LOD_Con(ScopeGLTools.ScopeBase.ScopeMode.SCP_YUVC, (uint)this.cbo_LOD_YUVC.SelectedIndex);
        }
        #endregion

        #endregion
    }
}
