/*
 * Plays aircraft warning sounds from static flags, with AcftSysChk checking radio altitude,
 * autopilot state and the user settings in UserCfgs on each call. Above 2800 ft radio altitude it
 * arms every GPWS callout. Below 2600 ft, GPWS plays each callout once as the aircraft passes
 * under that height, clearing its flag, and the callouts are armed again only after climbing back
 * above 2800 ft. The altitude alert, bank angle, overspeed and stall checks each run only when
 * their setting is on. ResetAcftSysClassFlags puts the flags back to their first values.
 */
using System;
using System.Windows.Forms;
using FSUIPC;
using System.Media;
using System.Threading;

namespace FSFOV3.Classes
{
    class AircraftSystems
    {
        #region Fields...
        public static int masterSysOnOff = 0;
        /// <summary>
        /// Names the sound folder for callouts; GPWSArmed sets it from the aircraft type.
        /// </summary>
        public static string gpwsType = "Default";
        /// <summary>
        /// Each GPWS flag is 1 while its callout may still play and 0 once it has played or been
        /// reset.
        /// </summary>
        public static int gpws2500Flag = 0;
        public static int gpws1000Flag = 0;
        public static int gpws500Flag = 0;
        public static int gpws400Flag = 0;
        public static int gpws300Flag = 0;
        public static int gpws200Flag = 0;
        public static int gpws100Flag = 0;
        public static int gpws50Flag = 0;
        public static int gpws40Flag = 0;
        public static int gpws30Flag = 0;
        public static int gpws20Flag = 0;
        /// <summary>
        /// Holds the last autopilot altitude seen, so a change of selected altitude can re-arm the
        /// alert.
        /// </summary>
        public static double AltHoldFlag = 0;
        /// <summary>
        /// At 1 the altitude alert may play; it drops to 0 after one alert.
        /// </summary>
        public static int AltWarningFlag = 1;
        /// <summary>
        /// Counts overspeed warning passes until it is reset at 25.
        /// </summary>
        public static int overSpdFlag = 0;
        /// <summary>
        /// Latches so each autobrake branch acts only once until reset.
        /// </summary>
        public static bool autoBrakeAir = false;
        public static bool autoBrakeGrnd = false;
        #endregion Fields..

        #region Functions...

        /// <summary>
        /// Disarms every callout and leaves the altitude alert ready, matching the field starting
        /// values.
        /// </summary>
        public static void ResetAcftSysClassFlags()
        {
            gpws2500Flag = 0;
            gpws1000Flag = 0;
            gpws500Flag = 0;
            gpws400Flag = 0;
            gpws300Flag = 0;
            gpws200Flag = 0;
            gpws100Flag = 0;
            gpws50Flag = 0;
            gpws40Flag = 0;
            gpws30Flag = 0;
            gpws20Flag = 0;
            AltHoldFlag = 0;
            AltWarningFlag = 1;
            overSpdFlag = 0;
            autoBrakeAir = false;
            autoBrakeGrnd = false;
        }

        /// <summary>
        /// Each branch sets autobrakes to 1 and releases both brakes, then latches its flag so it
        /// runs once per reset.
        /// </summary>
        public static void AcftAutoBrkSys(bool ground)
        {
            if (!ground && !autoBrakeAir)
            {
                FlightSimValues.autoBrakes.Value = 1;
                FlightSimValues.leftBrake.Value = 0;
                FlightSimValues.rightBrake.Value = 0;
                autoBrakeAir = true;
            }
            if (ground && !autoBrakeGrnd)
            {
                FlightSimValues.autoBrakes.Value = 1;
                FlightSimValues.leftBrake.Value = 0;
                FlightSimValues.rightBrake.Value = 0;
                autoBrakeGrnd = true;
            }
        }

