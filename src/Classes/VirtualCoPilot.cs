/*
 * A virtual first officer for a flight simulator. GroundActions and AirActions are the entry
 * points: each pass reads live values from FlightSimValues and FlightInfo and compares them with
 * thresholds from UserCfgs. It then plays recorded callouts, writes simulator controls (flaps,
 * gear, autopilot, lights, radios, altimeter) or moves ChkLstFlows.flightPhase. All state is held
 * in static fields, so an action fires only once because a flag or counter is set when it runs,
 * and ResetCopilotFlags re-arms everything for a new flight. FlapsSpds must load speed targets
 * before MngFlaps can act on them, and many steps sleep the calling thread to space the audio.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using FSUIPC;
using System.Linq;
using System.Security.Principal;
using System.Globalization;

namespace FSFOV3.Classes
{
    /// <summary>
    /// Keeps all co-pilot state in static fields, so the process has a single co-pilot and every
    /// method reads and writes the same flags.
    /// </summary>
    class VirtualCoPilot
    {
        public static int MOUSE_FLAG_LEFTSINGLE = 0x20000000;
        public static uint MOUSE_FLAG_RIGHTSINGLE = 0x80000000;
		/// <summary>
		/// A value of 1 turns on the actions gated on it in TakeOffRole, TakeOffActions,
		/// GroundActions and AirActions. With any other value those stay off, but the V-speed calls
		/// and the other UserCfgs-gated checks still run.
		/// </summary>
		public static int copilotON_OFF = 0;
		
		/// <summary>
		/// Each bool in this group is set true when its MngAutoPilot action changes the matching
		/// control. The callers then stop retrying that action until ResetCopilotFlags clears the
		/// flag.
		/// </summary>
		public static bool disAutoThrottleFlag = false; 
        public static bool disAutoPilotFlag = false; 
        public static bool engageAutoPilotFlag = false;
        public static bool engageLnavFlag = false;
        public static bool engageVnavFlag = false;
	    public static bool engageSpdFlag = false;
	
        /// <summary>
        /// The int flags below start at 0 and are set to 1 when their callout or warning fires.
        /// taxiSpdWarnFlag, airSpdOver250Flag and VrefAirSpdLowFlag go back to 0 once their
        /// condition clears, and revThrustFiredFlag can go on to 2.
        /// </summary>
        public static int spdAliveFlag = 0;
		public static int call80KnotsTakeOffFlag = 0; 
        public static int call80KnotsLndgFlag = 0; 
        public static int call100KnotsLndgFlag = 0; 
        public static int call60KnotsLndgFlag = 0; 
        public static int call400ftFlag = 0; 
        public static int callClbPwrFlag = 0;
        public static int V1Flag = 0;
        public static int VRFlag = 0;
        public static int V2Flag = 0; 
        public static int V2Spd = 0;
        public static int VREFspd = 0;
        public static int vrefWarnSpd = 0; 
        public static int taxiSpdWarnFlag = 0; 
        public static int airSpdOver250Flag = 0;
        public static int acftGrndSpdWarnFlag = 0;
        public static int VrefAirSpdLowFlag = 0;
        public static int mngAcftGearTakeOffFlag = 0;
        public static int mngAcftGearApprFlag = 0;
        public static int revThrustFiredFlag = 0;
        public static bool chkCtrTanksFlag = false;
        public static bool glideSlopeAliveFlag = false;
		/// <summary>
		/// Set by SetILS itself, so AirActions tunes the radios only once per flight.
		/// </summary>
		public static bool setILS = false;
		/// <summary>
		/// Stops AirActions pausing the simulator more than once near top of descent.
		/// </summary>
		public static bool pauseFlag = false;
	
        public static int eng1StartFlag = 0;
        public static int eng2StartFlag = 0; 
        public static int eng3StartFlag = 0; 
        public static int eng4StartFlag = 0; 
        /// <summary>
        /// Becomes 1 when every engine runs with equal vibration readings. GroundActions stops
        /// calling EngCallOut after that, so the stable-engines call is made once.
        /// </summary>
        public static int afterEngStartSeqFlag = 0;
        public static int takeOffFlapsWarn = 0; 
        public static int takeOffTrimWarn = 0;
        public static int clbGearDownWarn = 0;
        public static int clbFlapsExtWarn = 0;
        public static int lndGearNotDownWarn = 0; 
        public static int lndFlapsNotExtWarn = 0; 
        public static int doorOpenWarn = 0; 
        public static bool apprTodWarn = false; 
        public static bool apprWarnFlag = false; 
        public static bool welcomeAbrdFlag = false;
        public static bool reachedCrseAltFlag = false;
        public static bool preForLandFlag = false;
        public static bool elecOffMsgFlag = false;
        public static bool elecOnMsgFlag = false;
        public static bool safteyMsgFlag = false;
		/// <summary>
		/// 0 before climbing through the departure transition altitude, 1 after it, and 2 after
		/// descending through the destination transition altitude. AirActions only moves it
		/// forward.
		/// </summary>
		public static int altPassTransAltCntr = 0; 
        /// <summary>
        /// Same 0, 1, 2 progression as altPassTransAltCntr, applied to crossing UserCfgs.lightsMSL
        /// on the climb and then on the descent.
        /// </summary>
        public static int pass10KFtLngLtsCntr = 0; 
        /// <summary>
        /// 0 before the take-off roll, 1 from 45 kt on the roll, 2 once airborne beyond the
        /// take-off segment. GroundActions also acts on 3 for the landing rollout.
        /// </summary>
        public static int flightPhaseCntr = 0;
		public static int actionDelayCntr = 0; 
        public static bool resetEFISCtrl = false;
        /// <summary>
        /// A value of 0 means the speed is not set. The V-speed calls and VrefSpdWarn skip any
        /// speed that is still 0.
        /// </summary>
        public static int v1 = 0; 
        public static int vr = 0;
        public static int v2 = 0;
        public static int vref = 0;
        /// <summary>
        /// Airspeeds in knots at which MngFlaps(0) moves the flaps to two detents, one detent and
        /// fully up. FlapsSpds(0) fills them, and a 0 means that step does not happen.
        /// </summary>
        public static int flap2 = 0;
        public static int flap1 = 0;
        public static int flap0 = 0;
        public static int flapsTakeOffPosn = 2;
        /// <summary>
        /// Detent count that MngFlaps(1) last selected on approach.
        /// </summary>
        public static int flapsCtrAppr = 0;
        /// <summary>
        /// Raw flap position that MngFlaps(1) last wrote. It starts at 10, so the first approach
        /// check only blocks if the flaps read exactly 10.
        /// </summary>
        public static int flapsPosApprFlag = 10;
        /// <summary>
        /// MngFlaps(1) extends the next detent while airspeed is below this value. FlapsSpds(1)
        /// seeds it and each extension lowers it.
        /// </summary>
        public static int flapsApprSpdExt = 0;
        /// <summary>
        /// Per-step factor chosen by FlapsSpds(1) from the detent count: 8, 10 or 20.
        /// </summary>
        public static int flapsApprSpdMult = 0;
	
	/// <summary>
	/// Returns per-flight state to its starting values so every one-shot callout, warning and
	/// automation can fire again. resetEFISCtrl is the one flag set true here rather than false.
	/// copilotON_OFF, flapsTakeOffPosn and flapsApprSpdMult are left as they are.
	/// </summary>
	public static void ResetCopilotFlags()
    {
        disAutoThrottleFlag = false; 
        disAutoPilotFlag = false; 
        engageAutoPilotFlag = false;
        engageLnavFlag = false;
        engageVnavFlag = false;
	    engageSpdFlag = false;
	
	    spdAliveFlag = 0;
		call80KnotsTakeOffFlag = 0; 
        call80KnotsLndgFlag = 0; 
        call100KnotsLndgFlag = 0; 
        call60KnotsLndgFlag = 0; 
        call400ftFlag = 0; 
        callClbPwrFlag = 0;
        V1Flag = 0;
        VRFlag = 0;
        V2Flag = 0; 
        V2Spd = 0;
        VREFspd = 0;
        vrefWarnSpd = 0; 
        taxiSpdWarnFlag = 0; 
        airSpdOver250Flag = 0;
        acftGrndSpdWarnFlag = 0;
        VrefAirSpdLowFlag = 0;
        mngAcftGearTakeOffFlag = 0;
        mngAcftGearApprFlag = 0;
        revThrustFiredFlag = 0;
        chkCtrTanksFlag = false;
        glideSlopeAliveFlag = false;
		setILS = false;
		pauseFlag = false;
	
        eng1StartFlag = 0;
        eng2StartFlag = 0; 
        eng3StartFlag = 0; 
        eng4StartFlag = 0; 
        afterEngStartSeqFlag = 0;
        takeOffFlapsWarn = 0; 
        takeOffTrimWarn = 0;
        clbGearDownWarn = 0;
        clbFlapsExtWarn = 0;
        lndGearNotDownWarn = 0; 
        lndFlapsNotExtWarn = 0; 
        doorOpenWarn = 0; 
        apprTodWarn = false; 
        apprWarnFlag = false; 
        welcomeAbrdFlag = false;
        reachedCrseAltFlag = false;
        preForLandFlag = false;
        elecOffMsgFlag = false;
        elecOnMsgFlag = false;
        safteyMsgFlag = false;
		altPassTransAltCntr = 0; 
        pass10KFtLngLtsCntr = 0; 
        flightPhaseCntr = 0;
		actionDelayCntr = 0; 
        resetEFISCtrl = true;
        v1 = 0; 
        vr = 0;
        v2 = 0;
        vref = 0;
        flap2 = 0;
        flap1 = 0;
        flap0 = 0;
        flapsCtrAppr = 0;
        flapsPosApprFlag = 10;
        flapsApprSpdExt = 0;
    }
	
	/// <summary>
	/// Loads speed targets for MngFlaps: phase 0 fills the climb retraction speeds flap0, flap1 and
	/// flap2, and phase 1 fills the first approach extension speed. It must run before MngFlaps
	/// with the same phase, because MngFlaps ignores targets that are 0.
	/// </summary>
	public static void FlapsSpds(int phase)
    {
        // Empty weight is divided by 256 before it is compared with the band limits below, and the
        // band chooses the speed schedule.
        int acftWt = FlightSimValues.acftEmptyWt.Value / 256;
        int acftflaps = FlightSimValues.flapPosn.Value;
        int totalFlaps = FlightSimValues.totalFlapPosn.Value;
        // Raw flap units per detent, e.g. 4 detents give 16383 / 4 = 4095. A totalFlaps of 0
        // throws DivideByZeroException here, before any target is set.
        int flapIncr = 16383 / totalFlaps;
		
        switch (phase)
        {
            // flap1 and flap2 are set only when the current flaps are beyond one or two detents,
            // plus a 5-unit margin. Example: 4 detents with flaps at 8190 gives 8190 > 4100, so
            // flap1 is set, but 8190 > 8195 fails, so flap2 stays 0.
            case 0:
                flap2 = 0;
                flap1 = 0;
                flap0 = 0;
			
                // The bands are separate if statements rather than else-if, so a later matching
                // test overwrites an earlier one.
                if (acftWt >= 175000) 
                {
                    flap0 = 230;
                    if (acftflaps > (flapIncr + 5))
                        flap1 = 210; 
                    if (acftflaps > (flapIncr * 2 + 5))
                        flap2 = 190; 
                } 
                if (acftWt >= 80000 && acftWt < 175000) 
                {
                    flap0 = 220;
                    if (acftflaps > (flapIncr + 5))
                        flap1 = 200; 
                    if (acftflaps > (flapIncr * 2 + 5))
                        flap2 = 180; 
                } 
                if (acftWt >= 50000 && acftWt < 80000) 
                {
                    flap0 = 210;
                    if (acftflaps > (flapIncr + 5))
                        flap1 = 190; 
                    if (acftflaps > (flapIncr * 2 + 5))
                        flap2 = 175;
                }
                // Below 50000 only engine type 1 gets this schedule. Other engine types fall to
                // the type 5 tests, or get no targets at all.
                if (acftWt < 50000 && FlightSimValues.engType1Jet5Turbo.Value == 1)  
                {
                    flap0 = 200; 
                    if (acftflaps > (flapIncr + 5))
                        flap1 = 180; 
                    if (acftflaps > (flapIncr * 2 + 5))
                        flap2 = 170;
                }
                // Type 5 is tested on weight alone. A type 5 aircraft at 50000 or more first
                // matches a band above, then has flap0 and flap1 overwritten here, while flap2
                // keeps whatever that band set.
                if (acftWt >= 35000 && FlightSimValues.engType1Jet5Turbo.Value == 5) 
                {
                    flap0 = 180;
                    if (acftflaps > (flapIncr + 5))
                        flap1 = 155; 
                }
                // Light type 5 aircraft get only a flap0 target, so MngFlaps(0) moves them
                // straight to flaps up.
                if (acftWt < 35000 && FlightSimValues.engType1Jet5Turbo.Value == 5) 
                {
                    flap0 = 150;
                }
				break;
			// Uses the same weight and engine bands for the first extension speed. Weights below
			// 50000 with engine types other than 1 and 5 leave it at 0, so MngFlaps(1) never
			// extends for them.
			case 1:
            flapsApprSpdExt = 0;
            if (acftWt >= 175000) 
                flapsApprSpdExt = 230;
             
            if (acftWt >= 80000 && acftWt < 175000) 
                flapsApprSpdExt = 220;
             
            if (acftWt >= 50000 && acftWt < 80000) 
                flapsApprSpdExt = 210;
             
            if (acftWt < 50000 && FlightSimValues.engType1Jet5Turbo.Value == 1) 
                flapsApprSpdExt = 200;
             
            if (acftWt >= 35000 && FlightSimValues.engType1Jet5Turbo.Value == 5) 
                flapsApprSpdExt = 175;
             
            if (acftWt < 35000 && FlightSimValues.engType1Jet5Turbo.Value == 5) 
                flapsApprSpdExt = 155;
             
            // These detent bands match the ones MngFlaps(1) uses when it lowers flapsApprSpdExt
            // after each step.
            if (totalFlaps > 6)
                flapsApprSpdMult = 8;
            
            if (totalFlaps > 4 && totalFlaps <= 6)
                flapsApprSpdMult = 10;
             
            if (totalFlaps <= 4)
                flapsApprSpdMult = 20;
			break;
		}
			
    }

    /// <summary>
    /// Picks a cabin announcement or chime by phase and, for some phases, by weather. Most cases
    /// store the path in Utility.wavPath and start the player through StartNewSoundPlayerFunction.
    /// Cases 0 to 4 skip the start while a checklist thread is active, and cases 5 to 8 skip it
    /// while a sound thread is active. Case 2 plays at once on the calling thread.
    /// </summary>
    public static void FltDeckAnnouncements(int phase)
	{
        // The value is capped at 2, so the variant suffix in the file names is never above 2. The
        // low end is whatever Utility.RandomNbrGenerated returns.
        int rndWavSel = Utility.RandomNbrGenerated(1, 3);
        if (rndWavSel > 2)
            rndWavSel = 2;

        switch (phase)
        {
            case 0: //welcome aboard
                welcomeAbrdFlag = true;
                // With precipitation present, a rate of 3 or less chooses the light-weather file
                // and above 3 the bad-weather file. A type of 0 chooses good weather, and a
                // negative type matches none of the tests and leaves wavPath unchanged.
                if (FlightSimValues.precipitationType.Value > 0 && FlightSimValues.precipitationRate.Value <= 3) 
                    Utility.wavPath = "FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\welcomAbrdLiteWx" + rndWavSel + ".wav";
                
                if (FlightSimValues.precipitationType.Value > 0 && FlightSimValues.precipitationRate.Value > 3) 
                    Utility.wavPath = "FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\welcomAbrdBadWx" + rndWavSel + ".wav";
                
                if (FlightSimValues.precipitationType.Value == 0) 
                    Utility.wavPath = "FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\welcomAbrdGoodWx" + rndWavSel + ".wav";
               
                if (!ChkLstFlows.copilotThreadActive) 
                    Utility.StartNewSoundPlayerFunction();
				
                break;

            case 1: // landing cargo
                // Temperature bands are 10 or below, above 10 and below 30, and 30 or above. Any
                // precipitation rate above 0 is tested last, so the wet file wins over them.
                if (FlightInfo.outSideAirTemp <= 10 && FlightSimValues.precipitationRate.Value == 0)
                    Utility.wavPath = "FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\lndgAnncColdDry.wav";
                
                if (FlightInfo.outSideAirTemp > 10 && FlightInfo.outSideAirTemp < 30 && FlightSimValues.precipitationRate.Value == 0)
                    Utility.wavPath = "FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\lndgAnncModDry.wav";
             
                if (FlightInfo.outSideAirTemp >= 30 && FlightSimValues.precipitationRate.Value == 0)
                    Utility.wavPath = "FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\lndgAnncWarmDry.wav";
                
                if (FlightSimValues.precipitationRate.Value > 0) 
                    Utility.wavPath = "FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\lndgAnncWet.wav";
                
                if (!ChkLstFlows.copilotThreadActive) 
                    Utility.StartNewSoundPlayerFunction();

                break;

            case 2: //landing crew
			    Utility.SoundPlayerFunction("FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\fltAttsLnd.wav"); 	 
                break;

            case 3: //approach advisory
                apprWarnFlag = true;
                Utility.wavPath = "FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\apprAdv" + rndWavSel + ".wav";
                if (!ChkLstFlows.copilotThreadActive) 
                    Utility.StartNewSoundPlayerFunction();

                break;

            case 4: //reached cruising altitiude
                 reachedCrseAltFlag = true;
                // An acftAltTurb below 60 chooses the good-weather file, and the 2 s sleep blocks
                // the caller before the player starts.
                if (FlightSimValues.acftAltTurb.Value < 60)
                {
                    Utility.wavPath = "FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\crseAltGoodWx" + rndWavSel + ".wav";
                    System.Threading.Thread.Sleep(2000); 
                }
				else
                    Utility.wavPath = "FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\crseAltBadWx" + rndWavSel + ".wav";
               
                if (!ChkLstFlows.copilotThreadActive) 
                    Utility.StartNewSoundPlayerFunction();
            
                break;

            case 5: //take-off
                Utility.wavPath = "FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\fltAttsPre.wav"; 
                if (!Utility.soundThreadActive) 
                    Utility.StartNewSoundPlayerFunction();
               
                break;

            case 6: //safety message
                safteyMsgFlag = true;
                Utility.wavPath = "FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\safetyMsg.wav"; 
                if (!Utility.soundThreadActive) 
                    Utility.StartNewSoundPlayerFunction();
               
                break;

            case 7: //electronics off
                Utility.wavPath = "FltDeskMsgs\\Option" + UserCfgs.fltDeckAnncOpt + "\\fltAtt10000ftMsg.wav";
                if (!Utility.soundThreadActive) 
                    Utility.StartNewSoundPlayerFunction();
				
                break;

            case 8: //electronics on climb
                elecOnMsgFlag = true;
                Utility.wavPath = "System\\clbChmb.wav";
                if (!Utility.soundThreadActive) 
                    Utility.StartNewSoundPlayerFunction();
				
                break;
        }

	}

    /// <summary>
    /// Builds a traffic advisory for the given phase and puts it on the Windows clipboard. It then
    /// sets the MainForm status text and plays a chime. Clipboard.SetText needs an STA thread.
    /// Phase 5 does not use type, and other phase values do nothing.
    /// </summary>
    public static void VatsimMsgGen(int phase, string type)
    {
        // Rounds the current altitude to the nearest hundred, e.g. 12345.6 becomes 123.456, then
        // 123, then 12300. Math.Round rounds midpoints to even, so 12250 gives 12200 and 12350
        // gives 12400.
        int altY = Convert.ToInt32(Math.Round((FlightInfo.acftCurrentAlt / 100), 0) * 100);
        switch (phase)
        {
            case 1:
                Clipboard.SetText(FlightInfo.fmAiportCode + " TFC, " + type + " taxi rwy " + FlightInfo.fmSelectedRwy);
                MainForm.msg = "TAXI MSG";
                Utility.SoundPlayerFunction("System\\vatsimChmb.wav");
                break;

            case 2:
                Clipboard.SetText(FlightInfo.fmAiportCode + " TFC, " + type + " departing rwy " + FlightInfo.fmSelectedRwy + ", will advise when clr of rwy");
                MainForm.msg = "T/O MSG";
                Utility.SoundPlayerFunction("System\\vatsimChmb.wav");
                break;

            case 3:
                Clipboard.SetText(FlightInfo.toAiportCode + " TFC, " + type + " rwy vacated " + FlightInfo.toSelectedRwy);
                MainForm.msg = "RWY CLR MSG";
                Utility.SoundPlayerFunction("System\\vatsimChmb.wav");
                break;

            case 4:
                Clipboard.SetText(FlightInfo.fmAiportCode + " TFC, " + type + " climbing through " + altY + " CLR RWY " + FlightInfo.fmSelectedRwy);
                MainForm.msg = "CLR RWY MSG";
                Utility.SoundPlayerFunction("System\\vatsimChmb.wav");
                break;

            case 5:
                 // The distance is formatted with no decimal places.
                 Clipboard.SetText(FlightInfo.toAiportCode + " TFC, descending through " + altY + ", " + FlightInfo.distanceToAiport.ToString("F0") + " nm from airport, expect rwy " + FlightInfo.toSelectedRwy + ", will advise when on final");
                MainForm.msg = "APPR MSG";
                Utility.SoundPlayerFunction("System\\vatsimChmb.wav");
                break;

            case 6:
                 Clipboard.SetText(FlightInfo.toAiportCode + " TFC, " + type + " On Short Final, descending through " + altY + " for rwy " + FlightInfo.toSelectedRwy + ", will advise when clr of rwy");
                MainForm.msg = "ON FNL MSG";
                Utility.SoundPlayerFunction("System\\vatsimChmb.wav");
                break;
        }
    }

    /// <summary>
    /// Tunes both NAV radios and both course settings to the destination runway ILS, then announces
    /// it. setILS is set first, so if parsing throws, later passes do not try again.
    /// </summary>
    public static void SetILS()
    {
        setILS = true;
        // Drops the first character and the dot, then parses the remaining digits as hexadecimal,
        // so each decimal digit becomes one nibble. For example, "110.30" becomes "1030" and is
        // stored as 0x1030. A non-hex character throws FormatException.
        string tmpIls = FlightInfo.toAirportRwyILS_Freq.Remove(0, 1).Replace(".", "");
        FlightSimValues.nav1radio.Value = Int16.Parse(tmpIls, System.Globalization.NumberStyles.AllowHexSpecifier);
		FlightSimValues.nav2radio.Value = Int16.Parse(tmpIls, System.Globalization.NumberStyles.AllowHexSpecifier);
        
		FlightSimValues.nav1Crse.Value = Convert.ToInt32(FlightInfo.toAirportRwyILS_Crse);
		FlightSimValues.nav2Crse.Value = Convert.ToInt32(FlightInfo.toAirportRwyILS_Crse);
     
		Utility.FltSimMsg("NAV1 and NAV2 set to "+tmpIls+" and OBS to "+FlightInfo.toAirportRwyILS_Crse);
        Utility.SoundPlayerFunction("FO\\ilsSet.wav");
    }
	
	 /// <summary>
	 /// Phase 0 writes the fixed altimeter value 16210. Phase 1 copies preAlt, scaled by 16, into
	 /// the altimeter only when the two differ.
	 /// </summary>
	 public static void SetAltimeter(int phase)
    {
        // Multiplying by 16 puts preAlt on the altimeter's scale for the comparison.
        // Convert.ToInt16 rounds the value and throws OverflowException above 32767.
        double baroPre = FlightSimValues.preAlt.Value * 16;
        double baroAlt = FlightSimValues.altimeter.Value;

        switch (phase)
        {
            case 0:
                FlightSimValues.altimeter.Value = 16210;
                break;

            case 1:
                if (baroPre != baroAlt)
                    FlightSimValues.altimeter.Value = Convert.ToInt16(baroPre);
                break;
        }
    }

    /// <summary>
    /// Moves the autopilot heading bug to the compass heading when the two differ by more than 10
    /// degrees. Any exception while reading or writing is swallowed, and that pass simply changes
    /// nothing.
    /// </summary>
    public static void MngHdg()
    {
        {
            try
            {
                int comHdg = (int)FlightSimValues.compass.Value;
                // The heading bug is stored at 65536 units per full circle, so 16384 * 360 / 65536
                // = 90 degrees. The write below converts back the same way.
                int autoPltHdg = FlightSimValues.acftAutoPilotHdgValue.Value * 360 / 65536;
                if (Math.Abs(comHdg - autoPltHdg) > 10)
                    FlightSimValues.acftAutoPilotHdgValue.Value = (int)(FlightSimValues.compass.Value * 65536 / 360);
            }
            catch (Exception)
            { }
        }
    }

    /// <summary>
    /// Phase 0 retracts the flaps in the climb against flap2, flap1 and flap0 from FlapsSpds(0).
    /// Phase 1 extends one detent at a time on approach against flapsApprSpdExt from FlapsSpds(1).
    /// Both use 16383 / totalFlaps as the detent size.
    /// </summary>
    public static void MngFlaps(int phase)
    {
        int acftAirSpd = (int)FlightInfo.acftAirSpdKts;
        int acftflaps = FlightSimValues.flapPosn.Value;
        int totalFlaps = FlightSimValues.totalFlapPosn.Value;

        switch (phase)
        {
            case 0:
                // In phase 0, acftflaps is reused as the per-detent increment, not the current
                // position.
                acftflaps = 16383 / totalFlaps;
                // The three checks run in order in one call, and each target is set to 0 after it
                // fires so it fires only once. If airspeed has already passed several targets,
                // every matching step runs in this call and the last write stands.
                if (acftAirSpd >= flap2 && flap2 != 0)
                {
                    FlightSimValues.flapPosn.Value = acftflaps * 2;
                    flap2 = 0;
                    Utility.SoundPlayerFunction("FO\\spdChk.wav");
                }
                if (acftAirSpd >= flap1 && flap1 != 0)
                {
                    FlightSimValues.flapPosn.Value = acftflaps;
                    flap1 = 0;
                    Utility.SoundPlayerFunction("FO\\spdChk.wav");
                }
                if (acftAirSpd >= flap0 && flap0 != 0)
                {
                    FlightSimValues.flapPosn.Value = 0;
                    flap0 = 0;
                    Utility.SoundPlayerFunction("FO\\flaps0.wav");
                }
                break;
            
			case 1:

                // Extends only while below the target speed, with flaps below 16001. It also
                // requires the position read at the start of the call to differ from the value
                // this method last wrote.
                if (acftAirSpd < flapsApprSpdExt && acftflaps < 16001 && acftflaps != flapsPosApprFlag)
                {
                    // Example: 4 detents give 4095 per detent. With flaps at 8190 and the counter
                    // at 0, the next line gives max(0, 2) + 1 = 3 and writes 12285.
                    int flapIncr = 16383 / totalFlaps;
                    // Steps on from the detent the flaps are at, so flaps already set are kept.
                    flapsCtrAppr = Math.Max(flapsCtrAppr, acftflaps / flapIncr) + 1;
                    FlightSimValues.flapPosn.Value = flapIncr * flapsCtrAppr;
                    Utility.SoundPlayerFunction("FO\\spdChk.wav");
                    // Lowers the next extension speed by the remaining detents times 2, 3 or 4,
                    // depending on the detent count. Example: 4 detents with counter 3 leave 1, so
                    // 220 becomes 216.
                    int flaptDec = totalFlaps - flapsCtrAppr;
                    if (totalFlaps > 6)
                        flapsApprSpdExt -= flaptDec * 2;
                    if (totalFlaps > 4 && totalFlaps <= 6)
                        flapsApprSpdExt -= flaptDec * 3;
                    if (totalFlaps <= 4)
                        flapsApprSpdExt -= flaptDec * 4;
                    // Reads the position back so the next pass can compare against it.
                    flapsPosApprFlag = FlightSimValues.flapPosn.Value;
                }
                break;
        }
    }
	
	
	/// <summary>
	/// Warns once when airspeed falls more than 6 kt below vref, e.g. below 134 for a vref of 140.
	/// It re-arms only after speed reaches 140 again, so hovering near the threshold does not
	/// repeat the warning.
	/// </summary>
	public static void VrefSpdWarn()
    {
        int bufferVal = vref - 6;
        
		if (FlightInfo.acftAirSpdKts < bufferVal && VrefAirSpdLowFlag == 0)
        {
            Utility.SoundPlayerFunction("FO\\watchAirSpd.wav");
			VrefAirSpdLowFlag  = 1;
        }
		
		if (FlightInfo.acftAirSpdKts >= vref && VrefAirSpdLowFlag == 1)
        {
            VrefAirSpdLowFlag = 0;
        }
	}
	
    /// <summary>
    /// Warns once when ground speed is above the configured limit while lights[2] is off and the
    /// flaps are below 10001. It re-arms once speed drops below the limit, and a limit of 0 turns
    /// the check off.
    /// </summary>
    public static void TaxiSpdWarn()
    {
        if (FlightInfo.acftGrndSpdKts > UserCfgs.grndSpdWarnKnots && !FlightSimValues.lights.Value[2] && taxiSpdWarnFlag == 0 && FlightSimValues.flapPosn.Value < 10001 && UserCfgs.grndSpdWarnKnots != 0)
        {
            Utility.SoundPlayerFunction("FO\\watchGrndSpd.wav");
            taxiSpdWarnFlag = 1;
        }
        if ((FlightInfo.acftGrndSpdKts < UserCfgs.grndSpdWarnKnots) && (taxiSpdWarnFlag == 1))
        {
            taxiSpdWarnFlag = 0;
        }
    }

    /// <summary>
    /// Below 10000 ft it warns once above 260 kt and re-arms below 243 kt, so speeds near 250 do
    /// not repeat the warning. Above 10000 ft nothing changes, so a flag set lower down stays set.
    /// </summary>
    public static void IasSpdWarn()
    {
        int acftAirSpd = Convert.ToInt32(FlightInfo.acftAirSpdKts);
        int alt = Convert.ToInt32(FlightInfo.acftCurrentAlt);
        if ((alt < 10000) && (acftAirSpd > 260) && (airSpdOver250Flag == 0))
        {
            Utility.SoundPlayerFunction("FO\\watchAirSpd.wav");
            airSpdOver250Flag = 1;
        }
        if ((alt < 10000) && (acftAirSpd < 243) && (airSpdOver250Flag == 1))
        {
            airSpdOver250Flag = 0;
        }
    }
	
	
	/// <summary>
	/// Plays one speed or phase callout and sets its flag so the callers do not repeat it. Case 2
	/// adds the captain's reply after a 50 ms pause, and unknown phases do nothing.
	/// </summary>
	public static void SpdCalls(int phase)
    {
        switch (phase)
        {
            case 0:
                callClbPwrFlag = 1;
                Utility.SoundPlayerFunction("FO\\acclAlt.wav");
                break;

            case 1:
                spdAliveFlag = 1;
                Utility.SoundPlayerFunction("FO\\spdAlive.wav");
                break;

            case 2:
                call80KnotsTakeOffFlag = 1;
                Utility.SoundPlayerFunction("FO\\80Knots.wav");
                System.Threading.Thread.Sleep(50);
                Utility.SoundPlayerFunction("Capt\\captChkd.wav");
                break;

            case 3:
                call100KnotsLndgFlag = 1;
                Utility.SoundPlayerFunction("FO\\100Knots.wav");
                break;

            case 4:
                call80KnotsLndgFlag = 1;
                Utility.SoundPlayerFunction("FO\\80Knots.wav");
                break;

            case 5:
                call60KnotsLndgFlag = 1;
                Utility.SoundPlayerFunction("FO\\60Knots.wav");
                break;
        }
    }
	
	 /// <summary>
	 /// GroundActions runs this while flightPhaseCntr is 1. Airspeed is converted with
	 /// Convert.ToInt32, which rounds to even: 76.5 gives 76 and no 80-knot call, while 77.5 gives
	 /// 78 and the call fires.
	 /// </summary>
	 public static void TakeOffRole()
    {
        if (copilotON_OFF == 1)
        {
            if (Convert.ToInt32(FlightInfo.acftAirSpdKts) > 44 && spdAliveFlag == 0)
                    SpdCalls(1);
            if (Convert.ToInt32(FlightInfo.acftAirSpdKts) > 77 && call80KnotsTakeOffFlag == 0)
                    SpdCalls(2);
        }
        // All three V-speed checks run in the same call, so a jump past several speeds plays their
        // calls one after another.
        if (UserCfgs.callVspeeds == 1)
        {
            if (Convert.ToInt32(FlightInfo.acftAirSpdKts) >= v1 && V1Flag != 1 && v1 != 0)
            {
                Utility.SoundPlayerFunction("FO\\v1.wav"); V1Flag = 1;
            }
            if (Convert.ToInt32(FlightInfo.acftAirSpdKts) >= vr && VRFlag != 1 && vr != 0)
            {
                Utility.SoundPlayerFunction("FO\\rotate.wav"); VRFlag = 1;
            }

            if (Convert.ToInt32(FlightInfo.acftAirSpdKts) >= v2 && V2Flag != 1 && v2 != 0)
            {
                Utility.SoundPlayerFunction("FO\\v2.wav"); V2Flag = 1;
            }
        }
    }

    /// <summary>
    /// Phase 0 makes the positive-rate call once the gear control reads 16383 (the value phase 1
    /// writes) and vertical speed is at least 500. It raises the gear only when mngLndGear is 1.
    /// The flag is set either way, so the call happens once. Phase 1 lowers the gear when it reads
    /// 0 and the gear is managed.
    /// </summary>
    public static void MngAcftGear(int phase)
    {
        switch (phase)
        {
            case 0:
                if (FlightSimValues.gearCtrl.Value == 16383 && Convert.ToInt32(FlightInfo.acftVertSpd) >= 500)
                {
                    mngAcftGearTakeOffFlag = 1;
                    Utility.SoundPlayerFunction("FO\\posRate.wav");
                    if (UserCfgs.mngLndGear == 1)
                    {
                        System.Threading.Thread.Sleep(500);
                        Utility.SoundPlayerFunction("Capt\\gearUp.wav");
                        FlightSimValues.gearCtrl.Value = 0;
                    }
                }
                break;
            
			case 1:
                if (FlightSimValues.gearCtrl.Value == 0 && UserCfgs.mngLndGear == 1)
                {
                    mngAcftGearApprFlag = 1;
                    Utility.SoundPlayerFunction("Capt\\gearDown.wav");
                    FlightSimValues.gearCtrl.Value = 16383;
                }
                break;
        }
    }
	
	/// <summary>
	/// AirActions calls this in phase 1 below 5000 ft radio altitude. It makes the
	/// acceleration-height and V2 calls, then, with the co-pilot on, runs flap retraction, gear,
	/// the 400 ft call and the autopilot engagements. Each engagement height of 0 turns that step
	/// off.
	/// </summary>
	public static void TakeOffActions()
    {
        int acftAgl = FlightInfo.radioAlt;

        if (UserCfgs.accelerationHtAGL > 0 && acftAgl >= UserCfgs.accelerationHtAGL && callClbPwrFlag == 0 && UserCfgs.accelerationHtAGL != 0)
            SpdCalls(0);
        
        if (UserCfgs.callVspeeds == 1 && Convert.ToInt32(FlightInfo.acftAirSpdKts) >= v2 && V2Flag != 1 && v2 != 0)
        {
            V2Flag = 1;
            Utility.SoundPlayerFunction("FO\\v2.wav");
        }
        if (copilotON_OFF == 1)
        {
            // Retraction starts 200 ft above the acceleration height, or above 200 ft when that
            // height is 0. Nothing retracts unless FlapsSpds(0) has loaded targets.
            if (UserCfgs.mngFlaps == 1 && FlightSimValues.flapPosn.Value > 0 && acftAgl > UserCfgs.accelerationHtAGL + 200)
                MngFlaps(0);

            if (mngAcftGearTakeOffFlag == 0)
                MngAcftGear(0);

            // Warns once if the gear control still reads above 16300 beyond 2900 ft radio
            // altitude.
            if (clbGearDownWarn == 0 && FlightSimValues.gearCtrl.Value > 16300 && FlightInfo.radioAlt > 2900)
            {
                clbGearDownWarn = 1;
                Utility.SoundPlayerFunction("FO\\chkLndGear.wav");
            }
            if (acftAgl > 399 && call400ftFlag == 0)
            {
                call400ftFlag = 1;
                Utility.SoundPlayerFunction("FO\\400ft.wav");
            }
            // Each mode engages once radio altitude passes its configured height while the
            // simulator shows it off. MngAutoPilot then sets the flag that stops any retry.
            if (acftAgl > UserCfgs.engageVnavAgl && !engageVnavFlag && FlightSimValues.acftAutoPilotAltHold.Value == 0 && UserCfgs.engageVnavAgl != 0)
                MngAutoPilot(0, 1);

            if (acftAgl > UserCfgs.engageLnavAgl && !engageLnavFlag && FlightSimValues.acftAutoPilotHdgHold.Value == 0 && UserCfgs.engageLnavAgl != 0)
 
                MngAutoPilot(1, 1);

            if (acftAgl > UserCfgs.engageAutoPilotAgl && !engageAutoPilotFlag && FlightSimValues.masterAutoPilot.Value == 0 && UserCfgs.engageAutoPilotAgl != 0)
            
                MngAutoPilot(2, 1);

            if (acftAgl > UserCfgs.engageSpdHldAgl && !engageSpdFlag && UserCfgs.engageSpdHldAgl != 0 && FlightSimValues.acftSpdHold.Value == 0)
            
                MngAutoPilot(5, 1);

            // With the gear up, AcftAutoBrkSys(false) is called on every pass until autoBrakes
            // reads 1.
            if (UserCfgs.mngAutoBrakes == 1 && FlightSimValues.gearCtrl.Value == 0 && FlightSimValues.autoBrakes.Value != 1)
                AircraftSystems.AcftAutoBrkSys(false);
        }
    }
	
		
	 /// <summary>
	 /// Sets one autopilot control per phase: 0 altitude hold, 1 heading or nav, 2 and 3 master, 4
	 /// autothrottle, 5 speed hold. It acts only when the control differs from value and sets the
	 /// matching flag first. Most phases play the captain's call and sleep 250 ms before writing,
	 /// which blocks the caller.
	 /// </summary>
	 public static void MngAutoPilot(int phase, int value)
    {
        switch (phase)
        {
            case 0:

                if (FlightSimValues.acftAutoPilotAltHold.Value != value)
                {
                    engageVnavFlag = true;
                    Utility.SoundPlayerFunction("\\Capt\\altHld.wav");
                    System.Threading.Thread.Sleep(250);
                    FlightSimValues.acftAutoPilotAltHold.Value = value;
                    // When altitude hold is set, a vertical speed target below 100 is replaced
                    // with 1500.
                    if (FlightSimValues.autoPilotAcftVertSpeed.Value < 100)
                        FlightSimValues.autoPilotAcftVertSpeed.Value = 1500;
                }
                break;

            case 1:
                if (FlightSimValues.acftAutoPilotHdgHold.Value != value)
                {
                    engageLnavFlag = true;
                    // navOverRide 0 engages heading hold. A value of 1 instead sets gps1Nav0Switch
                    // and the nav lock, leaving heading hold untouched, with 750 ms of sleeps. Any
                    // other value writes nothing but still sets engageLnavFlag.
                    if (UserCfgs.navOverRide == 0)
                    {

                           Utility.SoundPlayerFunction("\\Capt\\hdgSel.wav");
                        System.Threading.Thread.Sleep(250);
                        FlightSimValues.acftAutoPilotHdgHold.Value = value;
                    }
                    if (UserCfgs.navOverRide == 1)
                    {
                        Utility.SoundPlayerFunction("\\Capt\\lnav.wav");
                        System.Threading.Thread.Sleep(250);
                        FlightSimValues.gps1Nav0Switch.Value = 1;
                        System.Threading.Thread.Sleep(250);
                        FlightSimValues.autoPilotNav1Lock.Value = 1;
                        System.Threading.Thread.Sleep(250);
                    }
                }
                break;

            case 2:
                if (FlightSimValues.masterAutoPilot.Value != value)
                {
                    engageAutoPilotFlag = true;
                    Utility.SoundPlayerFunction("\\Capt\\autoPlt.wav");
                    System.Threading.Thread.Sleep(250);
                    FlightSimValues.masterAutoPilot.Value = value;
                }
                break;

            // Writes the same master control as phase 2 but records it in disAutoPilotFlag.
            // AirActions passes 0 here to disconnect.
            case 3:
                if (FlightSimValues.masterAutoPilot.Value != value)
                {
                    disAutoPilotFlag = true;
                    Utility.SoundPlayerFunction("\\Capt\\autoPlt.wav");
                    System.Threading.Thread.Sleep(250);
                    FlightSimValues.masterAutoPilot.Value = value;
                }
                break;

            case 4:
                if (FlightSimValues.autoThrottle.Value != value)
                {
                    disAutoThrottleFlag = true;
                    Utility.SoundPlayerFunction("\\Capt\\autoThr.wav");
                    System.Threading.Thread.Sleep(250);
                    FlightSimValues.autoThrottle.Value = value;
                }
                break;

            case 5:
                if (FlightSimValues.acftSpdHold.Value != value)
                {
                    engageSpdFlag = true;
                    FlightSimValues.acftSpdHold.Value = value;
                    System.Threading.Thread.Sleep(250);
                    // The speed target is reset to 240 only for engine type 5 and only when
                    // resetSpd240 is 1.
                    if (UserCfgs.resetSpd240 == 1 && FlightSimValues.engType1Jet5Turbo.Value == 5)
                        FlightSimValues.autoPilotAcftSpeed.Value = 240;
                }
                break;
        }
    }
	
	/// <summary>
	/// Each warning fires once per flight: the door warning with engine 1 running and a door value
	/// above 0, and the flaps warning when flaps are 0 during the before-take-off checklist.
	/// </summary>
	public static void TakeOffWarns()
    {
        if (FlightSimValues.eng1CombustionFlag.Value == 1 && FlightSimValues.doors.Value > 0 && doorOpenWarn == 0)
        {
            doorOpenWarn = 1;
            Utility.SoundPlayerFunction("FO\\chkDoor.wav");
        }

        if (ChkLstFlows.beforeTakeOffChkLst && FlightSimValues.eng1CombustionFlag.Value == 1 && FlightSimValues.flapPosn.Value == 0 && takeOffFlapsWarn == 0)
        {
            takeOffFlapsWarn = 1;
            Utility.SoundPlayerFunction("FO\\chkFlaps.wav");
        }

    }
	
	/// <summary>
	/// Warns once about flaps below 10001, and once about the gear control not reading 16383 below
	/// 1500 ft radio altitude.
	/// </summary>
	public static void LandingWarns()
    {
        if (FlightSimValues.flapPosn.Value < 10001 && lndFlapsNotExtWarn == 0)
        {
            lndFlapsNotExtWarn = 1;
            Utility.SoundPlayerFunction("FO\\chkFlaps.wav");
        }

        if (lndGearNotDownWarn == 0 && FlightSimValues.gearCtrl.Value != 16383 && FlightInfo.radioAlt < 1500)
        {
            lndGearNotDownWarn = 1;
            Utility.SoundPlayerFunction("FO\\chkLndGear.wav");
        }
    }
	
	/// <summary>
	/// For 2, 3 or 4 engine aircraft it detects every engine running with equal vibration readings.
	/// It then sets afterEngStartSeqFlag and, if configured, the transponder. Other engine counts
	/// never set the flag, so GroundActions keeps calling this method. With callEngStart 1 it also
	/// calls each engine start once.
	/// </summary>
	public static void EngCallOut()
    {
        if (FlightSimValues.engNumber.Value == 2 && FlightSimValues.eng1CombustionFlag.Value == 1 && FlightSimValues.eng2CombustionFlag.Value == 1 && FlightSimValues.eng1Vibration.Value == FlightSimValues.eng2Vibration.Value && afterEngStartSeqFlag == 0)
        {
            afterEngStartSeqFlag = 1;
            if (UserCfgs.setXpndrAfterStart == 1)
                FlightSimValues.xpndr.Value = 1;
        }

        if (FlightSimValues.engNumber.Value == 3 && FlightSimValues.eng1CombustionFlag.Value == 1 && FlightSimValues.eng2CombustionFlag.Value == 1 && FlightSimValues.eng3CombustionFlag.Value == 1 && FlightSimValues.eng1Vibration.Value == FlightSimValues.eng2Vibration.Value && FlightSimValues.eng1Vibration.Value == FlightSimValues.eng3Vibration.Value && afterEngStartSeqFlag == 0)
        {
            afterEngStartSeqFlag = 1;
            if (UserCfgs.setXpndrAfterStart == 1)
                FlightSimValues.xpndr.Value = 1;
        }
        if (FlightSimValues.engNumber.Value == 4 && FlightSimValues.eng1CombustionFlag.Value == 1 && FlightSimValues.eng2CombustionFlag.Value == 1 && FlightSimValues.eng3CombustionFlag.Value == 1 && FlightSimValues.eng4CombustionFlag.Value == 1 && FlightSimValues.eng1Vibration.Value == FlightSimValues.eng2Vibration.Value && FlightSimValues.eng1Vibration.Value == FlightSimValues.eng3Vibration.Value && FlightSimValues.eng1Vibration.Value == FlightSimValues.eng4Vibration.Value && afterEngStartSeqFlag == 0)
        {
            afterEngStartSeqFlag = 1;
            if (UserCfgs.setXpndrAfterStart == 1)
                FlightSimValues.xpndr.Value = 1;
        }

        // When automatic checklists are off, the checklist phase is set straight to 3.
        if (afterEngStartSeqFlag == 1 && UserCfgs.autoChkLst == 0)
            ChkLstFlows.flightPhase = 3;

        if (UserCfgs.callEngStart == 1)
        {
            if (FlightSimValues.eng1CombustionFlag.Value == 1 && eng1StartFlag == 0)
            {
                // Each new engine start sleeps 1.5 s, so four starts seen in one pass block the
                // caller for 6 s.
                System.Threading.Thread.Sleep(1500);
                Utility.SoundPlayerFunction("FO\\strtEng1CutOut.wav");
                eng1StartFlag = 1;
            }
            if (FlightSimValues.eng2CombustionFlag.Value == 1 && eng2StartFlag == 0)
            {
                System.Threading.Thread.Sleep(1500);
                Utility.SoundPlayerFunction("FO\\strtEng2Cutout.wav");
                eng2StartFlag = 1;
            }
            if (FlightSimValues.eng3CombustionFlag.Value == 1 && eng3StartFlag == 0)
            {
                System.Threading.Thread.Sleep(1500);
                Utility.SoundPlayerFunction("FO\\strtEng3CutOut.wav");
                eng3StartFlag = 1;
            }
            if (FlightSimValues.eng4CombustionFlag.Value == 1 && eng4StartFlag == 0)
            {
                System.Threading.Thread.Sleep(1500);
                Utility.SoundPlayerFunction("FO\\strtEng4Cutout.wav");
                eng4StartFlag = 1;
            }

            // Only runs in the pass that set afterEngStartSeqFlag, because GroundActions stops
            // calling after that. With callEngStart off at that moment, this call is never made.
            if (afterEngStartSeqFlag == 1)
            {
                Utility.SoundPlayerFunction("FO\\engStable.wav");
                Utility.FltSimMsg("Engines Stable"); 
                MainForm.chkLstMsgs = "Eng Stable";
                MainForm.msg = "Eng Stable";

            }
        }
    }
	

	        /// <summary>
	        /// Entry point while on the ground. Phase 0 covers engine start, take-off warnings and
	        /// the welcome announcement. Phase 1 makes the take-off roll calls. Phase 3, with the
	        /// co-pilot on, covers the rollout: reverse thrust calls, the 100, 80 and 60 knot calls
	        /// and the autobrake handover.
	        /// </summary>
	        public static void GroundActions()
        {
            // The phase is switched before the phase 0 block runs, so the pass that crosses 44 kt
            // goes straight to TakeOffRole.
            if (Convert.ToInt32(FlightInfo.acftAirSpdKts) > 44 && flightPhaseCntr == 0)
            {
                flightPhaseCntr = 1;
            }
            if (flightPhaseCntr == 0)
            {
                if (afterEngStartSeqFlag == 0)
                    EngCallOut();

                if (copilotON_OFF == 1)
                    TakeOffWarns();

                // The welcome announcement is made once, when ground speed exceeds 14 kt with
                // lights[2] off and no checklist thread active.
                if (UserCfgs.fltDeckAnncOpt > 0 && Convert.ToInt32(FlightInfo.acftGrndSpdKts) > 14 && !welcomeAbrdFlag && UserCfgs.fltDeckAnncOpt > 0 && UserCfgs.FltDeckAnnnOverRide == 0 && !ChkLstFlows.copilotThreadActive && !FlightSimValues.lights.Value[2])
                    FltDeckAnnouncements(0);
            }

            if (flightPhaseCntr == 1)
            {
                TakeOffRole();
            }
            if (flightPhaseCntr == 3 && copilotON_OFF == 1)
            {
                
                // revThrustFiredFlag goes 0 to 1 when engine 1 throttle goes negative. It goes 1
                // to 2 when the throttle returns above 0 below revIdleSpdKnots, and a setting of 0
                // turns both calls off.
                if (UserCfgs.revIdleSpdKnots != 0 && revThrustFiredFlag == 0 && FlightSimValues.eng1Throttle.Value < 0)
                {
                    Utility.SoundPlayerFunction("FO\\revThrst.wav");
                    revThrustFiredFlag = 1;
                }

                if (revThrustFiredFlag == 1 && Convert.ToInt32(FlightInfo.acftAirSpdKts) < UserCfgs.revIdleSpdKnots && FlightSimValues.eng1Throttle.Value > 0 && UserCfgs.revIdleSpdKnots != 0)
                {
                    Utility.SoundPlayerFunction("FO\\revIdle.wav");
                    revThrustFiredFlag = 2;
                }
               
                // These calls use ground speed and run only between 60 and 105 kt. The 60 knot
                // call therefore needs a pass that reads between 60 and 65.
                if (FlightInfo.acftGrndSpdKts < 105 && FlightInfo.acftGrndSpdKts > 60)
                {
                     if (FlightInfo.acftGrndSpdKts < 105 && call100KnotsLndgFlag == 0)
                    {
                        call100KnotsLndgFlag = 1;
                        SpdCalls(3);
                    }
                    if (FlightInfo.acftGrndSpdKts < 85 && call80KnotsLndgFlag == 0)
                    {
                        call80KnotsLndgFlag = 1;
                        SpdCalls(4);
                    }
                    if (FlightInfo.acftGrndSpdKts < 65 && call60KnotsLndgFlag == 0)
                    {
                        call60KnotsLndgFlag = 1;
                        SpdCalls(5);
                    }
                }
                // Between 45 and 55 kt with autoBrakes above 1, it hands braking over and plays
                // the call. The only guard is the autoBrakes value, so it repeats on later passes
                // in that band for as long as that stays above 1.
                if (FlightInfo.acftGrndSpdKts < 55 && FlightSimValues.autoBrakes.Value > 1 && UserCfgs.mngAutoBrakes == 1 && FlightInfo.acftGrndSpdKts > 45)
                {
                    AircraftSystems.AcftAutoBrkSys(true);
                    Utility.SoundPlayerFunction("FO\\manBrakes.wav");
                }
            }
        }

       /// <summary>
       /// Entry point while airborne. Leaving the ground while still in phase 0 jumps to phase 2.
       /// Phase 1 runs TakeOffActions below 5000 ft radio altitude and moves to phase 2 above it,
       /// so exactly 5000 does neither. Phase 2 handles climb, cruise and approach.
       /// </summary>
       public static void AirActions()
        {
            if (flightPhaseCntr == 0)
            {
                flightPhaseCntr = 2;
            }

            if (UserCfgs.spdWarns == 1)
                IasSpdWarn();

            if (flightPhaseCntr == 1)
            {
                if (FlightInfo.radioAlt < 5000)
                {
                    TakeOffActions();
                }
                if (FlightInfo.radioAlt > 5000)
                {
                    flightPhaseCntr = 2;
                }
            }
            if (flightPhaseCntr == 2)
            {
                // Moves the checklist phase up to 6 at or above 10000 ft radio altitude, and never
                // moves it down.
                if (ChkLstFlows.flightPhase < 6 && FlightInfo.radioAlt >= 10000)
                    ChkLstFlows.flightPhase = 6;

                // A top-of-descent distance of 0 is excluded. The pause happens once, within 5 nm.
                if (FlightInfo.distanceToTod < 5 && FlightInfo.distanceToTod != 0 && UserCfgs.pauseAtTod == 1 && !pauseFlag)
                {
                    pauseFlag = true;
                    FlightSimValues.pause.Value = 1;
                }
                if (UserCfgs.fltDeckAnncOpt > 0 && !ChkLstFlows.copilotThreadActive && UserCfgs.FltDeckAnnnOverRide == 0)
                {
                    // The climb chime plays once above 11000 ft after the after-take-off checklist
                    // and before the approach checklist. The descent message plays once below
                    // 11000 ft with the approach checklist active.
                    if (Convert.ToInt32(FlightInfo.acftCurrentAlt) > 11000 && !elecOnMsgFlag && !ChkLstFlows.apprChkLst && ChkLstFlows.afterTakeOffChkLst)
                    {
                        elecOnMsgFlag = true;
                        FltDeckAnnouncements(8);
                    }
                   
                    if (Convert.ToInt32(FlightInfo.acftCurrentAlt) < 11000 && !elecOffMsgFlag && ChkLstFlows.apprChkLst)
                    {
                        elecOffMsgFlag = true;
                        FltDeckAnnouncements(7);
                    }

                    //reached crse alt
                    if (!reachedCrseAltFlag && FlightInfo.plnAcftAlt > 0 && FlightInfo.acftCurrentAlt >= FlightInfo.plnAcftAlt - 250)
                        FltDeckAnnouncements(4);
                    
                    //approaching
                    if (Convert.ToInt32(FlightInfo.acftCurrentAlt) < 13000 && !apprWarnFlag && ChkLstFlows.apprChkLst)
                        FltDeckAnnouncements(3);
                    

                }
                // Runs only once vref is set.
                if (UserCfgs.spdWarns == 1 && vref != 0)
                    VrefSpdWarn();

                if (copilotON_OFF == 1)
                {
                    //altimeter setting
                    if (altPassTransAltCntr == 0 && FlightInfo.AcftMSL > Convert.ToInt32(FlightInfo.fmAirportTransAlt) + 100)
                    {
                        // Climbing 100 ft past the departure transition altitude moves the counter
                        // from 0 to 1 and writes the fixed altimeter setting. Descending 100 ft
                        // below the destination's moves it from 1 to 2 and copies preAlt. Each
                        // step sleeps 1 s before the captain's reply.
                        altPassTransAltCntr = 1;
                        Utility.SoundPlayerFunction("FO\\transAlt.wav");
                        if (UserCfgs.setBaro == 1)
                            SetAltimeter(0);
                        System.Threading.Thread.Sleep(1000);
                        Utility.SoundPlayerFunction("Capt\\chkd.wav");
                    }
                    if (altPassTransAltCntr == 1 && FlightInfo.AcftMSL < Convert.ToInt32(FlightInfo.toAirportTransAlt) - 100)
                    {
                        altPassTransAltCntr = 2;
                        Utility.SoundPlayerFunction("FO\\transAlt.wav");
                        if (UserCfgs.setBaro == 1)
                            SetAltimeter(1);
                        System.Threading.Thread.Sleep(1000);
                        Utility.SoundPlayerFunction("Capt\\chkd.wav");
                    }
                    // Heading sync runs only while neither approach hold nor heading hold is
                    // engaged.
                    if (UserCfgs.mngHDG == 1 && FlightSimValues.autoPilotApprHold.Value == 0 && FlightSimValues.acftAutoPilotHdgHold.Value == 0)
                        MngHdg();

                    // Warns once within 799 ft of the planned altitude and between 0 and 5 nm from
                    // top of descent. A planned altitude of 0 turns this off.
                    if (FlightInfo.acftCurrentAlt > FlightInfo.plnAcftAlt - 799 && FlightInfo.plnAcftAlt != 0 && !apprTodWarn && FlightInfo.distanceToTod < 5 && FlightInfo.distanceToTod != 0)
                    {
                        apprTodWarn = true;
                        Utility.SoundPlayerFunction("FO\\apprTod.wav");
                    }

                     // Warns once if flaps are still out above 3500 ft radio altitude before the
                     // approach checklist.
                     if (clbFlapsExtWarn == 0 && FlightSimValues.flapPosn.Value > 0 && FlightInfo.radioAlt > 3500 && !ChkLstFlows.apprChkLst)
                    {
                        clbFlapsExtWarn = 1;
                        Utility.SoundPlayerFunction("FO\\chkFlaps.wav");
                    }

                    

                    // Tunes the ILS once, within 26 nm of the destination, and only when a
                    // frequency is known.
                    if (UserCfgs.mngILS == 1 && FlightInfo.toAirportRwyILS_Freq != null && FlightInfo.distanceToAiport < 26 && FlightInfo.distanceToAiport > 0 && !setILS)
                        SetILS();

                    // Above lightsMSL + 100 it switches lights 2, 3 (when coupled), 8 and 7 off.
                    // Below lightsMSL - 100 it switches them on, turning 8 and 7 on only when
                    // timeOfDay is not 1. Each switch sleeps 500 ms, and the counter allows one
                    // crossing each way per flight.
                    if (Convert.ToInt32(FlightInfo.acftCurrentAlt) > UserCfgs.lightsMSL + 100 && pass10KFtLngLtsCntr == 0 && UserCfgs.lightsMSL != 0)
                    {
                        pass10KFtLngLtsCntr = 1;
                        Utility.SoundPlayerFunction("FO\\pass10Kft.wav");
                        if (UserCfgs.mngLndLights == 1)
                        {
                            if (FlightSimValues.lights.Value[2])
                            {
                                FlightSimValues.lights.Value[2] = false;
                                System.Threading.Thread.Sleep(500);
                            }

                            if (UserCfgs.coupleTaxiLndLgts == 1 && FlightSimValues.lights.Value[3])
                            {
                                FlightSimValues.lights.Value[3] = false;
                                System.Threading.Thread.Sleep(500);
                            }
                            if (FlightSimValues.lights.Value[8])
                            {
                                FlightSimValues.lights.Value[8] = false;
                                System.Threading.Thread.Sleep(500);
                            }
                            if (FlightSimValues.lights.Value[7])
                            {
                                FlightSimValues.lights.Value[7] = false;
                                System.Threading.Thread.Sleep(500);
                            }
                        }
                    }
                    if (Convert.ToInt32(FlightInfo.acftCurrentAlt) < UserCfgs.lightsMSL - 100 && pass10KFtLngLtsCntr == 1 && UserCfgs.lightsMSL != 0)
                    {
                        pass10KFtLngLtsCntr = 2;
                        Utility.SoundPlayerFunction("FO\\pass10Kft.wav");
                        if (UserCfgs.mngLndLights == 1)
                        {
                            if (!FlightSimValues.lights.Value[2])
                            {
                                FlightSimValues.lights.Value[2] = true;
                                System.Threading.Thread.Sleep(500);
                            }
                            if (UserCfgs.coupleTaxiLndLgts == 1 && !FlightSimValues.lights.Value[3])
                            {
                                FlightSimValues.lights.Value[3] = true;
                                System.Threading.Thread.Sleep(500);
                            }
                            if (FlightSimValues.timeOfDay.Value != 1)
                            {
                                if (!FlightSimValues.lights.Value[8])
                                {
                                    FlightSimValues.lights.Value[8] = true;
                                    System.Threading.Thread.Sleep(500);
                                }
                                if (!FlightSimValues.lights.Value[7])
                                {
                                    FlightSimValues.lights.Value[7] = true;
                                    System.Threading.Thread.Sleep(500);
                                }
                            }
                        }
                    }
                    // Calls glideslope alive once, during the approach checklist.
                    if (ChkLstFlows.apprChkLst && !glideSlopeAliveFlag && FlightSimValues.nav1GSAlive.Value == 1)
                    {
                        glideSlopeAliveFlag = true;
                        Utility.SoundPlayerFunction("FO\\glideSlopeAlive.wav");
                    }
                    
                    // Extends flaps one step per qualifying pass below extendFlapsAGL and under
                    // 240 kt, with the approach checklist active.
                    if (UserCfgs.extendFlapsAGL != 0 && FlightInfo.radioAlt < UserCfgs.extendFlapsAGL && ChkLstFlows.apprChkLst && FlightInfo.acftAirSpdKts < 240)
                      MngFlaps(1);
                    
                    // Lowers the gear once at or below gearExtAgl under 220 kt, with the approach
                    // checklist active.
                    if (mngAcftGearApprFlag == 0 && FlightInfo.radioAlt <= UserCfgs.gearExtAgl && UserCfgs.gearExtAgl != 0 && ChkLstFlows.apprChkLst && FlightInfo.acftAirSpdKts < 220)
                        MngAcftGear(1);
                    
                    // Disconnects the autothrottle once below its configured height, and a height
                    // of 0 turns this off.
                    if (FlightInfo.radioAlt < UserCfgs.disAutoThrottleAgl && FlightSimValues.autoThrottle.Value > 0 && !disAutoThrottleFlag && UserCfgs.disAutoThrottleAgl != 0)
                        MngAutoPilot(4, 0);

                  
                    if (FlightInfo.radioAlt < UserCfgs.disAutoPilotAgl && !disAutoPilotFlag && UserCfgs.disAutoPilotAgl != 0 && FlightSimValues.masterAutoPilot.Value > 0)
                        MngAutoPilot(3, 0);

                    // The radio-altitude test here repeats the one in LandingWarns for the gear,
                    // and also limits the flaps warning to below 1500 ft.
                    if (FlightInfo.radioAlt < 1500 && ChkLstFlows.apprChkLst)
                        LandingWarns();

                }
            }
        }
	}
}
