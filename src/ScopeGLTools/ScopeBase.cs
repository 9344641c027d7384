/*
 * Samples a bottom-up BMP pixel buffer and draws one of three scopes into an OpenGL control with
 * fixed-function calls: a luma waveform, a luma histogram or an RGB cube. The caller sets the size
 * with Init, the pixels in HT_Byte, the config word with SelectConfig and the view with
 * CompleteCamRotUpdate. SetupProjection must run whenever the control resizes, so that ViewWidth,
 * ViewHeight and the pixel projection match the control. HT_DataPrep fills the sample arrays and
 * the bins that HT_Render reads, so it must run before each render for the frame to show the
 * current image. Any mode other than WFM, HST or RGBC renders only a black frame.
 */
namespace ScopeGLTools
{
    using System;
    using OpenTK;
    using OpenTK.Graphics.OpenGL;

    /// <summary>
    /// One scope drawn into a GLControl: it holds the image (HT_Byte), the config word
    /// (SelectConfig) and the 3D view (CompleteCamRotUpdate), samples the image in HT_DataPrep
    /// and draws the chosen scope in HT_Render.
    /// Config word: bits 0-3 colour space, bits 4-7 level of detail, bits 8-9 scale,
    /// 0x400 lines, 0x800 chroma overlay.
    /// </summary>
    public class ScopeBase
    {
        #region Enums
        /// <summary>
        /// Many names share one value, so a switch on ScopeOperationName treats, for example,
        /// SCP_WFM, MODE_WFM and WFM alike. NMODE is the field default and matches no render case.
        /// </summary>
        public enum ScopeMode
        {
            RGBC = 0,
            YUVC = 1,
            HVTR = 2,
            HWFM = 3,
            HRGB = 4,
            HYUV = 5,
            MODE_OFF = 10,
            WFM = 11,
            VTR = 12,
            HST = 13,
            RGB = 14,
            YUV = 15,
            MODE_TRIAL = 16,
            MODE_OSC = 17,
            MODE_PPM = 18,
            MODE_PHA = 19,
            SCP_DUAL = 20,
            SCP_XYZ = 21,
            SCP_CXY = 22,
            SCP_UVY = 23,
            SCP_UEY = 24,
            SCP_STE = 25,
            NMODE = 26,

            SCP_OFF = MODE_OFF,
            SCP_WFM = WFM, MODE_WFM = WFM,
            SCP_VTR = VTR, MODE_VTR = VTR,
            SCP_HST = HST, MODE_HST = HST,
            SCP_RGB = RGB, MODE_RGB = RGB,
            SCP_YUV = YUV, MODE_YUV = YUV,
            SCP_RGBC = RGBC, MODE_RGBC = RGBC,
            SCP_YUVC = YUVC, MODE_YUVC = YUVC,
            SCP_HWFM = HWFM, MODE_3D_WFM = HWFM, WFM_3D = HWFM,
            SCP_HVTR = HVTR, MODE_3D_VTR = HVTR,
            SCP_HRGB = HRGB, MODE_3D_RGB = HRGB, RGB_3D = HRGB,
            SCP_HYUV = HYUV, MODE_3D_YUV = HYUV, YUV_3D = HYUV
        }

        /// <summary>
        /// Each LF_ name is an alias of one of the first four values, not a separate member.
        /// </summary>
        public enum LayoutFormat
        {
            LARGE,
            MEDIUM,
            SMALL,
            CUSTOM,
            LF_IRE = LARGE,
            LF_RGB = MEDIUM,
            LF_PER = SMALL,
            LF_Line = CUSTOM
        }

        public enum LumaMode
        {
            SD_Luma0_255 = 1,
            SD_Luma1_254 = 2,
            SD_LumaM16_239 = 3
        }

        public enum ScopeType
        {
            IMAGE,
            CAM
        }
        #endregion

