/*
 * Holds serializable Mega settings: server timeout and request interval in milliseconds, flags
 * choosing which pose results to enable, and a block prior that converts into the native
 * BlockPriorResult.
 */
using UnityEngine;

namespace easyar
{

    [System.Serializable]
    public class MegaRequestTimeParameters
    {
        [Tooltip("Timeout in milliseconds when communicating with server.")]
        public int Timeout;
        [Tooltip("Expected request interval in milliseconds, with a longer value results a larger overall error.")]
        public int RequestInterval;
        public MegaRequestTimeParameters()
        {
            Timeout = 6000;
            // Defaults to a 6000 ms timeout and a 1000 ms interval, so requests go about once a
            // second.
            RequestInterval = 1000;

        }
    }

    public class MegaResultPoseTypeParameters
    {
        public bool EnableLocalization;
        public bool EnableStabilization;
        public MegaResultPoseTypeParameters()
        {
            EnableLocalization = true;
            EnableStabilization = true;
        }
    }
    [System.Serializable]
    public struct MegaBlockPrior
    {
        public System.Collections.Generic.List<string> Blocks;
        public BlockPriorMode Mode;
        public MegaBlockPrior(System.Collections.Generic.List<string> blocks, BlockPriorMode mode)
        {
            Blocks = blocks;
            Mode = mode;
        }

        internal BlockPriorResult ToBlockPriorResult()
        {
            // A null Blocks list is swapped for an empty list, so create always receives a list.
            return BlockPriorResult.create(Blocks ?? new System.Collections.Generic.List<string>(), Mode);
        }
    }

}
