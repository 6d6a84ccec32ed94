namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Name allow users to custmize it and should be the primary key
    /// QueryNodeData contain radio or set key value pairs
    /// </summary>
    public enum DatamingQuerySummaryFieldType
    {
        Comment,
        Name,
        QueryNodeData
    }
}
