using System;
using System.IO;

namespace CustomCodeSamples
{
    public class Export
    {
        /// <summary>
        /// SampleExport Method
        /// </summary>
        /// <param name="ExportFilePath">A string value containing the absolute file used for the FileExportWithCode() method.
        /// The ".txt" extension is appended to this path.</param>
        /// <param name="FieldValues">A string array of selected field values.
        /// </param>
        /// <returns>An empty string on success, otherwise the error message.</returns>
        public string SampleExport(string ExportFilePath, string[] FieldValues)
        {
            try
            {
                //...do something like open a text file and append the values of the custom code methods parameters
                string strValue = "Custom Export Sample\n";

                // A null FieldValues array throws here and the catch returns its message instead.
                foreach (string s in FieldValues)
                {
                    // Values are joined with no separator and no trailing newline after the last
                    // one.
                    strValue += s;
                }
                // Creates the file when absent, otherwise appends, so repeated calls stack blocks.
                File.AppendAllText(ExportFilePath + ".txt", strValue);
                return String.Empty;
            }
            catch (Exception ex)
            {
                // Any failure is reported by message text, never thrown to the caller.
                return ex.Message;
            }
        }
    }
}
