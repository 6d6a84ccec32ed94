namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Where an imported codeplug goes. Values are implicit, so order matters to stored numbers.
    /// </summary>
    public enum ImportOption
    {
        /// <summary>
        /// Import codeplug to radio
        /// </summary>
        RadioOnly,
        /// <summary>
        /// Import codeplug to configuration
        /// </summary>
        ConfigurationOnly,
        /// <summary>
        /// Import codeplug to radio, and after import it will try to set codeplug to configuration it imported before.
        /// </summary>
        BothWithApply,
        /// <summary>
        /// Import codeplug to configuration, and no try to set codeplug to radio after it imported to configuration.
        /// </summary>
        BothWithoutApply
    }
}
