using UnityEngine;

namespace easyar
{
    /// <summary>
    /// The component the engine starts. It initializes the engine with the licence key and, past
    /// the licence check, runs a sparse spatial map on the frames of the external frame source.
    /// </summary>
    public class ARSession : MonoBehaviour
    {
        public string LicenseKey = "";
        public ExternalFrameSource FrameSource;
        private SparseSpatialMap map;
        /// <summary>
        /// The map's result synced to the last rendered frame's motion.
        /// </summary>
        internal Optional<SparseSpatialMapResult> SyncResult;

        private void Start()
        {
            if (!Engine.initialize(LicenseKey))
            {
                DiagnosticsController.TryShowDiagnosticsError(gameObject, Engine.errorMessage());
                return;
            }
            map = SparseSpatialMap.create();
            if (FrameSource)
            {
                FrameSource.Connect(map.inputFrameSink());
                if (FrameSource is ExternalDeviceFrameSource deviceFrameSource)
                {
                    deviceFrameSource.Connect((motionInputData) => SyncResult = map.getSyncResult(motionInputData));
                }
            }
            map.start();
        }

        private void OnApplicationPause(bool pause)
        {
            if (pause)
            {
                Engine.onPause();
            }
            else
            {
                Engine.onResume();
            }
        }

        private void OnDestroy()
        {
            if (map == null) { return; }
            map.stop();
            map.close();
        }
    }
}
