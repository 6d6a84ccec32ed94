/*
 * Empty class whose only member is a parameterless constructor; it carries no data.
 */
namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.RetoreHisJob
{
    public class ProductionOrders_OfRestoreJob 
    {
        public ProductionOrders_OfRestoreJob()
        {

        }
    }
}
