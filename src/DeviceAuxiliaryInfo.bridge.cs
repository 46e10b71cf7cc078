/*
 * Collects auxiliary sensor readings on a native object: create makes it, then each setter hands
 * one reading struct to it. The setters take the three reading types that FrameSupplementInput
 * holds as optionals.
 */
using System;

namespace easyar
{
internal class DeviceAuxiliaryInfo : RefBase
{
    internal DeviceAuxiliaryInfo(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new DeviceAuxiliaryInfo(RetainedCdata(), deleter_, retainer_);
    }

    public static DeviceAuxiliaryInfo create()
    {
        using (new Detail.AutoRelease())
        {
            IntPtr _result;
            // The out pointer comes back wrapped as a DeviceAuxiliaryInfo by its native type name,
            // as the other create methods do.
            Detail.easyar_DeviceAuxiliaryInfo_create(out _result);
            var _ret = Detail.Object_from_c<DeviceAuxiliaryInfo>(_result, Detail.easyar_DeviceAuxiliaryInfo__typeName);
            return _ret;
        }
    }

    public virtual void setAcceleration(AccelerometerResult acceleration)
    {
        using (new Detail.AutoRelease())
        {
            // Each setter passes cdata with the struct and returns nothing, so nothing here
            // reports whether the native side accepted the reading.
            Detail.easyar_DeviceAuxiliaryInfo_setAcceleration(cdata, acceleration);
        }
    }

    public virtual void setGPSLocation(LocationResult gps)
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_DeviceAuxiliaryInfo_setGPSLocation(cdata, gps);
        }
    }

    public virtual void setProximityLocation(ProximityLocationResult proximity)
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_DeviceAuxiliaryInfo_setProximityLocation(cdata, proximity);
        }
    }
}
} // namespace easyar
