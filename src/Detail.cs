/*
 * Connects managed wrapper classes to a native library through P/Invoke, in three directions.
 * Going out, String_to_c and the List_to_c helpers build temporary native strings and lists, and
 * register a release action for each one in an AutoRelease; disposing the AutoRelease releases
 * them all together. Coming back, Object_from_c reads a native object's type name and picks the
 * matching wrapper factory from TypeNameToConstructor, and the List_from_c readers copy each
 * element into a managed list. For callbacks, each delegate is held by a GCHandle and packed into
 * a functor struct together with static trampolines. A trampoline turns an escaping exception into
 * a native string, and Functor_destroy frees the handle. The static constructor fills the factory
 * table and the per-list element strides, and the runtime runs it before any of these helpers can
 * use them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AOT;

namespace easyar
{
internal static partial class Detail
{
    /// <summary>
    /// Scope object that collects release actions for native resources made during one call. All of
    /// them run at once when Dispose is called, usually from a using block around the native call.
    /// </summary>
    public class AutoRelease : IDisposable
    {
        /// <summary>
        /// Registers a deleter with no check on the resource, for cases where the caller has
        /// already bound the resource into the action.
        /// </summary>
        public void Add(Action deleter)
        {
            // The list is created lazily, so an allocator that never receives anything allocates
            // nothing. A disposed allocator also starts a fresh list on its next Add.
            if (actions == null) { actions = new List<Action>(); }
            // Actions are stored in arrival order, and Dispose runs them in that same order.
            actions.Add(deleter);
        }

        /// <summary>
        /// Registers deleter(p) to run on Dispose and hands p back unchanged. This lets a call site
        /// create, register and use a native pointer in a single expression, as String_to_c and
        /// List_to_c do with their results.
        /// </summary>
        public T Add<T>(T p, Action<T> deleter)
        {
            // A default value, such as IntPtr.Zero for pointer results, is returned without
            // registering anything. A null native pointer therefore never reaches its deleter.
            if (p.Equals(default(T))) { return p; }
            if (actions == null) { actions = new List<Action>(); }
            // The lambda captures p, so the deleter runs later on the exact value that was
            // registered here.
            actions.Add(() => deleter(p));
            // Returning the same value lets callers write `return ar.Add(ptr, deleter);` and keep
            // using the pointer until the allocator is disposed.
            return p;
        }

        /// <summary>
        /// Runs every registered action once. After that the allocator is empty, so a second
        /// Dispose does nothing.
        /// </summary>
        public void Dispose()
        {
            if (actions != null)
            {
                // Actions run first-in first-out. Something registered early, such as each string
                // made inside ListOfString_to_c, is released before things registered after it.
                foreach (var i in actions)
                {
                    i();
                }
                // Clearing the list keeps a repeated Dispose from releasing the same native
                // objects twice.
                actions = null;
            }
        }

        /// <summary>
        /// Null both before the first Add and after Dispose. Both Add overloads and Dispose check
        /// for that state.
        /// </summary>
        private List<Action> actions;
    }

    /// <summary>
    /// Sequential layout with Pack = 4 puts the one-byte flag at offset 0 and the pointer at offset
    /// 4. The struct is then 8 bytes with 32-bit pointers and 12 bytes with 64-bit pointers. The
    /// native side has to use the same packing for values passed in or returned through out
    /// parameters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct OptionalOfBuffer
    {
        /// <summary>
        /// Kept as a raw byte so that it marshals as exactly one byte. A bool field would marshal
        /// as a four-byte value by default and shift value to the wrong offset.
        /// </summary>
        private byte has_value_;
        /// <summary>
        /// Any nonzero byte reads as true, and writing true always stores 1. Managed code sees a
        /// normal bool while the native layout stays one byte wide.
        /// </summary>
        public bool has_value { get => has_value_ != 0; set => has_value_ = (byte)(value ? 1 : 0); }
        /// <summary>
        /// Native pointer carried by the optional. It only has meaning when has_value is true;
        /// otherwise it should not be wrapped or released.
        /// </summary>
        public nint value;
    }

    /// <summary>
    /// Same one-byte flag plus pointer shape as OptionalOfBuffer. Its value is an object pointer
    /// that a caller can pass to Object_from_c once has_value is true.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct OptionalOfObjectTarget
    {
        private byte has_value_;
        public bool has_value { get => has_value_ != 0; set => has_value_ = (byte)(value ? 1 : 0); }
        public nint value;
    }

    /// <summary>
    /// Returned by easyar_CameraParameters_tryCreateWithCustomIntrinsics through an out parameter.
    /// A false flag means no camera parameters object was produced.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct OptionalOfCameraParameters
    {
        private byte has_value_;
        public bool has_value { get => has_value_ != 0; set => has_value_ = (byte)(value ? 1 : 0); }
        public nint value;
    }

    /// <summary>
    /// Same packed optional layout as the other OptionalOf structs, holding a native pointer when
    /// present.
    /// </summary>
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
        /// Same one-byte flag at offset 0 as the other OptionalOf structs. This partial declaration
        /// gives it no accessor of its own. It is the out result of easyar_InputFrame_tryCreate.
        /// </summary>
        private byte has_value_;
        /// <summary>
        /// Input frame pointer, meaningful only when the flag byte is nonzero.
        /// </summary>
        public nint value;
    }

    /// <summary>
    /// Runs once, before the first access to any static member of Detail. Object_from_c and the
    /// list helpers can therefore rely on the factory table and strides being filled in. An
    /// exception here, such as a duplicate key passed to Add, would leave the class unusable.
    /// </summary>
    static Detail()
    {
        // Each key is the name a native object reports through its typeName export. Each value
        // builds the managed wrapper for that name from a raw pointer.
        var d = new Dictionary<string, Func<nint, RefBase>>();
        // Every factory follows this pattern: it passes the pointer together with that type's
        // native dtor and retain functions. The wrapper can then release its reference and make
        // further references without knowing the concrete type. Dictionary.Add throws on a
        // repeated key, so each name may appear only once.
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
        // Buffer wrappers come from this entry whenever a native object reports the type name
        // "Buffer", including objects reached through Object_from_c<Buffer>.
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
        // ListOfPlaneData_from_c reaches this factory for every plane in a native list after
        // retaining the element, so each PlaneData wrapper owns its own reference.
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
        // Base types have entries too. An object whose native type name is exactly "Target" gets
        // this class, while a derived name such as "ImageTarget" picks its own factory above.
        d.Add("Target", (cdata) => { return new Target(cdata, easyar_Target__dtor, easyar_Target__retain); });
        d.Add("TargetInstance", (cdata) => { return new TargetInstance(cdata, easyar_TargetInstance__dtor, easyar_TargetInstance__retain); });
        d.Add("TargetTrackerResult", (cdata) => { return new TargetTrackerResult(cdata, easyar_TargetTrackerResult__dtor, easyar_TargetTrackerResult__retain); });
        d.Add("TextureId", (cdata) => { return new TextureId(cdata, easyar_TextureId__dtor, easyar_TextureId__retain); });
        // Published only after every entry has been added, so the public field never holds a
        // partly filled table.
        TypeNameToConstructor = d;
        // A Vec3F element is copied inline, so the stride is the marshalled size of the struct
        // rather than a pointer width.
        ListOfVec3F_ElementSize = Marshal.SizeOf(typeof(Vec3F));
        // Lists of objects hold one native pointer per element, so their stride is the pointer
        // width: 8 bytes in a 64-bit process and 4 in a 32-bit one.
        ListOfTargetInstance_ElementSize = IntPtr.Size;
        // A float element takes 4 bytes. A three-element list in ListOfFloat_to_c therefore fills
        // a 12-byte block, from begin to begin + 12.
        ListOfFloat_ElementSize = Marshal.SizeOf(typeof(float));
        // Optional results are stored in this list as inline OptionalOf structs, so the stride is
        // the marshalled struct size.
        ListOfOptionalOfFrameFilterResult_ElementSize = Marshal.SizeOf(typeof(OptionalOfFrameFilterResult));
        ListOfTarget_ElementSize = IntPtr.Size;
        ListOfCloudLocalizerBlockInstance_ElementSize = IntPtr.Size;
        // Strings are stored as pointers to native string objects, not as character data, so the
        // stride is the pointer width, like the object lists.
        ListOfString_ElementSize = IntPtr.Size;
        ListOfMegaTrackerBlockInstance_ElementSize = IntPtr.Size;
        ListOfImage_ElementSize = IntPtr.Size;
        // BlockInfo is stored inline like Vec3F, so its stride follows the struct's marshalled
        // size.
        ListOfBlockInfo_ElementSize = Marshal.SizeOf(typeof(BlockInfo));
        // PlaneData elements are object pointers. ListOfPlaneData_from_c reads each slot with
        // Marshal.ReadIntPtr at this stride.
        ListOfPlaneData_ElementSize = IntPtr.Size;
        ListOfOutputFrame_ElementSize = IntPtr.Size;
    }

    /// <summary>
    /// Name that every DllImport here binds to. The runtime resolves it to a platform library file
    /// when the first extern method is called, and a failed load surfaces as DllNotFoundException
    /// at that call.
    /// </summary>
    public const string BindingLibraryName = "native";

    /// <summary>
    /// Filled once by the static constructor. Object_from_c looks up a native type name here and
    /// fails with an exception when the name is absent.
    /// </summary>
    public static Dictionary<string, Func<nint, RefBase>> TypeNameToConstructor;
    /// <summary>
    /// Byte distance between consecutive Vec3F elements in a native list. ListOfVec3F_from_c passes
    /// it to List_from_c.
    /// </summary>
    private static int ListOfVec3F_ElementSize;
    private static int ListOfTargetInstance_ElementSize;
    /// <summary>
    /// Stride used by ListOfFloat_to_c both to place each element and to compute the end pointer.
    /// </summary>
    private static int ListOfFloat_ElementSize;
    private static int ListOfOptionalOfFrameFilterResult_ElementSize;
    private static int ListOfTarget_ElementSize;
    private static int ListOfCloudLocalizerBlockInstance_ElementSize;
    /// <summary>
    /// Stride used by ListOfString_to_c; one pointer per string.
    /// </summary>
    private static int ListOfString_ElementSize;
    private static int ListOfMegaTrackerBlockInstance_ElementSize;
    private static int ListOfImage_ElementSize;
    private static int ListOfBlockInfo_ElementSize;
    /// <summary>
    /// Stride used by ListOfPlaneData_from_c when stepping through the native element array.
    /// </summary>
    private static int ListOfPlaneData_ElementSize;
    private static int ListOfOutputFrame_ElementSize;

    /// <summary>
    /// Applies f to x and returns the result. This lets a value conversion be written inline as a
    /// single expression, for example around a value returned by a native call.
    /// </summary>
    public static TR map<T, TR>(T x, Func<T, TR> f)
    {
        return f(x);
    }

    /// <summary>
    /// Wraps a native object in the managed class that its native type name selects, which may be
    /// a subclass of T. The wrapper takes over the reference that ptr carries.
    /// </summary>
    public static T Object_from_c<T>(IntPtr ptr, Func<IntPtr, IntPtr> typeNameGetter) where T : RefBase
    {
        // A zero pointer is rejected before typeNameGetter is called, so the native type name
        // export never receives a null object.
        if (ptr == IntPtr.Zero) { throw new InvalidOperationException("ObjectFromNullPointer"); }
        // The name pointer is read as a zero-terminated ANSI string and is not registered for
        // release here. Only the object reference in ptr is passed on to the wrapper.
        var typeName = Marshal.PtrToStringAnsi(typeNameGetter(ptr));
        // A name with no factory throws with that name in the message. For example, a native
        // object reporting "Foo" raises "ConstructorNotFoundForType:Foo".
        if (!TypeNameToConstructor.TryGetValue(typeName, out var constructor)) { throw new InvalidOperationException("ConstructorNotFoundForType:" + typeName); }
        // The factory builds the class for the object's actual native type, and the cast narrows
        // it to T. A factory whose class does not derive from T makes this cast throw
        // InvalidCastException.
        return (T)constructor(ptr);
    }

    /// <summary>
    /// Converts a managed string into a native string owned by ar. The returned pointer stays valid
    /// only until ar is disposed.
    /// </summary>
    public static IntPtr String_to_c(AutoRelease ar, string s)
    {
        // Null is refused before anything native is allocated.
        if (s == null) { throw new ArgumentNullException(nameof(s)); }
        // The text is encoded as UTF-8 and its byte length is passed explicitly, so the native
        // side does not need a terminating zero in the array. A string such as "é" is sent as 2
        // bytes with length 2.
        var bytes = System.Text.Encoding.UTF8.GetBytes(s);
        // The [In] byte array is only read by the native function, which builds its own string
        // object from it.
        easyar_String_from_utf8(bytes, bytes.Length, out var ptr);
        // Registering the result means the native string is released when ar is disposed. A zero
        // result is skipped by Add.
        return ar.Add(ptr, easyar_String__dtor);
    }

    /// <summary>
    /// Takes over the native string's reference: the allocator releases it.
    /// </summary>
    public static string String_from_c(AutoRelease ar, IntPtr ptr)
    {
        // Registered before the text is read. The reference is then released at dispose time
        // whether or not the read succeeds.
        ar.Add(ptr, easyar_String__dtor);
        // The managed string is a copy, so it stays usable after ar releases the native string.
        return String_text(ptr);
    }

    /// <summary>
    /// Reads a native string without taking a reference, as callbacks get their string arguments.
    /// </summary>
    private static string String_text(IntPtr ptr)
    {
        // Reads bytes from the native buffer up to the first zero byte and decodes them as UTF-8.
        // Text after an embedded zero would not appear in the result.
        return Marshal.PtrToStringUTF8(easyar_String_begin(ptr));
    }

    /// <summary>
    /// Builds a native float list owned by ar from l. A null list fails on l.Count before any
    /// native memory is allocated.
    /// </summary>
    public static IntPtr ListOfFloat_to_c(AutoRelease ar, List<float> l)
    {
        // Each float is written as its 32-bit pattern via SingleToInt32Bits, so the bytes match a
        // native float exactly. Element i lands at offset 4 * i.
        return List_to_c(ar, l.Count, ListOfFloat_ElementSize, (p, i) => Marshal.WriteInt32(p, BitConverter.SingleToInt32Bits(l[i])), easyar_ListOfFloat__ctor, easyar_ListOfFloat__dtor);
    }

    /// <summary>
    /// The native list takes its own reference to each string, so the strings made here are
    /// released with the allocator.
    /// </summary>
    public static IntPtr ListOfString_to_c(AutoRelease ar, List<string> l)
    {
        // Each slot receives a pointer from String_to_c with the same ar. Two strings on a 64-bit
        // process fill a 16-byte block; afterwards ar holds release actions for both strings and
        // the list.
        return List_to_c(ar, l.Count, ListOfString_ElementSize, (p, i) => Marshal.WriteIntPtr(p, String_to_c(ar, l[i])), easyar_ListOfString__ctor, easyar_ListOfString__dtor);
    }

    /// <summary>
    /// Delegate shape shared by the native list constructors. They receive a half-open range
    /// [begin, end) and return the new list through Return.
    /// </summary>
    private delegate void ListConstructor(IntPtr begin, IntPtr end, out IntPtr Return);

    /// <summary>
    /// Lays the elements out at the list's stride in a temporary block, which the native
    /// constructor copies.
    /// </summary>
    private static IntPtr List_to_c(AutoRelease ar, int count, int elementSize, Action<IntPtr, int> write, ListConstructor constructor, Action<IntPtr> deleter)
    {
        // At least one byte is allocated, so begin is a real allocation even for an empty list. In
        // that case end equals begin, which describes zero elements.
        var begin = Marshal.AllocHGlobal(Math.Max(count * elementSize, 1));
        try
        {
            // Writes element i at begin + i * elementSize. With a stride of 4 and three floats,
            // the writes go to offsets 0, 4 and 8.
            for (int i = 0; i < count; i += 1)
            {
                write(begin + i * elementSize, i);
            }
            // The end pointer is one past the last element. For three 4-byte floats, end is begin
            // + 12.
            constructor(begin, begin + count * elementSize, out var ptr);
            // Only the native list is registered here. Resources the write callback created, such
            // as ListOfString_to_c's strings, were registered with ar by that callback.
            return ar.Add(ptr, deleter);
        }
        finally
        {
            // The temporary block is freed on both success and failure. This is only safe because
            // the native constructor has finished copying by the time it returns.
            Marshal.FreeHGlobal(begin);
        }
    }

    /// <summary>
    /// Takes over the native list's reference and copies every Vec3F out by value. The returned
    /// managed list does not depend on native memory after ar is disposed.
    /// </summary>
    public static List<Vec3F> ListOfVec3F_from_c(AutoRelease ar, IntPtr l)
    {
        // The list is released only when ar is disposed, so the begin pointer read just below
        // stays valid during the copy.
        ar.Add(l, easyar_ListOfVec3F__dtor);
        // PtrToStructure copies each element using the struct's marshalled layout, at the same
        // stride the static constructor computed.
        return List_from_c(easyar_ListOfVec3F_begin(l), easyar_ListOfVec3F_size(l), ListOfVec3F_ElementSize, (p) => Marshal.PtrToStructure<Vec3F>(p));
    }

    /// <summary>
    /// The list keeps its references to the planes; each wrapper gets a reference of its own.
    /// </summary>
    public static List<PlaneData> ListOfPlaneData_from_c(AutoRelease ar, IntPtr l)
    {
        ar.Add(l, easyar_ListOfPlaneData__dtor);
        // Each slot holds a plane pointer owned by the list. It is read as a raw pointer before a
        // new reference is made for the wrapper.
        return List_from_c(easyar_ListOfPlaneData_begin(l), easyar_ListOfPlaneData_size(l), ListOfPlaneData_ElementSize, (p) =>
        {
            // Retaining gives a reference that belongs to the wrapper alone. That reference
            // outlives ar's later release of the list, which drops only the list's own references.
            easyar_PlaneData__retain(Marshal.ReadIntPtr(p), out var plane);
            // The plane's native type name picks the wrapper class, so a type derived from
            // PlaneData gets its own wrapper.
            return Object_from_c<PlaneData>(plane, easyar_PlaneData__typeName);
        });
    }

    /// <summary>
    /// Shared reader for native arrays. It calls read once per element, in index order, at begin +
    /// i * elementSize.
    /// </summary>
    private static List<T> List_from_c<T>(IntPtr begin, int count, int elementSize, Func<IntPtr, T> read)
    {
        // Capacity is preset to count, so the list does not grow during the loop. A negative count
        // makes the List constructor throw ArgumentOutOfRangeException.
        var l = new List<T>(count);
        // For a count of zero the loop body never runs, begin is never dereferenced, and an empty
        // list is returned.
        for (int i = 0; i < count; i += 1)
        {
            l.Add(read(begin + i * elementSize));
        }
        // Elements keep the native order. Index i of the result is the element at offset i *
        // elementSize.
        return l;
    }

    /// <summary>
    /// Runs a functor's delegate for native code. An exception does not cross into native code: it
    /// goes back as a native string holding its text, which the native side releases.
    /// </summary>
    private static IntPtr Functor_call<TF>(IntPtr state, Action<TF> call)
    {
        try
        {
            // The state value came from Functor_state, so the handle's target is the delegate
            // stored there. A target of another type throws InvalidCastException, which the catch
            // below turns into an exception string.
            call((TF)GCHandle.FromIntPtr(state).Target);
            // A zero return tells the native caller that the delegate finished without throwing.
            return IntPtr.Zero;
        }
        catch (Exception ex)
        {
            // ToString includes the exception type, message and stack trace, so the native side
            // receives the full description in its returned string.
            var bytes = System.Text.Encoding.UTF8.GetBytes(ex.ToString());
            // The error text goes through the same UTF-8 conversion as String_to_c, but no
            // allocator is involved, because the new string belongs to the native caller.
            easyar_String_from_utf8(bytes, bytes.Length, out var exception);
            return exception;
        }
    }

    /// <summary>
    /// The state of every functor is a handle to its delegate, freed here; the destroy delegates
    /// below all call this one method.
    /// </summary>
    [MonoPInvokeCallback(typeof(FunctorOfVoid.DestroyDelegate))]
    private static void Functor_destroy(IntPtr state)
    {
        // Once the handle is freed, the delegate can be garbage collected, and the same state must
        // not reach Functor_call again.
        GCHandle.FromIntPtr(state).Free();
    }

    /// <summary>
    /// Turns a delegate into an opaque value that native code carries and passes back to the
    /// trampolines and to Functor_destroy.
    /// </summary>
    private static IntPtr Functor_state(Delegate f)
    {
        // Null is refused before a handle is allocated, so no state ever refers to a null target.
        if (f == null) { throw new ArgumentNullException(nameof(f)); }
        // A normal GCHandle keeps the delegate reachable from native memory, which the garbage
        // collector does not scan. The handle stays allocated until Functor_destroy frees it.
        return GCHandle.ToIntPtr(GCHandle.Alloc(f));
    }

    // The delegates handed to native code are kept in static fields, so they live as long as the
    // program and the function pointers made from them stay valid.
    [MonoPInvokeCallback(typeof(FunctorOfVoid.FunctionDelegate))]
    private static void FunctorOfVoid_func(IntPtr state, out IntPtr exception) { exception = Functor_call<Action>(state, (f) => f()); }
    /// <summary>
    /// Cached trampoline for parameterless callbacks. Every FunctorOfVoid built by
    /// FunctorOfVoid_to_c shares this one delegate instance and differs only in its state.
    /// </summary>
    private static readonly FunctorOfVoid.FunctionDelegate FunctorOfVoid_funcDelegate = FunctorOfVoid_func;
    /// <summary>
    /// Uses the shared Functor_destroy, which releases whichever handle the state carries, whatever
    /// the delegate type.
    /// </summary>
    private static readonly FunctorOfVoid.DestroyDelegate FunctorOfVoid_destroyDelegate = Functor_destroy;
    /// <summary>
    /// Allocates a new handle on every call. Freeing it is left to whoever calls the struct's
    /// _destroy with the struct's _state.
    /// </summary>
    public static FunctorOfVoid FunctorOfVoid_to_c(Action f)
    {
        // The struct bundles the handle with both cached delegates, so all three travel to native
        // code together in one value.
        return new FunctorOfVoid { _state = Functor_state(f), _func = FunctorOfVoid_funcDelegate, _destroy = FunctorOfVoid_destroyDelegate };
    }

    /// <summary>
    /// Trampoline for callbacks taking an AccelerometerResult. The struct arrives by value and is
    /// passed straight to the managed handler, and the exception out parameter is set on every
    /// path: zero on success, a string on failure.
    /// </summary>
    [MonoPInvokeCallback(typeof(FunctorOfVoidFromAccelerometerResult.FunctionDelegate))]
    private static void FunctorOfVoidFromAccelerometerResult_func(IntPtr state, AccelerometerResult arg0, out IntPtr exception) { exception = Functor_call<Action<AccelerometerResult>>(state, (f) => f(arg0)); }
    /// <summary>
    /// Kept in a static readonly field, so the function pointer native code calls never points at a
    /// collected delegate.
    /// </summary>
    private static readonly FunctorOfVoidFromAccelerometerResult.FunctionDelegate FunctorOfVoidFromAccelerometerResult_funcDelegate = FunctorOfVoidFromAccelerometerResult_func;
    private static readonly FunctorOfVoidFromAccelerometerResult.DestroyDelegate FunctorOfVoidFromAccelerometerResult_destroyDelegate = Functor_destroy;
    /// <summary>
    /// Wraps an Action&lt;AccelerometerResult&gt;. It is the kind of handler that
    /// easyar_AccelerometerResultSource_setHandler receives, inside its optional wrapper.
    /// </summary>
    public static FunctorOfVoidFromAccelerometerResult FunctorOfVoidFromAccelerometerResult_to_c(Action<AccelerometerResult> f)
    {
        // Same three-part bundle as FunctorOfVoid_to_c, with the typed trampoline in _func.
        return new FunctorOfVoidFromAccelerometerResult { _state = Functor_state(f), _func = FunctorOfVoidFromAccelerometerResult_funcDelegate, _destroy = FunctorOfVoidFromAccelerometerResult_destroyDelegate };
    }

    /// <summary>
    /// Trampoline for bool callbacks. The argument reaches the handler unchanged, and the handler's
    /// exception, if any, becomes the returned native string.
    /// </summary>
    [MonoPInvokeCallback(typeof(FunctorOfVoidFromBool.FunctionDelegate))]
    private static void FunctorOfVoidFromBool_func(IntPtr state, bool arg0, out IntPtr exception) { exception = Functor_call<Action<bool>>(state, (f) => f(arg0)); }
    private static readonly FunctorOfVoidFromBool.FunctionDelegate FunctorOfVoidFromBool_funcDelegate = FunctorOfVoidFromBool_func;
    private static readonly FunctorOfVoidFromBool.DestroyDelegate FunctorOfVoidFromBool_destroyDelegate = Functor_destroy;
    /// <summary>
    /// Builds the callback type used by SparseSpatialMap.unloadMap, which receives it inside
    /// OptionalOfFunctorOfVoidFromBool.
    /// </summary>
    public static FunctorOfVoidFromBool FunctorOfVoidFromBool_to_c(Action<bool> f)
    {
        return new FunctorOfVoidFromBool { _state = Functor_state(f), _func = FunctorOfVoidFromBool_funcDelegate, _destroy = FunctorOfVoidFromBool_destroyDelegate };
    }

    /// <summary>
    /// The string argument is read with String_text, which copies the text into a managed string
    /// without taking a reference. The native caller keeps ownership of arg1, and the handler only
    /// ever sees the copy.
    /// </summary>
    [MonoPInvokeCallback(typeof(FunctorOfVoidFromBoolAndString.FunctionDelegate))]
    private static void FunctorOfVoidFromBoolAndString_func(IntPtr state, bool arg0, IntPtr arg1, out IntPtr exception) { exception = Functor_call<Action<bool, string>>(state, (f) => f(arg0, String_text(arg1))); }
    private static readonly FunctorOfVoidFromBoolAndString.FunctionDelegate FunctorOfVoidFromBoolAndString_funcDelegate = FunctorOfVoidFromBoolAndString_func;
    private static readonly FunctorOfVoidFromBoolAndString.DestroyDelegate FunctorOfVoidFromBoolAndString_destroyDelegate = Functor_destroy;
    /// <summary>
    /// Callback shape passed to easyar_SparseSpatialMapManager_load as onCompleted. It receives a
    /// flag and one message string.
    /// </summary>
    public static FunctorOfVoidFromBoolAndString FunctorOfVoidFromBoolAndString_to_c(Action<bool, string> f)
    {
        return new FunctorOfVoidFromBoolAndString { _state = Functor_state(f), _func = FunctorOfVoidFromBoolAndString_funcDelegate, _destroy = FunctorOfVoidFromBoolAndString_destroyDelegate };
    }

    /// <summary>
    /// Like the two-argument version, but both strings are copied with String_text before the
    /// handler runs. String_text is evaluated for arg1 first, then arg2, as C# evaluates arguments
    /// left to right.
    /// </summary>
    [MonoPInvokeCallback(typeof(FunctorOfVoidFromBoolAndStringAndString.FunctionDelegate))]
    private static void FunctorOfVoidFromBoolAndStringAndString_func(IntPtr state, bool arg0, IntPtr arg1, IntPtr arg2, out IntPtr exception) { exception = Functor_call<Action<bool, string, string>>(state, (f) => f(arg0, String_text(arg1), String_text(arg2))); }
    private static readonly FunctorOfVoidFromBoolAndStringAndString.FunctionDelegate FunctorOfVoidFromBoolAndStringAndString_funcDelegate = FunctorOfVoidFromBoolAndStringAndString_func;
    private static readonly FunctorOfVoidFromBoolAndStringAndString.DestroyDelegate FunctorOfVoidFromBoolAndStringAndString_destroyDelegate = Functor_destroy;
    /// <summary>
    /// Callback shape passed to easyar_SparseSpatialMapManager_host as onCompleted. It receives a
    /// flag and two strings.
    /// </summary>
    public static FunctorOfVoidFromBoolAndStringAndString FunctorOfVoidFromBoolAndStringAndString_to_c(Action<bool, string, string> f)
    {
        return new FunctorOfVoidFromBoolAndStringAndString { _state = Functor_state(f), _func = FunctorOfVoidFromBoolAndStringAndString_funcDelegate, _destroy = FunctorOfVoidFromBoolAndStringAndString_destroyDelegate };
    }

    /// <summary>
    /// Trampoline for VideoStatus callbacks. The enum value is passed through unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(FunctorOfVoidFromVideoStatus.FunctionDelegate))]
    private static void FunctorOfVoidFromVideoStatus_func(IntPtr state, VideoStatus arg0, out IntPtr exception) { exception = Functor_call<Action<VideoStatus>>(state, (f) => f(arg0)); }
    private static readonly FunctorOfVoidFromVideoStatus.FunctionDelegate FunctorOfVoidFromVideoStatus_funcDelegate = FunctorOfVoidFromVideoStatus_func;
    private static readonly FunctorOfVoidFromVideoStatus.DestroyDelegate FunctorOfVoidFromVideoStatus_destroyDelegate = Functor_destroy;
    /// <summary>
    /// Builds the callback that easyar_VideoPlayer_open receives inside
    /// OptionalOfFunctorOfVoidFromVideoStatus.
    /// </summary>
    public static FunctorOfVoidFromVideoStatus FunctorOfVoidFromVideoStatus_to_c(Action<VideoStatus> f)
    {
        return new FunctorOfVoidFromVideoStatus { _state = Functor_state(f), _func = FunctorOfVoidFromVideoStatus_funcDelegate, _destroy = FunctorOfVoidFromVideoStatus_destroyDelegate };
    }

    /// <summary>
    /// Each registered wrapper type has a dtor and retain pair like this one. The dtor releases one
    /// reference held by the given pointer. Retain returns a new pointer through Return, which
    /// carries its own reference and must be released separately. All imports here use the Cdecl
    /// calling convention.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ObjectTargetParameters__dtor(IntPtr This);
    /// <summary>
    /// Each factory in the static constructor passes a retain function like this one to its
    /// wrapper, so the wrapper can make extra references of its own.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ObjectTargetParameters__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ObjectTarget__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ObjectTarget__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ObjectTrackerResult__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ObjectTrackerResult__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ObjectTracker__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ObjectTracker__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ARCoreDeviceListDownloader__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ARCoreDeviceListDownloader__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CalibrationDownloader__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CalibrationDownloader__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CloudLocalizerBlockInstance__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CloudLocalizerBlockInstance__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CloudLocalizerResult__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CloudLocalizerResult__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_DeviceAuxiliaryInfo__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_DeviceAuxiliaryInfo__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CloudLocalizer__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CloudLocalizer__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MegaLandmarkFilterResult__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MegaLandmarkFilterResult__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MegaLandmarkFilter__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MegaLandmarkFilter__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MegaTrackerBlockInstance__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MegaTrackerBlockInstance__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MegaTrackerResult__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MegaTrackerResult__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MegaTrackerLocalizationResponse__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MegaTrackerLocalizationResponse__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MegaTracker__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MegaTracker__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CloudRecognizationResult__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CloudRecognizationResult__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CloudRecognizer__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CloudRecognizer__retain(IntPtr This, out IntPtr Return);
    /// <summary>
    /// Release function for buffers. Buffer wrappers built through TypeNameToConstructor receive it
    /// as their deleter.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Buffer__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Buffer__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_BufferDictionary__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_BufferDictionary__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_BufferPool__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_BufferPool__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Image__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Image__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_BlockPriorResult__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_BlockPriorResult__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_DenseSpatialMap__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_DenseSpatialMap__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SceneMesh__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SceneMesh__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Accelerometer__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Accelerometer__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ARCoreCameraDevice__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ARCoreCameraDevice__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ARKitCameraDevice__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ARKitCameraDevice__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AttitudeSensor__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AttitudeSensor__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CameraDevice__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CameraDevice__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Gyroscope__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Gyroscope__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Magnetometer__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Magnetometer__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ThreeDofCameraDevice__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ThreeDofCameraDevice__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VisionOSARKitCameraDevice__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VisionOSARKitCameraDevice__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_XREALCameraDevice__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_XREALCameraDevice__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SurfaceTrackerResult__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SurfaceTrackerResult__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SurfaceTracker__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SurfaceTracker__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_EventDumpRecorder__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_EventDumpRecorder__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MotionTrackerCameraDevice__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MotionTrackerCameraDevice__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameRecorder__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameRecorder__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFramePlayer__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFramePlayer__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoInputFrameRecorder__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoInputFrameRecorder__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoInputFramePlayer__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoInputFramePlayer__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InertialCameraDevice__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InertialCameraDevice__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CallbackScheduler__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CallbackScheduler__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_DelayedCallbackScheduler__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_DelayedCallbackScheduler__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ImmediateCallbackScheduler__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ImmediateCallbackScheduler__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ImageTargetParameters__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ImageTargetParameters__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ImageTarget__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ImageTarget__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ImageTrackerConfig__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ImageTrackerConfig__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ImageTrackerResult__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ImageTrackerResult__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ImageTracker__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ImageTracker__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Recorder__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Recorder__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_RecorderConfiguration__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_RecorderConfiguration__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMapResult__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMapResult__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_PlaneData__dtor(IntPtr This);
    /// <summary>
    /// Called by ListOfPlaneData_from_c on each list element. Each PlaneData wrapper then holds a
    /// reference separate from the list's.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_PlaneData__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMapConfig__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMapConfig__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMapManager__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMapManager__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoPlayer__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoPlayer__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CameraParameters__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CameraParameters__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SignalSink__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SignalSink__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SignalSource__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SignalSource__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AccelerometerResultSink__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AccelerometerResultSink__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AccelerometerResultSource__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AccelerometerResultSource__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_GyroscopeResultSink__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_GyroscopeResultSink__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_GyroscopeResultSource__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_GyroscopeResultSource__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AttitudeSensorResultSink__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AttitudeSensorResultSink__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AttitudeSensorResultSource__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AttitudeSensorResultSource__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MagnetometerResultSink__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MagnetometerResultSink__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MagnetometerResultSource__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MagnetometerResultSource__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_LocationResultSink__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_LocationResultSink__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_LocationResultSource__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_LocationResultSource__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ProximityLocationResultSink__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ProximityLocationResultSink__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ProximityLocationResultSource__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ProximityLocationResultSource__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameSink__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameSink__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameSource__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameSource__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_OutputFrameSink__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_OutputFrameSink__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_OutputFrameSource__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_OutputFrameSource__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_FeedbackFrameSink__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_FeedbackFrameSink__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_FeedbackFrameSource__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_FeedbackFrameSource__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameFork__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameFork__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_OutputFrameFork__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_OutputFrameFork__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_OutputFrameJoin__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_OutputFrameJoin__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_FeedbackFrameFork__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_FeedbackFrameFork__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameThrottler__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameThrottler__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_OutputFrameBuffer__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_OutputFrameBuffer__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameToOutputFrameAdapter__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameToOutputFrameAdapter__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameToFeedbackFrameAdapter__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameToFeedbackFrameAdapter__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MotionInputData__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MotionInputData__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrame__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrame__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_FrameFilterResult__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_FrameFilterResult__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_OutputFrame__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_OutputFrame__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_FeedbackFrame__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_FeedbackFrame__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_PoseUtility__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_PoseUtility__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Target__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Target__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_TargetInstance__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_TargetInstance__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_TargetTrackerResult__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_TargetTrackerResult__retain(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_TextureId__dtor(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_TextureId__retain(IntPtr This, out IntPtr Return);
    /// <summary>
    /// Builds a native string from length bytes of UTF-8. The array is marshalled in one direction
    /// only, so the native function reads it but changes made there never come back.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_String_from_utf8([In] byte[] bytes, int length, out IntPtr Return);
    /// <summary>
    /// Returns a pointer into the string's own storage. It is valid only while that native string
    /// is alive, which is why String_from_c reads it before its allocator is disposed.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_String_begin(IntPtr This);
    /// <summary>
    /// The deleter that String_to_c and String_from_c register. It releases the reference the
    /// managed side holds on a native string.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_String__dtor(IntPtr This);
    /// <summary>
    /// Builds a float list by copying the half-open byte range [begin, end). List_to_c frees that
    /// range right after this returns.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ListOfFloat__ctor(IntPtr begin, IntPtr end, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ListOfFloat__dtor(IntPtr This);
    /// <summary>
    /// Receives a range of native string pointers. ListOfString_to_c still registers its own
    /// release for each string, so the list must hold references of its own.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ListOfString__ctor(IntPtr begin, IntPtr end, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ListOfString__dtor(IntPtr This);
    /// <summary>
    /// Element count of the list. List_from_c uses it as the loop bound, and a zero count means
    /// begin is never read.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern int easyar_ListOfVec3F_size(IntPtr This);
    /// <summary>
    /// Address of the first element. Elements follow at the Vec3F stride the static constructor
    /// computed.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_ListOfVec3F_begin(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ListOfVec3F__dtor(IntPtr This);
    /// <summary>
    /// Count of plane pointers in the list, used as the loop bound by ListOfPlaneData_from_c.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern int easyar_ListOfPlaneData_size(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_ListOfPlaneData_begin(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ListOfPlaneData__dtor(IntPtr This);
    /// <summary>
    /// Each typeName export returns a zero-terminated name that Object_from_c reads as ANSI. It
    /// must match a key in TypeNameToConstructor, or wrapping fails with an exception.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_CameraParameters__typeName(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_SparseSpatialMap__typeName(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_SparseSpatialMapManager__typeName(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_SparseSpatialMapConfig__typeName(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_SparseSpatialMapResult__typeName(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_InputFrameSink__typeName(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_OutputFrameSource__typeName(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_Buffer__typeName(IntPtr This);
    /// <summary>
    /// ListOfPlaneData_from_c passes this getter to Object_from_c, so each plane's reported name
    /// selects its wrapper class.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_PlaneData__typeName(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_DeviceAuxiliaryInfo__typeName(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_BlockPriorResult__typeName(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_ImmediateCallbackScheduler__typeName(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_InputFrame__typeName(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_MotionInputData__typeName(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr easyar_TextureId__typeName(IntPtr This);
    /// <summary>
    /// Returns an int taken straight from the native library and passed back as is.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern int easyar_Engine_schemaHash();
    /// <summary>
    /// The license key is passed as a native string pointer, such as one returned by String_to_c.
    /// The result is marshalled as a single byte, which MarshalAs I1 maps to bool.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_Engine_initialize(IntPtr licenseKey);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Engine_onPause();
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Engine_onResume();
    /// <summary>
    /// The enum comes back by value, so no release is needed.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern ValidationState easyar_Engine_validationState();
    /// <summary>
    /// The message arrives through an out pointer as a native string handle. Its text is read with
    /// Easyar_String_begin.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Engine_errorMessage(out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Engine_versionString(out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Engine_name(out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Engine_variant(out IntPtr Return);
    /// <summary>
    /// Three string arguments go in as native string pointers. The operating-system enum is passed
    /// by value, and the bool result is one byte wide.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_Engine_isLicenseKeyMatched(IntPtr licenseKey, IntPtr packageName, IntPtr variant, EngineOperatingSystem operatingSystem);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Engine_enableEyewearSupport();
    /// <summary>
    /// Vec2I and Vec2F are passed by value in their marshalled layout, and the new object comes
    /// back through Return.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CameraParameters__ctor(Vec2I imageSize, Vec2F focalLength, Vec2F principalPoint, CameraDeviceType cameraDeviceType, int cameraOrientation, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern Vec2I easyar_CameraParameters_size(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern Vec2F easyar_CameraParameters_focalLength(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern Vec2F easyar_CameraParameters_principalPoint(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern CameraModelType easyar_CameraParameters_cameraModelType(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern CameraDeviceType easyar_CameraParameters_cameraDeviceType(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern int easyar_CameraParameters_cameraOrientation(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CameraParameters_createWithDefaultIntrinsics(Vec2I imageSize, CameraDeviceType cameraDeviceType, int cameraOrientation, out IntPtr Return);
    /// <summary>
    /// The result is an optional struct. When its flag is zero, no object exists and value must not
    /// be wrapped. The parameter list is passed as a native pointer.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CameraParameters_tryCreateWithCustomIntrinsics(Vec2I imageSize, IntPtr cameraParamList, CameraModelType cameraModel, CameraDeviceType cameraDeviceType, int cameraOrientation, out OptionalOfCameraParameters Return);
    /// <summary>
    /// Returns a separate parameters object for the new image size; the original object is
    /// unchanged by this call.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_CameraParameters_getResized(IntPtr This, Vec2I imageSize, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern int easyar_CameraParameters_imageOrientation(IntPtr This, int screenRotation);
    /// <summary>
    /// Both the parameter and the return value are bools marshalled as one byte, so neither side
    /// sees a four-byte value.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_CameraParameters_imageHorizontalFlip(IntPtr This, [MarshalAs(UnmanagedType.I1)] bool manualHorizontalFlip);
    /// <summary>
    /// Returns a 4x4 float matrix by value. The two flags are one-byte bools, in the order
    /// combiningFlip then manualHorizontalFlip.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern Matrix44F easyar_CameraParameters_projection(IntPtr This, float nearPlane, float farPlane, float viewportAspectRatio, int screenRotation, [MarshalAs(UnmanagedType.I1)] bool combiningFlip, [MarshalAs(UnmanagedType.I1)] bool manualHorizontalFlip);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern Matrix44F easyar_CameraParameters_imageProjection(IntPtr This, float viewportAspectRatio, int screenRotation, [MarshalAs(UnmanagedType.I1)] bool combiningFlip, [MarshalAs(UnmanagedType.I1)] bool manualHorizontalFlip);
    /// <summary>
    /// Image-to-screen mapping. Its inverse below takes the same viewport, rotation and flip
    /// arguments, which must match for a round trip.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern Vec2F easyar_CameraParameters_screenCoordinatesFromImageCoordinates(IntPtr This, float viewportAspectRatio, int screenRotation, [MarshalAs(UnmanagedType.I1)] bool combiningFlip, [MarshalAs(UnmanagedType.I1)] bool manualHorizontalFlip, Vec2F imageCoordinates);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern Vec2F easyar_CameraParameters_imageCoordinatesFromScreenCoordinates(IntPtr This, float viewportAspectRatio, int screenRotation, [MarshalAs(UnmanagedType.I1)] bool combiningFlip, [MarshalAs(UnmanagedType.I1)] bool manualHorizontalFlip, Vec2F screenCoordinates);
    /// <summary>
    /// Compares two native parameter objects, passed as pointers. The result is a one-byte bool.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_CameraParameters_equalsTo(IntPtr This, IntPtr other);
    /// <summary>
    /// Static availability check that takes no object pointer. It can be called before any map
    /// instance exists.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_SparseSpatialMap_isAvailable();
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_inputFrameSink(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern int easyar_SparseSpatialMap_bufferRequirement(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_outputFrameSource(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_create(out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_setResultPoseType(IntPtr This, [MarshalAs(UnmanagedType.I1)] bool enableStabilization);
    /// <summary>
    /// The return value reports whether the mode change was accepted, as a one-byte bool.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_SparseSpatialMap_setResultAsyncMode(IntPtr This, [MarshalAs(UnmanagedType.I1)] bool enableAsync);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_SparseSpatialMap_start(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_stop(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_close(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_getPointCloudBuffer(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_getMapPlanes(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_hitTestAgainstPointCloud(IntPtr This, Vec2F cameraImagePoint, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_hitTestAgainstPlanes(IntPtr This, Vec2F cameraImagePoint, out IntPtr Return);
    /// <summary>
    /// Static query whose result is a native string returned through an out pointer.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_getMapVersion(out IntPtr Return);
    /// <summary>
    /// The optional callback struct is passed by value. Its handle belongs to whoever calls the
    /// functor's destroy delegate.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_unloadMap(IntPtr This, IntPtr mapID, IntPtr callbackScheduler, OptionalOfFunctorOfVoidFromBool resultCallBack);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_setConfig(IntPtr This, IntPtr config);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_getConfig(IntPtr This, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_SparseSpatialMap_startLocalization(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_stopLocalization(IntPtr This);
    /// <summary>
    /// The result comes back as an optional through an out parameter, and an unset flag means no
    /// result was produced.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMap_getSyncResult(IntPtr This, IntPtr motionInputData, out OptionalOfSparseSpatialMapResult Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_SparseSpatialMapManager_isAvailable();
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMapManager_create(out IntPtr Return);
    /// <summary>
    /// All text arguments go in as native string pointers. The preview and timeout are optional
    /// structs, and onCompleted carries a handle that stays allocated until its destroy delegate
    /// runs.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMapManager_host(IntPtr This, IntPtr mapBuilder, IntPtr apiKey, IntPtr apiSecret, IntPtr sparseSpatialMapAppId, IntPtr name, OptionalOfImage preview, OptionalOfInt timeoutMilliseconds, IntPtr callbackScheduler, FunctorOfVoidFromBoolAndStringAndString onCompleted);
    /// <summary>
    /// Takes the same kind of string pointers plus a completion functor that receives a flag and
    /// one string.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMapManager_load(IntPtr This, IntPtr mapTracker, IntPtr serverMapId, IntPtr apiKey, IntPtr apiSecret, IntPtr sparseSpatialMapAppId, OptionalOfInt timeoutMilliseconds, IntPtr callbackScheduler, FunctorOfVoidFromBoolAndString onCompleted);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SparseSpatialMapManager_clear(IntPtr This);
    /// <summary>
    /// Creates a player with no arguments and returns it through Return.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoPlayer__ctor(out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_VideoPlayer_isAvailable();
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoPlayer_setVideoType(IntPtr This, VideoType videoType);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoPlayer_setRenderTexture(IntPtr This, IntPtr texture);
    /// <summary>
    /// The path is a native string pointer. The status callback is optional and is passed by value
    /// together with its scheduler pointer.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoPlayer_open(IntPtr This, IntPtr path, StorageType storageType, IntPtr callbackScheduler, OptionalOfFunctorOfVoidFromVideoStatus callback);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoPlayer_close(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_VideoPlayer_play(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoPlayer_stop(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoPlayer_pause(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_VideoPlayer_isRenderTextureAvailable(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_VideoPlayer_updateFrame(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern int easyar_VideoPlayer_duration(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern int easyar_VideoPlayer_currentPosition(IntPtr This);
    /// <summary>
    /// Takes the position as an int and reports success as a one-byte bool.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_VideoPlayer_seek(IntPtr This, int position);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern Vec2I easyar_VideoPlayer_size(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern float easyar_VideoPlayer_volume(IntPtr This);
    /// <summary>
    /// The volume is passed as a float and the result is a one-byte bool.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool easyar_VideoPlayer_setVolume(IntPtr This, float volume);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SignalSink_handle(IntPtr This);
    /// <summary>
    /// An optional functor, with a zero flag meaning no handler. FunctorOfVoid_to_c builds the
    /// functor that goes inside it.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SignalSource_setHandler(IntPtr This, OptionalOfFunctorOfVoid handler);
    /// <summary>
    /// Links this source to a sink, given as a native pointer. The disconnect counterpart takes
    /// only the source.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SignalSource_connect(IntPtr This, IntPtr sink);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_SignalSource_disconnect(IntPtr This);
    /// <summary>
    /// The sensor result is passed by value in its marshalled layout.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AccelerometerResultSink_handle(IntPtr This, AccelerometerResult inputData);
    /// <summary>
    /// Receives the handler in an optional struct. The functor inside comes from
    /// FunctorOfVoidFromAccelerometerResult_to_c.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AccelerometerResultSource_setHandler(IntPtr This, OptionalOfFunctorOfVoidFromAccelerometerResult handler);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AccelerometerResultSource_connect(IntPtr This, IntPtr sink);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_AccelerometerResultSource_disconnect(IntPtr This);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_GyroscopeResultSink_handle(IntPtr This, GyroscopeResult inputData);
    /// <summary>
    /// Creates an empty info object through Return. The setters that follow fill it with sensor and
    /// location structs passed by value.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_DeviceAuxiliaryInfo_create(out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_DeviceAuxiliaryInfo_setAcceleration(IntPtr This, AccelerometerResult acceleration);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_DeviceAuxiliaryInfo_setGPSLocation(IntPtr This, LocationResult gps);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_DeviceAuxiliaryInfo_setProximityLocation(IntPtr This, ProximityLocationResult proximity);
    /// <summary>
    /// The current reading comes back in an optional; an unset flag means no reading is present.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Accelerometer_getCurrentResult(IntPtr This, out OptionalOfAccelerometerResult Return);
    /// <summary>
    /// The block ids are passed as a native pointer, and the mode is passed as an enum value.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_BlockPriorResult_create(IntPtr blockIds, BlockPriorMode mode, out IntPtr Return);
    /// <summary>
    /// The matrix result is optional, so the caller checks its flag before using the value.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_PoseUtility_createPoseWithHardwareOffset(Vec3F position, Vec4F rotation, Vec3F offsetPosition, Vec4F offsetRotation, out OptionalOfMatrix44F Return);
    /// <summary>
    /// The byte array is marshalled in one direction only, so the native buffer is built from the
    /// given size of data.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Buffer_create([In] byte[] data, int size, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern int easyar_Buffer_size(IntPtr This);
    /// <summary>
    /// Builds an image over a native buffer pointer with the given pixel format and dimensions in
    /// pixels.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_Image__ctor(IntPtr buffer, PixelFormat format, int width, int height, out IntPtr Return);
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrame_create(IntPtr image, IntPtr cameraParameters, double timestamp, out IntPtr Return);
    /// <summary>
    /// Extended creation that also takes a camera transform and tracking status. Its result is
    /// OptionalOfInputFrame, whose flag byte must be checked before value is used.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrame_tryCreate(IntPtr image, IntPtr cameraParameters, double timestamp, Matrix44F cameraTransform, CameraTransformType cameraTransformType, MotionTrackingStatus trackingStatus, out OptionalOfInputFrame Return);
    /// <summary>
    /// Pushes a frame pointer into a sink; no result comes back.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_InputFrameSink_handle(IntPtr This, IntPtr inputData);
    /// <summary>
    /// The transform matrix and status are passed by value, and the new motion data comes back
    /// through Return.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_MotionInputData_create(double timestamp, Matrix44F transform, MotionTrackingStatus trackingStatus, out IntPtr Return);
    /// <summary>
    /// Returns the default scheduler through Return as a native object pointer.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_ImmediateCallbackScheduler_getDefault(out IntPtr Return);
    /// <summary>
    /// Wraps an int texture value in a native object returned through Return.
    /// </summary>
    [DllImport(BindingLibraryName, CallingConvention = CallingConvention.Cdecl)] public static extern void easyar_TextureId_fromInt(int value, out IntPtr Return);
}
}
