using UnityEngine;

namespace easyar
{

    internal class MegaWarningHelper
    {

        DiagnosticsController diagnostics;

        bool hasFilterWarning;

        bool hasLocationInputWarning;

        public MegaWarningHelper(DiagnosticsController diagnostics)
        {
            this.diagnostics = diagnostics;
        }

        /// <summary>
        /// Shortcut for callers that only have a location mode. It assumes there is no editor
        /// simulation and no frame-level or transform-type data.
        /// </summary>
        public void DisplayWarningMessages(Optional<MegaLocationInputMode> LocationInputMode)
        {
            DisplayWarningMessages(false, Optional<MegaInputFrameLevel>.Empty, Optional<CameraTransformType>.Empty, LocationInputMode);
        }

        public void DisplayWarningMessages(bool isEditorSimulation, Optional<MegaInputFrameLevel> minTransformType, Optional<CameraTransformType> curTransformType, Optional<MegaLocationInputMode> LocationInputMode)
        {
        }
    }
}
