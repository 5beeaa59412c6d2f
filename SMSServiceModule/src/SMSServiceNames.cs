using System;

namespace SMSServiceModule
{
    /// <summary>
    /// This class hold the names of the SMS service
    /// </summary>
    public static class SMSServiceNames
    {
        /// <summary>
        /// Gets the name to resolve the Business SMS
        /// </summary>
        public const String BusinessSMSService = "BusinessSMS";

        /// <summary>
        /// Gets the name to resolve the Argos SMS
        /// </summary>
        public const String ArgosSMSService = "ArgosSMS";

        /// <summary>
        /// Gets the name to resolve the Web API SMS
        /// </summary>
        public const String WebAPISMSService = "WebAPISMS";

        /// <summary>
        /// Gets the name to resolve the SIM/CARD SMS
        /// </summary>
        public const String SIMCARDSMSService = "SIMCARDSMS";
        
    }
}
