/*
 * Keeps the user's settings in static fields that the whole process shares, saves them to user.cfg
 * in Utility.mainDir, and reads them back. The file has key=value lines under bracketed headers.
 * WriteUsrCfgFile and LoadUserConfigs must use the same key strings, and many of those differ from
 * the field names, so a key renamed in one method has to be renamed in the other or that setting
 * stops loading. Loading changes only the fields whose key appears in the file; every other field
 * keeps its current value, which is 0 or empty at start. The file also stores
 * VirtualCoPilot.copilotON_OFF, and WriteCurrentVer writes the program version to a file of its
 * own.
 */
using System;
using System.IO;

namespace FSFOV3.Classes
{
    /// <summary>
    /// All state is static, so it is never instantiated. Every reader and writer of these fields
    /// works on the same values for the life of the process.
    /// </summary>
    class UserCfgs
    {
        /// <summary>
        /// The int settings start at 0 until LoadUserConfigs finds their key. The file holds them
        /// as decimal text, and most are used as numbers or 0/1 switches.
        /// </summary>
        public static int enableQuickBts = 0;
        public static int accelerationHtAGL = 0;
        public static int lightsMSL = 0;
        public static int grndSpdWarnKnots = 0;
        public static int gearExtAgl = 0;
        public static int flapExtAgl = 0;
        public static int engageAutoPilotAgl = 0;
        public static int engageLnavAgl = 0;
        public static int engageVnavAgl = 0;
        public static int engageSpdHldAgl = 0;
        public static int resetSpd240 = 0;
        public static int disAutoPilotAgl = 0;
        public static int disAutoThrottleAgl = 0;
        public static int revIdleSpdKnots = 0;
        /// <summary>
        /// Saved and loaded under the key "retractFlapsNM", not a key matching this field's name.
        /// </summary>
        public static int extendFlapsAGL = 0;
        public static int forceOnTop = 0;
        /// <summary>
        /// Saved and loaded under the key "genVatsimMsgs". The mapping is the same in both methods,
        /// so the value round-trips even though the names differ.
        /// </summary>
        public static int setXpndrAfterStart = 0;
        public static int autoChkLst = 0;
        public static int showFsMsg = 0;
        public static int pauseAtTod = 0;
        public static int chkLstPause = 0;
        public static int callVspeeds = 0;
        public static int coupleTaxiLndLgts = 0;
        /// <summary>
        /// Loading accepts only the exact strings "1" or "2" for this setting; any other value
        /// leaves it unchanged.
        /// </summary>
        public static int fltDeckAnncOpt = 0;
        public static int spdWarns = 0;
        public static int setBaro = 0;
        public static int mngLndGear = 0;
        public static int mngLndLights = 0;
        public static int coPilotWalkArnd = 0;
        public static int callEngStart = 0;
        public static int coPilotMonitorSys = 0;
        public static int coPilotMngCtrTanks = 0;
        public static int startAPU = 0;
        public static int mngILS = 0;
        public static int mngFlaps = 0;
        public static int mngMCP = 0;
        public static int mngAutoBrakes = 0;
        public static int mngHDG = 0;
        public static int sysGPWS = 0;
        public static int sysBankAngle = 0;
        public static int sysOvrSpd = 0;
        public static int sysAltAlert = 0;
        public static int preFltChklstPause = 0;
        public static int beforeStartChkLstPause = 0;
        public static int afterStartChkLstPause = 0;
        public static int beforeTakeOffChkLstPause = 0;
        public static int afterTakeOffChkLstPause = 0;
        public static int decentChkLstPause = 0;
        public static int lndgChkLstStartAgl = 0;
        public static int afterLndgChkLstPause = 0;
        public static int shutDownChklstsPause = 0;
        /// <summary>
        /// Kept as raw text, not parsed. It is written last in the file, and it is split only at
        /// the first '=', so a directory containing '=' survives a save and a reload intact.
        /// </summary>
        public static String fltSimDir = "";
        /// <summary>
        /// Neither this field nor FltDeckAnnnOverRide is written or read by this class, so their
        /// values are not carried between runs by user.cfg.
        /// </summary>
        public static int navOverRide = 0;
        public static int FltDeckAnnnOverRide = 0;

