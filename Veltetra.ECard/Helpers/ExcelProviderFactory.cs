/*
 * Holds the process-wide IExcel provider set by InitExcelFactory; while none is set, each Instance
 * access returns a new ExcelHelper.
 */
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Helpers
{
    public class ExcelProviderFactory
    {
        /// <summary>
        /// 工厂类实例
        /// </summary>
        private static IExcel _excel;
        public static void InitExcelFactory(IExcel excel)
        {
            _excel = excel;
        }
        /// <summary>
        /// 得到数据处理提供者对象
        /// </summary>
        /// <returns></returns>
        public static IExcel Instance
        {
            get { return _excel ?? new ExcelHelper(); }
        }
    }
}
