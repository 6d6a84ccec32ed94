/*
 * Column data kinds, implicitly numbered from Varchar (0) to DataTime (5).
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum DBFieldType
    {
        Varchar,
        Bit,
        Int,
        Numeric,
        Binary,
        DataTime
    }
}
