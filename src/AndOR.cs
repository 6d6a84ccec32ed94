namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// How a query node joins its sibling conditions.
    /// </summary>
    public enum AndOR
    {
        And = 0,
        Or = 1
    }
}