        public static void GPWSArmed()
        {
            // The prefix match ignores case. If no prefix matches, the previous gpwsType is kept,
            // which is "Default" at first.
            if (FlightSimValues.acftType.Value.StartsWith("Boe", StringComparison.InvariantCultureIgnoreCase))
                gpwsType = "Boeing";

            if (FlightSimValues.acftType.Value.StartsWith("Air", StringComparison.InvariantCultureIgnoreCase))
                gpwsType = "Airbus";

            if (FlightSimValues.acftType.Value.StartsWith("McD", StringComparison.InvariantCultureIgnoreCase))
                gpwsType = "MD";


            // Runs on every check above 2800 ft, so all callouts stay armed until the descent.
            gpws2500Flag = 1;
            gpws1000Flag = 1;
            gpws500Flag = 1;
            gpws400Flag = 1;
            gpws300Flag = 1;
            gpws200Flag = 1;
            gpws100Flag = 1;
            gpws50Flag = 1;
            gpws40Flag = 1;
            gpws30Flag = 1;
            gpws20Flag = 1;
        }

        public static void GPWS()
        {
                // Thresholds are checked from high to low, so a big drop in one pass plays every
                // callout crossed, in order.
                if (FlightInfo.radioAlt < 2500 && gpws2500Flag == 1)
                {
                    Utility.SoundPlayerFunction("System" + "\\" + gpwsType + "\\" + "GPWS_2500.wav");
                    gpws2500Flag = 0;
                }
                if (FlightInfo.radioAlt < 1000 && gpws1000Flag == 1)
                {
                    Utility.SoundPlayerFunction("System" + "\\" + gpwsType + "\\" + "GPWS_1000.wav");
                    gpws1000Flag = 0;
                }     
                if (FlightInfo.radioAlt < 500 && gpws500Flag == 1)
                {
                    Utility.SoundPlayerFunction("System" + "\\" + gpwsType + "\\" + "GPWS_500.wav");
                    gpws500Flag = 0;
                }
                if (FlightInfo.radioAlt < 400 && gpws400Flag == 1)
                {
                    Utility.SoundPlayerFunction("System" + "\\" + gpwsType + "\\" + "GPWS_400.wav");
                    gpws400Flag = 0;
                }
                if (FlightInfo.radioAlt < 300 && gpws300Flag == 1)
                {
                    Utility.SoundPlayerFunction("System" + "\\" + gpwsType + "\\" + "GPWS_300.wav");
                    gpws300Flag = 0;
                }
                if (FlightInfo.radioAlt < 200 && gpws200Flag == 1)
                {
                    Utility.SoundPlayerFunction("System" + "\\" + gpwsType + "\\" + "GPWS_200.wav");
                    gpws200Flag = 0;
                }
                if (FlightInfo.radioAlt < 100 && gpws100Flag == 1)
                {
                    Utility.SoundPlayerFunction("System" + "\\" + gpwsType + "\\" + "GPWS_100.wav");
                    gpws100Flag = 0;
                }
                if (FlightInfo.radioAlt < 50 && gpws50Flag == 1)
                {
                    Utility.SoundPlayerFunction("System" + "\\" + gpwsType + "\\" + "GPWS_50.wav");
                    gpws50Flag = 0;
                }
                if (FlightInfo.radioAlt < 40 && gpws40Flag == 1)
                {
                    Utility.SoundPlayerFunction("System" + "\\" + gpwsType + "\\" + "GPWS_40.wav");
                    gpws40Flag = 0;
                }
                if (FlightInfo.radioAlt < 30 && gpws30Flag == 1)
                {
                    Utility.SoundPlayerFunction("System" + "\\" + gpwsType + "\\" + "GPWS_30.wav");
                    gpws30Flag = 0;
                }
                if (FlightInfo.radioAlt < 20 && gpws20Flag == 1)
                {
                    Utility.SoundPlayerFunction("System" + "\\" + gpwsType + "\\" + "GPWS_20.wav");
                    gpws20Flag = 0;
                }
        }

