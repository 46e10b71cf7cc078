using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AOT;

namespace easyar
{
internal static partial class Detail
{
    /// <summary>
    /// This class collects release actions and runs them together on Dispose, so temporaries
    /// created for one native call are freed in a single using block.
    /// </summary>
    public class AutoRelease : IDisposable
    {
        /// <summary>
        /// The list is created on the first Add, so an instance that never registers anything
        /// allocates nothing.
        /// </summary>
        public void Add(Action deleter)
        {
            if (actions == null) { actions = new List<Action>(); }
            actions.Add(deleter);
        }

        /// <summary>
        /// This overload registers a deleter for p and returns p unchanged, so an allocation can be
        /// wrapped inline in an expression.
        /// </summary>
        public T Add<T>(T p, Action<T> deleter)
        {
            // A handle equal to default(T), such as a zero native pointer, is returned without
            // registering a deleter, so a failed or empty allocation is never released. For a
            // reference type, a null p throws here, because Equals is called on it.
            if (p.Equals(default(T))) { return p; }
            if (actions == null) { actions = new List<Action>(); }
            // The lambda captures p, so the deleter later runs on this exact value.
            actions.Add(() => deleter(p));
            return p;
        }

        /// <summary>
        /// Actions run in the order they were added, not in reverse. If one action throws, the rest
        /// are skipped and the list is not cleared.
        /// </summary>
        public void Dispose()
        {
            if (actions != null)
            {
                foreach (var i in actions)
                {
                    i();
                }
                // The list is cleared after running, so a second Dispose releases nothing twice. A
                // later Add starts a fresh list.
                actions = null;
            }
        }

        private List<Action> actions;
    }

