/*
 * Empty Configuration subclass that gives PBB configurations their own serializable type without
 * new members or behaviour.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class PBBConfiguration : Configuration
    {
        public PBBConfiguration(){}
    }
}
