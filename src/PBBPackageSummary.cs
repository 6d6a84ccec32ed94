/*
 * Package summaries for the PBB family: a base with version, description and an optional target
 * device, and five subclasses that each add their own fields. The KnownType attributes on the base
 * let DataContractSerializer send and receive any of those subclasses wherever a PBBPackageSummary
 * is declared. IsReference keeps shared instances shared in the serialized graph.
 */
using System;
using System.Runtime.Serialization;


namespace Pritatro.CommonCPS.Server.EntityModel
{
  [Serializable]
  [DataContract(IsReference = true)]
  [KnownType(typeof(PBBFirmwareSummary))]
  [KnownType(typeof(PBBProvisioningPackageSummary))]
  [KnownType(typeof(PBBUEFileUploadPackageSummary))]
  [KnownType(typeof(PBBHomeSetPackageSummary))]
  [KnownType(typeof(PBBApplicationSummary))]
   public class PBBPackageSummary : PackageSummary
   {
       [DataMember]
       public String PackageVersion
       {
           get;
           set;
       }

       [DataMember]
       public String PackageDescription
       {
           get;
           set;
       }

       /// <summary>
       /// Nullable, so a summary may carry no target device at all.
       /// </summary>
       [DataMember]
       public Nullable<int> TargetDevice
       {
           get;
           set;
       }
   

 
   }

  [Serializable]
  [DataContract(IsReference = true)]
  public class PBBFirmwareSummary : PBBPackageSummary
   {
       [DataMember]
       public String ModelNumber
       {
           get;
           set;
       }
   }

   
  [Serializable]
  [DataContract(IsReference = true)]
  public class PBBProvisioningPackageSummary : PBBPackageSummary
  {
      [DataMember]
      public String ManifestVersion
      {
          get;
          set;
      }
  }

  [Serializable]
  [DataContract(IsReference = true)]
  public class PBBUEFileUploadPackageSummary : PBBPackageSummary
  {
      [DataMember]
      public String FileTypes
      {
          get;
          set;
      }
  }

  [Serializable]
  [DataContract(IsReference = true)]
  public class PBBHomeSetPackageSummary : PBBPackageSummary
  {
      [DataMember]
      public String HomeLayout
      {
          get;
          set;
      }

      [DataMember]
      public String HomeLayoutDescription
      {
          get;
          set;
      }

      [DataMember]
      public String Activities
      {
          get;
          set;
      }

      /// <summary>
      /// Carries the file's raw bytes inside the summary, so this subclass can be far larger on the
      /// wire than its siblings.
      /// </summary>
      [DataMember]
      public byte[] FileData
      {
          get;
          set;
      }
  }

  [Serializable]
  [DataContract(IsReference = true)]
  public class PBBApplicationSummary : PBBPackageSummary
  {
      /// <summary>
      /// Nullable, so a missing version code stays distinct from zero.
      /// </summary>
      [DataMember]
      public Nullable<int> PackageVersionCode
      {
          get;
          set;
      }


      [DataMember]
      public String PackageLabel
      {
          get;
          set;
      }

    
  }
}
