/*
 * Callback contract with two one-way event notifications, one taking ClientEventInfo and one
 * taking ServerEventInfo.
 */
using System.ServiceModel;
using Pritatro.CommonCPS.Server.EntityModel.CallBacks;
using Pritatro.CommonCPS.Server.ServiceModel.CallBack;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public interface IServerCallback
    {
        /// <summary>
        /// One-way operations return void and the caller doesn't wait for them, so no result or
        /// fault comes back to the sender.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        [ApplyDataContractResolver]
        void OnServerEvent(ClientEventInfo e);

        [OperationContract(IsOneWay = true)]
        [ApplyDataContractResolver]
        void OnRMServerEvent(ServerEventInfo e);
    }

}
