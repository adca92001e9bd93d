using System;
using System.Collections;
using FSUIPC;

namespace FSFOV3.Classes
{
    /// <summary>
    /// Every FSUIPC offset the program reads or writes is declared here as a static field, so each
    /// one is created once, when this class is first used.
    /// </summary>
    class FlightSimValues
    {
        #region FSUIPC Write Only Offsets
        /// <summary>
        /// The write-only flag means this value is sent to the simulator and never read back. It is
        /// the parameter that goes with the control code placed in sendControl at 0x3110, so set
        /// both together.
        /// </summary>
        public static Offset<Int32> controlParam = new Offset<Int32>("sendControl",0x3114, true);

        /// <summary>
        /// to use input events set sendControl to 65984, FSUIPC returns to 0
        /// </summary>
        public static Offset<Int32> sendControl = new Offset <Int32>("sendControl",0x3110, true);
        

        /// <summary>
        /// Sets of 2 ASCII bytes, with double-byte delay time
        /// between each key as a 16-bit number set in bytes beyond
        /// the null terminator. Max of 30 single keys.
        /// </summary>
        public static Offset<string> keyStrokes = new Offset<string>(0x3210, 0xE0);
         
        #endregion

        #region FSUIPC Read Only Offsets
        /// <summary>
        /// only if sim is loaded
        /// Aircraft air file location, length of string
        /// </summary>
        public static Offset<string> airFileLocation = new Offset<string>(0x3C00, 0x100);
        /// <summary>
        /// only if sim is loaded
        /// Depends on aircraft loaded, length of String
        /// </summary>
        public static Offset<string> acftType = new Offset<string>(0x3160, 0x18);
        /// <summary>
        /// only if sim is loaded
        /// ideal for unique selection of aircraft - aircraft config file, length of String
        /// </summary>
        public static Offset<string> acftConfigAcftTitle = new Offset<string>(0x3D00, 0x100);
                
        #endregion

        /// <summary>
        /// Version of the FSUIPC client library
        /// </summary>
        public static string FSUIPCverNum = FSUIPCConnection.DLLVersion.ToString();

        /// <summary>
        /// 1 = ground, 0 = air
        /// </summary>
        public static Offset<Int16> Ground1_or_Air0 = new Offset<Int16>(0x366);
        /// <summary>
        /// 1 = puase
        /// </summary>
        public static Offset<Int32> pauseind = new Offset<Int32>(0x264);
        /// <summary>
        /// This is the write side of pause. pauseind at 0x264 is the read side that the callout
        /// code checks.
        /// </summary>
        public static Offset<Int16> pause = new Offset<Int16>(0x262, true);
        /// <summary>
        /// 1 = slew mode on
        /// </summary>
        public static Offset<Int16> slewMode = new Offset<Int16>(0x5DC);

        /// <summary>
        ///This value is a result from the Flight-Sim dataReference client call.
        ///Yet, we need to Activate this offset to get the reference value from FS in order
        ///to allow this call.
        /// </summary>
        public static Offset<string> acftFltPlnPath = new Offset<string>(0x130, 0x100);
        /// <summary>
        /// Latitude of current aircraft, Value in binary format
        /// </summary>
        public static Offset<Double> latitude = new Offset<Double>(0x6010);
        /// <summary>
        /// Longitude of current aircraft, Value in binary format
        /// </summary>
        public static Offset<Double> longitude = new Offset<Double>(0x6018);