        /// <summary>
        /// Must be set before SetupProjection, Render_Blanking or HT_Render, because each of them
        /// calls MakeCurrent or SwapBuffers on it.
        /// </summary>
        public GLControl GlControl;
        public ScopeMode ScopeOperationName = ScopeMode.NMODE;
        public ScopeType Scope_Type = ScopeType.IMAGE;
        public uint Img_Width;
        public uint Img_Height;
        /// <summary>
        /// Divided by 8 to get the byte step between pixels, and used for the 4-byte-aligned row
        /// stride. For example, 24 gives 3 bytes per pixel, and 32 gives 4 with the fourth byte
        /// skipped.
        /// </summary>
        public ushort BitsPerPixel = 24;
        public float VTR_Saturation = 1.0f;
        /// <summary>
        /// Pixel data laid out as a BMP stores it: B,G,R order, rows bottom-up, each row padded to
        /// a multiple of 4 bytes. While it is null, HT_DataPrep yields no samples.
        /// </summary>
        public byte[] HT_Byte;

        /// <summary>
        /// Read on every prep and render, so a new word from SelectConfig shows at the next frame.
        /// A level-of-detail change only alters the samples after the next HT_DataPrep.
        /// </summary>
        protected uint Config;
        /// <summary>
        /// Start at 1 and are kept at 1 or more by SetupProjection, so the scales derived from them
        /// never come from a zero size.
        /// </summary>
        protected int ViewWidth = 1;
        protected int ViewHeight = 1;
        protected Vector3 Cam;
        protected Vector3 Rot;

        // Samples of the last HT_DataPrep: column, colour and luma of each sampled pixel.
        protected int SampleCount;
        /// <summary>
        /// These arrays only grow: HT_DataPrep reallocates them when it needs more room and
        /// otherwise reuses them. Their length can therefore exceed SampleCount, which is the bound
        /// every reader uses.
        /// </summary>
        protected float[] SampleX = new float[0];
        protected byte[] SampleRGB = new byte[0];
        protected float[] SampleLuma = new float[0];
        /// <summary>
        /// One count per rounded luma value 0-255, cleared at the start of each HT_DataPrep.
        /// </summary>
        protected int[] Bins = new int[256];

        /// <summary>
        /// Only stores the size. HT_Byte must hold Img_Height padded rows for this width, or
        /// indexing in HT_DataPrep runs past its end.
        /// </summary>
        public void Init(uint width, uint height)
        {
            Img_Width = width;
            Img_Height = height;
        }

        public void SelectConfig(uint config)
        {
            Config = config;
        }

        /// <summary>
        /// Vector3 is a struct, so this stores copies. Later changes to the caller's vectors are
        /// not seen until this is called again.
        /// </summary>
        public void CompleteCamRotUpdate(ref Vector3 cam, ref Vector3 rot)
        {
            Cam = cam;
            Rot = rot;
        }

        public void SetupProjection(int width, int height)
        {
            ViewWidth = Math.Max(width, 1);
            ViewHeight = Math.Max(height, 1);
            GlControl.MakeCurrent();
            GL.Viewport(0, 0, ViewWidth, ViewHeight);
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadIdentity();
            // The depth range of ±4096 bounds how far the rotated and scaled cube can reach toward
            // or away from the viewer before it is clipped.
            GL.Ortho(0, ViewWidth, 0, ViewHeight, -4096, 4096);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadIdentity();
        }

        public void Render_Blanking()
        {
            GL.ClearColor(0f, 0f, 0f, 1f);
            GL.Clear(ClearBufferMask.ColorBufferBit);
            GlControl.SwapBuffers();
        }

