/*
 * TemplateFieldType copies SetFieldType's numbering; TemplateFiterFlag holds four single-bit
 * filters that can be combined, e.g. 0x01 | 0x04 = 5.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum TemplateFieldType
    {
        Comment = 0,
        Name    = 1,
    }
    [Flags]
    public enum TemplateFiterFlag
    {
        zeroFilter = 0x01,
        singleFilter = 0x02,
        multipleFilter = 0x04,
        allFilter = 0x08,
    }
}
