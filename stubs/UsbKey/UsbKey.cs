// Stand-in for the USB CA key (a device, reached through its vendor library), which can't be had:
// a folder stands for the plugged-in key, named by the environment variable MARS_USBKEY (no
// variable, or no key in that folder: no key plugged in). The folder holds
//   pin            SHA-256 (hex) of the PIN
//   taxoffice.xml  the tax office's public RSA key (.NET XML), that signs the permission data
//   cert.pfx       the holder's certificate with its private key (no password)
//   auth/<name>    permission data slots; fp/<name> invoice records
// stubs/UsbKey/key is a key for the seed taxpayer 440300000000001, PIN 123456.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Brivonor.Bussiness.CA.sb5
{
    public class UsbKey
    {
        public const string EnvVar = "MARS_USBKEY";
        private readonly string dir;
        private bool pinVerified;

        private UsbKey(string dir)
        {
            this.dir = dir;
        }

        /// <summary>The plugged-in key, or null when there is none.</summary>
        public static UsbKey Find()
        {
            string d = Environment.GetEnvironmentVariable(EnvVar);
            if (string.IsNullOrEmpty(d) || !File.Exists(Path.Combine(d, "pin"))) return null;
            return new UsbKey(d);
        }

        public bool VerifyPin(string pin)
        {
            pinVerified = Hex(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(pin ?? ""))) == File.ReadAllText(Path.Combine(dir, "pin")).Trim();
            return pinVerified;
        }

        public bool ChangePin(string oldPin, string newPin)
        {
            if (!VerifyPin(oldPin)) return false;
            File.WriteAllText(Path.Combine(dir, "pin"), Hex(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(newPin))));
            return true;
        }

        /// <summary>Whether sign is the tax office's signature of data (base64 SHA1withRSA).</summary>
        public bool VerifyAuthSign(string data, string sign)
        {
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(File.ReadAllText(Path.Combine(dir, "taxoffice.xml")));
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(data ?? ""), "SHA1", Convert.FromBase64String(sign ?? ""));
                }
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>The stored file name (e.g. "auth/55103"), or null when it is not there. Needs the PIN.</summary>
        public string Read(string name)
        {
            string p = PinPath(name);
            return File.Exists(p) ? File.ReadAllText(p, Encoding.UTF8) : null;
        }

        public void Write(string name, string content)
        {
            string p = PinPath(name);
            Directory.CreateDirectory(Path.GetDirectoryName(p));
            File.WriteAllText(p, content, Encoding.UTF8);
        }

        /// <summary>The names of the files stored in folder (e.g. "fp"). Needs the PIN.</summary>
        public string[] List(string folder)
        {
            string p = PinPath(folder);
            if (!Directory.Exists(p)) return new string[0];
            string[] files = Directory.GetFiles(p);
            for (int i = 0; i < files.Length; i++) files[i] = Path.GetFileName(files[i]);
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        /// <summary>The certificates on the key (the holder's, with its private key).</summary>
        public X509Certificate2[] Certificates()
        {
            string p = Path.Combine(dir, "cert.pfx");
            if (!File.Exists(p)) return new X509Certificate2[0];
            return new X509Certificate2[] { new X509Certificate2(File.ReadAllBytes(p), "", X509KeyStorageFlags.Exportable) };
        }

        private string PinPath(string name)
        {
            if (!pinVerified) throw new UnauthorizedAccessException("CA KEY的PIN码还没有验证！");
            return Path.Combine(dir, name);
        }

        private static string Hex(byte[] b)
        {
            return BitConverter.ToString(b).Replace("-", "").ToLowerInvariant();
        }
    }
}
