/*
 * Contract for exporting a DataTable with header text into a MemoryStream and for importing a
 * DataTable from a named file. The int-keyed column value lists are optional.
 */
using System.Collections.Generic;
using System.Data;
using System.Collections;
using Veltetra.ECard.Helpers;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HPSF;
using NPOI.SS.Util;

namespace Veltetra.ECard.Helpers
{
    public interface IExcel
    {
        MemoryStream ExportDT(DataTable dtSource, string strHeaderText, Dictionary<int, IEnumerable<string>> validationColumn = null);
        DataTable Import(string strFileName);
    }
}
