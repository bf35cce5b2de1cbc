/*
 * Two enums name the modules and tooltip keys under which texts are stored in the language file.
 */
namespace Inspect_Model
{
    /// <summary>
    /// 语言文件中的模块名
    /// </summary>
    public enum enumModuleName
    {
        ProbeOperate,
        FormMeasure
    }

    /// <summary>
    /// 语言文件中的提示信息键
    /// </summary>
    public enum enumToopTipKey
    {
        /// <summary>
        /// Members take implicit values from 0 in order, so inserting a member shifts the number of
        /// every later one; the numbered suffixes skip values such as 03 and 04.
        /// </summary>
        ProbeAssemble_FailFindPartName,
        ProbeAssemble_IncompleteAssembly,
        ProbeAssemble_NameIsExists,
        ProbeAssemble_tips,
        ProbeOperate_FormDefineProbeNeedle_AddToolTip01,
        ProbeOperate_FormDefineProbeNeedle_AddToolTip02,
        ProbeOperate_FormDefineProbeNeedle_AddToolTip05,
        ProbeOperate_FormDefineProbeNeedle_AddToolTip06,
        ProbeOperate_FormDefineProbeNeedle_AddToolTip07,
        ProbeOperate_ToolTip_Info_325,
        ProbeOperate_ToolTip_Info_326,
        ProbeOperate_ToolTip_Info_327,
        ProbeOperate_ToolTip_Info_328,
        ProbeOperate_ToolTip_Info_329,
        ProbeOperate_ToolTip_Info_330,
        ProbeOperate_ToolTip_Info_331
    }
}
