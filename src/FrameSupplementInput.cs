namespace easyar
{
    /// <summary>
    /// Readings that come with a frame instead of from the device's sensors; each may be absent.
    /// </summary>
    internal struct FrameSupplementInput
    {
        public Optional<AccelerometerResult> Accelerometer;
        public Optional<LocationResult> Location;
        public Optional<ProximityLocationResult> ProximityLocation;
    }
}
