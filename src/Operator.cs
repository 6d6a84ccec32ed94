namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Comparison operators applied to a field value against the set's value. Values are implicit,
    /// so order matters to stored numbers.
    /// </summary>
    public enum Operator
    {
        /// <summary>
        /// Filed Value less than the set's
        /// </summary>
        LessThan,

        /// <summary>
        /// Filed Value less than or equals the set's
        /// </summary>
        LessEqual,

        /// <summary>
        /// Filed Value equals the set's
        /// </summary>
        Equal,

        /// <summary>
        /// Filed Value more than or equal the set's
        /// </summary>
        MoreEqual,

        /// <summary>
        /// Filed Value more than
        /// </summary>
        MoreThan,

        /// <summary>
        /// Filed Value not equal
        /// </summary>
        Unequal,

        /// <summary>
        /// Filed Value
        /// </summary>
        Contains,

        /// <summary>
        /// Filed Not Value
        /// </summary>
        NotContains,

    }
}
