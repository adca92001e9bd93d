// Stand-in for the FSUIPC client library's payload and fuel services. The simulator memory holds,
// as doubles in lbs: empty weight at 0xF100, max gross weight at 0xF108, the station count (Int32)
// at 0xF110 and up to 16 station weights from 0xF120; each fuel tank (FSFuelTanks order) has its
// capacity and weight from 0xF200, 16 bytes a tank.
using System;
using System.Collections.Generic;

namespace FSUIPC
{
    public enum FSFuelTanks
    {
        Left, Right, InboardLeft, InboardRight, OutboardLeft, OutboardRight, CenterFuel, CenterRight, CenterLeft
    }

    public class FsPayloadStation
    {
        public double WeightLbs { get; set; }
    }

    public class FsFuelTank
    {
        public double CapacityLbs { get; internal set; }
        public double WeightLbs { get; set; }
    }

    public class PayloadServices
    {
        private const int Weights = 0xF100, StationCount = 0xF110, Stations = 0xF120, Tanks = 0xF200, MaxStations = 16;
        private const double KgsPerLb = 0.45359237, LbsPerUSGallon = 6.7, LitresPerUSGallon = 3.785411784;

        public List<FsPayloadStation> PayloadStations { get; } = new List<FsPayloadStation>();
        public Dictionary<FSFuelTanks, FsFuelTank> FuelTanks { get; } = new Dictionary<FSFuelTanks, FsFuelTank>();
        public double EmptyWeightLbs { get; private set; }
        public double MaxGrossWeightLbs { get; private set; }

        public PayloadServices()
        {
            foreach (FSFuelTanks tank in Enum.GetValues(typeof(FSFuelTanks)))
                FuelTanks[tank] = new FsFuelTank();
        }

        public double PayloadWeightLbs { get { double sum = 0; PayloadStations.ForEach(s => sum += s.WeightLbs); return sum; } }
        public double FuelWeightLbs { get { double sum = 0; foreach (FsFuelTank t in FuelTanks.Values) sum += t.WeightLbs; return sum; } }
        public double GrossWeightLbs => EmptyWeightLbs + PayloadWeightLbs + FuelWeightLbs;
        public double FuelCapacityUSGallons { get { double sum = 0; foreach (FsFuelTank t in FuelTanks.Values) sum += t.CapacityLbs; return sum / LbsPerUSGallon; } }
        public double FuelCapacityLitres => FuelCapacityUSGallons * LitresPerUSGallon;
        public double FuelPercentage => FuelCapacityUSGallons == 0 ? 0 : FuelWeightLbs / (FuelCapacityUSGallons * LbsPerUSGallon) * 100;
        public double EmptyWeightKgs => EmptyWeightLbs * KgsPerLb;
        public double MaxGrossWeightKgs => MaxGrossWeightLbs * KgsPerLb;
        public double PayloadWeightKgs => PayloadWeightLbs * KgsPerLb;
        public double FuelWeightKgs => FuelWeightLbs * KgsPerLb;
        public double GrossWeightKgs => GrossWeightLbs * KgsPerLb;

        /// <summary>
        /// Reads the figures into the same station and tank objects, so that ones held by the
        /// caller stay live.
        /// </summary>
        public void RefreshData()
        {
            byte[] data = FSUIPCConnection.Read(Weights, Tanks + 16 * FuelTanks.Count - Weights);
            EmptyWeightLbs = BitConverter.ToDouble(data, 0);
            MaxGrossWeightLbs = BitConverter.ToDouble(data, 8);
            int count = Math.Max(0, Math.Min(MaxStations, BitConverter.ToInt32(data, StationCount - Weights)));
            while (PayloadStations.Count > count)
                PayloadStations.RemoveAt(PayloadStations.Count - 1);
            while (PayloadStations.Count < count)
                PayloadStations.Add(new FsPayloadStation());
            for (int i = 0; i < count; i++)
                PayloadStations[i].WeightLbs = BitConverter.ToDouble(data, Stations - Weights + 8 * i);
            foreach (KeyValuePair<FSFuelTanks, FsFuelTank> tank in FuelTanks)
            {
                int at = Tanks - Weights + 16 * (int)tank.Key;
                tank.Value.CapacityLbs = BitConverter.ToDouble(data, at);
                tank.Value.WeightLbs = BitConverter.ToDouble(data, at + 8);
            }
        }

        public void WriteChanges()
        {
            for (int i = 0; i < PayloadStations.Count; i++)
                FSUIPCConnection.Write(Stations + 8 * i, BitConverter.GetBytes(PayloadStations[i].WeightLbs));
            foreach (KeyValuePair<FSFuelTanks, FsFuelTank> tank in FuelTanks)
                FSUIPCConnection.Write(Tanks + 16 * (int)tank.Key + 8, BitConverter.GetBytes(tank.Value.WeightLbs));
        }
    }
}