        /// <summary>
        /// Replaces the whole content of CurrentVer.cfg with one line holding MainForm.currentVer.
        /// </summary>
        public static void WriteCurrentVer()
        {
            // This StreamWriter constructor creates the file or truncates an existing one. The
            // using block flushes and closes it even if WriteLine throws. The path is joined with
            // a literal backslash.
            using (StreamWriter writer = new StreamWriter(Utility.mainDir + "\\CurrentVer.cfg"))
            {
                writer.WriteLine(MainForm.currentVer);
            }
        }

	    /// <summary>
	    /// Rewrites user.cfg from scratch with the current field values, so any line a user added
	    /// by hand is lost. Each key written here must match a string compared in LoadUserConfigs,
	    /// or that value will not load next time.
	    /// </summary>
	    public static void WriteUsrCfgFile()
        {
            // The file is truncated on open. If an exception is thrown partway through, the file
            // holds only the lines written so far, and the next load leaves the missing settings
            // at their current values.
            using (StreamWriter writer = new StreamWriter(Utility.mainDir + "\\user.cfg"))
            {
                // The section headers are for people reading the file only. LoadUserConfigs does
                // not track sections, so a key is found whichever header it sits under.
                writer.WriteLine("[SOPS]");
                writer.WriteLine("accelHt=" + accelerationHtAGL);
                writer.WriteLine("lndgLightsMSL=" + lightsMSL);
                writer.WriteLine("grndSpdWarnKnots=" + grndSpdWarnKnots);
                writer.WriteLine("gearExtAgl=" + gearExtAgl);
                writer.WriteLine("flapExtAgl=" + flapExtAgl);
                writer.WriteLine("engageLnavAgl=" + engageLnavAgl);
                writer.WriteLine("engageVnavAgl=" + engageVnavAgl);
                // The key "engageAPAgl" stores engageAutoPilotAgl. This differs from the field
                // name, as accelHt, lndgLightsMSL, disApAgl, disAutoThrtAgl and revIdleSpd also
                // do.
                writer.WriteLine("engageAPAgl=" + engageAutoPilotAgl);
                writer.WriteLine("engageSpdHldAgl=" + engageSpdHldAgl);
                writer.WriteLine("resetSpd240=" + resetSpd240);
                writer.WriteLine("disApAgl=" + disAutoPilotAgl);
                writer.WriteLine("disAutoThrtAgl=" + disAutoThrottleAgl);
                writer.WriteLine("revIdleSpd=" + revIdleSpdKnots);
                writer.WriteLine("retractFlapsNM=" + extendFlapsAGL);
                writer.WriteLine("[GLOBAL OPTIONS]");
                writer.WriteLine("enableQuickBts=" + enableQuickBts);
                writer.WriteLine("forceOnTop=" + forceOnTop);
                writer.WriteLine("genVatsimMsgs=" + setXpndrAfterStart);
                writer.WriteLine("autoChkLst=" + autoChkLst);
                writer.WriteLine("showFsMsg=" + showFsMsg);
                writer.WriteLine("pauseAtTod=" + pauseAtTod);
                writer.WriteLine("chkLstPause=" + chkLstPause);
                writer.WriteLine("[COPILOT]");
                writer.WriteLine("coupleTaxiLndLgts=" + coupleTaxiLndLgts);
                writer.WriteLine("spdWarns=" + spdWarns);
                writer.WriteLine("callVspeeds=" + callVspeeds);
                writer.WriteLine("fltDeckAnncOpt=" + fltDeckAnncOpt);
                writer.WriteLine("setBaro=" + setBaro);
                writer.WriteLine("mngLndGear=" + mngLndGear);
                writer.WriteLine("mngLndLights=" + mngLndLights);
                writer.WriteLine("coPilotWalkArnd=" + coPilotWalkArnd);
                // This value belongs to VirtualCoPilot but shares this file, and LoadUserConfigs
                // writes it back into that class.
                writer.WriteLine("copilotON_OFF=" + VirtualCoPilot.copilotON_OFF);
                writer.WriteLine("callEngStart=" + callEngStart);
                writer.WriteLine("coPilotMonitorSys=" + coPilotMonitorSys);
                writer.WriteLine("coPilotMngCtrTanks=" + coPilotMngCtrTanks);
                writer.WriteLine("startAPU=" + startAPU);
                writer.WriteLine("mngILS=" + mngILS);
                writer.WriteLine("mngFlaps=" + mngFlaps);
                writer.WriteLine("mngMCP=" + mngMCP);
                writer.WriteLine("mngAutoBrakes=" + mngAutoBrakes);
                writer.WriteLine("mngHDG=" + mngHDG);
                writer.WriteLine("[SYSTEMS]");
                writer.WriteLine("sysGPWS=" + sysGPWS);
                writer.WriteLine("sysBankAngle=" + sysBankAngle);
                writer.WriteLine("sysOvrSpd=" + sysOvrSpd);
                writer.WriteLine("sysAltAlert=" + sysAltAlert);
                writer.WriteLine("[AUTOCHKLST]");
                writer.WriteLine("preFltChklstPause=" + preFltChklstPause);
                writer.WriteLine("beforeStartChkLstPause=" + beforeStartChkLstPause);
                writer.WriteLine("afterStartChkLstPause=" + afterStartChkLstPause);
                writer.WriteLine("beforeTakeOffChkLstPause=" + beforeTakeOffChkLstPause);
                writer.WriteLine("afterTakeOffChkLstPause=" + afterTakeOffChkLstPause);
                writer.WriteLine("decentChkLstPause=" + decentChkLstPause);
                writer.WriteLine("lndgChkLstStartAgl=" + lndgChkLstStartAgl);
                writer.WriteLine("afterLndgChkLstPause=" + afterLndgChkLstPause);
                writer.WriteLine("shutDownChklstsPause=" + shutDownChklstsPause);
                // Written last, and it is the only setting not stored as an int.
                writer.WriteLine("[DIRECTORY]");
                writer.WriteLine("fltSimDir=" + fltSimDir);
            }
        }

