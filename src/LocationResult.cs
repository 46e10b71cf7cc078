using System.Runtime.InteropServices;

namespace easyar
{
    /// <summary>
    /// A geographic fix, passed by value to native code; the field order is the native layout and
    /// each flag is one byte, so an accuracy or altitude without its flag is not read.
    /// </summary>
    public struct LocationResult
    {
        public double latitude;
        public double longitude;
        public double altitude;
        public double horizontalAccuracy;
        public double verticalAccuracy;
        [MarshalAs(UnmanagedType.I1)] public bool hasAltitude;
        [MarshalAs(UnmanagedType.I1)] public bool hasHorizontalAccuracy;
        [MarshalAs(UnmanagedType.I1)] public bool hasVerticalAccuracy;

        public LocationResult(double latitude, double longitude, double altitude, double horizontalAccuracy, double verticalAccuracy, bool hasAltitude, bool hasHorizontalAccuracy, bool hasVerticalAccuracy)
        {
            this.latitude = latitude;
            this.longitude = longitude;
            this.altitude = altitude;
            this.horizontalAccuracy = horizontalAccuracy;
            this.verticalAccuracy = verticalAccuracy;
            this.hasAltitude = hasAltitude;
            this.hasHorizontalAccuracy = hasHorizontalAccuracy;
            this.hasVerticalAccuracy = hasVerticalAccuracy;
        }
    }
}
