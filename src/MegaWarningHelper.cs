/*
 * Shows two Mega warnings through the diagnostics controller, each at most once per helper
 * instance. The first fires when the current camera transform type ranks below the minimum input
 * frame level. The second fires when a location input mode other than Onsite is set. Two flags
 * record which warnings have been shown, and nothing resets them.
 */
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

        public void DisplayWarningMessages(Optional<MegaLocationInputMode> LocationInputMode)
        {
            // Passes empty transform levels, so only the location check can fire.
            DisplayWarningMessages(false, Optional<MegaInputFrameLevel>.Empty, Optional<CameraTransformType>.Empty, LocationInputMode);
        }

        /// <summary>
        /// During editor simulation, or when either transform level is empty, the filter check is
        /// skipped.
        /// </summary>
        public void DisplayWarningMessages(bool isEditorSimulation, Optional<MegaInputFrameLevel> minTransformType, Optional<CameraTransformType> curTransformType, Optional<MegaLocationInputMode> LocationInputMode)
        {
            // CameraTransformType's values line up with MegaInputFrameLevel's.
            if (!hasFilterWarning && !isEditorSimulation && minTransformType.OnSome && curTransformType.OnSome && (int)curTransformType.Value < (int)minTransformType.Value)
            {
                diagnostics.ShowMessage(DiagnosticsMessageType.Warning, $"Frames of camera transform type {curTransformType.Value} are below the minimum input frame level {minTransformType.Value} and are filtered out.");
                // Once set, later calls stay silent even if the condition persists.
                hasFilterWarning = true;
            }
            // An empty mode raises no warning.
            if (!hasLocationInputWarning && LocationInputMode.OnSome && LocationInputMode.Value != MegaLocationInputMode.Onsite)
            {
                diagnostics.ShowMessage(DiagnosticsMessageType.Warning, $"Location input mode is {LocationInputMode.Value}: the location is not taken on site.");
                hasLocationInputWarning = true;
            }
        }
    }
}
