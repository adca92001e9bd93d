/*
 * Keeps the flight state in static fields shared by the whole program and fills them from two
 * sources: airport and runway records read from runways.xml and transAlt.cfg under navDataPath,
 * and live simulator values read through the FlightSimValues offsets. AirportData and
 * AirportRwyData fill either the departure side (0) or the arrival side (1). The distance methods
 * turn coordinates into a great-circle distance in nautical miles and pass it to CalcTOD, which
 * derives distanceToTod. SetAcftSystems takes a snapshot of switch positions, and
 * MonitorAcftSystems compares the live offsets with that snapshot to choose which sound file to
 * play.
 */
using System;
using FSUIPC;
using System.Xml.Linq;
using FSFOV3.Classes;
using System.Linq;
using System.Collections.Generic;

namespace FSFOV3.Classes
{
     /// <summary>
     /// Every member is static, so all callers read and write one shared set of values.
     /// </summary>
     class FlightInfo
    {
        //flightSimInfo method
        public static int GrndAlt = 0;
        /// <summary>
        /// This class never assigns AcftMSL or GrndAlt; RadarAltimeter only subtracts one from the
        /// other.
        /// </summary>
        public static int AcftMSL = 0;
        public static int radioAlt = 0;// write to altimeter meter addAltFeet()
        public static int parkBrake, flaps, lndGear, spdBrakeArmed, seatBelts, autoBrakes;
        public static int outSideAirTemp;
        public static double acftVertSpd = 0;
        public static double acftCurrentAlt = 0;
        /// <summary>
        /// CalcTOD treats 0 as unknown and falls back to a fixed distanceToTod of 120.
        /// </summary>
        public static int plnAcftAlt = 0;//current aircraft alt - int
        public static double acftAirSpdKts = 0;
        public static double acftGrndSpdKts = 0;
        //airport data fm flt plan
        public static int distanceToAiport, distanceToTod;
        public static string fmAiportCode, fmAirportLat, fmAirportLong, fmAirportRwys, fmSelectedRwy, fmAirportName;
        public static string fmAirportAlt = "0";
        /// <summary>
        /// ClearAirportData restores this default, and AirportData replaces it only when
        /// transAlt.cfg lists the airport.
        /// </summary>
        public static string fmAirportTransAlt = "18000";
        public static string fmAirportRwyILS_Freq;
        public static string fmAirportRwyILS_Crse;
        //airport data to flt plan
        public static string toAiportCode, toAirportLat, toAirportLong, toAirportRwys, toSelectedRwy, toAirportName;
        public static string toAirportAlt = "0";
        public static string toAirportTransAlt = "18000";
        public static string toAirportRwyILS_Freq;
        public static string toAirportRwyILS_Crse;
        //user selection in ui
        public static string fltPlanPath = "";
        /// <summary>
        /// Both runways.xml and transAlt.cfg are read from this folder, and the trailing separator
        /// lets file names be appended directly.
        /// </summary>
        public static string navDataPath = Utility.mainDir + "\\NavData\\";

        /// <summary>
        /// An argument of 0 resets the departure fields and 1 resets the arrival fields; any other
        /// value changes nothing. The ILS course and frequency are left as they are, since only
        /// AirportRwyData writes them.
        /// </summary>
        public static void ClearAirportData(int fmOrToAirport)
        {
            if (fmOrToAirport == 0)// From airport
            {
                fmAiportCode = null; fmAirportLat = null; fmAirportLong = null;
                fmAirportRwys = null; fmSelectedRwy = null; fmAirportName = null;
                fmAirportAlt = "0";
                fmAirportTransAlt = "18000";
               
            }
            if (fmOrToAirport == 1)// To Airport
            {
                toAiportCode = null; toAirportLat = null; toAirportLong = null;
                toAirportRwys = null; toSelectedRwy = null; toAirportName = null;
                toAirportAlt = "0";
                toAirportTransAlt = "18000";
               
            }
        }

