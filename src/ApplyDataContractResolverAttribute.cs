/*
 * Operation attribute that puts a ProxyDataContractResolver on the operation's
 * DataContractSerializer behavior, on both the client proxy and the service dispatcher, so both
 * ends of that operation resolve types through it.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.Description;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public class ApplyDataContractResolverAttribute : Attribute, IOperationBehavior
    {
        /// <summary>
        /// Binding parameters and validation need nothing here, so these members are empty.
        /// </summary>
        public void AddBindingParameters(
            OperationDescription description,
            System.ServiceModel.Channels.BindingParameterCollection parameters) { }

        public void ApplyClientBehavior(OperationDescription description,
            System.ServiceModel.Dispatcher.ClientOperation proxy)
        {
            var behavior = description.Behaviors.Find<DataContractSerializerOperationBehavior>();

            // An operation with no DataContractSerializer behavior is left unchanged instead of
            // failing.
            if (behavior != null)
            {
                behavior.DataContractResolver = new ProxyDataContractResolver();
            }
        }

        public void ApplyDispatchBehavior(OperationDescription description,
            System.ServiceModel.Dispatcher.DispatchOperation dispatch)
        {
            var behavior = description.Behaviors.Find<DataContractSerializerOperationBehavior>();

            if (behavior != null)
            {
                behavior.DataContractResolver = new ProxyDataContractResolver();
            }
        }

        public void Validate(OperationDescription description) { }
    }
}
