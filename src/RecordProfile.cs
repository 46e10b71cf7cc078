/*
 * Recording quality presets, each a single bit from 1 to 256.
 */
namespace easyar
{
    internal enum RecordProfile
    {
        Quality_1080P_Low = 1,
        Quality_1080P_Middle = 2,
        Quality_1080P_High = 4,
        Quality_720P_Low = 8,
        Quality_720P_Middle = 16,
        Quality_720P_High = 32,
        Quality_480P_Low = 64,
        Quality_480P_Middle = 128,
        Quality_480P_High = 256,
        /// <summary>
        /// Shares value 16 with Quality_720P_Middle, so both names compare equal and ToString may
        /// return either one.
        /// </summary>
        Quality_Default = 16,
    }
}
