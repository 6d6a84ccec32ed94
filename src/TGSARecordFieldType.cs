/*
 * Four TGSA record field selectors, 0 to 3, starting with SystemUuid as the default.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum TGSARecordFieldType
    {
        SystemUuid = 0,
        TalkGroupID=1,
        QueuePriority=2,
        TGSASiteSelUuid=3
    }
}