        /// <summary>
        /// runways.xml is loaded again on every call. If neither lookup finds the code, the chosen
        /// side keeps its cleared values: name null, altitude "0" and transition altitude "18000".
        /// A missing Latitude, Longitude, ICAOName or Altitude child throws out of this method,
        /// because nothing here catches it.
        /// </summary>
        public static void AirportData(string icoa, int airportOrgin)
        {
            // Clearing first matters because the runway list is built with +=, so without it a
            // second call would append to the previous airport's runways.
            ClearAirportData(airportOrgin);//clear data strucs
            XElement arptData;
            XElement airport = XElement.Load(navDataPath + "runways.xml");
            XElement ICAOairport =
              (from ArptCode in airport.Elements("ICAO")
               where ArptCode.Attribute("id").Value == icoa
               select ArptCode).FirstOrDefault();
            //Transition alt default is in North America...from set from file.
            List<string> alt = Utility.retrieveFile(FlightInfo.navDataPath + "transAlt.cfg");
            // ICAO entries are tried first, and OACI entries are searched only when no ICAO entry
            // has this id.
            if (ICAOairport == null)
            {
                //if identifier is not a Westen Hemipshere airport then look for the OACI
                XElement OACIAirport =
                 (from ArptCode in airport.Elements("OACI")
                  where ArptCode.Attribute("id").Value == icoa
                  select ArptCode).FirstOrDefault();
                arptData = OACIAirport;
            }
            else
                arptData = ICAOairport;
            if (arptData != null)
            {
                if (airportOrgin == 0)
                {
                    fmAiportCode = icoa;
                    fmAirportLat = arptData.Element("Latitude").Value;
                    fmAirportLong = arptData.Element("Longitude").Value;
                    fmAirportName = arptData.Element("ICAOName").Value;
                    fmAirportAlt = arptData.Element("Altitude").Value;
                    // Appending starts from the null left by ClearAirportData, and null plus a
                    // string gives that string, so runways 09 and 27 become "09", a newline, "27"
                    // and a newline.
                    foreach (XElement elt in arptData.Elements("Runway"))
                    {
                        fmAirportRwys +=
                            elt.Attribute("id").Value + Environment.NewLine;

                    }
                    // Each line is split at '=' and its first part is compared with the code. When
                    // several lines match, the last one wins; for example, a matching line
                    // "CODE=6000" sets the transition altitude to "6000".
                    foreach (string tLine in alt)
                    {
                        string[] items = tLine.Split('=');
                        if(items[0] == icoa)
                        {
                            fmAirportTransAlt = items[1];
                        }
                    }
                }
                // Mirrors the departure block above, but fills the arrival fields.
                if (airportOrgin == 1)
                {
                    toAiportCode = icoa;
                    toAirportLat = arptData.Element("Latitude").Value;
                    toAirportLong = arptData.Element("Longitude").Value;
                    toAirportName = arptData.Element("ICAOName").Value;
                    toAirportAlt = arptData.Element("Altitude").Value;
                    foreach (XElement elt in arptData.Elements("Runway"))
                    {
                        toAirportRwys +=
                           elt.Attribute("id").Value + Environment.NewLine;

                    }
                    foreach (string tLine in alt)
                    {
                        string[] items = tLine.Split('=');
                        if (items[0] == icoa)
                        {
                            toAirportTransAlt = items[1];
                        }
                    }
                }
            }
        }

