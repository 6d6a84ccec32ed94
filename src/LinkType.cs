/*
 * Serializable link kinds: SINGLESITE is 0, PEER 1 and MASTER 2.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    public enum LinkType
    {
        SINGLESITE = 0,
        PEER,
        MASTER,
    }
}
