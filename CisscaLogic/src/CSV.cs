using System.Text;

namespace CisscaLogic
{
    public class CSV
    {
        /// <summary>
        /// Each row ends with "\n". A null cell stays empty, and only cells that contain a comma
        /// or a double quote are quoted, with the quotes doubled. Text is saved as Shift-JIS so
        /// that Japanese labels open correctly in spreadsheet tools expecting that encoding.
        /// </summary>
        public static void SaveCsv(string csvPath, Project project)
        {
            string[][] records = project.GenerateCsvRecords();
            var sb = new StringBuilder();
            for (var r = 0; r < records.Length; ++r)
            {
                var fields = records[r];
                for (var f = 0; f < fields.Length; ++f)
                {
                    if (f > 0)
                    {
                        sb.Append(",");
                    }
                    var cell = fields[f];
                    if (cell != null)
                    {
                        cell = cell.Replace("\"", "\"\"");
                        if (cell.IndexOf(",") >= 0 || cell.IndexOf("\"") >= 0)
                        {
                            cell = "\"" + cell + "\"";
                        }
                        sb.Append(cell);
                    }
                }
                sb.Append("\n");
            }
            Project.Platform.SaveString(csvPath, "Shift-JIS", sb.ToString());
        }
    }
}
