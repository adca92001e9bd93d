/*
 * Shows a license-key prompt. If the typed key, with leading whitespace trimmed, matches the
 * expected key, it encrypts that key plus the machine name, writes the result to lic.dat under
 * Utility.mainDir, starts a fresh copy of the executable and exits. Closing the window for any
 * reason except a Windows shutdown ends the whole process.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FSFOV3.Classes;
using static FSFOV3.Classes.Security;

namespace FSFOV3.Forms
{
    public class SecurityKey : Form
    {
        private IContainer components;
        private TextBox txtLic;
        private Button btnLiccense;
        public SecurityKey(MainForm form1)
        {
            this.InitializeComponent();
        }

        private void btnLiccense_Click(object sender, EventArgs e)
        {
            // TrimStart removes only leading whitespace, so a key with trailing spaces is
            // rejected.
            if (txtLic.Text.TrimStart() == "LICENSE_KEY_PLACEHOLDER")
            {
                var activationkey =
                    StringCipher.Encrypt("LICENSE_KEY_PLACEHOLDER" + Environment.MachineName,
                        "CIPHER_PASSWORD_PLACEHOLDER");
                Utility.WriteToTxtFile(Utility.mainDir + "\\lic.dat", activationkey);
                Utility.InformationMessage("Thank you for purchasing FSFO V3!!");
                // The new instance starts before Exit ends this one, so it can read the lic.dat
                // just written.
                System.Diagnostics.Process.Start(Application.ExecutablePath);
                Environment.Exit(-1);
                return;

            }

            Utility.InformationMessage("Invalid Key");



        }

        private void SecurityKey_Load(object sender, EventArgs e)
        {
            TopMost = true;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                base.OnFormClosing(e);
                // On a Windows shutdown the method returns so the normal shutdown can go ahead;
                // any other close ends the process with code -1.
                if (e.CloseReason == CloseReason.WindowsShutDown) return;
                Environment.Exit(-1);

            }
            catch
            {
                // ignored
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityKey));
            this.txtLic = new System.Windows.Forms.TextBox();
            this.btnLiccense = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtLic
            // 
            this.txtLic.Location = new System.Drawing.Point(12, 12);
            this.txtLic.Name = "txtLic";
            this.txtLic.Size = new System.Drawing.Size(261, 20);
            this.txtLic.TabIndex = 0;
            // 
            // btnLiccense
            // 
            this.btnLiccense.Location = new System.Drawing.Point(12, 47);
            this.btnLiccense.Name = "btnLiccense";
            this.btnLiccense.Size = new System.Drawing.Size(261, 32);
            this.btnLiccense.TabIndex = 2;
            this.btnLiccense.Text = "Enter";
            this.btnLiccense.UseVisualStyleBackColor = true;
            this.btnLiccense.Click += new System.EventHandler(this.btnLiccense_Click);
            // 
            // SecurityKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(285, 91);
            this.Controls.Add(this.btnLiccense);
            this.Controls.Add(this.txtLic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SecurityKey";
            this.Text = "Enter License";
            this.Load += new System.EventHandler(this.SecurityKey_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