        //complete
        public static void AirportRwyData(string id, string rwyID, int aiportOrgin)
        {
            // Every failure is swallowed. An unknown airport leaves the ILS fields unchanged,
            // while an unknown runway leaves them empty.
            try
            {
                XElement airport = XElement.Load(navDataPath + "runways.xml");
                XElement ICAOairport =
                    (from ArptCode in airport.Elements("ICAO").Concat(airport.Elements("OACI"))
                     where ArptCode.Attribute("id").Value == id
                     select ArptCode).FirstOrDefault();

                // ICAO entries are searched before OACI entries, as in AirportData. A null airport
                // throws here and the exception is caught below.
                XElement rwyBrngLndSide =
                    (from rwy in ICAOairport.Elements("Runway")
                     where rwy.Attribute("id").Value == rwyID
                     select rwy).FirstOrDefault();

                // Both fields are emptied first, so a failure on the next lines leaves "" instead
                // of the previous runway's values.
                if (aiportOrgin == 0)
                {
                    fmAirportRwyILS_Crse = ""; fmAirportRwyILS_Freq = "";
                    // Keeps the heading text up to its last '.', so "273.45" gives "273". A
                    // heading with no '.' makes LastIndexOf return -1, so Remove throws and both
                    // fields stay empty.
                    fmAirportRwyILS_Crse = rwyBrngLndSide.Element("Hdg").Value.Remove(rwyBrngLndSide.Element("Hdg").Value.LastIndexOf('.'));
                    fmAirportRwyILS_Freq = rwyBrngLndSide.Element("ILSFreq").Value;
                }
                if (aiportOrgin == 1)
                {
                    toAirportRwyILS_Crse = ""; toAirportRwyILS_Freq = "";
                    toAirportRwyILS_Crse = rwyBrngLndSide.Element("Hdg").Value.Remove(rwyBrngLndSide.Element("Hdg").Value.LastIndexOf('.'));
                    toAirportRwyILS_Freq = rwyBrngLndSide.Element("ILSFreq").Value;
                }
            }
            catch (Exception)
            {
            }

        }
        //Get the data from FS and calc progress in the flight plan
        //complete
        public static void FlightProgress()
        {
            // Reads the live aircraft position as doubles, turns it into strings and pairs it with
            // the arrival airport's coordinates. A null arrival latitude or a parse failure is
            // swallowed here, so distanceToAiport keeps its last value.
            try
            {
                CalcFlightProgress(FlightSimValues.latitude.Value.ToString(), FlightSimValues.longitude.Value.ToString(), toAirportLat, toAirportLong);
            }
            catch (Exception )
            {
            }
        }
        //call by FlightProgress
        // pass in data to calc a new latitude and longitude models
        // pass in destination data to calc a new latitude and longitude models
        private static int CalcFlightProgress(string destinationLatdata, string destinationLongdata, string pointOfOrginLat, string pointOfOrginLong)
        {
            float orginLatData = 0;
            float orginLongData = 0;
            // float.Parse uses the current culture, matching the culture that ToString used on the
            // caller's side.
            float latData = float.Parse(destinationLatdata);
            float longData = float.Parse(destinationLongdata);
            orginLatData = float.Parse(pointOfOrginLat);
            orginLongData = float.Parse(pointOfOrginLong);
            // Converts degrees to radians; for example, 45 / 180 * PI gives about 0.785.
            double lngA = System.Convert.ToDouble(longData) / 180 * Math.PI;
            double latA = System.Convert.ToDouble(latData) / 180 * Math.PI;
            double lngB = System.Convert.ToDouble(orginLongData) / 180 * Math.PI;
            double latB = System.Convert.ToDouble(orginLatData) / 180 * Math.PI;
            // The spherical law of cosines gives the central angle in radians, which is multiplied
            // by 3440 (roughly the Earth's radius in nautical miles) and rounded. For example, two
            // points one degree of latitude apart on the same meridian give 0.01745 * 3440, which
            // rounds to 60.
            int dist = (int)Math.Round(Math.Acos(Math.Sin(latA) * Math.Sin(latB)
            + Math.Cos(latA) * Math.Cos(latB) * Math.Cos(lngB - lngA)) * 3440);

            // distanceToTod starts at 0, so the first update runs CalcTOD. Once distanceToTod
            // turns negative, later calls stop refreshing it.
            distanceToAiport = dist;
            // update tod
            if (distanceToTod >= 0)
                CalcTOD(); 
            return dist;
        }
        //calc distance between two airports
        public static void CalcAiportToAirportDist()
        {
            // Overwrites the four coordinate fields with the result of Utility.FrenchConvert
            // before parsing, so later readers such as FlightProgress see the converted text. Any
            // failure is swallowed and leaves distanceToAiport unchanged.
            try
            {
                fmAirportLat = Utility.FrenchConvert(fmAirportLat);
                fmAirportLong = Utility.FrenchConvert(fmAirportLong); 
                toAirportLat = Utility.FrenchConvert(toAirportLat);
                toAirportLong = Utility.FrenchConvert(toAirportLong); 
                float latData = float.Parse(fmAirportLat);
                float longData = float.Parse(fmAirportLong);
                float toLatData = float.Parse(toAirportLat);
                float toLongData = float.Parse(toAirportLong);
                double lngA = System.Convert.ToDouble(longData) / 180 * Math.PI;
                double latA = System.Convert.ToDouble(latData) / 180 * Math.PI;
                double lngB = System.Convert.ToDouble(toLongData) / 180 * Math.PI;
                double latB = System.Convert.ToDouble(toLatData) / 180 * Math.PI;
                // Uses the same formula as CalcFlightProgress, but unlike that method it does not
                // refresh distanceToTod.
                int dist = (int)Math.Round(Math.Acos(Math.Sin(latA) * Math.Sin(latB)
                + Math.Cos(latA) * Math.Cos(latB) * Math.Cos(lngB - lngA)) * 3440);
                distanceToAiport = dist;
            }
            catch( Exception )
            {
            }
        }
        //complete
        public static void CalcTOD()
        {
            // Integer division drops the part below a whole thousand feet before multiplying by 3.
            // For example, a 35000 ft cruise and a 500 ft airport give 34500 / 1000 = 34, times 3
            // = 102, so with 250 still to go distanceToTod becomes 148.
            if (toAirportAlt != null && (plnAcftAlt != 0))
            {
                // Only a whole number converts here; text such as "12.5" throws, and when this is
                // reached through FlightProgress the exception is swallowed by its catch.
                int arptAlt = Convert.ToInt32(toAirportAlt);
                int altDif = (plnAcftAlt - arptAlt) / 1000 * 3;
                distanceToTod = distanceToAiport - altDif;
            }
            else
                distanceToTod = 120;// always a default value for constant climb  
        }

