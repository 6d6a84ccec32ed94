using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    // ** TransportPreference (the JOB->Group->TransportPreference) is written by RM. JR reads this value and perform proper action.
    // ** The order of items in this enum MUST stay STATIC to prevent raising compitability issue. 
    public enum TransportPreference
    {
        /// <summary>
        /// The stored numbers are 0 to 3. Changing any of them changes how jobs already written to
        /// storage are read back.
        /// </summary>
        Wired = 0,

        OTA = 1,

        WiredOrOTA = 2,

        RRP = 3,
    }
}
