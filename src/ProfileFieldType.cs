/*
 * Five profile field kinds numbered 0 to 4, each naming one peer, subscriber or air interface
 * address field.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum ProfileFieldType
    {
        PeerIP = 0,
        SubscriberIP = 1,
        AstroBluetoothDunPeerIp = 2,
        AstroBluetoothDunSubscriberIp = 3,
        AirInterfaceAddress = 4,
    }
}
