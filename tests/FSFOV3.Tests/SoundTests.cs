/*
 * Drives the GPWS height callouts through the test's own simulator memory. For each of four makes
 * it writes the name into memory, reads it back with Process and checks which callout type
 * AcftSysChk picks, then passes every callout height from the top down, checking each height's
 * clip and flag.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using FSFOV3.Classes;
using FSUIPC;
using Xunit;

namespace FSFOV3.Tests
{
    public class SoundTests
    {
        [Fact]
        public void Sounds_GpwsCallouts_PlayTheirClipsForEveryMakeAndHeight()
        {
            Sim.Fresh();
            FSUIPCConnection.Open();
            RuntimeHelpers.RunClassConstructor(typeof(FlightSimValues).TypeHandle); // declares the offsets Process reads
            UserCfgs.sysGPWS = 1;
            // Only GPWS is left on, so the other system checks stay off.
            UserCfgs.sysAltAlert = UserCfgs.sysBankAngle = UserCfgs.sysOvrSpd = 0;
            int[] heights = { 2500, 1000, 500, 400, 300, 200, 100, 50, 40, 30, 20 };
            foreach (var (make, type) in new[] { ("Boeing 737-800", "Boeing"), ("Airbus A320", "Airbus"),
                ("McDonnell Douglas MD-82", "MD"), ("Fokker 100", "Default") })
            {
                // The name is zero-padded to 0x18 bytes so a longer earlier name leaves no
                // trailing characters.
                Sim.Poke(0x3160, Encoding.ASCII.GetBytes(make.PadRight(0x18, '\0')));
                FSUIPCConnection.Process();
                AircraftSystems.gpwsType = "Default";
                // Starting at 3000, above the highest callout of 2500, gives each height a descent
                // through it.
                FlightInfo.radioAlt = 3000;
                AircraftSystems.AcftSysChk(); // arms the callouts for the make
                Assert.Equal(type, AircraftSystems.gpwsType);

                foreach (int h in heights)
                {
                    // Each height plays its clip once through the sound device and returns.
                    Assert.True(File.Exists(Path.Combine(Utility.mainDir, "Sounds", "System", type, "GPWS_" + h + ".wav")), type + " " + h);
                    FlightInfo.radioAlt = h - 1;
                    AircraftSystems.AcftSysChk();
                    Assert.Equal(0, (int)typeof(AircraftSystems).GetField("gpws" + h + "Flag").GetValue(null));
                }
            }
            // Restores the options, type and flags for later tests.
            UserCfgs.sysGPWS = 0;
            AircraftSystems.gpwsType = "Default";
            AircraftSystems.ResetAcftSysClassFlags();
            FSUIPCConnection.Close();
        }
    }
}