        public static void AltWarning()
        {     
            // Dividing by 65536 drops a 16-bit fraction from the raw autopilot value before
            // MetersToFeetRd100 turns it into feet.
            double pressAlt = FlightSimValues.acftAutoPilotAltValue.Value / 65536.0;
            // Positive means the target is above. For example, a 10000 ft target at 9050 ft gives
            // 950, which falls inside the alert window.
            int altToTarget = Utility.MetersToFeetRd100(Convert.ToInt32(pressAlt))
                - Convert.ToInt32(FlightInfo.acftCurrentAlt);
     
                // Any new selected altitude re-arms the alert.
                if (AltHoldFlag != pressAlt)
                {
                    AltHoldFlag = pressAlt;
                    AltWarningFlag = 1;
                }
                // The alert plays once when 900 to 1000 ft below the target, with 900 itself
                // excluded.
                if (altToTarget <= 1000 && altToTarget > 900 && AltWarningFlag == 1)
                {
                    Utility.SoundPlayerFunction("System" + "\\" + "alertAlt.wav");
                    AltWarningFlag = 0;
                }

                // This is the same window, taken while above the target.
                if (altToTarget >= -1000 && altToTarget < -900 && AltWarningFlag == 1)
                {
                    Utility.SoundPlayerFunction("System" + "\\" + "alertAlt.wav");
                    AltWarningFlag = 0;
                }
        }

        public static void StallWarn()
        {
            if (FlightSimValues.stallWarn.Value == 1)
            {
                Utility.SoundPlayerFunction("System" + "\\" + "stallWarn.wav");
            }
        }

        /// <summary>
        /// Each pass sleeps 500 ms on the calling thread after starting the sound.
        /// </summary>
        public static void OvrSpdWarn()
        {
            if (FlightSimValues.overSpdWarn.Value == 1)
            {
                Utility.SoundPlayerFunction("System" + "\\" + "ovrSpdWarn.wav");
                Thread.Sleep(500);
                overSpdFlag = overSpdFlag + 1;

                // After 25 warning passes the sim's overspeed flag is written back to 0, and the
                // counter starts again for the next overspeed.
                if (overSpdFlag == 25)
                {
                    FlightSimValues.overSpdWarn.Value = 0;
                    overSpdFlag = 0;
                }
            }
        }

        public static void BankAngleWarn()
        {
            // Convert.ToInt32 rounds, so 35.6 degrees becomes 36 and warns.
            int bankAngle = Convert.ToInt32(FlightSimValues.acftBankAngle.Value);

            // Warnings sound beyond 35 degrees of bank either way.
            if (bankAngle > 35 || bankAngle < -35)
            {
                Utility.SoundPlayerFunction("System" + "\\" + "bankAngleWarn.wav");
            }
        }

        public static void AcftSysChk()
        {
                // Between 2600 and 2800 ft neither arming nor callouts happen, so the callouts
                // aren't re-armed while they are playing.
                if (FlightInfo.radioAlt > 2800)
                    GPWSArmed();

                if (FlightInfo.radioAlt < 2600 && UserCfgs.sysGPWS == 1)
                    GPWS();

                // The altitude alert runs only with the autopilot master on, approach hold off, a
                // nonzero vertical speed and the setting enabled.
                if (FlightSimValues.masterAutoPilot.Value == 1 &&
                    FlightSimValues.autoPilotApprHold.Value != 1 &&
                    FlightSimValues.autoPilotAcftVertSpeed.Value != 0
                    && UserCfgs.sysAltAlert == 1)
                {
                    AltWarning();
                }

                if (UserCfgs.sysBankAngle == 1)
                {
                    BankAngleWarn();
                }
                // Overspeed and stall warnings share one setting.
                if (UserCfgs.sysOvrSpd == 1)
                {
                    OvrSpdWarn();
                    StallWarn();
                }
        }
        #endregion Functions..
    }
}