        //     RadioAltimeter(RadarAlt)
        //
        // Global parameters will be used here.
        // Ground elevation and MSL were read from FS 2004 during FSinfo method
        public static void RadarAltimeter()
        {
            try
            {
                // Takes the plain difference of two fields this class never assigns; for example,
                // AcftMSL 2500 and GrndAlt 500 give a radioAlt of 2000.
                radioAlt = AcftMSL - GrndAlt;
            }
            catch (Exception)
            {
            }
        }
        //Complete
        public static void SetAcftSystems()
        {
            // Takes the snapshot that MonitorAcftSystems compares against. MonitorAcftSystems
            // never updates this snapshot, so a changed switch keeps meeting its condition on
            // every check until this method runs again.
            parkBrake = FlightSimValues.parkingBrake.Value;
            flaps = FlightSimValues.flapPosn.Value;
            lndGear = FlightSimValues.gearCtrl.Value;
            seatBelts = FlightSimValues.seatbeltSign.Value;
            autoBrakes = FlightSimValues.autoBrakes.Value;
            spdBrakeArmed = FlightSimValues.armSpoiler.Value;
        }
        /// <summary>
        /// Screen sort appropriate keys in this method not in the timer_tick event
        /// we can test for pause status before we trigger sounds
        /// </summary>
        public static void MonitorAcftSystems()
        {
            // 1 = ground, 0 = air.
            int airOrGroundVal = FlightSimValues.Ground1_or_Air0.Value;
            // A change is passed on whether the aircraft is on the ground or in the air, but
            // callOutAutoBrakes itself stays silent on the ground.
            if (autoBrakes != FlightSimValues.autoBrakes.Value)
            {
                callOutAutoBrakes(FlightSimValues.autoBrakes.Value);
            }
            // The parking brake is called out only while on the ground.
            if (parkBrake != FlightSimValues.parkingBrake.Value && airOrGroundVal == 1)//on the ground
            {
                callOutSys(FlightSimValues.parkingBrake.Value, "prkBrake","Parking Brake");
            }
            // The gear is called out only while in the air.
            if (lndGear != FlightSimValues.gearCtrl.Value && airOrGroundVal == 0) //in the air
            {
                callOutSys(FlightSimValues.gearCtrl.Value, "lndGear","Landing Gear");
            }            
            // Only a change into the armed value 1 is announced; disarming, or switching to manual
            // (-1 per the offset's notes), plays nothing.
            if (spdBrakeArmed != FlightSimValues.armSpoiler.Value && FlightSimValues.armSpoiler.Value == 1)
            {
                Utility.SoundPlayerFunction("FO\\spdBrkArmd.wav");
            }  
            // This check is skipped entirely unless UserCfgs.mngFlaps is 0.
            if (flaps != FlightSimValues.flapPosn.Value && UserCfgs.mngFlaps == 0 )
            {
                CallFlaps(FlightSimValues.flapPosn.Value);
            }            
        }
        /// <summary>
        /// A value of 0 plays flaps0 and 16383 plays flapsFull; anything in between plays spdChk,
        /// and values below 0 or above 16383 play nothing.
        /// </summary>
        private static void CallFlaps(int value)
        {
            // Stays silent while the copilot thread runs, while paused, or on the ground.
            if (!ChkLstFlows.copilotThreadActive && FlightSimValues.pauseind.Value == 0 && FlightSimValues.Ground1_or_Air0.Value == 0)
            {
                if (value == 0)
                {
                    Utility.SoundPlayerFunction("FO\\flaps0.wav");
                }
                if (value>0 && value < 16383) 
                {
                    Utility.SoundPlayerFunction("FO\\spdChk.wav");
                }
                if (value == 16383)
                {
                    Utility.SoundPlayerFunction("FO\\flapsFull.wav");
                }
            }
        }
     
