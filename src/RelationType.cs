using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    public enum RelationType
    {
        /// <summary>
        /// Values are given in order: GlobalRefer is 1 and Contain is 2.
        /// </summary>
        RegularRefer = 0,   // A <- B, A (must be EmbeddedListItem) is a normal type of class Type, B is also a normal type
        GlobalRefer,    // A <-[] B, A (can be both EmbeddedListItem and normal class type, no machanism to block this command) 
                        //           is a normal type of class Type, B is a GlobalBase decorated type
        Contain,           // A [-> B, A is a EmbeddedList type, B must be EmbeddedListItem
    }
}
