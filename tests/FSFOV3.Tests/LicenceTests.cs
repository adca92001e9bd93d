/*
 * Checks that the licence key window rejects a malformed key: clicking the licence button with
 * text that is not a key shows an "Invalid Key" message box and writes no lic.dat into Sim.Dir.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FSFOV3.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void J1_WrongKey_SaysInvalidKeyAndWritesNoLicence()
        {
            Sim.Fresh();
            var form = new Forms.SecurityKey(null);
            form.Show();
            Sim.Field<TextBox>(form, "txtLic").Text = "NOT-A-KEY";

            var texts = Sim.Answering(() => Sim.Field<Button>(form, "btnLiccense").PerformClick());

            Assert.Contains(texts, t => t.Contains("Invalid Key"));
            Assert.False(File.Exists(Path.Combine(Sim.Dir, "lic.dat")));
            form.Dispose(); // closing it ends the program
        }
    }
}
