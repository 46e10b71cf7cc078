using UnityEngine;

namespace easyar
{
    /// <summary>
    /// Component copies from the engine's types into the native ones; the axis system is not changed.
    /// </summary>
    internal static class ConversionExtensions
    {
        public static Vec3F ToEasyARVector(this Vector3 v)
        {
            return new Vec3F(v.x, v.y, v.z);
        }

        public static Vec4F ToEasyARQuaternion(this Quaternion q)
        {
            return new Vec4F(q.x, q.y, q.z, q.w);
        }
    }
}
