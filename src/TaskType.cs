namespace Pritatro.CommonCPS.Server.EntityModel
{
    // TaskType
    // This enum value must be valid. 
    public enum TaskType
    {
        TASK_TYPE_SW_UPGRADE = 0,
        TASK_TYPE_CP_OVERRIDE = 1,
        TASK_TYPE_CP_UPLOAD = 2,
        TASK_TYPE_SWITCHOVER = 3,
        TASK_TYPE_WRITE_AND_SWITCHOVER = 4,
        /// <summary>
        /// NONE is equal to the number of real task types, currently 5. It must stay the last
        /// member so that it can be used as a count.
        /// </summary>
        TASK_TYPE_NONE = 5                  // None must be the last one and increase by 1 when new task type added.
    };
}
