/*
 * Filter settings for listing compatible configurations: a list of required set types, a
 * portable/mobile requirement, and model number and flash code strings.
 */
using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.ParameterClasses
{
    public class FilterParameter_OfListCompatibleConfiguration
    {
        /// <summary>
        /// Sets NotCare, empty model number and flash code, and an empty set list, so a fresh
        /// filter has no null members.
        /// </summary>
        public FilterParameter_OfListCompatibleConfiguration()
        {
            this.NeedPortableOrMobile = PortableOrMobileEnum.NotCare;
            this.ModelNumber = string.Empty;
            this.FlashCode = string.Empty;
            this.MandatorySetsList = new List<string>();
        }


        /// <summary>
        /// Config contain all the Mandatory Type in the list
        /// </summary>
        public List<string> MandatorySetsList { get; set; }

        #region CompatiblePin
        public PortableOrMobileEnum NeedPortableOrMobile { get; set; }
        #endregion

        #region CompatibleROMLoadedPins
        public string ModelNumber { get; set; }

        public string FlashCode { get; set; }

        #endregion

    }
}
