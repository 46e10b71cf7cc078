namespace easyar
{
internal class DeviceAuxiliaryInfo : RefBase
{
    internal DeviceAuxiliaryInfo(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new DeviceAuxiliaryInfo(pointer, deleter_, retainer_);
    }

    public static DeviceAuxiliaryInfo create()
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_DeviceAuxiliaryInfo_create(out _result);
            var _ret = Detail.Object_from_c<DeviceAuxiliaryInfo>(_result, Detail.easyar_DeviceAuxiliaryInfo__typeName);
            return _ret;
        }
    }

    public virtual void setAcceleration(AccelerometerResult acce)
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_DeviceAuxiliaryInfo_setAcceleration(cdata, acce);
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
