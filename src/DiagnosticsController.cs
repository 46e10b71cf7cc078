using UnityEngine;

namespace easyar
{
    /// <summary>
    /// Shows the plug-in's messages to the developer, in the engine's log by message type.
    /// </summary>
    public class DiagnosticsController : MonoBehaviour
    {
        internal void ShowMessage(DiagnosticsMessageType type, string message)
        {
            var text = $"{type}: {message}";
            switch (type)
            {
                case DiagnosticsMessageType.FatalError:
                case DiagnosticsMessageType.Error:
                    Debug.LogError(text);
                    break;
                case DiagnosticsMessageType.Caution:
                case DiagnosticsMessageType.Warning:
                    Debug.LogWarning(text);
                    break;
                default:
                    Debug.Log(text);
                    break;
            }
        }

        /// <summary>
        /// Shows an error on the object's controller, or logs it where there is none.
        /// </summary>
        internal static void TryShowDiagnosticsError(GameObject gameObject, string message)
        {
            var controller = gameObject ? gameObject.GetComponent<DiagnosticsController>() : null;
            if (controller)
            {
                controller.ShowMessage(DiagnosticsMessageType.Error, message);
            }
            else
            {
                Debug.LogError(message);
            }
        }
    }
}
