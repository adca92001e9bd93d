/*
 * Keeps the current aircraft's model, weights, saved position and requested fuel and payload in
 * static fields, and moves them between the sim, history files and a load sheet. SaveAcftHistory
 * writes the sim position to a per-aircraft file, and LoadAcftHistoryData reads it back into the
 * history fields. PayloadDataRead refreshes FSUIPC payload data into formatted weight strings in
 * the unit set by massUnit, and CreateLoadSheet turns those strings into a message sent to the
 * sim. WritePayLoad captures the station list before PopulatePayloadStationList rescales the
 * stations. WriteFuel spreads requestedFuel over the tanks in a fixed order, then rebuilds the
 * load sheet.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using FSUIPC;
using System.Xml.XPath;

namespace FSFOV3.Classes
{
    class AcftData
    {
        #region Fields ...

        /// <summary>
        /// acftModel takes the ui_type value from Aircraft.cfg, and acftModelReset takes the air
        /// file path it was read from.
        /// </summary>
        public static string acftModel = "", acftModelReset;
        /// <summary>
        /// Whole-number strings in lb or kg per massUnit; CreateLoadSheet parses emptyWeight and
        /// payloadWeight with Convert.ToInt32, so they must stay integers.
        /// </summary>
        public static string grossWeight = "0", emptyWeight = "0", fuelWeight = "0", 
                             payloadWeight = "0", maxGrossWeight = "0", fuelCapacity = "0",
                             fuellevel = "0";
        /// <summary>
        /// Filled by LoadAcftHistoryData from the lat, long, alt and hdg keys of the history file.
        /// </summary>
        public static long latHistory, longHistory, altHistory;
        public static uint trueHdgHistory;
        /// <summary>
        /// 0 selects pounds and 1 kilograms; any other value makes PayloadDataRead leave the weight
        /// strings as they were.
        /// </summary>
        public static int massUnit = 0;
        /// <summary>
        /// WriteFuel changes requestedFuel in place: it converts the value to lb in kg mode and
        /// subtracts each tank's share, so it ends at 0 once the fuel is placed.
        /// </summary>
        public static double requestedFuel = 0, requestedPayload = 0;
        public static bool payloadRdyToLoad = false, fuelRdyToLoad = false;
        /// <summary>
        /// Stays null until WritePayLoad takes the list from PayloadServices.
        /// </summary>
        public static List<FsPayloadStation> payloadStations = null;
        /// <summary>
        /// Holds the load sheet text that CreateLoadSheet rebuilds each time.
        /// </summary>
        public static string payloadInfo = "";
        #endregion Fields ...

        #region Functions ...

        public static void SaveAcftHistory()
        {
            // The file is written only when the user answers yes.
            if (Utility.YesorNoMessage("Save aicraft location?"))
            {
                // There is one file per aircraft title under History, and it is overwritten on
                // each save.
                string cfgFile = Utility.mainDir + "\\History" + "\\" + FlightSimValues.acftConfigAcftTitle.Value + ".cfg";
                using (StreamWriter sr = new StreamWriter(cfgFile))
                {
                    // Each line is key=value, the format LoadAcftHistoryData splits on '='.
                    sr.WriteLine("lat=" + FlightSimValues.playerLatitude.Value);
                    sr.WriteLine("long=" + FlightSimValues.playerLongitude.Value);
                    sr.WriteLine("alt=" + FlightSimValues.playerAltitude.Value);
                    sr.WriteLine("hdg=" + FlightSimValues.playerHeadingTrue.Value);
                    sr.WriteLine("mapLat=" + FlightSimValues.latitude.Value);
                    sr.WriteLine("mapLong=" + FlightSimValues.longitude.Value); 
                }
                // The existence check only decides whether to show the confirmation.
                if (File.Exists(cfgFile))
                    Utility.InformationMessage("Aircraft Historty Updated!");
            }
        }

        public static void LoadAcftHistoryData()
        {
            // Any exception ends the read, such as a missing file or a value that won't convert.
            // Fields parsed before the failure keep their new values, and the others keep their
            // old ones.
            try
            {
                List<string> lines = Utility.retrieveFile(Utility.mainDir + "\\History" + "\\" + FlightSimValues.acftConfigAcftTitle.Value + ".cfg");

                foreach (string line in lines)
                {
                    // A line with no '=' makes words[1] throw, which stops the loop through the
                    // catch below.
                    string[] words = line.Split('=');
                    if (String.Equals(words[0], "lat"))
                    {
                        if (words[1] != "")
                            latHistory = Convert.ToInt64(words[1]);
                    }
                    if (String.Equals(words[0], "long"))
                    {
                        if (words[1] != "")
                            longHistory = Convert.ToInt64(words[1]);
                    }
                    if (String.Equals(words[0], "alt"))
                    {
                        if (words[1] != "")
                            altHistory = Convert.ToInt64(words[1]);
                    }
                    if (String.Equals(words[0], "hdg"))
                    {
                        if (words[1] != "")
                            trueHdgHistory = Convert.ToUInt32(words[1]);
                    }
                }
            }
            catch (Exception)
                {/*Do Nothing no file to read*/}
        }

        public static void GetAcftModel()
        {
            // The air file path is cut back to its folder so the Aircraft.cfg beside it can be
            // found.
            string model = FlightSimValues.airFileLocation.Value;
            int index;
            // If there is no backslash past the first character, the whole value is used as the
            // folder.
            index = model.LastIndexOf("\\");
            if (index > 0)
                model = model.Substring(0, index);
            if (File.Exists(model + "\\Aircraft.cfg"))
            {
                List<string> lines = Utility.retrieveFile(model + "\\Aircraft.cfg");
                foreach (string line in lines)
                {
                    // The key must equal "ui_type" exactly, so case and spaces around '=' matter.
                    string[] words = line.Split('=');
                    if ((String.Equals(words[0], "ui_type")) && (words[1] != null))
                    {
                        acftModel = words[1];
                        acftModelReset = FlightSimValues.airFileLocation.Value;
                        // The first ui_type line wins.
                        break;
                    }
                }
            }
        }

        public static void CreateLoadSheet()
        {
            // Cleared first so the text below builds from empty, not onto the last sheet.
            payloadInfo = null;
            string unitDesc = "LBs";
            if (AcftData.massUnit == 1)
                unitDesc = "KBs";
            // Refreshes the weight strings so the sheet shows current sim values.
            PayloadDataRead();
            //Payload Load Info
            int zfw = Convert.ToInt32(AcftData.emptyWeight) + Convert.ToInt32(AcftData.payloadWeight);
            payloadInfo = payloadInfo + "All Weights in " + unitDesc + Environment.NewLine +
                "PAYLOAD" + "\t" + AcftData.payloadWeight + Environment.NewLine +
                "DOW" + "\t" + AcftData.emptyWeight + Environment.NewLine +
                "ZFW" + "\t" + zfw + Environment.NewLine +
                "FUEL" + "\t" + AcftData.fuelWeight + Environment.NewLine +
                "TOW" + "\t" + AcftData.grossWeight + Environment.NewLine +
                "MTOW" + "\t" + AcftData.maxGrossWeight;
            // The finished sheet is shown in the sim as a forced message.
            Utility.FltSimMsgForce(payloadInfo);
        }

        public static void PayloadDataRead()
        {
            PayloadServices pLodServices = FSUIPCConnection.PayloadServices;
            // RefreshData has to run before the properties are read, or they would hold older
            // values.
            pLodServices.RefreshData();

            switch (AcftData.massUnit)
            {
                case 0:
                    AcftData.grossWeight = pLodServices.GrossWeightLbs.ToString("F0");
                    AcftData.emptyWeight = pLodServices.EmptyWeightLbs.ToString("F0");
                    AcftData.fuelWeight = pLodServices.FuelWeightLbs.ToString("F0");
                    AcftData.payloadWeight = pLodServices.PayloadWeightLbs.ToString("F0");
                    AcftData.maxGrossWeight = pLodServices.MaxGrossWeightLbs.ToString("F0");

                    // Capacity in lb is US gallons times 6.70, for example 1000 gal gives 6700.
                    double capacityLbs = pLodServices.FuelCapacityUSGallons * 6.70;
                    AcftData.fuelCapacity = capacityLbs.ToString("F0");

                    AcftData.fuellevel = pLodServices.FuelPercentage.ToString("F0");
                    break;

                case 1:
                    AcftData.grossWeight = pLodServices.GrossWeightKgs.ToString("F0");
                    AcftData.emptyWeight = pLodServices.EmptyWeightKgs.ToString("F0");
                    AcftData.fuelWeight = pLodServices.FuelWeightKgs.ToString("F0");
                    AcftData.payloadWeight = pLodServices.PayloadWeightKgs.ToString("F0");
                    AcftData.maxGrossWeight = pLodServices.MaxGrossWeightKgs.ToString("F0");
                    // In kg mode fuelCapacity holds litres, not a mass.
                    AcftData.fuelCapacity = pLodServices.FuelCapacityLitres.ToString("F0");
                    AcftData.fuellevel = pLodServices.FuelPercentage.ToString("F0");
                    break;
            }
        }

        public static void WritePayLoad()
        {
            // Refreshes first so the station list and weights match the sim before rescaling.
            FSUIPCConnection.PayloadServices.RefreshData();
            payloadStations = FSUIPCConnection.PayloadServices.PayloadStations;
            PopulatePayloadStationList();
        }

        public static void PopulatePayloadStationList()
        {
            PayloadDataRead();//Get most uptodate data before writing.
            // With no captured station list, nothing is written and only the load sheet is
            // rebuilt.
            if (AcftData.payloadStations != null)
            {
                foreach (FsPayloadStation station in AcftData.payloadStations)
                {
                    double writeBack = 0;
                    // This is parsed from the string read before the loop, so every station is
                    // scaled against the same total.
                    double payload = Convert.ToDouble(AcftData.payloadWeight);
                    // Each station keeps its share of the current payload, scaled to the requested
                    // total. For example, a 400 lb station out of a 2000 payload with 3000
                    // requested becomes 600. With no payload aboard, the request (kg written as
                    // lb) is split evenly over the stations.
                    writeBack = payload == 0
                        ? AcftData.requestedPayload * (massUnit == 1 ? 2.20462 : 1) / AcftData.payloadStations.Count
                        : (station.WeightLbs / payload) * AcftData.requestedPayload;
                    station.WeightLbs = writeBack;
                    // Each station's new weight is pushed to the sim before the next one is
                    // handled.
                    FSUIPCConnection.PayloadServices.WriteChanges();
                }
            }
            // Rebuilds the sheet, which reads the weights again after the writes.
            CreateLoadSheet();
            // The load sheet sound plays only when neither the copilot thread nor another sound is
            // playing.
            if (!ChkLstFlows.copilotThreadActive && !Utility.soundThreadActive)
            Utility.SoundPlayerFunction("FltDeskMsgs" + "\\" + "loadSheet.wav");
        }

        public static void WriteFuel()
        {
            PayloadServices pLodServices = FSUIPCConnection.PayloadServices;

            // Tank weights are set in lb, so a kg request is converted, for example 10000 kg
            // becomes 22046.2 lb.
            if (massUnit == 1)
            {
                double kgMutiplier = 2.20462;
                requestedFuel = requestedFuel * kgMutiplier;
            }

            // All nine tanks are fetched up front so each stage below can set the later tanks too.
            FsFuelTank fwdLFuelTank = pLodServices.FuelTanks[FSFuelTanks.Left],
                fwdRFuelTank = pLodServices.FuelTanks[FSFuelTanks.Right],
                inbLFuelTank = pLodServices.FuelTanks[FSFuelTanks.InboardLeft],
                inbRFuelTank = pLodServices.FuelTanks[FSFuelTanks.InboardRight],
                otbLFuelTank = pLodServices.FuelTanks[FSFuelTanks.OutboardLeft],
                otbRFuelTank = pLodServices.FuelTanks[FSFuelTanks.OutboardRight],
                cntCFuelTank = pLodServices.FuelTanks[FSFuelTanks.CenterFuel],
                cntRFuelTank = pLodServices.FuelTanks[FSFuelTanks.CenterRight],
                cntLFuelTank = pLodServices.FuelTanks[FSFuelTanks.CenterLeft];
             
            //Front Wings

            if ((fwdLFuelTank.CapacityLbs != 0) && (fwdRFuelTank.CapacityLbs != 0)  )
            {
                // Reached only when both wing tanks report capacity. A request that fits is split
                // evenly, for example 8000 lb into two 5000 lb tanks gives 4000 each.
                if (requestedFuel <= (fwdLFuelTank.CapacityLbs + fwdRFuelTank.CapacityLbs))
                {
                    fwdLFuelTank.WeightLbs = fwdRFuelTank.WeightLbs = requestedFuel / 2;
                    requestedFuel = 0;
                    // Once the request is placed, every later tank is zeroed so fuel from an
                    // earlier load is not left behind.
                    inbLFuelTank.WeightLbs = inbRFuelTank.WeightLbs
                        = otbLFuelTank.WeightLbs = otbRFuelTank.WeightLbs
                        = cntCFuelTank.WeightLbs = cntRFuelTank.WeightLbs
                        = cntLFuelTank.WeightLbs = 0;
                }

                // After a fit, requestedFuel is 0, so this is false; only one of the two branches
                // runs. For example, 12000 lb against 10000 capacity fills both tanks and carries
                // 2000 on.
                if (requestedFuel > (fwdLFuelTank.CapacityLbs + fwdRFuelTank.CapacityLbs))
                {
                    fwdLFuelTank.WeightLbs = fwdLFuelTank.CapacityLbs;
                    fwdRFuelTank.WeightLbs = fwdRFuelTank.CapacityLbs;
                    requestedFuel = requestedFuel - (fwdLFuelTank.CapacityLbs + fwdRFuelTank.CapacityLbs);
                }
            }

            //Inbound 

            if ((inbLFuelTank.CapacityLbs != 0) && (inbRFuelTank.CapacityLbs != 0) && requestedFuel > 0)
            {
                // Inboard tanks repeat the wing rule for what is left, and only when both report
                // capacity.
                if (requestedFuel <= (inbLFuelTank.CapacityLbs + inbRFuelTank.CapacityLbs))
                {
                    inbLFuelTank.WeightLbs = inbRFuelTank.WeightLbs = requestedFuel / 2;
                    requestedFuel = 0;
                    otbLFuelTank.WeightLbs = otbRFuelTank.WeightLbs
                        = cntCFuelTank.WeightLbs = cntRFuelTank.WeightLbs
                        = cntLFuelTank.WeightLbs = 0;
                }

                if (requestedFuel > (inbLFuelTank.CapacityLbs + inbRFuelTank.CapacityLbs))
                {
                    inbLFuelTank.WeightLbs = inbLFuelTank.CapacityLbs;
                    inbRFuelTank.WeightLbs = inbRFuelTank.CapacityLbs;
                    requestedFuel = requestedFuel - (inbLFuelTank.CapacityLbs + inbRFuelTank.CapacityLbs);
                }
            }

            //Outboard

            if ((otbLFuelTank.CapacityLbs != 0) && (otbRFuelTank.CapacityLbs != 0) && requestedFuel > 0)
            {
                // Outboard tanks take the remainder in the same way.
                if (requestedFuel <= (otbLFuelTank.CapacityLbs + otbRFuelTank.CapacityLbs))
                {
                    otbLFuelTank.WeightLbs = otbRFuelTank.WeightLbs = requestedFuel / 2;
                    requestedFuel = 0;
                    cntCFuelTank.WeightLbs = cntRFuelTank.WeightLbs
                        = cntLFuelTank.WeightLbs = 0;
                }

                if (requestedFuel > (otbLFuelTank.CapacityLbs + otbRFuelTank.CapacityLbs))
                {
                    otbLFuelTank.WeightLbs = otbLFuelTank.CapacityLbs;
                    otbRFuelTank.WeightLbs = otbRFuelTank.CapacityLbs;
                    requestedFuel = requestedFuel - (otbLFuelTank.CapacityLbs + otbRFuelTank.CapacityLbs);
                }
            }

            //Center Tanks

            if ((cntCFuelTank.CapacityLbs != 0) && requestedFuel > 0)
            {
                // The single center tank takes the whole remainder if it fits, and the two center
                // side tanks are zeroed.
                if (requestedFuel <= cntCFuelTank.CapacityLbs)
                {
                    cntCFuelTank.WeightLbs = requestedFuel;
                    requestedFuel = 0;
                    cntRFuelTank.WeightLbs = cntLFuelTank.WeightLbs = 0;
                }

                if (requestedFuel > cntCFuelTank.CapacityLbs)
                {
                    cntCFuelTank.WeightLbs = cntCFuelTank.CapacityLbs;
                    requestedFuel = requestedFuel - (cntCFuelTank.CapacityLbs);
                }
            }

            if ((cntRFuelTank.CapacityLbs != 0) && requestedFuel > 0)
            {
                // The center right tank takes what the center tank could not hold.
                if (requestedFuel <= cntRFuelTank.CapacityLbs)
                {
                    cntRFuelTank.WeightLbs = requestedFuel;
                    requestedFuel = 0;
                    cntLFuelTank.WeightLbs = 0;
                }

                if (requestedFuel > cntRFuelTank.CapacityLbs)
                {
                    cntRFuelTank.WeightLbs = cntRFuelTank.CapacityLbs;
                    requestedFuel = requestedFuel - (cntRFuelTank.CapacityLbs);
                }
            }

            // The center left tank takes whatever remains, without comparing it to its capacity.
            if ((cntLFuelTank.CapacityLbs != 0) && requestedFuel > 0)
            {
                cntLFuelTank.WeightLbs = requestedFuel;
                requestedFuel = 0;
            }

            //Write Changes and Refresh the Values to the instrumnets.
            pLodServices.WriteChanges();
            // Refreshes after writing so CreateLoadSheet reads the new fuel weights.
            pLodServices.RefreshData();
            CreateLoadSheet();
        }



        #endregion Functions ...
    }
}
