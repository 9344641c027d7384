namespace ImageAnalyzerGL.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to Resources.resx (blank placeholder art).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("ImageAnalyzerGL.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap MyArrowDown { get { return (Bitmap)ResourceManager.GetObject("MyArrowDown"); } }

        internal static Bitmap MyArrowLeft { get { return (Bitmap)ResourceManager.GetObject("MyArrowLeft"); } }

        internal static Bitmap MyArrowRight { get { return (Bitmap)ResourceManager.GetObject("MyArrowRight"); } }

        internal static Bitmap MyArrowUp { get { return (Bitmap)ResourceManager.GetObject("MyArrowUp"); } }

        internal static Bitmap ReleaseG { get { return (Bitmap)ResourceManager.GetObject("ReleaseG"); } }

        internal static Bitmap Reset1 { get { return (Bitmap)ResourceManager.GetObject("Reset1"); } }
    }
}
