/*
 * Storage locations App, Assets or Absolute, with App as the zero default.
 */
namespace easyar
{
    public enum StorageType
    {
        App = 0,
        Assets = 1,
        Absolute = 2,
    }
}
