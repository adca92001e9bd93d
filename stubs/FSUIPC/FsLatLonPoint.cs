// Stand-in for the FSUIPC client library's positions: the simulator's 64-bit latitude and longitude
// units converted through degrees.
namespace FSUIPC
{
    public class FsLatitude
    {
        private const double UnitsPerDegree = 10001750.0 * 65536.0 * 65536.0 / 90.0;

        /// <summary>
        /// Only the 64-bit unit constructor here; the real class also takes decimal degrees.
        /// </summary>
        public FsLatitude(long fsUnits)
        {
            DecimalDegrees = fsUnits / UnitsPerDegree;
        }

        public double DecimalDegrees { get; }

        public long ToFSUnits8()
        {
            return (long)System.Math.Round(DecimalDegrees * UnitsPerDegree);
        }
    }

    public class FsLongitude
    {
        private const double UnitsPerDegree = 65536.0 * 65536.0 * 65536.0 * 65536.0 / 360.0;

        public FsLongitude(long fsUnits)
        {
            DecimalDegrees = fsUnits / UnitsPerDegree;
        }

        public double DecimalDegrees { get; }

        public long ToFSUnits8()
        {
            return (long)System.Math.Round(DecimalDegrees * UnitsPerDegree);
        }
    }

    public class FsLatLonPoint
    {
        public FsLatLonPoint(FsLatitude latitude, FsLongitude longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public FsLatitude Latitude { get; }
        public FsLongitude Longitude { get; }
    }
}