    /// <summary>
    /// The layout must match the native optional struct: a one-byte flag, then the value. With Pack
    /// = 4 the value starts at offset 4, not 8, even on 64-bit. Changing the pack or the field
    /// order would shift the value that native code reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct OptionalOfBuffer
    {
        /// <summary>
        /// The flag is stored as a byte, not a bool, so it marshals as exactly one byte. Any
        /// nonzero byte from native code reads as true.
        /// </summary>
        private byte has_value_;
        public bool has_value { get => has_value_ != 0; set => has_value_ = (byte)(value ? 1 : 0); }
        /// <summary>
        /// When has_value is false, native code must not treat this as a valid handle, so its
        /// contents are not meaningful.
        /// </summary>
        public nint value;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct OptionalOfObjectTarget
    {
        private byte has_value_;
        public bool has_value { get => has_value_ != 0; set => has_value_ = (byte)(value ? 1 : 0); }
        public nint value;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct OptionalOfCameraParameters
    {
        private byte has_value_;
        public bool has_value { get => has_value_ != 0; set => has_value_ = (byte)(value ? 1 : 0); }
        public nint value;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct OptionalOfMotionInputData
    {
        private byte has_value_;
        public bool has_value { get => has_value_ != 0; set => has_value_ = (byte)(value ? 1 : 0); }
        public nint value;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public partial struct OptionalOfInputFrame
    {
        /// <summary>
        /// This struct has no has_value accessor here. Its fields must keep the same order and
        /// packing as the other optional structs.
        /// </summary>
        private byte has_value_;
        public nint value;
    }

    /// <summary>
    /// This static constructor builds the name-to-wrapper table and the list element sizes once,
    /// before any member of Detail is used.
    /// </summary>
    static Detail()
    {
        // Each entry maps a native type name to a factory. The factory wraps a native pointer in
        // the matching managed class, together with that type's destructor and retain functions,
        // so the wrapper can manage the native reference count.
        var d = new Dictionary<string, Func<nint, RefBase>>();
        // Dictionary.Add throws on a duplicate key, so each name may appear only once. A repeated
        // name would fail the type initializer and make every member of Detail unusable.
        d.Add("ObjectTargetParameters", (cdata) => { return new ObjectTargetParameters(cdata, easyar_ObjectTargetParameters__dtor, easyar_ObjectTargetParameters__retain); });
        d.Add("ObjectTarget", (cdata) => { return new ObjectTarget(cdata, easyar_ObjectTarget__dtor, easyar_ObjectTarget__retain); });
        d.Add("ObjectTrackerResult", (cdata) => { return new ObjectTrackerResult(cdata, easyar_ObjectTrackerResult__dtor, easyar_ObjectTrackerResult__retain); });
        d.Add("ObjectTracker", (cdata) => { return new ObjectTracker(cdata, easyar_ObjectTracker__dtor, easyar_ObjectTracker__retain); });
        d.Add("ARCoreDeviceListDownloader", (cdata) => { return new ARCoreDeviceListDownloader(cdata, easyar_ARCoreDeviceListDownloader__dtor, easyar_ARCoreDeviceListDownloader__retain); });
        d.Add("CalibrationDownloader", (cdata) => { return new CalibrationDownloader(cdata, easyar_CalibrationDownloader__dtor, easyar_CalibrationDownloader__retain); });
        d.Add("CloudLocalizerBlockInstance", (cdata) => { return new CloudLocalizerBlockInstance(cdata, easyar_CloudLocalizerBlockInstance__dtor, easyar_CloudLocalizerBlockInstance__retain); });
        d.Add("CloudLocalizerResult", (cdata) => { return new CloudLocalizerResult(cdata, easyar_CloudLocalizerResult__dtor, easyar_CloudLocalizerResult__retain); });
        d.Add("DeviceAuxiliaryInfo", (cdata) => { return new DeviceAuxiliaryInfo(cdata, easyar_DeviceAuxiliaryInfo__dtor, easyar_DeviceAuxiliaryInfo__retain); });
        d.Add("CloudLocalizer", (cdata) => { return new CloudLocalizer(cdata, easyar_CloudLocalizer__dtor, easyar_CloudLocalizer__retain); });
        d.Add("MegaLandmarkFilterResult", (cdata) => { return new MegaLandmarkFilterResult(cdata, easyar_MegaLandmarkFilterResult__dtor, easyar_MegaLandmarkFilterResult__retain); });
        d.Add("MegaLandmarkFilter", (cdata) => { return new MegaLandmarkFilter(cdata, easyar_MegaLandmarkFilter__dtor, easyar_MegaLandmarkFilter__retain); });
        d.Add("MegaTrackerBlockInstance", (cdata) => { return new MegaTrackerBlockInstance(cdata, easyar_MegaTrackerBlockInstance__dtor, easyar_MegaTrackerBlockInstance__retain); });
        d.Add("MegaTrackerResult", (cdata) => { return new MegaTrackerResult(cdata, easyar_MegaTrackerResult__dtor, easyar_MegaTrackerResult__retain); });
        d.Add("MegaTrackerLocalizationResponse", (cdata) => { return new MegaTrackerLocalizationResponse(cdata, easyar_MegaTrackerLocalizationResponse__dtor, easyar_MegaTrackerLocalizationResponse__retain); });
        d.Add("MegaTracker", (cdata) => { return new MegaTracker(cdata, easyar_MegaTracker__dtor, easyar_MegaTracker__retain); });
        d.Add("CloudRecognizationResult", (cdata) => { return new CloudRecognizationResult(cdata, easyar_CloudRecognizationResult__dtor, easyar_CloudRecognizationResult__retain); });
        d.Add("CloudRecognizer", (cdata) => { return new CloudRecognizer(cdata, easyar_CloudRecognizer__dtor, easyar_CloudRecognizer__retain); });
        d.Add("Buffer", (cdata) => { return new Buffer(cdata, easyar_Buffer__dtor, easyar_Buffer__retain); });
        d.Add("BufferDictionary", (cdata) => { return new BufferDictionary(cdata, easyar_BufferDictionary__dtor, easyar_BufferDictionary__retain); });
        d.Add("BufferPool", (cdata) => { return new BufferPool(cdata, easyar_BufferPool__dtor, easyar_BufferPool__retain); });
        d.Add("Image", (cdata) => { return new Image(cdata, easyar_Image__dtor, easyar_Image__retain); });
        d.Add("BlockPriorResult", (cdata) => { return new BlockPriorResult(cdata, easyar_BlockPriorResult__dtor, easyar_BlockPriorResult__retain); });
        d.Add("DenseSpatialMap", (cdata) => { return new DenseSpatialMap(cdata, easyar_DenseSpatialMap__dtor, easyar_DenseSpatialMap__retain); });
        d.Add("SceneMesh", (cdata) => { return new SceneMesh(cdata, easyar_SceneMesh__dtor, easyar_SceneMesh__retain); });
        d.Add("Accelerometer", (cdata) => { return new Accelerometer(cdata, easyar_Accelerometer__dtor, easyar_Accelerometer__retain); });
        d.Add("ARCoreCameraDevice", (cdata) => { return new ARCoreCameraDevice(cdata, easyar_ARCoreCameraDevice__dtor, easyar_ARCoreCameraDevice__retain); });
        d.Add("ARKitCameraDevice", (cdata) => { return new ARKitCameraDevice(cdata, easyar_ARKitCameraDevice__dtor, easyar_ARKitCameraDevice__retain); });
        d.Add("AttitudeSensor", (cdata) => { return new AttitudeSensor(cdata, easyar_AttitudeSensor__dtor, easyar_AttitudeSensor__retain); });
        d.Add("CameraDevice", (cdata) => { return new CameraDevice(cdata, easyar_CameraDevice__dtor, easyar_CameraDevice__retain); });
        d.Add("Gyroscope", (cdata) => { return new Gyroscope(cdata, easyar_Gyroscope__dtor, easyar_Gyroscope__retain); });
        d.Add("Magnetometer", (cdata) => { return new Magnetometer(cdata, easyar_Magnetometer__dtor, easyar_Magnetometer__retain); });
        d.Add("ThreeDofCameraDevice", (cdata) => { return new ThreeDofCameraDevice(cdata, easyar_ThreeDofCameraDevice__dtor, easyar_ThreeDofCameraDevice__retain); });
        d.Add("VisionOSARKitCameraDevice", (cdata) => { return new VisionOSARKitCameraDevice(cdata, easyar_VisionOSARKitCameraDevice__dtor, easyar_VisionOSARKitCameraDevice__retain); });
        d.Add("XREALCameraDevice", (cdata) => { return new XREALCameraDevice(cdata, easyar_XREALCameraDevice__dtor, easyar_XREALCameraDevice__retain); });
        d.Add("SurfaceTrackerResult", (cdata) => { return new SurfaceTrackerResult(cdata, easyar_SurfaceTrackerResult__dtor, easyar_SurfaceTrackerResult__retain); });
        d.Add("SurfaceTracker", (cdata) => { return new SurfaceTracker(cdata, easyar_SurfaceTracker__dtor, easyar_SurfaceTracker__retain); });
        d.Add("EventDumpRecorder", (cdata) => { return new EventDumpRecorder(cdata, easyar_EventDumpRecorder__dtor, easyar_EventDumpRecorder__retain); });
        d.Add("MotionTrackerCameraDevice", (cdata) => { return new MotionTrackerCameraDevice(cdata, easyar_MotionTrackerCameraDevice__dtor, easyar_MotionTrackerCameraDevice__retain); });
        d.Add("InputFrameRecorder", (cdata) => { return new InputFrameRecorder(cdata, easyar_InputFrameRecorder__dtor, easyar_InputFrameRecorder__retain); });
        d.Add("InputFramePlayer", (cdata) => { return new InputFramePlayer(cdata, easyar_InputFramePlayer__dtor, easyar_InputFramePlayer__retain); });
        d.Add("VideoInputFrameRecorder", (cdata) => { return new VideoInputFrameRecorder(cdata, easyar_VideoInputFrameRecorder__dtor, easyar_VideoInputFrameRecorder__retain); });
        d.Add("VideoInputFramePlayer", (cdata) => { return new VideoInputFramePlayer(cdata, easyar_VideoInputFramePlayer__dtor, easyar_VideoInputFramePlayer__retain); });
        d.Add("InertialCameraDevice", (cdata) => { return new InertialCameraDevice(cdata, easyar_InertialCameraDevice__dtor, easyar_InertialCameraDevice__retain); });
        d.Add("CallbackScheduler", (cdata) => { return new CallbackScheduler(cdata, easyar_CallbackScheduler__dtor, easyar_CallbackScheduler__retain); });
        d.Add("DelayedCallbackScheduler", (cdata) => { return new DelayedCallbackScheduler(cdata, easyar_DelayedCallbackScheduler__dtor, easyar_DelayedCallbackScheduler__retain); });
        d.Add("ImmediateCallbackScheduler", (cdata) => { return new ImmediateCallbackScheduler(cdata, easyar_ImmediateCallbackScheduler__dtor, easyar_ImmediateCallbackScheduler__retain); });
        d.Add("ImageTargetParameters", (cdata) => { return new ImageTargetParameters(cdata, easyar_ImageTargetParameters__dtor, easyar_ImageTargetParameters__retain); });
        d.Add("ImageTarget", (cdata) => { return new ImageTarget(cdata, easyar_ImageTarget__dtor, easyar_ImageTarget__retain); });
        d.Add("ImageTrackerConfig", (cdata) => { return new ImageTrackerConfig(cdata, easyar_ImageTrackerConfig__dtor, easyar_ImageTrackerConfig__retain); });
        d.Add("ImageTrackerResult", (cdata) => { return new ImageTrackerResult(cdata, easyar_ImageTrackerResult__dtor, easyar_ImageTrackerResult__retain); });
        d.Add("ImageTracker", (cdata) => { return new ImageTracker(cdata, easyar_ImageTracker__dtor, easyar_ImageTracker__retain); });
        d.Add("Recorder", (cdata) => { return new Recorder(cdata, easyar_Recorder__dtor, easyar_Recorder__retain); });
        d.Add("RecorderConfiguration", (cdata) => { return new RecorderConfiguration(cdata, easyar_RecorderConfiguration__dtor, easyar_RecorderConfiguration__retain); });
        d.Add("SparseSpatialMapResult", (cdata) => { return new SparseSpatialMapResult(cdata, easyar_SparseSpatialMapResult__dtor, easyar_SparseSpatialMapResult__retain); });
        d.Add("PlaneData", (cdata) => { return new PlaneData(cdata, easyar_PlaneData__dtor, easyar_PlaneData__retain); });
        d.Add("SparseSpatialMapConfig", (cdata) => { return new SparseSpatialMapConfig(cdata, easyar_SparseSpatialMapConfig__dtor, easyar_SparseSpatialMapConfig__retain); });
        d.Add("SparseSpatialMap", (cdata) => { return new SparseSpatialMap(cdata, easyar_SparseSpatialMap__dtor, easyar_SparseSpatialMap__retain); });
        d.Add("SparseSpatialMapManager", (cdata) => { return new SparseSpatialMapManager(cdata, easyar_SparseSpatialMapManager__dtor, easyar_SparseSpatialMapManager__retain); });
        d.Add("VideoPlayer", (cdata) => { return new VideoPlayer(cdata, easyar_VideoPlayer__dtor, easyar_VideoPlayer__retain); });
        d.Add("CameraParameters", (cdata) => { return new CameraParameters(cdata, easyar_CameraParameters__dtor, easyar_CameraParameters__retain); });
        d.Add("SignalSink", (cdata) => { return new SignalSink(cdata, easyar_SignalSink__dtor, easyar_SignalSink__retain); });
        d.Add("SignalSource", (cdata) => { return new SignalSource(cdata, easyar_SignalSource__dtor, easyar_SignalSource__retain); });
        d.Add("AccelerometerResultSink", (cdata) => { return new AccelerometerResultSink(cdata, easyar_AccelerometerResultSink__dtor, easyar_AccelerometerResultSink__retain); });
        d.Add("AccelerometerResultSource", (cdata) => { return new AccelerometerResultSource(cdata, easyar_AccelerometerResultSource__dtor, easyar_AccelerometerResultSource__retain); });
        d.Add("GyroscopeResultSink", (cdata) => { return new GyroscopeResultSink(cdata, easyar_GyroscopeResultSink__dtor, easyar_GyroscopeResultSink__retain); });
        d.Add("GyroscopeResultSource", (cdata) => { return new GyroscopeResultSource(cdata, easyar_GyroscopeResultSource__dtor, easyar_GyroscopeResultSource__retain); });
        d.Add("AttitudeSensorResultSink", (cdata) => { return new AttitudeSensorResultSink(cdata, easyar_AttitudeSensorResultSink__dtor, easyar_AttitudeSensorResultSink__retain); });
        d.Add("AttitudeSensorResultSource", (cdata) => { return new AttitudeSensorResultSource(cdata, easyar_AttitudeSensorResultSource__dtor, easyar_AttitudeSensorResultSource__retain); });
        d.Add("MagnetometerResultSink", (cdata) => { return new MagnetometerResultSink(cdata, easyar_MagnetometerResultSink__dtor, easyar_MagnetometerResultSink__retain); });
        d.Add("MagnetometerResultSource", (cdata) => { return new MagnetometerResultSource(cdata, easyar_MagnetometerResultSource__dtor, easyar_MagnetometerResultSource__retain); });
        d.Add("LocationResultSink", (cdata) => { return new LocationResultSink(cdata, easyar_LocationResultSink__dtor, easyar_LocationResultSink__retain); });
        d.Add("LocationResultSource", (cdata) => { return new LocationResultSource(cdata, easyar_LocationResultSource__dtor, easyar_LocationResultSource__retain); });
        d.Add("ProximityLocationResultSink", (cdata) => { return new ProximityLocationResultSink(cdata, easyar_ProximityLocationResultSink__dtor, easyar_ProximityLocationResultSink__retain); });
        d.Add("ProximityLocationResultSource", (cdata) => { return new ProximityLocationResultSource(cdata, easyar_ProximityLocationResultSource__dtor, easyar_ProximityLocationResultSource__retain); });
        d.Add("InputFrameSink", (cdata) => { return new InputFrameSink(cdata, easyar_InputFrameSink__dtor, easyar_InputFrameSink__retain); });
        d.Add("InputFrameSource", (cdata) => { return new InputFrameSource(cdata, easyar_InputFrameSource__dtor, easyar_InputFrameSource__retain); });
        d.Add("OutputFrameSink", (cdata) => { return new OutputFrameSink(cdata, easyar_OutputFrameSink__dtor, easyar_OutputFrameSink__retain); });
        d.Add("OutputFrameSource", (cdata) => { return new OutputFrameSource(cdata, easyar_OutputFrameSource__dtor, easyar_OutputFrameSource__retain); });
        d.Add("FeedbackFrameSink", (cdata) => { return new FeedbackFrameSink(cdata, easyar_FeedbackFrameSink__dtor, easyar_FeedbackFrameSink__retain); });
        d.Add("FeedbackFrameSource", (cdata) => { return new FeedbackFrameSource(cdata, easyar_FeedbackFrameSource__dtor, easyar_FeedbackFrameSource__retain); });
        d.Add("InputFrameFork", (cdata) => { return new InputFrameFork(cdata, easyar_InputFrameFork__dtor, easyar_InputFrameFork__retain); });
        d.Add("OutputFrameFork", (cdata) => { return new OutputFrameFork(cdata, easyar_OutputFrameFork__dtor, easyar_OutputFrameFork__retain); });
        d.Add("OutputFrameJoin", (cdata) => { return new OutputFrameJoin(cdata, easyar_OutputFrameJoin__dtor, easyar_OutputFrameJoin__retain); });
        d.Add("FeedbackFrameFork", (cdata) => { return new FeedbackFrameFork(cdata, easyar_FeedbackFrameFork__dtor, easyar_FeedbackFrameFork__retain); });
        d.Add("InputFrameThrottler", (cdata) => { return new InputFrameThrottler(cdata, easyar_InputFrameThrottler__dtor, easyar_InputFrameThrottler__retain); });
        d.Add("OutputFrameBuffer", (cdata) => { return new OutputFrameBuffer(cdata, easyar_OutputFrameBuffer__dtor, easyar_OutputFrameBuffer__retain); });
        d.Add("InputFrameToOutputFrameAdapter", (cdata) => { return new InputFrameToOutputFrameAdapter(cdata, easyar_InputFrameToOutputFrameAdapter__dtor, easyar_InputFrameToOutputFrameAdapter__retain); });
        d.Add("InputFrameToFeedbackFrameAdapter", (cdata) => { return new InputFrameToFeedbackFrameAdapter(cdata, easyar_InputFrameToFeedbackFrameAdapter__dtor, easyar_InputFrameToFeedbackFrameAdapter__retain); });
        d.Add("MotionInputData", (cdata) => { return new MotionInputData(cdata, easyar_MotionInputData__dtor, easyar_MotionInputData__retain); });
        d.Add("InputFrame", (cdata) => { return new InputFrame(cdata, easyar_InputFrame__dtor, easyar_InputFrame__retain); });
        d.Add("FrameFilterResult", (cdata) => { return new FrameFilterResult(cdata, easyar_FrameFilterResult__dtor, easyar_FrameFilterResult__retain); });
        d.Add("OutputFrame", (cdata) => { return new OutputFrame(cdata, easyar_OutputFrame__dtor, easyar_OutputFrame__retain); });
        d.Add("FeedbackFrame", (cdata) => { return new FeedbackFrame(cdata, easyar_FeedbackFrame__dtor, easyar_FeedbackFrame__retain); });
        d.Add("PoseUtility", (cdata) => { return new PoseUtility(cdata, easyar_PoseUtility__dtor, easyar_PoseUtility__retain); });
        d.Add("Target", (cdata) => { return new Target(cdata, easyar_Target__dtor, easyar_Target__retain); });
        d.Add("TargetInstance", (cdata) => { return new TargetInstance(cdata, easyar_TargetInstance__dtor, easyar_TargetInstance__retain); });
        d.Add("TargetTrackerResult", (cdata) => { return new TargetTrackerResult(cdata, easyar_TargetTrackerResult__dtor, easyar_TargetTrackerResult__retain); });
        d.Add("TextureId", (cdata) => { return new TextureId(cdata, easyar_TextureId__dtor, easyar_TextureId__retain); });
        // The table is assigned only after all entries are added, so no reader ever sees it partly
        // filled.
        TypeNameToConstructor = d;
        // Lists of plain structs hold the values inline, so their stride is the marshalled struct
        // size. Vec3F, for example, takes 12 bytes if it holds three 4-byte floats.
        ListOfVec3F_ElementSize = Marshal.SizeOf(typeof(Vec3F));
        // Lists of wrapped native objects hold one pointer per element, so their stride is the
        // platform pointer size: 8 bytes on a 64-bit process, 4 on a 32-bit one.
        ListOfTargetInstance_ElementSize = IntPtr.Size;
        ListOfFloat_ElementSize = Marshal.SizeOf(typeof(float));
        // Optional results are stored in this list by pointer, not as inline OptionalOf structs,
        // so the stride is the pointer size.
        ListOfOptionalOfFrameFilterResult_ElementSize = IntPtr.Size;
        ListOfTarget_ElementSize = IntPtr.Size;
        ListOfCloudLocalizerBlockInstance_ElementSize = IntPtr.Size;
        ListOfString_ElementSize = IntPtr.Size;
        ListOfMegaTrackerBlockInstance_ElementSize = IntPtr.Size;
        ListOfImage_ElementSize = IntPtr.Size;
        ListOfBlockInfo_ElementSize = Marshal.SizeOf(typeof(BlockInfo));
        ListOfPlaneData_ElementSize = IntPtr.Size;
        ListOfOutputFrame_ElementSize = IntPtr.Size;
    }
}
}
