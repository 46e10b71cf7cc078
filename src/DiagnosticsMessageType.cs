/*
 * Internal diagnostics message kinds, where Caution is the zero default and Dump is last.
 */
namespace easyar
{
    internal enum DiagnosticsMessageType
    {
        Caution = 0,
        FatalError = 1,
        Error = 2,
        Warning = 3,
        Info = 4,
        Dump = 5,
    }
}
