/*
 * Builds a DeviceAuxiliaryInfo from whichever acceleration, GPS location and proximity location
 * readings are available. The three overloads differ only in where the readings come from: a live
 * accelerometer with a location manager, an accelerometer with a supplied simulator location, or a
 * FrameSupplementInput bundle. Each overload creates an empty info object, sets just the fields
 * whose source holds a value, and returns it. A missing reading leaves its field unset instead of
 * causing an error.
 */
using UnityEngine;

namespace easyar
{

internal static class DeviceAuxiliaryInfoFactory
{
    public static DeviceAuxiliaryInfo Create(Accelerometer accelerometer, LocationManager locationManager, Optional<ProximityLocationResult> proximityLocation)
    {
        var auxiliaryInfo = DeviceAuxiliaryInfo.create();
        // A null accelerometer, or one with no current result, leaves acceleration unset.
        if (accelerometer != null)
        {
            var accelerometerResult = accelerometer.getCurrentResult();
            if (accelerometerResult.OnSome)
            {
                auxiliaryInfo.setAcceleration(accelerometerResult.Value);
            }
        }
        // The location manager is tested through its implicit boolean conversion rather than a
        // null comparison.
        if (locationManager)
        {
            var gpsResult = locationManager.CurrentResult;
            if (gpsResult.HasValue)
            {
                // Copies latitude, longitude, altitude and both accuracies into an easyar
                // LocationResult, passing true for all three trailing flags.
                auxiliaryInfo.setGPSLocation(new easyar.LocationResult(gpsResult.Value.latitude, gpsResult.Value.longitude, gpsResult.Value.altitude, gpsResult.Value.horizontalAccuracy, gpsResult.Value.verticalAccuracy, true, true, true));
            }
        }
        if (proximityLocation.OnSome)
        {
            auxiliaryInfo.setProximityLocation(proximityLocation.Value);
        }
        return auxiliaryInfo;

    }

    /// <summary>
    /// Takes the GPS location as a ready LocationResult, so no conversion from a location manager
    /// is needed.
    /// </summary>
    public static DeviceAuxiliaryInfo Create(Accelerometer accelerometer, Optional<LocationResult> simulatorLocation, Optional<ProximityLocationResult> proximityLocation)
    {
        var auxiliaryInfo = DeviceAuxiliaryInfo.create();
        if (accelerometer != null)
        {
            var accelerometerResult = accelerometer.getCurrentResult();
            if (accelerometerResult.OnSome)
            {
                auxiliaryInfo.setAcceleration(accelerometerResult.Value);
            }
        }
        if (simulatorLocation.OnSome)
        {
            auxiliaryInfo.setGPSLocation(simulatorLocation.Value);
        }
        if (proximityLocation.OnSome)
        {
            auxiliaryInfo.setProximityLocation(proximityLocation.Value);
        }
        return auxiliaryInfo;

    }


    /// <summary>
    /// All three readings come as optionals from the one input, so each is set only when it holds a
    /// value.
    /// </summary>
    public static DeviceAuxiliaryInfo Create(FrameSupplementInput frameSupplementInput)
    {
        var auxiliaryInfo = DeviceAuxiliaryInfo.create();
        if (frameSupplementInput.Accelerometer.OnSome)
        {
            auxiliaryInfo.setAcceleration(frameSupplementInput.Accelerometer.Value);
        }
        if (frameSupplementInput.Location.OnSome)
        {
            auxiliaryInfo.setGPSLocation(frameSupplementInput.Location.Value);
        }
        if (frameSupplementInput.ProximityLocation.OnSome)
        {
            auxiliaryInfo.setProximityLocation(frameSupplementInput.ProximityLocation.Value);
        }
        return auxiliaryInfo;

    }
}

}
