// Does the engine's part and no more: builds the objects, sets the licence key from the first
// argument, calls the components' lifecycle as the engine would, and feeds a few camera frames.
using System;
using System.Reflection;
using easyar;
using UnityEngine;

var gameObject = new GameObject();
gameObject.AddComponent<DiagnosticsController>();
var camera = gameObject.AddComponent<GrayFrameSource>();
var session = gameObject.AddComponent<ARSession>();
session.LicenseKey = args.Length > 0 ? args[0] : "";
session.FrameSource = camera;

Send(session, "Start");
for (int i = 0; i < 3; i += 1)
{
    Console.WriteLine($"frame {i}: " + (camera.Feed(i / 30.0) ? "handed to the map" : "dropped, nothing is connected"));
}
Send(session, "OnApplicationPause", true);
Send(session, "OnApplicationPause", false);
Send(session, "OnDestroy");

// The engine calls a component's lifecycle methods by name, whatever their access.
static void Send(object component, string message, params object[] args)
{
    component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(component, args);
}

/// <summary>
/// A camera whose frames are blank gray images.
/// </summary>
class GrayFrameSource : ExternalImageStreamFrameSource
{
    protected override bool CameraFrameStarted => true;

    public bool Feed(double timestamp)
    {
        using (var buffer = easyar.Buffer.create(new byte[64 * 48]))
        using (var image = new Image(buffer, PixelFormat.Gray, 64, 48))
        using (var cameraParameters = CameraParameters.createWithDefaultIntrinsics(new Vec2I(64, 48), CameraDeviceType.Back, 0))
        {
            return HandleCameraFrameData(timestamp, image, cameraParameters);
        }
    }
}
