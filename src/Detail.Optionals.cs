/*
 * Mirrors native optional values as structs that store a one-byte presence flag ahead of the
 * payload, so absence is expressed without null. has_value reads any non-zero byte as true and
 * writes 1 or 0. Payloads are plain values, native handles held as IntPtr, or whole functor
 * structs embedded inline, which lets an optional callback travel as a single struct.
 */
namespace easyar
{
    internal static partial class Detail
    {
        public partial struct OptionalOfInputFrame
        {
            /// <summary>
            /// Same 0/1 conversion as the other optionals in this file.
            /// </summary>
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
        }

        /// <summary>
        /// The flag comes first and the payload second. Under default sequential layout the payload
        /// is aligned after the byte. For an IntPtr on 64-bit that gives 1 flag byte + 7 padding +
        /// 8 = 16 bytes, and on 32-bit 1 + 3 + 4 = 8.
        /// </summary>
        public struct OptionalOfOutputFrame
        {
            /// <summary>
            /// Kept as a byte rather than a bool so the marshaled field is exactly one byte. A bool
            /// field marshals as a four-byte BOOL by default, which would shift the payload.
            /// </summary>
            private byte has_value_;
            /// <summary>
            /// Reading treats any non-zero byte as present, so has_value_ == 7 reads true.
            /// Assigning that true back stores 1.
            /// </summary>
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// Read this only after checking has_value. Setting the flag to false leaves this
            /// pointer as it was.
            /// </summary>
            public global::System.IntPtr value;
        }

        public struct OptionalOfFrameFilterResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public global::System.IntPtr value;
        }

        public struct OptionalOfFunctorOfVoidFromOutputFrame
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// The payload is a whole functor embedded inline, so the state, call and destroy
            /// fields follow the flag directly. Clearing has_value does not reset them.
            /// </summary>
            public FunctorOfVoidFromOutputFrame value;
        }

        public struct OptionalOfObjectTrackerResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public global::System.IntPtr value;
        }

        public struct OptionalOfInt
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// An int payload sits at a four-byte boundary: 1 flag byte + 3 padding + 4 = 8 bytes.
            /// </summary>
            public int value;
        }

        public struct OptionalOfString
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// The string is a raw pointer, the same form the download status callbacks receive
            /// inside their OptionalOfString argument.
            /// </summary>
            public global::System.IntPtr value;
        }

        public struct OptionalOfDouble
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// For a double aligned to 8 bytes, the layout is 1 flag byte + 7 padding + 8 = 16
            /// bytes.
            /// </summary>
            public double value;
        }

        public struct OptionalOfAccelerometerResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// Sensor results are stored by value here, unlike handle-style results such as
            /// OptionalOfImageTrackerResult, which hold an IntPtr.
            /// </summary>
            public AccelerometerResult value;
        }

        public struct OptionalOfLocationResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public LocationResult value;
        }

        public struct OptionalOfFunctorOfVoidFromMegaTrackerLocalizationResponse
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// Embedding the functor lets a caller signal no localization callback by clearing
            /// has_value.
            /// </summary>
            public FunctorOfVoidFromMegaTrackerLocalizationResponse value;
        }

        public struct OptionalOfMegaTrackerResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public global::System.IntPtr value;
        }

        public struct OptionalOfImageTarget
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// Image targets are held as a native handle.
            /// </summary>
            public global::System.IntPtr value;
        }

        public struct OptionalOfFunctorOfVoidFromAccelerometerResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public FunctorOfVoidFromAccelerometerResult value;
        }

        public struct OptionalOfFunctorOfVoidFromInputFrame
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public FunctorOfVoidFromInputFrame value;
        }

        public struct OptionalOfFunctorOfVoidFromAttitudeSensorResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public FunctorOfVoidFromAttitudeSensorResult value;
        }

        public struct OptionalOfAttitudeSensorResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public AttitudeSensorResult value;
        }

        public struct OptionalOfFunctorOfVoidFromCameraState
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// An optional callback for camera state changes, embedded by value like the other
            /// functor optionals.
            /// </summary>
            public FunctorOfVoidFromCameraState value;
        }

        public struct OptionalOfFunctorOfVoidFromPermissionStatusAndString
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public FunctorOfVoidFromPermissionStatusAndString value;
        }

        public struct OptionalOfFunctorOfVoidFromGyroscopeResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public FunctorOfVoidFromGyroscopeResult value;
        }

        public struct OptionalOfGyroscopeResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public GyroscopeResult value;
        }

        public struct OptionalOfFunctorOfVoidFromMagnetometerResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public FunctorOfVoidFromMagnetometerResult value;
        }

        public struct OptionalOfMagnetometerResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public MagnetometerResult value;
        }

        /// <summary>
        /// Both flag and payload are single bytes, so the struct is two bytes with no padding.
        /// </summary>
        public struct OptionalOfBool
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// The payload is also stored as a byte, so absent and false stay distinct. has_value
            /// true with value false is a present false, while has_value false means no value
            /// whatever value_ holds.
            /// </summary>
            private byte value_;
            /// <summary>
            /// Uses the same non-zero-is-true rule as the flag, so value_ == 2 reads true.
            /// </summary>
            public bool value { get { return value_ != 0; } set { value_ = (byte)(value ? 1 : 0); } }
        }

        public struct OptionalOfFunctorOfVoidFromVideoInputFrameRecorderCompletionReason
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public FunctorOfVoidFromVideoInputFrameRecorderCompletionReason value;
        }

        public struct OptionalOfFunctorOfVoidFromLocationResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public FunctorOfVoidFromLocationResult value;
        }

        public struct OptionalOfFunctorOfVoidFromProximityLocationResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public FunctorOfVoidFromProximityLocationResult value;
        }

        public struct OptionalOfImage
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public global::System.IntPtr value;
        }

        public struct OptionalOfImageTrackerResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public global::System.IntPtr value;
        }

        public struct OptionalOfFunctorOfVoidFromRecordStatusAndString
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public FunctorOfVoidFromRecordStatusAndString value;
        }

        public struct OptionalOfMatrix44F
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// The whole matrix is embedded by value after the flag, not referenced by pointer.
            /// </summary>
            public Matrix44F value;
        }

        public struct OptionalOfFunctorOfVoidFromBool
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public FunctorOfVoidFromBool value;
        }

        public struct OptionalOfSparseSpatialMapResult
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public global::System.IntPtr value;
        }

        public struct OptionalOfFunctorOfVoidFromVideoStatus
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public FunctorOfVoidFromVideoStatus value;
        }

        public struct OptionalOfFunctorOfVoid
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// Lets a caller pass no callback by clearing has_value instead of filling the functor
            /// fields.
            /// </summary>
            public FunctorOfVoid value;
        }

        public struct OptionalOfFunctorOfVoidFromFeedbackFrame
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            public FunctorOfVoidFromFeedbackFrame value;
        }

        public struct OptionalOfVec3F
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// The vector is embedded by value after the flag.
            /// </summary>
            public Vec3F value;
        }

        public struct OptionalOfVec4F
        {
            private byte has_value_;
            public bool has_value { get { return has_value_ != 0; } set { has_value_ = (byte)(value ? 1 : 0); } }
            /// <summary>
            /// Same layout as OptionalOfVec3F, with a four-component vector payload.
            /// </summary>
            public Vec4F value;
        }

    }
}
