/*
 * Data contract pairing a PAC type with, for each sync data type, a list of field items and a
 * mandatory flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    [DataContract(IsReference = true)]
    public class SyncTypesDescription
    {
        public SyncTypesDescription()
        {
            // Gives new instances empty dictionaries. DataContractSerializer does not run
            // constructors, so deserialized instances hold only what the data carries.
            this.Types_IfMandatory = new Dictionary<SyncDataTypes, bool>();
            this.TypesFieldsItems = new Dictionary<SyncDataTypes, List<String>>();
        }

        [DataMember]
        public PACType PacType
        {
            get;
            set;
        }

        [DataMember]
        public Dictionary<SyncDataTypes, System.Collections.Generic.List<String>> TypesFieldsItems
        {
            get;
            set;
        }

        [DataMember]
        public Dictionary<SyncDataTypes, bool> Types_IfMandatory
        {
            get;
            set;
        }

    }
}
