/*
 * Declares ASTRO and PCR package kinds as Package subtypes that add nothing, and the RMFile
 * entity. All are data contracts with IsReference set, so a shared object is written once per
 * serialized graph. Which kind a package is rests only on its runtime type.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The file packages of the Package KnownType list that carry nothing beyond Package.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ASTROFirmware : Package
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class ASTROLanguagePack : Package
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class ASTROVoiceAnnouncement : Package
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRPackage : Package
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRCodeplug : Package
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRFirmware : Package
    {
    }

    /// <summary>
    /// A firmware and codeplug pair is still one Package here, and no member ties it to a separate
    /// firmware or codeplug object.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRFirmwareCodeplugPair : Package
    {
    }

    /// <summary>
    /// The group form likewise holds no list of pairs of its own.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRFirmwareCodeplugPairGroup : Package
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRFirmwareSub : Package
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRVoiceAnnouncement : Package
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRLanguagePack : Package
    {
    }

    /// <summary>
    /// The stored file behind a package.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class RMFile : IEntity
    {
    }
}
