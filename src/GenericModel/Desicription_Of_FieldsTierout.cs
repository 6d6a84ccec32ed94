/*
 * Describes whether a UI property's field is tiered out, and answers that question for one
 * property from either a list of descriptions or its XML form.
 */
using System;
using System.Linq;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel {   
    public class Desicription_Of_FieldsTierout
    {
        public String UIPropertyName { get; set; }
        public String BLRecSetName { get;set; }
        public String BLFieldName { get;set; }
        public Boolean TieredOut { get; set; }
    }


    public class Desicription_Of_FieldsTierout_Helper
    {
        public Boolean IsTieredOut(
            System.Collections.Generic.List<Desicription_Of_FieldsTierout> List_Desicription_Of_FieldsTierout, 
            String UIPropertyName,
            String BLRecSetName = null)
        {
            // A null BLRecSetName matches items in any record set. The query is enumerated by both
            // Count and First, so the list is scanned twice.
            var Match = List_Desicription_Of_FieldsTierout.Where(item => 
            {
                return item.UIPropertyName == UIPropertyName && (BLRecSetName == null || item.BLRecSetName == BLRecSetName);
            } );

            // Zero matches and several matches both throw, so the list needs exactly one entry per
            // property and set.
            if(Match.Count() != 1)
            {
                throw new CommonException("Failed when query Tieredout property of field.");
            }
            return Match.First().TieredOut;
        }

        public Boolean IsTieredOut(
            String string_Desicription_Of_FieldsTierout,
            String UIPropertyName,
            String BLRecSetName = null)
        {
            // If the XML does not yield this list type, the cast gives null and the overload above
            // then fails inside Where.
            var desicriptions = global::Pritatro.CommonCPS.CommonContract.Serializer.Deserialize_FromXMLString(
                    string_Desicription_Of_FieldsTierout, typeof(System.Collections.Generic.List<Desicription_Of_FieldsTierout>)) as
                System.Collections.Generic.List<Desicription_Of_FieldsTierout>;
            return IsTieredOut(
                desicriptions,
                UIPropertyName,
                BLRecSetName);

        }
    }

}
