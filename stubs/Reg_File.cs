// STAND-IN: the maker's registration library (Reg_File) is not to be had. This is a small
// replacement written from its callers. RegSystem.RevKeyGen accepts no code at all: no key
// exists for it and nothing can be unlocked through it.
namespace Reg_File
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public struct RegHeader
    {
        public byte Major;
        public byte Minor;
        public int Entries;

        public RegHeader(byte major, byte minor, int entries)
        {
            Major = major;
            Minor = minor;
            Entries = entries;
        }
    }

    public class RegSystem
    {
        /// <summary>Machine key: 8 bytes of a hash of this machine's and user's names.</summary>
        public byte[] Get_MKeyBA()
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                byte[] key = new byte[8];
                Array.Copy(hash, key, key.Length);
                return key;
            }
        }

        public string Get_MKeyS()
        {
            return BitConverter.ToString(Get_MKeyBA());
        }

        /// <summary>Always refuses: answers "NA" for every code and product.</summary>
        public string RevKeyGen(byte[] code, byte product)
        {
            return RegStrings.CS_EMPTY;
        }
    }

    public static class RegFile
    {
        public static void DashRem(string code, out string result)
        {
            result = code.Replace("-", string.Empty);
        }

        /// <summary>Hex digits to bytes; an empty array when the text is not hex.</summary>
        public static byte[] StringConvert(string hex)
        {
            try
            {
                byte[] bytes = new byte[hex.Length / 2];
                for (int i = 0; i < bytes.Length; ++i)
                {
                    bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
                }
                return hex.Length % 2 == 0 ? bytes : new byte[0];
            }
            catch (FormatException)
            {
                return new byte[0];
            }
        }

        public static void Write_RegFile(ref string path, RegHeader header, string content)
        {
            File.WriteAllText(path, header.Major + "." + header.Minor + "." + header.Entries + RegStrings.CS_NewLine + content);
        }

        public static bool Read_Regfile(string path, out string content, out RegHeader header)
        {
            content = string.Empty;
            header = new RegHeader(0, 0, 0);
            if (!File.Exists(path))
            {
                return false;
            }
            string text = File.ReadAllText(path);
            int split = text.IndexOf(RegStrings.CS_NewLine, StringComparison.Ordinal);
            string[] version = split < 0 ? new string[0] : text.Substring(0, split).Split('.');
            byte major, minor;
            int entries;
            if (version.Length != 3 || !byte.TryParse(version[0], out major) || !byte.TryParse(version[1], out minor)
                || !int.TryParse(version[2], out entries))
            {
                return false;
            }
            header = new RegHeader(major, minor, entries);
            content = text.Substring(split + RegStrings.CS_NewLine.Length);
            return true;
        }
    }

    public static class RegTool
    {
        /// <summary>The line of the file that starts with key, or "NA".</summary>
        public static string Find(string file, string key)
        {
            foreach (string line in file.Split(new[] { RegStrings.CS_NewLine }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line.StartsWith(key, StringComparison.Ordinal))
                {
                    return line;
                }
            }
            return RegStrings.CS_EMPTY;
        }
    }
}
