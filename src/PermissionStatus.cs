/*
 * Permission results where Granted is zero, so a default value reads as granted.
 */
namespace easyar
{
    public enum PermissionStatus
    {
        Granted = 0,
        Denied = 1,
        Error = 2,
    }
}
