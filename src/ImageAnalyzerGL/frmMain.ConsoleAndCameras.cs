/*
 * Packs per-scope layout and mode options into bit-field config words, runs a small text console,
 * gates startup on a registration file, and drives the 3D scope cameras. Layout_Con is the one
 * place that writes the layout bits. The option checkbox handlers call it with CUSTOM, which keeps
 * the current size and recomputes the mode flags. It then refreshes whichever of the two displays,
 * MSD1 and MSD2, is showing that mode. Typed input in rtxt_Input is normalised and sent to
 * ConsoleCommandProcessing, and rtxt_Console is trimmed as it grows. Camera buttons edit the Cam3D
 * or Rot3D slot indexed by the scope mode, then call UpdateCameraAndRotation, which forwards that
 * slot to each display showing the mode.
 */
using System.Windows.Forms;
using ScopeGLTools;
using ScopeGLTools3D;

namespace ImageAnalyzerGL
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region Layouts
		/// <summary>
		/// Rebuilds bits 8–11 of one mode's config word. Bits 8–9 (mask 768) hold the layout size,
		/// and bits 10 and 11 (1024 and 2048) hold flags read from checkboxes. Bits 0–7 and 12–15
		/// are kept. Worked example for WFM with CUSTOM and iConfig_WFM = 2565 (0x0A05): pLayout =
		/// 2565 &amp; 768 = 512, the clear leaves 5, OR-ing 512 gives 517, and a checked chroma box
		/// adds 2048 to give 2565 again.
		/// </summary>
		private void Layout_Con(ScopeGLTools.ScopeBase.ScopeMode ScopeMode, ScopeGLTools.ScopeBase.LayoutFormat layout)
		{
			// Stays 0 when no case assigns it, so an unmatched combination writes an all-clear
			// layout field.
			uint pLayout = 0;

			// SMALL sets bit 8 alone (256), LARGE sets bit 9 alone (512), and MEDIUM sets both
			// bits (768).
			switch (layout)
			{
				case ScopeGLTools.ScopeBase.LayoutFormat.LARGE://LARGE
					pLayout = 512;
					break;

				case ScopeGLTools.ScopeBase.LayoutFormat.MEDIUM://MEDIUM
					pLayout = 768;
					break;

				case ScopeGLTools.ScopeBase.LayoutFormat.SMALL://SMALL
					pLayout = 256;
					break;

				// CUSTOM reads the size bits back from the mode's own word before the second
				// switch clears them, so the size survives a flag change. YUV and HST have no
				// branch here, so for them pLayout stays 0.
				case ScopeGLTools.ScopeBase.LayoutFormat.CUSTOM://NO CHANGE
					#region PRESET

					if (ScopeMode == ScopeBase.ScopeMode.WFM)
					{
						pLayout = (iConfig_WFM & 768);
					}
					else if (ScopeMode == ScopeBase.ScopeMode.VTR)
					{
						pLayout = (iConfig_VTR & 768);
					}
					else if (ScopeMode == ScopeBase.ScopeMode.RGB)
					{
						pLayout = (iConfig_RGB & 768);
					}
					else if (ScopeMode == ScopeBase.ScopeMode.HWFM)
					{
						// The 3D words live in iConfig_3D indexed 0 RGBC, 1 YUVC, 2 HVTR, 3 HWFM,
						// 4 HRGB, 5 HYUV. The second switch below writes the same slots.
						pLayout = (iConfig_3D[3] & 768);
					}
					else if (ScopeMode == ScopeBase.ScopeMode.HVTR)
					{
						pLayout = (iConfig_3D[2] & 768);
					}
					else if (ScopeMode == ScopeBase.ScopeMode.HRGB)
					{
						pLayout = (iConfig_3D[4] & 768);
					}
					else if (ScopeMode == ScopeBase.ScopeMode.HYUV)
					{
						pLayout = (iConfig_3D[5] & 768);
					}
					else if (ScopeMode == ScopeBase.ScopeMode.RGBC)
					{
						pLayout = (iConfig_3D[0] & 768);
					}
					else if (ScopeMode == ScopeBase.ScopeMode.YUVC)
					{
						pLayout = (iConfig_3D[1] & 768);
					}

					#endregion
					break;

				// An unknown layout value shows an error box, leaves pLayout at 0, and still falls
				// through to the second switch. That switch then clears the mode's layout bits.
				default:
					MessageBox.Show("Program Error", "Program Error: Layout Code");
					break;
			}

			switch (ScopeMode)
			{
				case ScopeBase.ScopeMode.WFM://11
					// 61695 is 0xF0FF. It clears bits 8–11 so the layout and both flags are
					// rebuilt from scratch. Because the mask is only 16 bits wide, it also clears
					// every bit from 16 upward in this uint.
					iConfig_WFM &= 61695; //11110000 11111111
					iConfig_WFM |= pLayout;
					// Chroma mode is the only WFM flag and sets bit 11; bit 10 stays clear for
					// WFM.
					if (cbWFM_ChromaMode.Checked)
					{
						iConfig_WFM |= 2048;
					}
					break;

				case ScopeBase.ScopeMode.VTR://12
					iConfig_VTR &= 61695; //11110000 11111111
					iConfig_VTR |= pLayout;
					// Line mode sets bit 10.
					if (cbVTR_LineMode.Checked)
					{
						iConfig_VTR |= 1024;
					}
					// Bit 11 is set when the colour box is unchecked, so this flag runs opposite
					// to its checkbox.
					if (!cbVTR_Colour.Checked)
					{
						iConfig_VTR |= 2048;
					}
					break;

				case ScopeBase.ScopeMode.RGB://14
					iConfig_RGB &= 61695; //11110000 11111111
					iConfig_RGB |= pLayout;
					// Quad mode wins over blend mode. With both boxes checked only 2048 is set,
					// and blend's 1024 is added only when quad is off.
					if (cbRGB_QuadMode.Checked)
					{
						iConfig_RGB |= 2048;
					}
					else if (cbRGB_BlendMode.Checked)
					{
						iConfig_RGB |= 1024;
					}
					break;

				// YUV and HST have only the layout field here; their flag bits end up clear after
				// the mask.
				case ScopeBase.ScopeMode.YUV:	//15
					iConfig_YUV &= 61695; //11110000 11111111
					iConfig_YUV |= pLayout;
					break;

				case ScopeBase.ScopeMode.HST:	//13
					iConfig_HST &= 61695; //11110000 11111111
					iConfig_HST |= pLayout;
					break;

				// Each 3D mode has a single flag, bit 10 for line mode, and bit 11 is left clear
				// for these words.
				case ScopeBase.ScopeMode.HWFM://3
					iConfig_3D[3] &= 61695; //11110000 11111111
					iConfig_3D[3] |= pLayout;
					if (cbHWFM_LineMode.Checked)
					{
						iConfig_3D[3] |= 1024;
					}
					break;

				case ScopeBase.ScopeMode.HVTR://2
					iConfig_3D[2] &= 61695; //11110000 11111111
					iConfig_3D[2] |= pLayout;
					if (cbHVTR_LineMode.Checked)
					{
						iConfig_3D[2] |= 1024;
					}
					break;

				case ScopeBase.ScopeMode.HRGB://4
					iConfig_3D[4] &= 61695; //11110000 11111111
					iConfig_3D[4] |= pLayout;
					if (cbHRGB_LineMode.Checked)
					{
						iConfig_3D[4] |= 1024;
					}
					break;

				case ScopeBase.ScopeMode.HYUV://5
					iConfig_3D[5] &= 61695; //11110000 11111111
					iConfig_3D[5] |= pLayout;
					if (cbHYUV_LineMode.Checked)
					{
						iConfig_3D[5] |= 1024;
					}
					break;

				case ScopeBase.ScopeMode.RGBC://0
					iConfig_3D[0] &= 61695; //11110000 11111111
					iConfig_3D[0] |= pLayout;
					if (cbRGBC_LineMode.Checked)
					{
						iConfig_3D[0] |= 1024;
					}
					break;

				case ScopeBase.ScopeMode.YUVC://1
					iConfig_3D[1] &= 61695; //11110000 11111111
					iConfig_3D[1] |= pLayout;
					if (cbYUVC_LineMode.Checked)
					{
						iConfig_3D[1] |= 1024;
					}
					break;

				// An unhandled mode shows an error and changes no config word, though the refresh
				// checks below still run.
				default:
					MessageBox.Show("Program Error", "Program Error: Scope Layout Code");
					break;
			}

			// Both displays may show the same mode, so each is checked separately and refreshed by
			// its index, 1 or 2. A display on another mode is left untouched.
			if (MSD1.scope.ScopeOperationName == ScopeMode)
			{
				UpdateTools(1);
				DisplayConfig(1);
			}

			if (MSD2.scope.ScopeOperationName == ScopeMode)
			{
				UpdateTools(2);
				DisplayConfig(2);
			}
		}

		/// <summary>
		/// Each option checkbox reruns Layout_Con with CUSTOM. That keeps the stored size and
		/// recomputes every flag of the mode from all of its checkboxes at once.
		/// </summary>
		private void cbWFM_ChromaMode_CheckedChanged(object sender, System.EventArgs e)
		{
			Layout_Con(ScopeBase.ScopeMode.WFM, ScopeBase.LayoutFormat.CUSTOM);
		}

		private void cbVTR_LineMode_CheckedChanged(object sender, System.EventArgs e)
		{
			Layout_Con(ScopeBase.ScopeMode.VTR, ScopeBase.LayoutFormat.CUSTOM);
		}

		private void cbVTR_Colour_CheckedChanged(object sender, System.EventArgs e)
		{
			// Colour and line mode share the VTR word, so a change to either box rebuilds both
			// bits 10 and 11.
			Layout_Con(ScopeBase.ScopeMode.VTR, ScopeBase.LayoutFormat.CUSTOM);
		}

		private void cbRGB_QuadMode_CheckedChanged(object sender, System.EventArgs e)
		{
			// Quad and blend share the RGB word, so toggling either box re-evaluates the
			// quad-over-blend precedence.
			Layout_Con(ScopeBase.ScopeMode.RGB, ScopeBase.LayoutFormat.CUSTOM);
		}

		private void cbRGB_BlendMode_CheckedChanged(object sender, System.EventArgs e)
		{
			Layout_Con(ScopeBase.ScopeMode.RGB, ScopeBase.LayoutFormat.CUSTOM);
		}
		#endregion

		#region Console 
		/// <summary>
		/// Keeps the console below its MaxLength. Once the text is within 4096 characters of the
		/// limit, it is cut to its last 2000 characters. Everything before the first CS_NewLine in
		/// that tail is then dropped so the text begins on a line boundary.
		/// </summary>
		private void rtxt_Console_TextChanged(object sender, System.EventArgs e)
		{
			if (rtxt_Console.TextLength >= (rtxt_Console.MaxLength) - 4096)
			{
				// Assigning Text raises this handler again. The nested call rechecks the now
				// shorter text against the threshold and scrolls before returning here.
				rtxt_Console.Text = rtxt_Console.Text.Substring(rtxt_Console.TextLength - 2000);
				// IndexOf gives -1 when no newline is left, and Math.Max turns that into 0, so
				// Remove deletes nothing rather than throwing. Remove(0, n) drops the first n
				// characters, so the newline itself stays at the start.
				rtxt_Console.Text = rtxt_Console.Text.Remove(0, System.Math.Max(0, rtxt_Console.Text.IndexOf(CS_NewLine)));

			}

			// Runs on every change, including the nested calls caused by the trim assignments.
			scroll();
		}

		private void cmd_About_Click(object sender, System.EventArgs e)
		{
			AboutBox About = new AboutBox();
			// ShowDialog blocks until the about box is closed.
			About.ShowDialog();
		}

		/// <summary>
		/// Parses the text of txt_HVTR_Sat and, on success, applies the same saturation to both
		/// displays. TryParse follows the current culture's number format. Text that does not parse
		/// leaves both displays' saturation unchanged.
		/// </summary>
		private void txt_VTR_Sat_TextChanged(object sender, System.EventArgs e)
		{
			float VTRSat = 0;

			if (float.TryParse(txt_HVTR_Sat.Text, out VTRSat))
			{
				MSD1.scope.VTR_Saturation = VTRSat;
				MSD2.scope.VTR_Saturation = VTRSat;
			}
		}

		private void rtxt_Input_TextChanged(object sender, System.EventArgs e)
		{
			// IndexOf returning 0 means the first character is a space, and then the whole input
			// is cleared, so a command cannot begin with a space. On empty text IndexOf returns -1
			// and nothing happens.
			if (rtxt_Input.Text.IndexOf(' ', 0, rtxt_Input.Text.Length) == 0)
			{
				rtxt_Input.Text = string.Empty;
			}

			// A newline anywhere in the box means the line has been entered.
			if (rtxt_Input.Text.IndexOf('\n', 0, rtxt_Input.Text.Length) != -1)
			{
				// Trim strips the trailing newline before lower-casing. This assignment re-raises
				// the handler, and when the only newline was at the end, the nested call finds
				// nothing to do.
				rtxt_Input.Text = rtxt_Input.Text.Trim().ToLower();
				// The command is read back from the box after normalising, so
				// ConsoleCommandProcessing always gets the trimmed, lower-case form.
				ConsoleCommandProcessing(rtxt_Input.Text);
				// Clearing readies the box for the next line. The event this raises sees empty
				// text and returns.
				rtxt_Input.Text = string.Empty;
			}
		}
		#endregion

		#region Main Funct

		public string AssemblyUnitVersion
		{
			get
			{
				// Reports the version of the assembly that contains this form, in its four-part
				// dotted form.
				return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
		}

		public string AssemblyScope2DVersion
		{
			get { return ScopeGLTools.About2D.AssemblyVersion; }
		}

		public string AssemblyScope3DVersion
		{
			get { return ScopeGLTools3D.About3D.AssemblyVersion; }
		}

		/// <summary>
		/// Splits the line at its first space into a command word and a parameter string, then
		/// matches the word against the C_ constants. For 'abc def ghi' the command is 'abc' and
		/// para is 'def ghi'. With no space the whole line is the command and para stays empty.
		/// switch matching is exact and case-sensitive, and a word that matches no case does
		/// nothing and prints nothing.
		/// </summary>
		protected void ConsoleCommandProcessing(string ConsoleCommand)
		{
			string command = string.Empty;
			string para = string.Empty;

			if (ConsoleCommand.IndexOf(' ') != -1)
			{
				command = ConsoleCommand.Substring(0, ConsoleCommand.IndexOf(' ')).Trim();
				para = ConsoleCommand.Substring(ConsoleCommand.IndexOf(' ') + 1).Trim();
			}
			else
			{
				command = ConsoleCommand;
			}

			switch (command)
			{
				// Two command words share the clear action.
				case C_CLS://CLS;
				case C_CLEAR://CLEAR
					#region CLEAR
					rtxt_Console.Text = string.Empty;
					break;
				#endregion

				case C_VERSION://VERSION
					#region VERSION
					// The console is emptied first, so the three version lines replace its
					// content. Each += raises rtxt_Console's TextChanged and scrolls.
					rtxt_Console.Text = string.Empty;
					rtxt_Console.Text += string.Format("Base Unit Version: {0}", AssemblyUnitVersion) + CS_NewLine;
					rtxt_Console.Text += string.Format("ScopeGLTools2D Version: {0}", AssemblyScope2DVersion) + CS_NewLine;
					rtxt_Console.Text += string.Format("ScopeGLTools3D Version: {0}", AssemblyScope3DVersion) + CS_NewLine;
					break;
				#endregion

				case C_EXIT://EXIT
					#region EXIT
					// Shutdown runs in a fixed order. The message is shown, and the scope is
					// stopped through its button's Click handler. DoEvents lets queued UI messages
					// run between the one-second waits, and then both GL controls are disposed
					// before Application.Exit. The three sleeps block the UI thread for about
					// three seconds.
					rtxt_Console.Text = "\r\nExiting Multiscope......\r\n";
					System.Threading.Thread.Sleep(1000);
					cmd_Scope_Stop.PerformClick();
					Application.DoEvents();
					System.Threading.Thread.Sleep(1000);
					Application.DoEvents();
					System.Threading.Thread.Sleep(1000);
					// Disposal comes after the stop and the message pumping, so the stop runs
					// while both GL controls are still alive.
					MSD1.scope.GlControl.Dispose();
					MSD2.scope.GlControl.Dispose();
					Application.DoEvents();
					Application.Exit();
					break;
					#endregion
			}
		}
		#endregion

		#region **** REG CODE ****

		/// <summary>
		/// Startup gate. If CS_REG_PATH_FILE is missing, Registration_Module is run and the file is
		/// checked again. If it is still missing, the console counts down from 10, sleeping one
		/// second per step (11 seconds on the UI thread), and Application.Exit is called.
		/// Application.Exit returns to its caller, so execution carries on below until the message
		/// loop ends.
		/// </summary>
		protected void RegMe()
		{
			if (!System.IO.File.Exists(CS_REG_PATH_FILE))
			{
				// Cleared before registration is attempted and set again below on every path that
				// gets past this block.
				bRegistared = false;

				rtxt_Console.Text += "Program is Unregistered, Requesting Key.\r\n";
				Registration_Module();
				if (!System.IO.File.Exists(CS_REG_PATH_FILE))
				{
					rtxt_Console.Text += "No Registration Detected\nShutting Down in....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "10....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "9....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "8....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "7....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "6....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "5....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "4....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "3....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "2....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "1....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "0....\nShutting Down\r\n";
					Application.Exit();
				}
			}

			bRegistared = true;

			// A failed plugin boot returns early and skips all configuration loading.
			if (PluginBoot() == false)
			{
				return;
			}

			#region Auto Reset Config load of File

			// With both a saved config and the registration file present, the steps run in order.
			// The config is loaded, the scopes are blanked, and the config is loaded again, so the
			// loaded settings are the last thing applied. DoEvents between steps lets queued UI
			// messages run before the next one starts.
			if (System.IO.File.Exists(Application.StartupPath + CS_CONFIG_FILE) &&
				System.IO.File.Exists(CS_REG_PATH_FILE))
			{
				LoadConfiguration();
				Application.DoEvents();
				Blank_Scopes(false, false);
				Application.DoEvents();
				LoadConfiguration();
			}
			else
			{
				// Without a saved config, defaults are applied. The registration check below is
				// separate, so both branches can run.
				if (!System.IO.File.Exists(Application.StartupPath + CS_CONFIG_FILE))
				{
					DoDefaultSettings(false, false);
				}

				// The registration file was present or created earlier. Finding it gone at this
				// point leads to the same 11-second countdown and Application.Exit as the first
				// check.
				if (!System.IO.File.Exists(CS_REG_PATH_FILE))
				{
					rtxt_Console.Text += "Your using a program to Monkey with this program.....\nShutting Down in....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "10....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "9....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "8....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "7....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "6....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "5....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "4....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "3....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "2....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "1....\r\n";
					System.Threading.Thread.Sleep(1000);
					rtxt_Console.Text += "0....\nShutting Down\r\n";
					Application.Exit();
				}
			}
			#endregion


		}
		#endregion

		#region Trial Code
		/// <summary>
		/// Enable defaults to false. A call without arguments therefore leaves trial mode,
		/// re-enabling both display selectors and showing the plugins button again.
		/// </summary>
		protected void SpecialTrialMode(bool Enable = false)
		{
			bSpecialTrialMode = Enable;
			cbo_DispLeft.Enabled = !Enable;
			cbo_DispRight.Enabled = !Enable;
			cmd_Plugins.Visible = !Enable;
		}
		#endregion

		#region 3D Cameras

		#region HWFM (3)

		#region Reset

		/// <summary>
		/// Reset zeroes only the camera position of this mode's Cam3D slot; its Rot3D rotation is
		/// kept. Writing the Z box afterwards raises its TextChanged handler if the text differs.
		/// That handler reapplies Z and updates the zoom label.
		/// </summary>
		private void cmdHWFM_RESET_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HWFM].X = 0;
			Cam3D[(int)ScopeBase.ScopeMode.HWFM].Y = 0;
			Cam3D[(int)ScopeBase.ScopeMode.HWFM].Z = 0;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
			txtHWFM_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.HWFM].Z.ToString("F2");
		}
		#endregion

		#region Zoom
		/// <summary>
		/// Zoom buttons step Z by Cam_Zoom_Increment with no limit of their own. When the formatted
		/// text changes, the text write below raises the TextChanged handler. The handler clamps Z
		/// to ±2.1 and calls UpdateCameraAndRotation a second time.
		/// </summary>
		private void cmdHWFM_Zm_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HWFM].Z -= Cam_Zoom_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
			// F2 shows the unclamped value. Past ±2.1 the box can read, say, 2.25 while the
			// handler has already stored 2.1 in Cam3D.
			txtHWFM_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.HWFM].Z.ToString("F2");
		}

		private void cmdHWFM_Zp_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HWFM].Z += Cam_Zoom_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
			txtHWFM_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.HWFM].Z.ToString("F2");
		}
		/// <summary>
		/// Handles both typed values and values written by the buttons. Text that fails to parse,
		/// including an empty box or a lone minus sign, is ignored. A parsed value is clamped to
		/// -2.1..2.1 before it is stored and applied.
		/// </summary>
		private void txtHWFM_Zvalue_TextChanged(object sender, System.EventArgs e)
		{
			float zvalue = 0;
			if (float.TryParse(txtHWFM_Zvalue.Text, out zvalue))
			{
				if (zvalue < -2.1f)
				{
					zvalue = -2.1f;
				}
				else if (zvalue > 2.1)
				{
					zvalue = 2.1f;
				}
				Cam3D[(int)ScopeBase.ScopeMode.HWFM].Z = zvalue;
				UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
				// The label shows the zoom factor 2^Z to four decimals. Z = 1 gives '2.0000 X', Z
				// = 0 gives '1.0000 X', and Z = -2.1 gives '0.2333 X'.
				lblHWFM_Zfactor.Text = System.Math.Pow(2, zvalue).ToString("F4") + " X";
			}
		}
		#endregion

		#region Pan
		/// <summary>
		/// Pan buttons move X or Y by Cam_Pan_Increment, unbounded, and update no text box. Right
		/// and up add to X and Y, while left and down subtract.
		/// </summary>
		private void cmdHWFM_LEFT_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HWFM].X -= Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
		}

		private void cmdHWFM_RIGHT_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HWFM].X += Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
		}

		private void cmdHWFM_UP_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HWFM].Y += Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
		}

		private void cmdHWFM_DOWN_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HWFM].Y -= Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
		}
		#endregion

		#region Rotation
		/// <summary>
		/// Rotation buttons step one axis of this mode's Rot3D entry by Rot_Increment, unbounded.
		/// Each button then shows the new angle in that axis's text box at two decimals.
		/// </summary>
		private void cmdHWFM_RXm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HWFM].X -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
			txtHWFM_RX.Text = Rot3D[(int)ScopeBase.ScopeMode.HWFM].X.ToString("F2");
		}

		private void cmdHWFM_RXp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HWFM].X += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
			txtHWFM_RX.Text = Rot3D[(int)ScopeBase.ScopeMode.HWFM].X.ToString("F2");
		}

		private void cmdHWFM_RYm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HWFM].Y -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
			txtHWFM_RY.Text = Rot3D[(int)ScopeBase.ScopeMode.HWFM].Y.ToString("F2");
		}

		private void cmdHWFM_RYp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HWFM].Y += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
			txtHWFM_RY.Text = Rot3D[(int)ScopeBase.ScopeMode.HWFM].Y.ToString("F2");
		}

		private void cmdHWFM_RZm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HWFM].Z -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
			txtHWFM_RZ.Text = Rot3D[(int)ScopeBase.ScopeMode.HWFM].Z.ToString("F2");
		}

		private void cmdHWFM_RZp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HWFM].Z += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HWFM);
			txtHWFM_RZ.Text = Rot3D[(int)ScopeBase.ScopeMode.HWFM].Z.ToString("F2");
		}
		#endregion

		#endregion 

		#region HVTR (2)

		#region Reset

		/// <summary>
		/// Same position-only reset as HWFM, applied to the HVTR slot.
		/// </summary>
		private void cmdHVTR_RESET_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HVTR].X = 0;
			Cam3D[(int)ScopeBase.ScopeMode.HVTR].Y = 0;
			Cam3D[(int)ScopeBase.ScopeMode.HVTR].Z = 0;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
			txtHVTR_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.HVTR].Z.ToString("F2");
		}

		#endregion

		#region Zoom
		/// <summary>
		/// Same unbounded Z stepping as HWFM. The ±2.1 clamp happens only in
		/// txtHVTR_Zvalue_TextChanged.
		/// </summary>
		private void cmdHVTR_Zm_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HVTR].Z -= Cam_Zoom_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
			txtHVTR_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.HVTR].Z.ToString("F2");
		}

		private void cmdHVTR_Zp_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HVTR].Z += Cam_Zoom_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
			txtHVTR_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.HVTR].Z.ToString("F2");
		}
		/// <summary>
		/// Same parse, clamp, apply and 2^Z label steps as the HWFM handler, using the HVTR slot
		/// and controls.
		/// </summary>
		private void txtHVTR_Zvalue_TextChanged(object sender, System.EventArgs e)
		{
			float zvalue = 0;
			if (float.TryParse(txtHVTR_Zvalue.Text, out zvalue))
			{
				if (zvalue < -2.1f)
				{
					zvalue = -2.1f;
				}
				else if (zvalue > 2.1)
				{
					zvalue = 2.1f;
				}
				Cam3D[(int)ScopeBase.ScopeMode.HVTR].Z = zvalue;
				UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
				lblHVTR_Zfactor.Text = System.Math.Pow(2, zvalue).ToString("F4") + " X";
			}
		}
		#endregion

		#region Pan
		/// <summary>
		/// HVTR pan steps X and Y the same way as HWFM, with no limit.
		/// </summary>
		private void cmdHVTR_LEFT_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HVTR].X -= Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
		}

		private void cmdHVTR_RIGHT_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HVTR].X += Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
		}

		private void cmdHVTR_UP_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HVTR].Y += Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
		}

		private void cmdHVTR_DOWN_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HVTR].Y -= Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
		}
		#endregion

		#region Rotation
		/// <summary>
		/// HVTR rotation steps each axis by Rot_Increment and mirrors it in the matching text box.
		/// </summary>
		private void cmdHVTR_RXm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HVTR].X -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
			txtHVTR_RX.Text = Rot3D[(int)ScopeBase.ScopeMode.HVTR].X.ToString("F2");
		}

		private void cmdHVTR_RXp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HVTR].X += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
			txtHVTR_RX.Text = Rot3D[(int)ScopeBase.ScopeMode.HVTR].X.ToString("F2");
		}

		private void cmdHVTR_RYm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HVTR].Y -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
			txtHVTR_RY.Text = Rot3D[(int)ScopeBase.ScopeMode.HVTR].Y.ToString("F2");
		}

		private void cmdHVTR_RYp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HVTR].Y += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
			txtHVTR_RY.Text = Rot3D[(int)ScopeBase.ScopeMode.HVTR].Y.ToString("F2");
		}

		private void cmdHVTR_RZm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HVTR].Z -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
			txtHVTR_RZ.Text = Rot3D[(int)ScopeBase.ScopeMode.HVTR].Z.ToString("F2");
		}

		private void cmdHVTR_RZp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HVTR].Z += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HVTR);
			txtHVTR_RZ.Text = Rot3D[(int)ScopeBase.ScopeMode.HVTR].Z.ToString("F2");
		}
		#endregion

		#endregion

		#region HRGB (4)

		#region Reset

		/// <summary>
		/// HRGB reset clears position only, and the Z text write feeds txtHRGB_Zvalue_TextChanged.
		/// </summary>
		private void cmdHRGB_RESET_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HRGB].X = 0;
			Cam3D[(int)ScopeBase.ScopeMode.HRGB].Y = 0;
			Cam3D[(int)ScopeBase.ScopeMode.HRGB].Z = 0;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
			txtHRGB_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.HRGB].Z.ToString("F2");
		}

		#endregion

		#region Zoom
		/// <summary>
		/// HRGB zoom steps Z without a limit and relies on the text handler for clamping.
		/// </summary>
		private void cmdHRGB_Zm_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HRGB].Z -= Cam_Zoom_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
			txtHRGB_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.HRGB].Z.ToString("F2");
		}

		private void cmdHRGB_Zp_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HRGB].Z += Cam_Zoom_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
			txtHRGB_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.HRGB].Z.ToString("F2");
		}
		/// <summary>
		/// Clamps HRGB Z to ±2.1 and shows 2^Z in lblHRGB_Zfactor.
		/// </summary>
		private void txtHRGB_Zvalue_TextChanged(object sender, System.EventArgs e)
		{
			float zvalue = 0;
			if (float.TryParse(txtHRGB_Zvalue.Text, out zvalue))
			{
				if (zvalue < -2.1f)
				{
					zvalue = -2.1f;
				}
				else if (zvalue > 2.1)
				{
					zvalue = 2.1f;
				}
				Cam3D[(int)ScopeBase.ScopeMode.HRGB].Z = zvalue;
				UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
				lblHRGB_Zfactor.Text = System.Math.Pow(2, zvalue).ToString("F4") + " X";
			}
		}
		#endregion

		#region Pan
		/// <summary>
		/// HRGB pan moves X and Y by Cam_Pan_Increment, unbounded.
		/// </summary>
		private void cmdHRGB_LEFT_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HRGB].X -= Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
		}

		private void cmdHRGB_RIGHT_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HRGB].X += Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
		}

		private void cmdHRGB_UP_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HRGB].Y += Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
		}

		private void cmdHRGB_DOWN_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HRGB].Y -= Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
		}

		#endregion

		#region Rotation
		/// <summary>
		/// HRGB rotation steps and mirrors each axis as in the other modes.
		/// </summary>
		private void cmdHRGB_RXm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HRGB].X -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
			txtHRGB_RX.Text = Rot3D[(int)ScopeBase.ScopeMode.HRGB].X.ToString("F2");
		}

		private void cmdHRGB_RXp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HRGB].X += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
			txtHRGB_RX.Text = Rot3D[(int)ScopeBase.ScopeMode.HRGB].X.ToString("F2");
		}

		private void cmdHRGB_RYm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HRGB].Y -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
			txtHRGB_RY.Text = Rot3D[(int)ScopeBase.ScopeMode.HRGB].Y.ToString("F2");
		}

		private void cmdHRGB_RYp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HRGB].Y += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
			txtHRGB_RY.Text = Rot3D[(int)ScopeBase.ScopeMode.HRGB].Y.ToString("F2");
		}

		private void cmdHRGB_RZm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HRGB].Z -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
			txtHRGB_RZ.Text = Rot3D[(int)ScopeBase.ScopeMode.HRGB].Z.ToString("F2");
		}

		private void cmdHRGB_RZp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HRGB].Z += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HRGB);
			txtHRGB_RZ.Text = Rot3D[(int)ScopeBase.ScopeMode.HRGB].Z.ToString("F2");
		}
		#endregion

		#endregion

		#region HYUV (5)

		#region Reset

		/// <summary>
		/// HYUV reset clears position only and keeps rotation.
		/// </summary>
		private void cmdHYUV_RESET_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HYUV].X = 0;
			Cam3D[(int)ScopeBase.ScopeMode.HYUV].Y = 0;
			Cam3D[(int)ScopeBase.ScopeMode.HYUV].Z = 0;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
			txtHYUV_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.HYUV].Z.ToString("F2");
		}
		#endregion

		#region Zoom
		/// <summary>
		/// HYUV zoom steps Z and relies on txtHYUV_Zvalue_TextChanged for the ±2.1 clamp.
		/// </summary>
		private void cmdHYUV_Zm_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HYUV].Z -= Cam_Zoom_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
			txtHYUV_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.HYUV].Z.ToString("F2");
		}

		private void cmdHYUV_Zp_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HYUV].Z += Cam_Zoom_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
			txtHYUV_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.HYUV].Z.ToString("F2");
		}
		/// <summary>
		/// Clamps HYUV Z to ±2.1 and shows 2^Z in lblHYUV_Zfactor.
		/// </summary>
		private void txtHYUV_Zvalue_TextChanged(object sender, System.EventArgs e)
		{
			float zvalue = 0;
			if (float.TryParse(txtHYUV_Zvalue.Text, out zvalue))
			{
				if (zvalue < -2.1f)
				{
					zvalue = -2.1f;
				}
				else if (zvalue > 2.1)
				{
					zvalue = 2.1f;
				}
				Cam3D[(int)ScopeBase.ScopeMode.HYUV].Z = zvalue;
				UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
				lblHYUV_Zfactor.Text = System.Math.Pow(2, zvalue).ToString("F4") + " X";
			}
		}
		#endregion

		#region Pan
		/// <summary>
		/// HYUV pan moves X and Y by Cam_Pan_Increment, unbounded.
		/// </summary>
		private void cmdHYUV_LEFT_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HYUV].X -= Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
		}

		private void cmdHYUV_RIGHT_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HYUV].X += Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
		}

		private void cmdHYUV_UP_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HYUV].Y += Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
		}

		private void cmdHYUV_DOWN_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.HYUV].Y -= Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
		}

		#endregion

		#region Rotation
		/// <summary>
		/// HYUV rotation steps each axis by Rot_Increment and mirrors it at two decimals.
		/// </summary>
		private void cmdHYUV_RXm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HYUV].X -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
			txtHYUV_RX.Text = Rot3D[(int)ScopeBase.ScopeMode.HYUV].X.ToString("F2");
		}

		private void cmdHYUV_RXp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HYUV].X += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
			txtHYUV_RX.Text = Rot3D[(int)ScopeBase.ScopeMode.HYUV].X.ToString("F2");
		}

		private void cmdHYUV_RYm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HYUV].Y -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
			txtHYUV_RY.Text = Rot3D[(int)ScopeBase.ScopeMode.HYUV].Y.ToString("F2");
		}

		private void cmdHYUV_RYp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HYUV].Y += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
			txtHYUV_RY.Text = Rot3D[(int)ScopeBase.ScopeMode.HYUV].Y.ToString("F2");
		}

		private void cmdHYUV_RZm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HYUV].Z -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
			txtHYUV_RZ.Text = Rot3D[(int)ScopeBase.ScopeMode.HYUV].Z.ToString("F2");
		}

		private void cmdHYUV_RZp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.HYUV].Z += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.HYUV);
			txtHYUV_RZ.Text = Rot3D[(int)ScopeBase.ScopeMode.HYUV].Z.ToString("F2");
		}
		#endregion

		#endregion

		#region RGBC (0)

		#region Reset

		/// <summary>
		/// RGBC reset clears position only and keeps rotation.
		/// </summary>
		private void cmdRGBC_RESET_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.RGBC].X = 0;
			Cam3D[(int)ScopeBase.ScopeMode.RGBC].Y = 0;
			Cam3D[(int)ScopeBase.ScopeMode.RGBC].Z = 0;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
			txtRGBC_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.RGBC].Z.ToString("F2");
		}
		#endregion

		#region Zoom
		/// <summary>
		/// RGBC zoom steps Z and relies on txtRGBC_Zvalue_TextChanged to clamp it.
		/// </summary>
		private void cmdRGBC_Zm_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.RGBC].Z -= Cam_Zoom_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
			txtRGBC_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.RGBC].Z.ToString("F2");
		}

		private void cmdRGBC_Zp_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.RGBC].Z += Cam_Zoom_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
			txtRGBC_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.RGBC].Z.ToString("F2");
		}
		/// <summary>
		/// Clamps RGBC Z to ±2.1 and shows 2^Z in lblRGBC_Zfactor.
		/// </summary>
		private void txtRGBC_Zvalue_TextChanged(object sender, System.EventArgs e)
		{
			float zvalue = 0;
			if (float.TryParse(txtRGBC_Zvalue.Text, out zvalue))
			{
				if (zvalue < -2.1f)
				{
					zvalue = -2.1f;
				}
				else if (zvalue > 2.1)
				{
					zvalue = 2.1f;
				}
				Cam3D[(int)ScopeBase.ScopeMode.RGBC].Z = zvalue;
				UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
				lblRGBC_Zfactor.Text = System.Math.Pow(2, zvalue).ToString("F4") + " X";
			}
		}
		#endregion

		#region Pan
		/// <summary>
		/// RGBC pan moves X and Y by Cam_Pan_Increment, unbounded.
		/// </summary>
		private void cmdRGBC_LEFT_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.RGBC].X -= Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
		}

		private void cmdRGBC_RIGHT_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.RGBC].X += Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
		}

		private void cmdRGBC_UP_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.RGBC].Y += Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
		}

		private void cmdRGBC_DOWN_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.RGBC].Y -= Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
		}
		#endregion

		#region Rotation
		/// <summary>
		/// RGBC rotation steps each axis by Rot_Increment and mirrors it at two decimals.
		/// </summary>
		private void cmdRGBC_RXm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.RGBC].X -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
			txtRGBC_RX.Text = Rot3D[(int)ScopeBase.ScopeMode.RGBC].X.ToString("F2");
		}

		private void cmdRGBC_RXp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.RGBC].X += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
			txtRGBC_RX.Text = Rot3D[(int)ScopeBase.ScopeMode.RGBC].X.ToString("F2");
		}

		private void cmdRGBC_RYm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.RGBC].Y -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
			txtRGBC_RY.Text = Rot3D[(int)ScopeBase.ScopeMode.RGBC].Y.ToString("F2");
		}

		private void cmdRGBC_RYp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.RGBC].Y += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
			txtRGBC_RY.Text = Rot3D[(int)ScopeBase.ScopeMode.RGBC].Y.ToString("F2");
		}

		private void cmdRGBC_RZm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.RGBC].Z -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
			txtRGBC_RZ.Text = Rot3D[(int)ScopeBase.ScopeMode.RGBC].Z.ToString("F2");
		}

		private void cmdRGBC_RZp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.RGBC].Z += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.RGBC);
			txtRGBC_RZ.Text = Rot3D[(int)ScopeBase.ScopeMode.RGBC].Z.ToString("F2");
		}
		#endregion

		#endregion

		#region YUVC (1)

		#region Reset

		/// <summary>
		/// YUVC reset clears position only and keeps rotation.
		/// </summary>
		private void cmdYUVC_RESET_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.YUVC].X = 0;
			Cam3D[(int)ScopeBase.ScopeMode.YUVC].Y = 0;
			Cam3D[(int)ScopeBase.ScopeMode.YUVC].Z = 0;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
			txtYUVC_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.YUVC].Z.ToString("F2");
		}
		#endregion

		#region Zoom
		/// <summary>
		/// YUVC zoom steps Z and relies on txtYUVC_Zvalue_TextChanged to clamp it.
		/// </summary>
		private void cmdYUVC_Zm_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.YUVC].Z -= Cam_Zoom_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
			txtYUVC_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.YUVC].Z.ToString("F2");
		}

		private void cmdYUVC_Zp_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.YUVC].Z += Cam_Zoom_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
			txtYUVC_Zvalue.Text = Cam3D[(int)ScopeBase.ScopeMode.YUVC].Z.ToString("F2");
		}
		/// <summary>
		/// Clamps YUVC Z to ±2.1 and shows 2^Z in lblYUVC_Zfactor.
		/// </summary>
		private void txtYUVC_Zvalue_TextChanged(object sender, System.EventArgs e)
		{
			float zvalue = 0;
			if (float.TryParse(txtYUVC_Zvalue.Text, out zvalue))
			{
				if (zvalue < -2.1f)
				{
					zvalue = -2.1f;
				}
				else if (zvalue > 2.1)
				{
					zvalue = 2.1f;
				}
				Cam3D[(int)ScopeBase.ScopeMode.YUVC].Z = zvalue;
				UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
				lblYUVC_Zfactor.Text = System.Math.Pow(2, zvalue).ToString("F4") + " X";
			}
		}
		#endregion

		#region Pan
		/// <summary>
		/// YUVC pan moves X and Y by Cam_Pan_Increment, unbounded.
		/// </summary>
		private void cmdYUVC_LEFT_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.YUVC].X -= Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
		}

		private void cmdYUVC_RIGHT_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.YUVC].X += Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
		}

		private void cmdYUVC_UP_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.YUVC].Y += Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
		}

		private void cmdYUVC_DOWN_Click(object sender, System.EventArgs e)
		{
			Cam3D[(int)ScopeBase.ScopeMode.YUVC].Y -= Cam_Pan_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
		}
		#endregion

		#region Rotation
		/// <summary>
		/// YUVC rotation steps each axis by Rot_Increment and mirrors it at two decimals.
		/// </summary>
		private void cmdYUVC_RXm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.YUVC].X -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
			txtYUVC_RX.Text = Rot3D[(int)ScopeBase.ScopeMode.YUVC].X.ToString("F2");
		}

		private void cmdYUVC_RXp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.YUVC].X += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
			txtYUVC_RX.Text = Rot3D[(int)ScopeBase.ScopeMode.YUVC].X.ToString("F2");
		}

		private void cmdYUVC_RYm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.YUVC].Y -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
			txtYUVC_RY.Text = Rot3D[(int)ScopeBase.ScopeMode.YUVC].Y.ToString("F2");
		}

		private void cmdYUVC_RYp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.YUVC].Y += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
			txtYUVC_RY.Text = Rot3D[(int)ScopeBase.ScopeMode.YUVC].Y.ToString("F2");
		}

		private void cmdYUVC_RZm_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.YUVC].Z -= Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
			txtYUVC_RZ.Text = Rot3D[(int)ScopeBase.ScopeMode.YUVC].Z.ToString("F2");
		}

		private void cmdYUVC_RZp_Click(object sender, System.EventArgs e)
		{
			Rot3D[(int)ScopeBase.ScopeMode.YUVC].Z += Rot_Increment;
			UpdateCameraAndRotation(ScopeBase.ScopeMode.YUVC);
			txtYUVC_RZ.Text = Rot3D[(int)ScopeBase.ScopeMode.YUVC].Z.ToString("F2");
		}
		#endregion


		#endregion

		#region CAMERA AND ROTATION

		/// <summary>
		/// Sends one mode's camera and rotation entries to each display whose current mode matches.
		/// If both displays show the mode, both get the same entries. If neither does, no display
		/// is touched, but the arrays keep the change.
		/// </summary>
		private void UpdateCameraAndRotation(ScopeBase.ScopeMode Scope)
		{
			if (MSD1.scope.ScopeOperationName == Scope)
			{
				// The entries are passed by ref, so anything CompleteCamRotUpdate writes to these
				// parameters lands directly in the Cam3D and Rot3D array slots.
				MSD1.scope.CompleteCamRotUpdate(ref Cam3D[(int)Scope], ref Rot3D[(int)Scope]);
			}

			if (MSD2.scope.ScopeOperationName == Scope)
			{
				MSD2.scope.CompleteCamRotUpdate(ref Cam3D[(int)Scope], ref Rot3D[(int)Scope]);
			}
		}

		#endregion

		#endregion
	}
}
