/*
 * Interface that exposes a display's rotation as a read-only integer.
 */
using UnityEngine;

namespace easyar
{
    public interface IDisplay
    {
        int Rotation { get; }
    }
}
