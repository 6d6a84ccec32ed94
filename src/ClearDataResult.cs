/*
 * Serializable enums for clearing data: progress stages from NOT_START (0) to COMPLETED (3), and a
 * File or DB target.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    public enum ClearDataStatus
    {
        NOT_START,
        CLEAR_FILE,
        CLEAR_DB,
        COMPLETED,
    }

    [Serializable]
    public enum ClearDataType
    {
        File,
        DB,
    }
}
