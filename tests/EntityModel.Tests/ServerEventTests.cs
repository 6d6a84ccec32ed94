/*
 * Checks what the server sends to clients. ServerEventInfo and its entries survive a
 * DataContractSerializer round trip, and ToEventEntry turns a server entry into a client entry by
 * integer event type. Lists typed by a base class come back with each element's subclass. The
 * IServerCallback operations are one-way, and their resolver attribute installs a
 * ProxyDataContractResolver on both the client side and the dispatch side.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.CallBacks;
using Pritatro.CommonCPS.Server.ServiceModel.CallBack;
using Xunit;

namespace EntityModel.Tests
{
    // The server's duplex contract, which hands IServerCallback on as its callback.
    [ServiceContract(CallbackContract = typeof(IServerCallback))]
    public interface IEventService
    {
        /// <summary>
        /// The service's own operation; the test below keeps only the operations declared by
        /// IServerCallback.
        /// </summary>
        [OperationContract]
        void Subscribe();
    }

    public class ServerEventTests
    {
        /// <summary>
        /// The serializer is built for the declared type T, so a subclass comes back only if the
        /// types involved declare it as known.
        /// </summary>
        static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // The stream is rewound because reading starts at its current position.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void ServerEventsCrossTheWireAndBecomeClientEntries()
        {
            var radio = new DenaliRadio { Uuid = Guid.NewGuid(), SerialNumber = "428CTK0001" };
            var info = new ServerEventInfo { SenderId = "s1", FireDatetime = new DateTime(2026, 1, 2, 0, 0, 0, DateTimeKind.Utc) };
            info.EventEntries.Add(new ServerEventEntry(ServerEventType.DBMigrationEvent, radio));
            // The second entry uses type value 1 and a list of pairs as its arguments.
            info.EventEntries.Add(new ServerEventEntry((ServerEventType)1, new List<KeyValuePair<int, long>> { new KeyValuePair<int, long>(1, 2L) }));

            ServerEventInfo back = RoundTrip(info);
            // ToEventEntry copies the event type by its integer value into the client enum and
            // passes the arguments through.
            ClientEventEntry entry = back.EventEntries[0].ToEventEntry();

            Assert.Equal("s1", back.SenderId);
            Assert.Equal((ClientEventType)(int)ServerEventType.DBMigrationEvent, entry.EventType);
            Assert.Equal("428CTK0001", Assert.IsType<DenaliRadio>(entry.EventArgs).SerialNumber);
            // Server type value 1 becomes ClientEventType.GroupChanged.
            Assert.Equal(ClientEventType.GroupChanged, back.EventEntries[1].ToEventEntry().EventType);
            // The list of pairs survives the round trip with its values intact.
            Assert.Equal(2L, Assert.IsType<List<KeyValuePair<int, long>>>(back.EventEntries[1].EventArgs)[0].Value);
        }

        [Fact]
        public void KnownTypeListsCarryEverySubclass()
        {
            // Each list is typed by its base class, so the type comparisons below pass only if
            // every subclass is known to the serializer.
            var summaries = new List<RadioSummary> { new DenaliRadioSummary(), new APXRadioSummary(), new MatrixRadioSummary(), new PBBRadioSummary(), new CommonRadioSummary() };
            var packages = new List<Package> { new PCRTextToSpeech(), new ASTROFirmware(), new PCRFirmwareCodeplugPairGroup(), new PBBHomeSet() };
            var parameters = new List<BatchJobParameterBase> { new ApplyPBBPackagesBatchJobParameter(), new CancelJobBatchJobParameter(Guid.NewGuid(), new EntitySummary { Name = "job" }, null) };

            Assert.Equal(summaries.ConvertAll(s => s.GetType()), RoundTrip(summaries).ConvertAll(s => s.GetType()));
            Assert.Equal(packages.ConvertAll(p => p.GetType()), RoundTrip(packages).ConvertAll(p => p.GetType()));
            Assert.Equal(parameters.ConvertAll(p => p.GetType()), RoundTrip(parameters).ConvertAll(p => p.GetType()));
            // The cancel parameter was built with a null last argument, and after the round trip
            // its job reports CruncherStatus.NONE.
            Assert.Equal(CruncherStatus.NONE, RoundTrip(parameters)[1].Job.CruncherStatus);
            var upgrade = new APXRadioUpgradeRequest { ASKRelatedFields = new ASKRelatedFields { ASKRequired = true, WriteProtect = true } };
            // Nested data objects come back with their flags set.
            Assert.True(RoundTrip(upgrade).ASKRelatedFields.WriteProtect);
            var migration = new MigrationRadioTemplateInfo { RadioProcessCategory = RadioProcessCategory.PbaAndArchive };
            Assert.Equal(RadioProcessCategory.PbaAndArchive, RoundTrip(migration).RadioProcessCategory);
        }

        [Fact]
        public void CallbackOperationsSendEntityProxiesUnderTheirContract()
        {
            // The contract description includes the callback operations, taken from the
            // CallbackContract type.
            ContractDescription contract = ContractDescription.GetContract(typeof(IEventService));

            var callbacks = contract.Operations.Where(o => o.SyncMethod.DeclaringType == typeof(IServerCallback)).ToList();

            // IServerCallback declares exactly these two callbacks, in this order.
            Assert.Equal(new[] { "OnServerEvent", "OnRMServerEvent" }, callbacks.Select(o => o.Name));
            foreach (OperationDescription operation in callbacks)
            {
                var resolver = operation.Behaviors.Find<ApplyDataContractResolverAttribute>();
                var serializer = operation.Behaviors.Find<DataContractSerializerOperationBehavior>();
                Assert.True(operation.IsOneWay);
                // The runtime argument is null here, and the resolver is still set on the
                // serializer behavior.
                resolver.ApplyClientBehavior(operation, null);
                Assert.IsType<ProxyDataContractResolver>(serializer.DataContractResolver);
                // The resolver is cleared so that the dispatch check below cannot pass on the
                // value left by the client call.
                serializer.DataContractResolver = null;
                resolver.ApplyDispatchBehavior(operation, null);
                Assert.IsType<ProxyDataContractResolver>(serializer.DataContractResolver);
            }
        }
    }
}