        #region Data
        /// <summary>
        /// Samples the bottom-up B,G,R(,A) rows of HT_Byte, every pixel at level of detail 0,
        /// else every 2n-th pixel each way, and counts the luma bins.
        /// </summary>
        public void HT_DataPrep()
        {
            // Reset first, so an early return leaves zero samples and empty bins for the next
            // render.
            SampleCount = 0;
            Array.Clear(Bins, 0, Bins.Length);
            if (HT_Byte == null || Img_Width == 0 || Img_Height == 0)
            {
                return;
            }

            int lod = (int)((Config >> 4) & 0x0F);
            // Level of detail 3, for example, gives a step of 6, which takes every 6th pixel in
            // each direction.
            int step = (lod == 0) ? 1 : 2 * lod;
            int bytesPerPixel = BitsPerPixel / 8;
            // Worked example: width 5 at 24 bpp gives (120 + 31) / 32 = 4 words, which is 16 bytes
            // per row (15 used plus 1 pad).
            int stride = (int)((Img_Width * BitsPerPixel + 31) / 32) * 4;
            // Rounds up to match the loops: width 5 with step 2 visits x = 0, 2 and 4, which is 3
            // columns.
            int count = (int)(((Img_Width + step - 1) / step) * ((Img_Height + step - 1) / step));

            if (SampleX.Length < count)
            {
                SampleX = new float[count];
                SampleLuma = new float[count];
                SampleRGB = new byte[count * 3];
            }

            // Rec. 709 luma weights by default. Colour-space value 3 switches to the Rec. 601
            // weights.
            float kr = 0.2126f, kg = 0.7152f, kb = 0.0722f;
            if ((Config & 0x0F) == 3)
            {
                kr = 0.299f; kg = 0.587f; kb = 0.114f;
            }

            for (int y = 0; y < Img_Height; y += step)
            {
                for (int x = 0; x < Img_Width; x += step)
                {
                    // y counts rows from the start of the buffer, which is the image's bottom row.
                    int i = y * stride + x * bytesPerPixel;
                    byte b = HT_Byte[i], g = HT_Byte[i + 1], r = HT_Byte[i + 2];
                    float luma = kr * r + kg * g + kb * b;

                    SampleX[SampleCount] = x;
                    SampleLuma[SampleCount] = luma;
                    SampleRGB[SampleCount * 3] = r;
                    SampleRGB[SampleCount * 3 + 1] = g;
                    SampleRGB[SampleCount * 3 + 2] = b;
                    // Rounds to the nearest bin and clamps, so a float result just above 254.5
                    // still lands in bin 255.
                    Bins[Math.Min(255, (int)(luma + 0.5f))]++;
                    SampleCount++;
                }
            }
        }
        #endregion

        #region Render
        public void HT_Render()
        {
            GL.ClearColor(0f, 0f, 0f, 1f);
            GL.Clear(ClearBufferMask.ColorBufferBit);
            GL.MatrixMode(MatrixMode.Modelview);
            // The modelview is reset each frame so the cube's translate and rotate calls do not
            // accumulate.
            GL.LoadIdentity();

            switch (ScopeOperationName)
            {
                case ScopeMode.WFM:
                    Render_Waveform();
                    break;
                case ScopeMode.HST:
                    Render_Histogram();
                    break;
                case ScopeMode.RGBC:
                    Render_RGBCube();
                    break;
            }

            GlControl.SwapBuffers();
        }

        /// <summary>Graticule by the scale bits, then each sample at its column and luma.</summary>
        protected void Render_Waveform()
        {
            // Maps luma 0-255 onto 0 to ViewHeight-1, and the +0.5 centres a point in its pixel
            // row. A 256-pixel-high view gives a scale of 1.
            float yScale = (ViewHeight - 1) / 255f;

            // With scale bits 0, spacing stays 0 and the loop condition draws no graticule.
            float first = 0f, spacing = 0f;
            switch (Config & 0x300)
            {
                case 0x100: spacing = 25.5f; break;                 // Percent
                case 0x200: first = 16f; spacing = 21.9f; break;    // IRE: 0 at 16, 100 at 235
                case 0x300: spacing = 32f; break;                   // RGB code values
            }

            GL.Color3(0.6f, 0.4f, 0.0f);
            GL.Begin(PrimitiveType.Lines);
            // Percent gives 11 lines, from 0 to 255. RGB gives 8 lines, from 0 to 224. IRE starts
            // at 16 and stops before passing 255.
            for (float level = first; spacing > 0f && level <= 255f; level += spacing)
            {
                GL.Vertex2(0f, level * yScale + 0.5f);
                GL.Vertex2((float)ViewWidth, level * yScale + 0.5f);
            }
            GL.End();

            bool chroma = (Config & 0x800) != 0;
            // For example, a 640-wide image in a 320-wide view gives 0.5. The +0.5 in the vertex
            // places each sample at the middle of its image column.
            float xScale = (float)ViewWidth / Img_Width;

            GL.Color3(0.0f, 1.0f, 0.0f);
            GL.Begin(PrimitiveType.Points);
            for (int i = 0; i < SampleCount; ++i)
            {
                // With the chroma bit set, each point takes its own pixel colour, using the byte
                // overload of Color3, which maps 0-255 to 0-1. Otherwise all points stay the green
                // set before Begin.
                if (chroma)
                {
                    GL.Color3(SampleRGB[i * 3], SampleRGB[i * 3 + 1], SampleRGB[i * 3 + 2]);
                }
                GL.Vertex2((SampleX[i] + 0.5f) * xScale, SampleLuma[i] * yScale + 0.5f);
            }
            GL.End();
        }

