/*
 * Reads Excel files into typed models and writes model lists back out as Excel, going through
 * whichever IExcel provider ExcelProviderFactory supplies. Any exception is logged and reported as
 * false instead of being thrown.
 */
using Newtonsoft.Json.Linq;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;


namespace Veltetra.ECard.Helpers
{
    public static class ExcelFileHelper
    {
        public static bool Import<TUser>(string filePath, out List<TUser> userModels) where TUser : new()
        {
            // Assigned first because an out parameter must be set on every path; it stays null if
            // the import throws.
            userModels = null;

            try
            {
                var errmsg=string.Empty;
                var dt=ExcelProviderFactory.Instance.Import(filePath);
                userModels=dt.ExcelFillModel<TUser>(ref errmsg);
                // A non-empty error text from the fill fails the import, even though userModels
                // may already hold rows.
                if (!string.IsNullOrWhiteSpace(errmsg))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);

                return false;
            }
        }

        
        public static bool ExportToValidateExcel<T>(string srcFilePath, string outFilePath, List<T> users)
        {
            try
            {
                string errmsg = string.Empty;
                var dt = ExcelHelperExtension.ConvertToDataTable(users);
                  
                var ms = ExcelProviderFactory.Instance.ExportDT(dt, null);

                // Any existing output file is removed before the exported bytes are written.
                if (File.Exists(outFilePath))
                {
                    File.Delete(outFilePath);
                }
                using (var fs = File.Create(outFilePath))
                {
                    var mBy = ms.ToArray();
                    fs.Write(mBy, 0, mBy.Length);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);

                return false;
            }
        }


        public static bool isNumeric(String message, out double result)
        {
            // Matches an optional leading minus, then digits, then at most one dot and more
            // digits: "-12.5" matches, while ".5" and "1e3" do not and leave result at -1. A match
            // is parsed with double.Parse under the current culture.
            Regex rex = new Regex(@"^[-]?\d+[.]?\d*$");
            result = -1;
            if (rex.IsMatch(message))
            {
                result = double.Parse(message);
                return true;
            }
            else
                return false;
        }
    }

}
