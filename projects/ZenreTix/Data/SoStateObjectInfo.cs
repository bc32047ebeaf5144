/*
 * Serializable holder for one flag, UpdateServerState, set by the constructor and publicly
 * writable.
 */
using System;

namespace ZenreTix.Data
{
    [Serializable]
    public class SoStateObjectInfo
    {
        public Boolean UpdateServerState;

        public SoStateObjectInfo(Boolean updateServerState)
        {
            UpdateServerState = updateServerState;
        }
    }
}
