/*
 * Walks through the entity model from the console: it orders two codeplug versions, builds an
 * option list from command-line ids, keeps the list as text and reads that text back as radio
 * features, clones a radio, and looks up how one Radios field is stored. Only a CommonException in
 * the option step is caught, so a failure there still lets the clone and the field lookup run.
 */
using System;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;

// Usage: EntityModel.Example [version] [other version] [PCR option id ...]
// Compares two codeplug versions, keeps an option list and reads it back as radio features,
// clones a radio and looks up a field name of the Radios record set.
class Program
{
    static void Main(string[] args)
    {
        var first = new BLVersion(args.Length > 0 ? args[0] : "R06.08");
        var second = new BLVersion(args.Length > 1 ? args[1] : "R07.00.01");
        // The third wording is chosen only when neither comparison holds.
        string order = first < second ? "is older than" : first > second ? "is newer than" : "has the number of";
        Console.WriteLine("Version {0} {1} {2} (same major and minor: {3})", first, order, second, first.EqualsMajMid(second));

        var options = new OptionsCollection();
        // When no ids follow the two versions, three default option ids are tried.
        foreach (string id in args.Length > 2 ? args.Skip(2) : new[] { "CFS_GPSEN", "CFS_RAS", "101" })
        {
            try
            {
                options.OptionsList.Add(new OptionDesItem(id, new PCR_OptionIDDefinition(id), ProductFamily.Matrix));
            }
            catch (ArgumentException e)
            {
                // An id that the option definition refuses with ArgumentException is reported and
                // skipped, so the rest of the list is still built.
                Console.WriteLine("Option {0} left out: {1}", id, e.Message);
            }
        }
        try
        {
            options.GetOptionDesItemDic();
            string kept = options.SerializeToXML();
            Console.WriteLine("Options kept as {0} characters of zipped XML", kept.Length);
            foreach (RadioFeature feature in OptionsCollection.GetRadioFeatures(kept, ProductFamily.Matrix))
            {
                Console.WriteLine("  feature {0}: {1}, visible {2}", (PCR_CFSFeatureCode)feature.FeatureName, (FeatureStatus)feature.FeatureStatus, feature.IsVisible);
            }
        }
        catch (CommonException e)
        {
            Console.WriteLine("Options refused: {0}", e.Message);
        }

        var radio = new MatrixRadio { Uuid = Guid.NewGuid(), SerialNumber = "428CTK0001" };
        // The clone keeps the serial number but gets a new Uuid, and the printout shows both
        // Uuids.
        IEntity clone = radio.SafeClone();
        Console.WriteLine("Radio {0} cloned from {1} as {2}", ((Radio)clone).SerialNumber, radio.Uuid, clone.Uuid);

        FieldInfo field = NameMappingManager.Instance.GetForwardMap(ConstStrings.BLRecSet_Radios, "RadioAlias");
        Console.WriteLine("Field RadioAlias of set {0} is stored as {1} (encrypted: {2})", ConstStrings.BLRecSet_Radios, field.RMFieldName, field.IsNeedToEncrypt);
    }
}
