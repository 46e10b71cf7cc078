/*
 * Declares the callback structs passed between managed and native code. Each pairs an opaque state
 * pointer with a call delegate and a destroy delegate, and both delegates are Cdecl so the
 * marshaler can turn them into native function pointers. A call receives the state pointer first,
 * then its arguments, then an out exception pointer. The destroy delegate receives only the state
 * pointer. The Optional structs embed these structs by value to express an optional callback.
 */
namespace easyar
{
    internal static partial class Detail
    {
        /// <summary>
        /// The one functor that yields a value. The call gets arg0 as a raw pointer and writes its
        /// result to Return and any error to exception. Both are out parameters, so a managed
        /// implementation must assign both on every path, for example IntPtr.Zero for whichever it
        /// does not use.
        /// </summary>
        public struct FunctorOfOutputFrameFromListOfOutputFrame
        {
            /// <summary>
            /// Opaque context pointer. Both delegate signatures take it as their first argument,
            /// which is how per-callback context reaches them without any managed closure crossing
            /// the boundary.
            /// </summary>
            public global::System.IntPtr _state;
            /// <summary>
            /// Field order _state, _func, _destroy is the marshaled layout, because C# structs
            /// default to sequential layout, so reordering or inserting fields changes what native
            /// code sees. A delegate marshaled to a function pointer is not kept alive by that
            /// pointer, so the managed delegate must stay reachable for as long as native code may
            /// call it.
            /// </summary>
            public FunctionDelegate _func;
            /// <summary>
            /// Its signature takes only the state pointer, so whatever _state refers to is all it
            /// has to work with.
            /// </summary>
            public DestroyDelegate _destroy;
            /// <summary>
            /// Cdecl must match the native caller's convention. Without this attribute the
            /// marshaler uses the platform default, which is stdcall on 32-bit Windows, and a
            /// mismatch there corrupts the stack.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            /// <summary>
            /// With out parameters the native side passes pointers to two pointer-sized slots, and
            /// the callee fills both.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, global::System.IntPtr arg0, out global::System.IntPtr Return, out global::System.IntPtr exception);
        }
        /// <summary>
        /// No argument at all: the call gets just the state pointer and the exception slot. The
        /// other functors add their arguments between those two.
        /// </summary>
        public struct FunctorOfVoid
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, out global::System.IntPtr exception);
        }
        /// <summary>
        /// The second argument, OptionalOfString, is passed by value as a whole struct: a presence
        /// byte, padding, then a string pointer. The callee should check has_value before reading
        /// the pointer, because the struct does not clear the pointer when the flag is false.
        /// </summary>
        public struct FunctorOfVoidFromARCoreDeviceListDownloadStatusAndOptionalOfString
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, ARCoreDeviceListDownloadStatus arg0, OptionalOfString arg1, out global::System.IntPtr exception);
        }
        /// <summary>
        /// AccelerometerResult is passed by value, so its managed declaration must match the native
        /// layout exactly. Compare the result types further down, such as CloudLocalizerResult,
        /// which arrive as a bare IntPtr.
        /// </summary>
        public struct FunctorOfVoidFromAccelerometerResult
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, AccelerometerResult arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Attitude results are passed by value like the accelerometer results, so the same layout
        /// rule applies.
        /// </summary>
        public struct FunctorOfVoidFromAttitudeSensorResult
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, AttitudeSensorResult arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// The bool is marshaled as a single byte via UnmanagedType.I1. Without the attribute the
        /// default bool marshaling is a four-byte Win32 BOOL, which would misread a one-byte
        /// argument.
        /// </summary>
        public struct FunctorOfVoidFromBool
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// The string arrives as a raw IntPtr rather than a managed string, so the callee must
        /// convert it itself. The declared type says nothing about its encoding or about who
        /// releases it.
        /// </summary>
        public struct FunctorOfVoidFromBoolAndString
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool arg0, global::System.IntPtr arg1, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Same as the one-string form, with a second string pointer. Both strings are IntPtr, so
        /// swapping arg1 and arg2 on either side compiles and silently swaps their meaning.
        /// </summary>
        public struct FunctorOfVoidFromBoolAndStringAndString
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Same shape as the ARCore device list callback above, differing only in the enum type of
        /// arg0. An enum parameter marshals as its underlying integer type.
        /// </summary>
        public struct FunctorOfVoidFromCalibrationDownloadStatusAndOptionalOfString
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, CalibrationDownloadStatus arg0, OptionalOfString arg1, out global::System.IntPtr exception);
        }
        /// <summary>
        /// A single enum argument, passed as its underlying integer.
        /// </summary>
        public struct FunctorOfVoidFromCameraState
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, CameraState arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// This result and several below it arrive as an IntPtr handle rather than a copied struct,
        /// so turning it into a managed object is up to the code implementing the callback.
        /// </summary>
        public struct FunctorOfVoidFromCloudLocalizerResult
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, global::System.IntPtr arg0, out global::System.IntPtr exception);
        }
        public struct FunctorOfVoidFromCloudRecognizationResult
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, global::System.IntPtr arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Feedback frames arrive as a handle too, with the same signature as the cloud result
        /// callbacks above.
        /// </summary>
        public struct FunctorOfVoidFromFeedbackFrame
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, global::System.IntPtr arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Gyroscope results are passed by value, like the accelerometer and attitude results.
        /// </summary>
        public struct FunctorOfVoidFromGyroscopeResult
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, GyroscopeResult arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Input frames arrive as a handle. The output frame callback below has the identical
        /// delegate shape, so only the struct type distinguishes the two.
        /// </summary>
        public struct FunctorOfVoidFromInputFrame
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, global::System.IntPtr arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Location results are passed by value as a struct.
        /// </summary>
        public struct FunctorOfVoidFromLocationResult
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, LocationResult arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Pairs an enum level with a string pointer, in that order.
        /// </summary>
        public struct FunctorOfVoidFromLogLevelAndString
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, LogLevel arg0, global::System.IntPtr arg1, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Magnetometer results are passed by value as a struct.
        /// </summary>
        public struct FunctorOfVoidFromMagnetometerResult
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, MagnetometerResult arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Filter results arrive as a handle.
        /// </summary>
        public struct FunctorOfVoidFromMegaLandmarkFilterResult
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, global::System.IntPtr arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Localization responses arrive as a handle. This struct is also the payload of
        /// OptionalOfFunctorOfVoidFromMegaTrackerLocalizationResponse.
        /// </summary>
        public struct FunctorOfVoidFromMegaTrackerLocalizationResponse
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, global::System.IntPtr arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Output frames arrive as a handle. OptionalOfFunctorOfVoidFromOutputFrame embeds this
        /// struct.
        /// </summary>
        public struct FunctorOfVoidFromOutputFrame
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, global::System.IntPtr arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// The enum comes first and the string pointer second, the same shape as the log and record
        /// status callbacks.
        /// </summary>
        public struct FunctorOfVoidFromPermissionStatusAndString
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, PermissionStatus arg0, global::System.IntPtr arg1, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Proximity location results are passed by value as a struct.
        /// </summary>
        public struct FunctorOfVoidFromProximityLocationResult
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, ProximityLocationResult arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Enum-then-string shape, matching the permission status and log callbacks.
        /// </summary>
        public struct FunctorOfVoidFromRecordStatusAndString
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, RecordStatus arg0, global::System.IntPtr arg1, out global::System.IntPtr exception);
        }
        /// <summary>
        /// The order is reversed from the bool-and-string forms: the handle comes first and the
        /// one-byte bool second.
        /// </summary>
        public struct FunctorOfVoidFromTargetAndBool
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, global::System.IntPtr arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool arg1, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Single enum argument. The VideoStatus functor below has the same shape.
        /// </summary>
        public struct FunctorOfVoidFromVideoInputFrameRecorderCompletionReason
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, VideoInputFrameRecorderCompletionReason arg0, out global::System.IntPtr exception);
        }
        /// <summary>
        /// Single enum argument, like the recorder completion callback above.
        /// </summary>
        public struct FunctorOfVoidFromVideoStatus
        {
            public global::System.IntPtr _state;
            public FunctionDelegate _func;
            public DestroyDelegate _destroy;
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void DestroyDelegate(global::System.IntPtr _state);
            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public delegate void FunctionDelegate(global::System.IntPtr state, VideoStatus arg0, out global::System.IntPtr exception);
        }
    }
}
