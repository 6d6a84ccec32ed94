/*
 * Two serializable relationship kinds, SameConfig (0) and Refer (1); the explicit values keep each
 * number fixed if members are reordered.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels
{
    [Serializable]
    public enum SetRelationshipType
    {
        SameConfig = 0,
        Refer = 1,
    };
}
