using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The values here are 0, 1 and 2, not single bits. TopLevelMultipleInstance is 1 and
    /// EmbeddedList is 2.
    /// </summary>
    [DataContract]
    [Flags]
    public enum RelationShipType
    {
        // PARENT --> TopLeveLSingle
        // CHILD  --> Can be any of the others
        TopLevelSingleInstance = 0,    // relation value is 0, which is the default value of this enumerate. 
                                        // We only use this directive in database JOB.Relationship
        TopLevelMultipleInstance,
        EmbeddedList
    }
}
