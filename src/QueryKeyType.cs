/*
 * Two small enums: whether a query uses a device ID or UID, and poll versus connect.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum QueryKeyType
    {
        QUERY_TYPE_DEVICE_ID = 0,
        QUERY_TYPE_DEVICE_UID = 1,
    }
    public enum QueryPollType
    {
        QUERY_POLL_TYPE_POLL = 0,
        QUERY_POLL_TYPE_CONNECT = 1,
    }
}
