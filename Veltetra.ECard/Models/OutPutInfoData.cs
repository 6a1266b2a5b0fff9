/*
 * Declares two empty classes, ExceptionDataInfo and MachineInfo, with no members.
 */
namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 导出异常数据 
    /// </summary>
    public class ExceptionDataInfo
    {
        
    }

    public class MachineInfo
    {
        
    }
}
