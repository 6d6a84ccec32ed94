using System;
using System.Linq;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// No explicit values follow Select, so Unselect through OrderChanges are 1 to 5. Inserting a
    /// member in the middle would shift every member after it.
    /// </summary>
    public enum RelationshipModifier
    {
        Select = 0,         // we select by address <Type Addr> : <Name Addr>
        Unselect,           // same as above
        Refer,              // We select by those values from Refer(/*...*/)
        GlobalRefer,        // we select by GlobalReference Key: ReferMemberName = <ConfigSetName> : <Path Addr>
        Unrefer,            // Unrefer from all possible places
                            //      for EmbeddedList: we unrefer from struct/struct array
                            //      for struct/struct array: we unrefer from embeddedlist
        OrderChanges
    }
}
