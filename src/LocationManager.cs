using UnityEngine;

namespace easyar
{
    /// <summary>
    /// Gives the device's location from the engine's location service.
    /// </summary>
    public class LocationManager : MonoBehaviour
    {
        /// <summary>
        /// The engine's reading while its location service runs, else none.
        /// </summary>
        public LocationInfo? CurrentResult
        {
            get
            {
                if (Input.location.status != LocationServiceStatus.Running) { return null; }
                return Input.location.lastData;
            }
        }
    }
}
