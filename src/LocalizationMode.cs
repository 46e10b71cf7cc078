/*
 * Localization modes, from UntilSuccess (0) through Once and KeepUpdate to ContinousLocalize (3).
 */
namespace easyar
{
    public enum LocalizationMode
    {
        UntilSuccess = 0,
        Once = 1,
        KeepUpdate = 2,
        ContinousLocalize = 3,
    }
}
