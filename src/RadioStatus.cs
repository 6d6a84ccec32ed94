namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum RadioStatus
    {
        /// <summary>
        /// New is 0, which makes it the default for a radio with no status set.
        /// </summary>
        New = 0,            // Added but not programmed.
        Ready = 1,          // All actions not in progress and at least one significant action ("write", "switchover", or "configuration upload") was successfully performed.
        Modified = 2,
        /// <summary>
        /// A new status takes 4.
        /// </summary>
        SwitchoverRequired = 3
    }
}