        /// <summary>
        /// This is the raw 64-bit position, in the simulator's own integer units. The ready-to-use
        /// double latitude and longitude are at 0x6010 and 0x6018.
        /// </summary>
        public static Offset<Int64> playerLatitude = new Offset<Int64>(0x560);
        /// <summary>
        /// This pairs with playerLatitude and uses the same raw 64-bit units.
        /// </summary>
        public static Offset<Int64> playerLongitude = new Offset<Int64>(0x568);
        /// <summary>
        /// True heading, Value in degrees
        /// </summary>
        public static Offset<UInt32> playerHeadingTrue = new Offset<UInt32>(0x580);
        /// <summary>
        /// True altitude, Value in meters
        /// </summary>
        public static Offset<Int64> playerAltitude = new Offset<Int64>(0x570);
        /// <summary>
        /// Client code to tell simulator to update scenery
        /// </summary>
        public static readonly Int32 REFRESH_SCENERY = 65562;
        #region "Nav Systems"
        /// <summary>
        /// Com-1 frequency active, Value in BCD format
        /// </summary>
        public static Offset<Int16> comm1radio = new Offset<Int16>(0x34E);
        /// <summary>
        /// This is a single byte, unlike the 16-bit radio frequency offsets around it.
        /// </summary>
        public static Offset<byte> nav1GSAlive = new Offset<byte>(0xC4C);
        /// <summary>
        /// Nav-1 active radio frequency
        /// </summary>
        public static Offset<Int16> nav1radio = new Offset<Int16>(0x350);
        /// <summary>
        /// Nav-2 active radio frequency
        /// </summary>
        public static Offset<Int16> nav2radio = new Offset<Int16>(0x352);
        /// <summary>
        /// Transponder, Value in BCD format
        /// </summary>
        public static Offset<Int16> transponder = new Offset<Int16>(0x354);
        /// <summary>
        /// Nav-1 course setting
        /// </summary>
        public static Offset<Int32> nav1Crse = new Offset<Int32>(0xC4E);
        /// <summary>
        /// Nav-2 course setting
        /// </summary>
        public static Offset<Int32> nav2Crse = new Offset<Int32>(0xC5E);
        #endregion
        #region "Common Actions"
        /// <summary>
        /// This returns the nearby ground altitude in feet. If the aircraft
        /// is more than 2000 feet in the air, this will return AltMSL-2000.
        /// </summary>
        public static Offset<Int32> grndAlt = new Offset<Int32>(0x20);
        /// <summary>
        /// Aircraft current altitude in feet
        /// </summary>
        public static Offset<Int32> acftCurrentAltitude = new Offset<Int32>(0x3324);
        /// <summary>
        /// Aircraft MSL altitude in feet with decimal places, that is when getValue is called
        /// </summary>
        public static Offset<Double> acftMSLAltitude = new Offset<Double>(0x6020);
        /// <summary>
        /// Compass heading 
        /// </summary>
        public static Offset<Double> compass = new Offset<Double>(0x2CC);
        /// <summary>
        /// Aircraft indicated air speed in knots
        /// </summary>
        public static Offset<Int32> acftIAS = new Offset<Int32>(0x2BC);
        /// <summary>
        /// Aircraft ground speed in knots
        /// </summary>
        public static Offset<Double> acftGrndSpd = new Offset<Double>(0x6030);
        /// <summary>
        /// Aircraft vertical speed in feet per minute
        /// </summary>
        public static Offset<Int32> acftVspd = new Offset<Int32>(0x2C8);
        /// <summary>
        /// Elevator control deflection
        /// </summary>
        public static Offset<Int16> elevatorctrl = new Offset<Int16>(0xBB2);
        /// <summary>
        /// Aileron Control Deflection
        /// </summary>
        public static Offset<Int16> aileron = new Offset<Int16>(0xBB6);
        /// <summary>
        /// Rudder Control Deflection
        /// </summary>
        public static Offset<Int16> ruderCtrl = new Offset<Int16>(0xBBA);
        /// <summary>
        /// Stabilizer Control Trim
        /// </summary>
        public static Offset<Int16> acftTrim = new Offset<Int16>(0xBC2);
        /// <summary>
        /// Left brake force, 0-32767
        /// </summary>
        public static Offset<Int16> leftBrake = new Offset<Int16>(0xBC4);
        /// <summary>
        /// Right brake force, 0-32767
        /// </summary>
        public static Offset<Int16> rightBrake = new Offset<Int16>(0xBC6);
        /// <summary>
        /// 0- brake released, 32767 full braking
        /// </summary>
        public static Offset<Int16> parkingBrake = new Offset<Int16>(0xBC8);
        /// <summary>
        /// Int32 Flap Position Value
        /// </summary>
        public static Offset<Int32> flapPosn = new Offset<Int32>(0xBDC);
        /// <summary>
        /// An Int16 value.
        /// TotalFlapPosn at offset 0x3BF8 is the total flap position for all
        /// aircraft. Unlike FlapPosn (offset 0xBDC), the value
        /// runs from 0 to 16384 no matter how many stages or settings the
        /// flaps have. This is known as the "percent" of flaps. 
        /// </summary>
        public static Offset<Int16> totalFlapPosn = new Offset<Int16>(0x3BF8);
        /// <summary>
        /// An Int32 value.
        /// 
        /// These offsets have a value between 0 and 16383 representing full speedbrake positions. 
        /// </summary>
        public static Offset<Int32> spoilerPos = new Offset<Int32>(0xBD0);
        /// <summary>
        /// -1 = manual, 0 = none, 1 = armed 
        /// </summary>
        public static Offset<Int32> armSpoiler = new Offset<Int32>(0xBCC);
        /// <summary>
        /// This is an Int32 flag. It is separate from armSpoiler at 0xBCC and spoilerPos at 0xBD0.
        /// </summary>
        public static Offset<Int32> spoilerAvail = new Offset<Int32>(0x78C);
        /// <summary>
        /// byte
        /// 0=off armed, full=on
        /// </summary>
        public static Offset<Byte> antiSkid = new Offset<Byte>(0xBFD);
        /// <summary>
        /// 1 = run, 0 = cutoff
        /// </summary>
        public static Offset<Int32> eng1FuelCtrlSwitch = new Offset<Int32>(0x3590);
        /// <summary>
        /// Fuel control switches are 4 bytes apart: engine 1 at 0x3590, then 0x3594, 0x3598,
        /// 0x359C. They use the same 1 = run, 0 = cutoff values.
        /// </summary>
        public static Offset<Int32> eng2FuelCtrlSwitch = new Offset<Int32>(0x3594);
        /// <summary>
        /// Engine 3 sits 8 bytes after engine 1 in the same 4-byte run.
        /// </summary>
        public static Offset<Int32> eng3FuelCtrlSwitch = new Offset<Int32>(0x3598);
        /// <summary>
        /// Engine 4 sits 12 bytes after engine 1 in the same 4-byte run.
        /// </summary>
        public static Offset<Int32> eng4FuelCtrlSwitch = new Offset<Int32>(0x359C);
        /// <summary>
        /// engine Throttle % -16383 to 16383
        /// </summary>
        public static Offset<Int16> eng1Throttle = new Offset<Int16>(0x88C);
        /// <summary>
        /// Engine 2 throttle is engine 1 plus 0x98 (0x88C + 0x98 = 0x924). It uses the same -16383
        /// to 16383 range.
        /// </summary>
        public static Offset<Int16> eng2Throttle = new Offset<Int16>(0x924);
        /// <summary>
        /// Engine 3 throttle, Int16, same range as engine 1.
        /// </summary>
        public static Offset<Int16> eng3Throttle = new Offset<Int16>(0x9BC);
        /// <summary>
        /// Engine 4 throttle, Int16, same range as engine 1.
        /// </summary>
        public static Offset<Int16> eng4Throttle = new Offset<Int16>(0xA54);
        /// <summary>
        /// Stabilizer Control Trim
        /// </summary>
        public static Offset<Int16> trim = new Offset<Int16>(0xBC2);
        /// <summary>
        /// Each bit is a door:
        ///
        /// 0 =Front left door open
        /// 1 =Front right door open
        /// 2 =Rear left door open
        /// 3 =Rear right door open
        /// 4 =Additional door open
        /// 5 =- Not used 
        /// 6 =- Not used 
        /// 7 =Main door open 
        /// </summary>
        public static Offset<byte> doors = new Offset<byte>(0x3367);
        /// <summary>
        /// Int32
        /// 
        /// 12=14 100’s position and last digit locked to 0 
        /// 13=13 = 200’s position and last digit locked to 0
        /// 14=14 = 300’s position and last digit locked to 0 
        /// 15=15 = 1000’s position last digit locked to 0
        /// 016=0016 = 2000’s position and last digit locked to 0 
        /// </summary>
        public static Offset<Int32> xpndr = new Offset<Int32>(0x7B91);
        /// <summary>
        /// Value is between 0 (gear up) and 16383 (gear down).
        /// </summary>
        public static Offset<Int32> gearCtrl = new Offset<Int32>(0xBE8);
        /// <summary>
        /// 0=RTO, 1=off, 2=1, 3=2, 4=3, 5=max
        /// </summary>
        public static Offset<byte> autoBrakes = new Offset<byte>(0x2F80);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<Int16> engNumber = new Offset<Int16>(0xAEC);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<Int16> eng1CombustionFlag = new Offset<Int16>(0x894);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<Int16> eng2CombustionFlag = new Offset<Int16>(0x92C);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<Int16> eng3CombustionFlag = new Offset<Int16>(0x9C4);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<Int16> eng4CombustionFlag = new Offset<Int16>(0xA5C);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<Int32> eng1Vibration = new Offset<Int32>(0x8D4);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<Int32> eng2Vibration = new Offset<Int32>(0x96C);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<Int32> eng3Vibration = new Offset<Int32>(0xA04);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<Int32> eng4Vibration = new Offset<Int32>(0xA9C);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<Int16> eng1MixtureLever = new Offset<Int16>(0x890);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<Int16> eng2MixtureLever = new Offset<Int16>(0x928);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<Int16> eng3MixtureLever = new Offset<Int16>(0x9C0);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<Int16> eng4MixtureLever = new Offset<Int16>(0xA58);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<Int32> apuRPM = new Offset<Int32>(0xB54);
        /// <summary>
        /// double
        /// </summary>
        public static Offset<Double> eng1N2 = new Offset<Double>(0x2008);
        /// <summary>
        /// double
        /// </summary>
        public static Offset<Double> eng2N2 = new Offset<Double>(0x2108);
        /// <summary>
        /// double
        /// </summary>
        public static Offset<Double> eng3N2 = new Offset<Double>(0x2208);
        /// <summary>
        /// double
        /// </summary>
        public static Offset<Double> eng4N2 = new Offset<Double>(0x2308);
        /// <summary>
        /// 0=None, 1=rain, 2=snow, 3=freezing rain, 4=mixed rain/snow
        /// </summary>
        public static Offset<byte> precipitationType = new Offset<byte>(0x4CC);
        /// <summary>
        /// 0=None, 1=rain, 2=snow, 3=freezing rain, 4=mixed rain/snow
        /// </summary>
        public static Offset<byte> precipitationRate = new Offset<byte>(0x4CB);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<Int16> acftAltTurb = new Offset<Int16>(0xE98);
        /// <summary>
        /// Outside air temperature, Value in Kelvin
        /// To convert to Fahrenheit use this formula
        /// Kelvin
        ///  (Kelvin30 int - 273.15) * 1.8 = C + 32 = F
        /// </summary>
        public static Offset<Int16> outSideAirTemp = new Offset<Int16>(0xE8C);
        /// <summary>
        /// This is an Int64 counter. The trailing note gives its unit as hours.
        /// </summary>
        public static Offset<Int64> staticAirTime= new Offset<Int64>(0x28D0); //hours
        /// <summary>
        /// This is a double. The program declares it but nothing shown here reads it.
        /// </summary>
        public static Offset<Double> preAlt = new Offset<Double>(0x34A0);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<Int16> altimeter = new Offset<Int16>(0x330);
        /// <summary>
        /// 0=midnight to dawn, 1=dawn until day, 2=day, 3=dusk until dark, 4=dark until midnight
        /// </summary>
        public static Offset<byte> timeOfDay = new Offset<byte>(0x115E);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<Int32> masterBat = new Offset<Int32>(0x281C);
        /// <summary>
        /// 0=off, full=on
        /// </summary>
        public static Offset<byte> apuActiveFlag = new Offset<byte>(0xB52);
        /// <summary>
        /// 0=off, full=on
        /// </summary>
        public static Offset<byte> apuGenSwitch = new Offset<byte>(0xB51);
        /// <summary>
        /// Not a bool: 1 [up] not started, 3 [start] spinning up, 2 [run]
        /// </summary>
        public static Offset<Int32> apuStarter = new Offset<Int32>(0xB58);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<Int32> apuVoltage = new Offset<Int32>(0xB5c);
        /// <summary>
        /// 0=off, full=on
        /// </summary>
        public static Offset<byte> seatbeltSign = new Offset<byte>(0x341d);
        /// <summary>
        /// 0=off, full=on
        /// </summary>
        public static Offset<byte> smokingSign = new Offset<byte>(0x341C);
        /// <summary>
        /// This is a single byte, next to the smoking sign (0x341C) and seatbelt sign (0x341D)
        /// bytes.
        /// </summary>
        public static Offset<byte> hydSwitches = new Offset<byte>(0x341E);
        /// <summary>
        /// bit array of lights
        /// </summary>
        public static Offset<BitArray> lights = new Offset<BitArray>(0xD0C,2);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<int> avionics = new Offset<int>(0x2E80);
        /// <summary>
        /// 1 = all probe’s one,0 = all probe’s off
        /// </summary>
        public static Offset<int> probeHeat = new Offset<int>(0x29C);
        /// <summary>
        /// int
        /// 0 = off, 16383 = on
        /// </summary>
        public static Offset<int> yawDamper = new Offset<int>(0x808);
        /// <summary>
        /// short
        /// 
        /// 0 = off,
        /// 16383 = on
        /// Engine 1 Master Control
        /// This value controls so-called Engine 1 Master "magnetos"
        /// </summary>
        public static Offset<short> eng1Starter = new Offset<short>(0x892);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<short> eng2Starter = new Offset<short>(0x92A);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<short> eng3Starter = new Offset<short>(0x9C2);
        /// <summary>
        /// short
        /// </summary>
        public static Offset<short> eng4Starter = new Offset<short>(0xA5A);
        /// <summary>
        /// 0 = off, 16383 = on
        /// </summary>
        public static Offset<int> eng1FuelPump= new Offset<int>(0x3B98);
        /// <summary>
        /// 0 = off, 16383 = on
        /// </summary>
        public static Offset<int> eng2FuelPump = new Offset<int>(0x3AD8);
        /// <summary>
        /// 0 = off, 16383 = on
        /// </summary>
        public static Offset<int> eng3FuelPump = new Offset<int>(0x3A18);
        /// <summary>
        /// 0 = off, 16383 = on
        /// </summary>
        public static Offset<int> eng4FuelPump = new Offset<int>(0x3958);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<int> eng1AntiIce= new Offset<int>(0x8B2);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<int> eng2AntiIce= new Offset<int>(0x94A);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<int> eng3AntiIce= new Offset<int>(0x9E2);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<int> eng4AntiIce= new Offset<int>(0xA7A);
        /// <summary>
        /// 0 = off, 16383 = on
        /// </summary>
        public static Offset<byte> deIce = new Offset<byte>(0x337D);
        /// <summary>
        /// Generator switches run downward by 0xC0 per engine: 0x3B78, 0x3AB8, 0x39F8, 0x3938. The
        /// fuel pump offsets follow the same pattern.
        /// </summary>
        public static Offset<int> eng1GenCtrlSwitches = new Offset<int>(0x3B78);
        /// <summary>
        /// Engine 2 is engine 1 minus 0xC0.
        /// </summary>
        public static Offset<int> eng2GenCtrlSwitches = new Offset<int>(0x3AB8);
        /// <summary>
        /// Engine 3 is engine 1 minus 0x180.
        /// </summary>
        public static Offset<int> eng3GenCtrlSwitches = new Offset<int>(0x39F8);
        /// <summary>
        /// Engine 4 is engine 1 minus 0x240.
        /// </summary>
        public static Offset<int> eng4GenCtrlSwitches = new Offset<int>(0x3938);
        /// <summary>
        /// 0=off, full=on
        /// </summary>
        public static Offset<byte> engFuelPumps = new Offset<byte>(0x3125);
        /// <summary>
        ///int
        /// </summary>
        public static Offset<int> masterAutoPilot = new Offset<int>(0x7bc);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<int> fltDirector = new Offset<int>(0x2EE0);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<int> autoThrottle = new Offset<int>(0x810);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<int> acftSpdHold = new Offset<int>(0x7DC);
        /// <summary>
        /// This is the autopilot altitude target value. Whether the hold is on is a separate flag,
        /// acftAutoPilotAltHold at 0x7D0.
        /// </summary>
        public static Offset<int> acftAutoPilotAltValue = new Offset<int>(0x7D4);
        /// <summary>
        /// This is the autopilot heading target value. Whether the hold is on is a separate flag,
        /// acftAutoPilotHdgHold at 0x7C8.
        /// </summary>
        public static Offset<int> acftAutoPilotHdgValue = new Offset<int>(0x7cc);
        /// <summary>
        /// This is the autopilot speed target. It is declared as Int32 even though it starts at an
        /// odd-looking offset.
        /// </summary>
        public static Offset<int> autoPilotAcftSpeed = new Offset<int>(0x7E2);
        /// <summary>
        /// aircraft altitude hold
        /// </summary>
        public static Offset<int> acftAutoPilotAltHold = new Offset<int>(0x7D0);
        /// <summary>
        /// aircraft heading hold
        /// </summary>
        public static Offset<int> acftAutoPilotHdgHold = new Offset<int>(0x7C8);
        /// <summary>
        /// int
        /// </summary>
        public static Offset<int> autoPilotAcftVertSpeed = new Offset<int>(0x7F2);
        /// <summary>
        /// int
        /// Gps mode either approach or nav-1
        /// </summary>
        public static Offset<int> gps1Nav0Switch = new Offset<int>(0x132C);
        /// <summary>
        /// int
        /// Nav-1 hold
        /// </summary>
        public static Offset<int> autoPilotNav1Lock = new Offset<int>(0x7C4);
        /// <summary>
        /// int
        /// auto pilot Approach hold
        /// </summary>
        public static Offset<int> autoPilotApprHold = new Offset<int>(0x800);
        /// <summary>
        /// int auto feathering
        /// 0 = off
        /// 255 = on
        /// </summary>
        public static Offset<int> autoFeather = new Offset<int>(0x2438);
        /// <summary>
        /// int engine prop lever position
        /// </summary>
        public static Offset<short> eng1PropLever = new Offset<short>(0x88e);
        /// <summary>
        /// Prop levers follow the same per-engine blocks as the mixture and starter offsets. Engine
        /// 2 is engine 1 plus 0x98.
        /// </summary>
        public static Offset<short> eng2PropLever = new Offset<short>(0x926);
        /// <summary>
        /// Engine 3 prop lever, Int16.
        /// </summary>
        public static Offset<short> eng3PropLever = new Offset<short>(0x9be);
        /// <summary>
        /// Engine 4 prop lever, Int16.
        /// </summary>
        public static Offset<short> eng4PropLever = new Offset<short>(0xa56);
        /// <summary>
        /// This is an Int32 switch value.
        /// </summary>
        public static Offset<int> propSync = new Offset<int>(0x2EC8);
        /// <summary>
        /// This is an Int32. The name says the unit is pounds.
        /// </summary>
        public static Offset<int> fuelTotalLbs = new Offset<int>(0x126C);
        /// <summary>
        /// 1 = “H”, “J”, or “5”, 0 = otherwise 
        /// 0 = piston,1 = jet,2 = none, 3 = rocket,4 = turboprop
        /// </summary>
        public static Offset<short> engType1Jet5Turbo = new Offset<short>(0x609);
        /// <summary>
        /// This is an Int32 weight value.
        /// </summary>
        public static Offset<int> acftEmptyWt = new Offset<int>(0x1330);
        /// <summary>
        /// on/off , boolean
        /// </summary>
        public static Offset<byte> stallWarn = new Offset<byte>(0x36C);
        /// <summary>
        /// on off , boolean
        /// </summary>
        public static Offset<byte> overSpdWarn = new Offset<byte>(0x36D);
        /// <summary>
        /// This is a double. The name says it is the aircraft bank angle.
        /// </summary>
        public static Offset<double> acftBankAngle = new Offset<double>(0x2F78);
 
        #endregion
    }
}
