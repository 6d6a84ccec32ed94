using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Names the category of a JobType member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class JobTypeAttribute : Attribute
    {
        public JobTypeAttribute(JobTypCategory category)
        {
            Category = category;
        }

        public JobTypCategory Category { get; private set; }
    }
}
