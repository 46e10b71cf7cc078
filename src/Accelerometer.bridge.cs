/*
 * Wraps a native accelerometer and reads its latest sample, turning a native optional struct into
 * an Optional of AccelerometerResult.
 */
using System;

namespace easyar
{
internal class Accelerometer : RefBase
{
    internal Accelerometer(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new Accelerometer(RetainedCdata(), deleter_, retainer_);
    }

    /// <summary>
    /// Empty when the sensor has no reading.
    /// </summary>
    public virtual Optional<AccelerometerResult> getCurrentResult()
    {
        using (new Detail.AutoRelease())
        {
            Detail.OptionalOfAccelerometerResult _result;
            // The native call fills an optional struct through the out parameter, using this
            // wrapper's cdata as the handle.
            Detail.easyar_Accelerometer_getCurrentResult(cdata, out _result);
            // A has_value of false maps to Optional.Empty; otherwise the reading itself is
            // returned, with x, y, z and timestamp as native code set them.
            var _ret = Detail.map(_result, (__p) => __p.has_value ? __p.value : Optional<AccelerometerResult>.Empty);
            return _ret;
        }
    }
}
} // namespace easyar
