/*
 * Summary contract for a stored record: set name, UUID string, comments, last change time, a
 * byte-array timestamp and an extension object.
 */
using System;
using System.ServiceModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [ServiceContract]
    public interface IRecordSummary
    {
        string SetName { get; set; }
        string UUID { get; set; }
        string Comments { get; set; }
        DateTime LastModifiedDate { get; set; }
        byte[] Timestamp { get; set; }
        RSExtentions Extention { get; set; }
    }
}
