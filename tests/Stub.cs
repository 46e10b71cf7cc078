using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using easyar;
using UnityEngine;

// The engine stand-in, the native stand-in and the engine's log hold process-wide state.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Plugin.Tests
{
    /// <summary>
    /// Drives the native stand-in and reads it back through its test-only exports, and acts as the
    /// engine where a test needs it.
    /// </summary>
    internal static class Stub
    {
        [DllImport("native")] public static extern IntPtr stub_create(string type);
        [DllImport("native")] public static extern int stub_refs(IntPtr self);
        [DllImport("native")] public static extern IntPtr stub_lastCallbackError();
        [DllImport("native")] [return: MarshalAs(UnmanagedType.I1)] public static extern bool stub_Engine_paused();
        [DllImport("native")] [return: MarshalAs(UnmanagedType.I1)] public static extern bool stub_Engine_eyewearSupport();
        [DllImport("native")] public static extern int stub_InputFrameSink_received(IntPtr sink, out double timestamp, out CameraTransformType cameraTransformType, out Matrix44F cameraTransform);
        [DllImport("native")] public static extern int stub_SparseSpatialMap_synced(IntPtr map, out double timestamp, out Matrix44F transform);
        [DllImport("native")] public static extern void stub_SignalSource_emit(IntPtr source);
        [DllImport("native")] public static extern void stub_AccelerometerResultSource_emit(IntPtr source, AccelerometerResult value);
        [DllImport("native")] public static extern int stub_SignalSink_count(IntPtr sink);
        [DllImport("native")] public static extern int stub_ResultSink_received(IntPtr sink, out AccelerometerResult last);
        [DllImport("native")] public static extern int stub_DeviceAuxiliaryInfo_read(IntPtr info, out AccelerometerResult acceleration, out LocationResult location, out ProximityLocationResult proximityLocation);
        [DllImport("native")] public static extern IntPtr stub_BlockPriorResult_read(IntPtr prior, int index, out BlockPriorMode mode, out int count);

        /// <summary>
        /// An object that only a missing component would make, wrapped as the wrappers wrap theirs.
        /// </summary>
        public static T Create<T>() where T : RefBase
        {
            return (T)Detail.TypeNameToConstructor[typeof(T).Name](stub_create(typeof(T).Name));
        }

        /// <summary>
        /// Calls a component's lifecycle method by name, as the engine does.
        /// </summary>
        public static void Send(object component, string message, params object[] args)
        {
            component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(component, args);
        }

        public static List<(LogType, string)> CaptureLog(Action action)
        {
            var log = new List<(LogType, string)>();
            Application.LogCallback record = (condition, stackTrace, type) => log.Add((type, condition));
            Application.logMessageReceived += record;
            try { action(); }
            finally { Application.logMessageReceived -= record; }
            return log;
        }
    }
}