        /// <summary>One bar for each of the 256 luma bins, scaled to the largest bin.</summary>
        protected void Render_Histogram()
        {
            int max = 0;
            foreach (int bin in Bins)
            {
                max = Math.Max(max, bin);
            }
            // An empty bin set returns before Begin, leaving only the cleared background.
            if (max == 0)
            {
                return;
            }

            float barWidth = ViewWidth / 256f;
            GL.Color3(0.85f, 0.85f, 0.85f);
            GL.Begin(PrimitiveType.Quads);
            for (int b = 0; b < 256; ++b)
            {
                if (Bins[b] == 0)
                {
                    continue;
                }
                // For example, a bin of 50 with a largest bin of 200 in a 400-pixel view gives a
                // bar 100 pixels tall.
                float top = (float)Bins[b] / max * ViewHeight;
                GL.Vertex2(b * barWidth, 0f);
                GL.Vertex2((b + 1) * barWidth, 0f);
                GL.Vertex2((b + 1) * barWidth, top);
                GL.Vertex2(b * barWidth, top);
            }
            GL.End();
        }

        /// <summary>
        /// Each sample at its (R,G,B) in a cube, turned by Rot (degrees about X, Y, Z),
        /// moved by Cam X/Y (display pixels) and scaled by 2^Cam.Z.
        /// </summary>
        protected void Render_RGBCube()
        {
            // At Cam.Z = 0, the cube edge of 255 spans half the smaller side of the view. In a
            // 400x300 view that is 0.5 * 300 / 255 ≈ 0.588 per unit, about 150 pixels, and each
            // step of 1 in Z doubles it.
            float scale = (float)Math.Pow(2, Cam.Z) * 0.5f * Math.Min(ViewWidth, ViewHeight) / 255f;

            // Fixed-function matrices act on vertices in reverse call order. Each vertex is first
            // shifted so the cube centre (127.5, 127.5, 127.5) sits at the origin, then rotated
            // about Z, Y and X, then scaled, then moved to the view centre plus the Cam offset.
            GL.Translate(ViewWidth / 2f + Cam.X, ViewHeight / 2f + Cam.Y, 0f);
            GL.Scale(scale, scale, scale);
            GL.Rotate(Rot.X, 1f, 0f, 0f);
            GL.Rotate(Rot.Y, 0f, 1f, 0f);
            GL.Rotate(Rot.Z, 0f, 0f, 1f);
            GL.Translate(-127.5f, -127.5f, -127.5f);

            // Draws the 12 cube edges: four edges parallel to each axis, with the other two
            // coordinates at 0 or 255 chosen by the corner bits. For example, axis 0 with corner 3
            // runs from (0,255,255) to (255,255,255).
            if ((Config & 0x400) != 0)
            {
                GL.Color3(0.5f, 0.5f, 0.5f);
                GL.Begin(PrimitiveType.Lines);
                for (int axis = 0; axis < 3; ++axis)
                {
                    for (int corner = 0; corner < 4; ++corner)
                    {
                        float[] from = new float[3];
                        from[(axis + 1) % 3] = (corner & 1) * 255f;
                        from[(axis + 2) % 3] = (corner >> 1) * 255f;
                        float[] to = (float[])from.Clone();
                        to[axis] = 255f;
                        GL.Vertex3(from[0], from[1], from[2]);
                        GL.Vertex3(to[0], to[1], to[2]);
                    }
                }
                GL.End();
            }

            GL.Begin(PrimitiveType.Points);
            for (int i = 0; i < SampleCount; ++i)
            {
                byte r = SampleRGB[i * 3], g = SampleRGB[i * 3 + 1], b = SampleRGB[i * 3 + 2];
                GL.Color3(r, g, b);
                GL.Vertex3((float)r, (float)g, (float)b);
            }
            GL.End();
        }
        #endregion
    }

    /// <summary>
    /// Reports the version of the assembly that holds ScopeBase.
    /// </summary>
    public static class About2D
    {
        public static string AssemblyVersion
        {
            get { return typeof(ScopeBase).Assembly.GetName().Version.ToString(); }
        }
    }
}

namespace ScopeGLTools.OpenGLTools { }

namespace ScopeGLTools.SDI_Control { }
