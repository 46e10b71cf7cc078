// Stand-in for the Unity engine's location service. There is no device here: the service runs only
// once a test or the example gives it a fix through SimulateFix, the one member the engine lacks.
namespace UnityEngine
{
    public enum LocationServiceStatus
    {
        Stopped = 0,
        Initializing = 1,
        Running = 2,
        Failed = 3,
    }

    public struct LocationInfo
    {
        public float latitude { get; internal set; }
        public float longitude { get; internal set; }
        public float altitude { get; internal set; }
        public float horizontalAccuracy { get; internal set; }
        public float verticalAccuracy { get; internal set; }
    }

    public class LocationService
    {
        public LocationServiceStatus status { get; private set; }
        public LocationInfo lastData { get; private set; }

        public void Stop()
        {
            status = LocationServiceStatus.Stopped;
        }

        /// <summary>
        /// Stand-in only, not in the engine: acts as the device, giving the service a fix and
        /// setting it running.
        /// </summary>
        public void SimulateFix(float latitude, float longitude, float altitude, float horizontalAccuracy, float verticalAccuracy)
        {
            lastData = new LocationInfo { latitude = latitude, longitude = longitude, altitude = altitude, horizontalAccuracy = horizontalAccuracy, verticalAccuracy = verticalAccuracy };
            status = LocationServiceStatus.Running;
        }
    }

    public static class Input
    {
        public static LocationService location { get; } = new LocationService();
    }
}
