/*
 * Job summary view type for batch operations that adds nothing to JobSummaryViewEntity.
 */
using System.Data.SqlClient;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public class BatchOpJobViewSummary : JobSummaryViewEntity 
    {
    }
}
