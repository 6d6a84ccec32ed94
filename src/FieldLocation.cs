/*
 * Column kinds a field can sit in, numbered implicitly from CommonColumn (0) to
 * ConfigurationColumn (8).
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
	public enum FieldLocation
    {
        CommonColumn,
        XMLColumn,
        MVOColumn,
        MapColumn,
        PrepandColumn,
		RadioColumn,
        APXRadioSystemColumn,
        APXDataProfileColumn,
        ConfigurationColumn,
    }
}
