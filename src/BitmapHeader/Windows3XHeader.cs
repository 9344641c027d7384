namespace BitmapHeader
{
    using System.IO;

    /// <summary>
    /// The Windows 3.x header of a BMP file: 14-byte file header, then BITMAPINFOHEADER.
    /// </summary>
    public class Windows3XHeader
    {
        public ushort BitsPerPixel;

        public Windows3XHeader(string path)
        {
            // Offset 28 is the 14-byte file header plus 14 bytes into BITMAPINFOHEADER, where
            // biBitCount sits.
            using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
            {
                reader.BaseStream.Seek(28, SeekOrigin.Begin);
                BitsPerPixel = reader.ReadUInt16();
            }
        }
    }
}