        /// <summary>
        /// Reads user.cfg and updates each field whose key appears. It does nothing when the file
        /// is absent, so first-run values stay as they are. Lines are handled in order, so when a
        /// key appears twice the later line wins. For example, "accelHt=900" followed by
        /// "accelHt=1500" leaves accelerationHtAGL at 1500.
        /// </summary>
        public static void LoadUserConfigs()
        {
            // Without this check a first run with no user.cfg would fail. With it, every field
            // keeps its initial value.
            if (File.Exists(Utility.mainDir + "\\user.cfg"))
            {
                // Each line is checked against every key below rather than stopping at the first
                // match. The checks do not depend on each other, so their order does not change
                // the result.
                foreach (string line in Utility.retrieveFile(Utility.mainDir + "\\user.cfg"))
                {
                    // "key=value" splits at the first "=" into {key, value}, so a value may hold
                    // "=". For a header such as "[SOPS]" the key is the whole line and matches no
                    // setting.
                    string[] setting = line.Split(new[] { '=' }, 2);
                    // Keys match ordinally and case-sensitively, with no trimming. A line such as
                    // "accelHt = 900" yields the key "accelHt ", which matches nothing, so the
                    // line is ignored. Because && evaluates left to right, setting[1] is read only
                    // after the key matched. A header or blank line has no '=', gives a
                    // single-element array, and never reaches that read.
                    if (String.Equals(setting[0], "accelHt") && setting[1] != null)
                    {
                        // Convert.ToInt32 accepts surrounding whitespace and a sign. A non-numeric
                        // or empty value throws FormatException, and a value beyond int range
                        // throws OverflowException. Either exception leaves the loop, so lines
                        // after the bad one are not applied.
                        UserCfgs.accelerationHtAGL = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "lndgLightsMSL") && setting[1] != null)
                    {
                        UserCfgs.lightsMSL = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "grndSpdWarnKnots") && setting[1] != null)
                    {
                        UserCfgs.grndSpdWarnKnots = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "gearExtAgl") && setting[1] != null)
                    {
                        UserCfgs.gearExtAgl = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "flapExtAgl") && setting[1] != null)
                    {
                        UserCfgs.flapExtAgl = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "engageLnavAgl") && setting[1] != null)
                    {
                        UserCfgs.engageLnavAgl = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "engageVnavAgl") && setting[1] != null)
                    {
                        UserCfgs.engageVnavAgl = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "engageSpdHldAgl") && setting[1] != null)
                    {
                        UserCfgs.engageSpdHldAgl = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "resetSpd240") && setting[1] != null)
                    {
                        UserCfgs.resetSpd240 = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "engageAPAgl") && setting[1] != null)
                    {
                        UserCfgs.engageAutoPilotAgl = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "disApAgl") && setting[1] != null)
                    {
                        UserCfgs.disAutoPilotAgl = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "disAutoThrtAgl") && setting[1] != null)
                    {
                        UserCfgs.disAutoThrottleAgl = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "revIdleSpd") && setting[1] != null)
                    {
                        UserCfgs.revIdleSpdKnots = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "retractFlapsNM") && setting[1] != null)
                    {
                        // The file key "retractFlapsNM" feeds extendFlapsAGL, the same pairing
                        // WriteUsrCfgFile uses.
                        UserCfgs.extendFlapsAGL = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "enableQuickBts") && setting[1] != null)
                    {
                        UserCfgs.enableQuickBts = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "forceOnTop") && setting[1] != null)
                    {
                        UserCfgs.forceOnTop = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "genVatsimMsgs") && setting[1] != null)
                    {
                        // The file key "genVatsimMsgs" feeds setXpndrAfterStart, the same pairing
                        // WriteUsrCfgFile uses.
                        UserCfgs.setXpndrAfterStart = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "autoChkLst") && setting[1] != null)
                    {
                        UserCfgs.autoChkLst = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "showFsMsg") && setting[1] != null)
                    {
                        UserCfgs.showFsMsg = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "pauseAtTod") && setting[1] != null)
                    {
                        UserCfgs.pauseAtTod = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "chkLstPause") && setting[1] != null)
                    {
                        UserCfgs.chkLstPause = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "callVspeeds") && setting[1] != null)
                    {
                        UserCfgs.callVspeeds = Convert.ToInt32(setting[1]);
                    }

                    if (String.Equals(setting[0], "coupleTaxiLndLgts") && setting[1] != null)
                    {
                        UserCfgs.coupleTaxiLndLgts = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "spdWarns") && setting[1] != null)
                    {
                        UserCfgs.spdWarns = Convert.ToInt32(setting[1]);
                    }
                    // Unlike the other keys, this one filters by value instead of parsing whatever
                    // is there.
                    if (String.Equals(setting[0], "fltDeckAnncOpt"))
                    {
                        // The string comparison is exact, so "1" and "2" are the only values
                        // accepted. A value such as "0", " 2" or "3" leaves fltDeckAnncOpt as it
                        // was. Because only those two strings get this far, Convert.ToInt32 below
                        // cannot throw.
                        if (setting[1] == "1" || setting[1] == "2")
                        {
                            UserCfgs.fltDeckAnncOpt = Convert.ToInt32(setting[1]);
                        }
                    }
                    if (String.Equals(setting[0], "autoChkLst") && setting[1] != null)
                    {
                        UserCfgs.autoChkLst = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "setBaro") && setting[1] != null)
                    {
                        UserCfgs.setBaro = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "mngLndGear") && setting[1] != null)
                    {
                        UserCfgs.mngLndGear = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "mngLndLights") && setting[1] != null)
                    {
                        UserCfgs.mngLndLights = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "coPilotWalkArnd") && setting[1] != null)
                    {
                        UserCfgs.coPilotWalkArnd = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "callEngStart") && setting[1] != null)
                    {
                        UserCfgs.callEngStart = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "coPilotMonitorSys") && setting[1] != null)
                    {
                        UserCfgs.coPilotMonitorSys = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "coPilotMngCtrTanks") && setting[1] != null)
                    {
                        UserCfgs.coPilotMngCtrTanks = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "startAPU") && setting[1] != null)
                    {
                        UserCfgs.startAPU = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "mngILS") && setting[1] != null)
                    {
                        UserCfgs.mngILS = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "mngFlaps") && setting[1] != null)
                    {
                        UserCfgs.mngFlaps = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "mngMCP") && setting[1] != null)
                    {
                        UserCfgs.mngMCP = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "mngAutoBrakes") && setting[1] != null)
                    {
                        UserCfgs.mngAutoBrakes = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "mngHDG") && setting[1] != null)
                    {
                        UserCfgs.mngHDG = Convert.ToInt32(setting[1]);
                    }
                    // Writes into VirtualCoPilot instead of this class, completing the round trip
                    // set up by WriteUsrCfgFile.
                    if (String.Equals(setting[0], "copilotON_OFF") && setting[1] != null)
                    {
                        VirtualCoPilot.copilotON_OFF = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "sysGPWS") && setting[1] != null)
                    {
                        UserCfgs.sysGPWS = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "sysBankAngle") && setting[1] != null)
                    {
                        UserCfgs.sysBankAngle = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "sysOvrSpd") && setting[1] != null)
                    {
                        UserCfgs.sysOvrSpd = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "sysAltAlert") && setting[1] != null)
                    {
                        UserCfgs.sysAltAlert = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "preFltChklstPause") && setting[1] != null)
                    {
                        UserCfgs.preFltChklstPause = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "beforeStartChkLstPause") && setting[1] != null)
                    {
                        UserCfgs.beforeStartChkLstPause = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "afterStartChkLstPause") && setting[1] != null)
                    {
                        UserCfgs.afterStartChkLstPause = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "beforeTakeOffChkLstPause") && setting[1] != null)
                    {
                        UserCfgs.beforeTakeOffChkLstPause = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "afterTakeOffChkLstPause") && setting[1] != null)
                    {
                        UserCfgs.afterTakeOffChkLstPause = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "decentChkLstPause") && setting[1] != null)
                    {
                        UserCfgs.decentChkLstPause = Convert.ToInt32(setting[1]);
                    }
                    // Read through the same int conversion as the pause settings above, so a bad
                    // value throws here as well.
                    if (String.Equals(setting[0], "lndgChkLstStartAgl") && setting[1] != null)
                    {
                        UserCfgs.lndgChkLstStartAgl = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "afterLndgChkLstPause") && setting[1] != null)
                    {
                        UserCfgs.afterLndgChkLstPause = Convert.ToInt32(setting[1]);
                    }
                    if (String.Equals(setting[0], "shutDownChklstsPause") && setting[1] != null)
                    {
                        UserCfgs.shutDownChklstsPause = Convert.ToInt32(setting[1]);
                    }
                    // The key is matched the same way as the int settings, but the value is taken
                    // as text with no conversion, so no value can throw here.
                    if (String.Equals(setting[0], "fltSimDir") && setting[1] != null)
                    {
                        // The value is stored untrimmed, so spaces after the '=' become part of
                        // the directory string. For example, the line "fltSimDir=X=Y" stores
                        // "X=Y", because Split was limited to two parts.
                        UserCfgs.fltSimDir = setting[1];
                    }
                }
            }
        }
    }
}
