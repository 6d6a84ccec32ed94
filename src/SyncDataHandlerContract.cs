namespace Pritatro.CommonCPS.Server.EntityModel
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Spatial;
    using System.Collections;


    /// <summary>
    /// Input to the sync data handler; which members are needed depends on SyncDataType.
    /// </summary>
    public class SyncDataHandlerContract
    {
        public SyncDataTypes SyncDataType { get; set; }

        /// <summary>
        /// Data source to be sync DataParser: (MultipleValueSource: uuid->ValueModel; TextSource: ObjectUUID->Line of Text).
        /// </summary>
        public IDictionary DataSource { get; set; }

        /// <summary>
        /// Radio Header for data sync, will provide necessory data to sync data.
        /// It is required when UdpateType = Update CP to Radio and Program
        /// </summary>
        public Radio Radio { get; set; }

        /// <summary>
        /// Object contains channel count and source entity types
        /// It is required when UdpateType = Update CP to Radio and Program
        /// </summary>
        public PacIdentifier Pac { get; set; }
    }

}
