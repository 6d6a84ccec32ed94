/*
 * Key bundle contract holding separate lists for OTAP, privacy, RAS and symmetric keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRKeyData
    {
        [DataMember]
        public List<MatrixOTAPKey> OTAPKeys { get; set; }

        [DataMember]
        public List<MatrixPrivacyKey> PrivacyKeys { get; set; }

        [DataMember]
        public List<MatrixRASKey> RASKeys { get; set; }

        [DataMember]
        public List<MatrixSymmetricKey> SymmetricKeys { get; set; }

        /// <summary>
        /// Every list starts empty so callers can add keys directly; deserialization skips this
        /// constructor, so a list missing from the payload stays null.
        /// </summary>
        public PCRKeyData()
        {
            OTAPKeys = new List<MatrixOTAPKey>();
            PrivacyKeys = new List<MatrixPrivacyKey>();
            RASKeys = new List<MatrixRASKey>();
            SymmetricKeys = new List<MatrixSymmetricKey>();
        }
    }
}