        /// <summary>
        /// Values 3 and 4 play the same file, and values above 5 play nothing.
        /// </summary>
        private static void callOutAutoBrakes(int value)
        {
            // Stays silent while flightPhaseCntr is 1 or while on the ground.
            if (VirtualCoPilot.flightPhaseCntr != 1 && FlightSimValues.Ground1_or_Air0.Value == 0)//0 = air
            {
                switch (value)
                {
                    case 0:
                        Utility.SoundPlayerFunction("FO\\abRto.wav");
                        break;
                    case 1:
                        Utility.SoundPlayerFunction("FO\\abOff.wav");
                        break;
                    case 2:
                        Utility.SoundPlayerFunction("FO\\abLow.wav");
                        break;
                    case 3:
                        Utility.SoundPlayerFunction("FO\\abMed.wav");
                        break;
                    case 4:
                        Utility.SoundPlayerFunction("FO\\abMed.wav");
                        break;
                    case 5:
                        Utility.SoundPlayerFunction("FO\\abMax.wav");
                        break;
                }
            }
        }

        /// <summary>
        /// The file name is built from wavFile plus 0 or 1, so "prkBrake" with value 0 plays
        /// FO\prkBrake0.wav and any positive value plays FO\prkBrake1.wav. Negative values play
        /// nothing, and so does any value while the simulator is paused.
        /// </summary>
        private static void callOutSys(int value, string wavFile,string msg)
        {
            if (!ChkLstFlows.copilotThreadActive)
            {
                if (value == 0 && FlightSimValues.pauseind.Value == 0)
                {
                    Utility.SoundPlayerFunction("FO\\" + wavFile + "0.wav");
                }
                if (value > 0 && FlightSimValues.pauseind.Value == 0)
                {
                    Utility.SoundPlayerFunction("FO\\" + wavFile + "1.wav");
                }
            }
        }
    }
}
