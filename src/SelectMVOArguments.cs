namespace Pritatro.CommonCPS.Server.EntityModel
{
    using System;

    using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

    /// <summary>
    /// Assign CL, CP, security policies to the selected system or radio, or whole radios in configuration.
    /// </summary>
    public class SelectMVOArguments
    {
        #region Constructor
        /// <summary>
        /// Both collections start empty so that callers can add to them without checking for null.
        /// </summary>
        public SelectMVOArguments()
        {
            this.Options = new OptionsCollection();
            this.AppOptions = new OptionsCollection(); 
        }
        #endregion

        /// <summary>
        /// Gets or sets current selected product family.
        /// </summary>
        public ProductFamily CurrentProductFamily { get; set; }

        /// <summary>
        /// Gets or sets pt version
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// GEt or sets ProductIdentifier
        /// </summary>
        public string ProductIdentifier { get; set; }

        /// <summary>
        /// Gets or sets model number
        /// </summary>
        public string ModelNumber { get; set; }

        /// <summary>
        /// Gets or sets the total options selected.
        /// PC-27830: Rename TotalSelectedOptions as Options
        /// </summary>
        public OptionsCollection Options { get; set; }

        /// <summary>
        /// Gets or sets the user options (App ID) selected.
        /// </summary>
        public OptionsCollection AppOptions { get; set; }

        /// <summary>
        /// Gets or sets the region info. for ALLWORLD and others
        /// </summary>
        public RegionName Region { get; set; }
  
    }
}
