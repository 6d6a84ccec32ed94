/*
 * Empty APXConfiguration subclass that gives Denali configurations their own serializable type and
 * adds no members or behaviour.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class DenaliConfiguration : APXConfiguration
    {
        public DenaliConfiguration(){}    
    }
}
