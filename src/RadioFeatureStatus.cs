namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Radio Feature Status, description
    /// 
    /// Before underline : radio status
    /// After underline : configuration status
    /// </summary>
    public enum RadioFeatureStatus
    {
        /// <summary>
        /// Radio Status FREE / Configuration Not Zero
        /// </summary>
        RadioFreeAndConfigurationUsed = 0,
        /// <summary>
        /// Radio Status FREE / Configuration Zero
        /// </summary>
        RadioFreeAndConfigurationNotUsed = 1,
        /// <summary>
        /// Radio Status Purchased / Configuration Not Zero
        /// </summary>
        RadioPurchasedAndConfigurationUsed = 2,
        /// <summary>
        /// Radio Status Purchased / Configuration Zero
        /// </summary>
        RadioPurchasedAndConfigurationNotUsed = 3,
        /// <summary>
        /// Radio Status Purchased / Configuration Zero but is configurable
        /// </summary>
        RadioPurchasedAndConfigurationNotUsedButInvalid = 4,
        /// <summary>
        /// Radio Status Not Purchased / Configuration Non Zero
        /// </summary>
        RadioNotPurchasedAndConfigurationUsed = 5,
        /// <summary>
        /// Radio Status Not Purchased / Configuration Non Zero but is configurable
        /// </summary>
        RadioNotPurchasedAndConfigurationUsedButIgnore = 6,
        /// <summary>
        /// Radio Status Not Purchased / Configuration Zero
        /// </summary>
        RadioNotPurchasedAndConfigurationNotUsed = 7,
        /// <summary>
        /// Radio has no hardware capability, record both radio status and configuration
        /// </summary>
        RadioCannotHaveThisFeature,
        /// <summary>
        /// Radio Free And Raido is permanently enabled and can't be disabled by command
        /// </summary>
        RadioPermanentlyEnabled,
        /// <summary>
        /// Radio Status Not Available / Feature Configured
        /// </summary>
        RadioNotAvailableAndUsed,
        /// <summary>
        /// Radio Status Available / Feature Configured
        /// </summary>
        RadioAvailableAndUsed,
        /// <summary>
        /// Radio Status Available / Feature Not Configured
        /// </summary>
        RadioAvailableAndNotUsed,
    }
}
