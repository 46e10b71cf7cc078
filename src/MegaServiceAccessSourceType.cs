/*
 * Source of Mega service access: GlobalConfig (0), APIKey (1) or Token (2).
 */
namespace easyar
{
    public enum MegaServiceAccessSourceType
    {
        GlobalConfig = 0,
        APIKey = 1,
        Token = 2,
    }
}
