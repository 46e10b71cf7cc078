/*
 * Chooses between the Block and Landmark Mega API kinds, with Block as zero.
 */
namespace easyar
{
    public enum MegaApiType
    {
        Block = 0,
        Landmark = 1,
    }
}
