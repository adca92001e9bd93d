using System;
using System.IO;
using System.Windows.Forms;
using FSFOV3.Classes;
using static FSFOV3.Classes.Security;

namespace FSFOV3
{
    static class Program
    {
        /// <summary>
        /// Runs the main window only with a lic.dat that decrypts to the key plus this machine's
        /// name, as SecurityKey writes it; otherwise the licence window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Utility.GetMainDirectory();
            bool licensed;
            try
            {
                licensed = StringCipher.Decrypt(File.ReadAllText(Utility.mainDir + "\\lic.dat").Trim(), "CIPHER_PASSWORD_PLACEHOLDER")
                    == "LICENSE_KEY_PLACEHOLDER" + Environment.MachineName;
            }
            catch (Exception)
            {
                licensed = false;
            }
            Application.Run(licensed ? (Form)new MainForm() : new Forms.SecurityKey(null));
        }
    }
}
