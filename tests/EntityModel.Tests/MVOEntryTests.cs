/*
 * Checks the entries that pair a radio model with its version, region and options, and the static
 * MVOEntry.IsEqual that compares them. A PCRMVOEntry builds its IDString and ToString from its
 * fields, and Clone gives the copy its own options list. SetFlashSize changes what Is32MRepeater
 * reports, and the flash size also takes part in equality. For ASTROMVOEntry, equality weighs the
 * flash code and the number of options, but not the option tags or the version's leading letter.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace EntityModel.Tests
{
    public class MVOEntryTests
    {
        static PCRMVOEntry Repeater()
        {
            return new PCRMVOEntry
            {
                Productfamily = ProductFamily.MatrixRepeater, ModelNumber = "M1", TanapaNumber = "T2", Version = new BLVersion("R02.10"),
                Region = RegionName.NA, Options = new List<HOption> { new HOption { OptionTag = "tagA" }, new HOption { OptionTag = "tagB" } }
            };
        }

        [Fact]
        public void RadioModelsAreDescribedClonedAndCompared()
        {
            PCRMVOEntry entry = Repeater();
            var copy = (PCRMVOEntry)entry.Clone();
            copy.Options.RemoveAt(0);

            Assert.Equal("M1_T2", entry.IDString);
            // The text is built as "[family]", then IDString, then "@" and the version, where
            // "R02.10" prints as "R02.10.00", then "#" and the region, then "+" and the tag of
            // each option in list order.
            Assert.Equal("[MatrixRepeater]M1_T2@R02.10.00#NA+tagA+tagB", entry.ToString());
            Assert.Equal(2, entry.Options.Count);
            Assert.False(MVOEntry.IsEqual(entry, copy));
            Assert.True(MVOEntry.IsEqual(entry, (MVOEntry)entry.Clone()));
            // With no TanapaNumber the ID is only the model number, and with no options nothing
            // follows the region.
            Assert.Equal("[MatrixRepeater]M1@R02.10.00#NA", new PCRMVOEntry { Productfamily = ProductFamily.MatrixRepeater, ModelNumber = "M1", Version = new BLVersion("R02.10"), Region = RegionName.NA }.ToString());
        }

        [Fact]
        public void FlashSizeChangesOnlyForRepeaters()
        {
            // The subscriber is of the plain Matrix family, so it is not a repeater.
            PCRMVOEntry repeater = Repeater(), subscriber = new PCRMVOEntry { Productfamily = ProductFamily.Matrix };

            // A new repeater counts as 32M before SetFlashSize is ever called.
            Assert.True(repeater.Is32MRepeater());
            repeater.SetFlashSize(MVOEntry.FlashSize_8M);
            subscriber.SetFlashSize(MVOEntry.FlashSize_8M);
            repeater.SetFlashSize(null);

            Assert.False(repeater.Is32MRepeater());
            Assert.True(subscriber.Is32MRepeater());
            // The new Repeater() differs only in flash size, so flash size takes part in IsEqual.
            Assert.False(MVOEntry.IsEqual(repeater, Repeater()));
        }

        [Fact]
        public void EqualityComparesFlashCodesVersionsAndCountsOfOptions()
        {
            var astro = new ASTROMVOEntry { ModelNumber = "H98", FlashCode = "FC1", Version = new BLVersion("R20.00"), Options = new List<HOption> { new HOption() } };
            var same = new ASTROMVOEntry { ModelNumber = "H98", FlashCode = "FC1", Version = new BLVersion("D20.00"), Options = new List<HOption> { new HOption { OptionTag = "other" } } };

            Assert.True(MVOEntry.IsEqual(astro, same));
            Assert.False(MVOEntry.IsEqual(astro, new ASTROMVOEntry { ModelNumber = "H98", FlashCode = "FC2", Version = new BLVersion("R20.00"), Options = new List<HOption> { new HOption() } }));
            // With no Options list the entry is unequal, so the presence and count of options
            // matter.
            Assert.False(MVOEntry.IsEqual(astro, new ASTROMVOEntry { ModelNumber = "H98", FlashCode = "FC1", Version = new BLVersion("R20.00") }));
            // This entry lacks the TanapaNumber and Region that Repeater() sets and has null
            // AppOptions; at least one of these makes the entries unequal.
            Assert.False(MVOEntry.IsEqual(Repeater(), new PCRMVOEntry { ModelNumber = "M1", Productfamily = ProductFamily.MatrixRepeater, Version = new BLVersion("R02.10"), Options = Repeater().Options, AppOptions = null }));
            // Comparing an ASTRO entry with a PCR entry throws NullReferenceException instead of
            // returning false.
            Assert.Throws<NullReferenceException>(() => MVOEntry.IsEqual(astro, Repeater()));
            Assert.Equal("H98", astro.IDString);
        }
    }
}
