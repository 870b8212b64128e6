using System.Text;
using System.Windows.Forms;
using System.IO;

namespace App.Helpers
{
    /// <summary>
    /// Writes the header row and then every data row, joining cells with the delimiter and ending each
    /// line with CRLF. Values are written as is, with no quoting or escaping, so a cell that
    /// contains the delimiter or a line break will shift the columns.
    /// </summary>
    public class CsvHelper
    {
        #region "コンストラクタ"
        public CsvHelper() { }
        #endregion

        #region "publicメソッド"
        public static void SaveCsvFile(string path, DataGridView dgv)
        {
            SaveCsvFile(path, dgv, ",");
        }

        public static void SaveCsvFile(string path, DataGridView dgv, string delimiter)
        {
            // Overwrites any existing file. The UTF-8 encoding from GetEncoding writes a
            // byte-order mark at the start of the file.
            using (StreamWriter csvFile = new StreamWriter(path, false, System.Text.Encoding.GetEncoding("UTF-8")))
            {
                //ヘッダ情報を書き込む  
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    string str = "";
                    if (dgv.Columns[i].HeaderText != null)
                    {
                        str = dgv.Columns[i].HeaderText;
                    }

                    //カンマが必要か?
                    if (i < dgv.Columns.Count - 1)
                    {
                        str += delimiter;
                    }
                    csvFile.Write(str);
                }

                //改行  
                csvFile.Write("\r\n");

                //データ部を書き込む  
                for (int j = 0; j < dgv.Rows.Count; j++)
                {
                    // The grid's empty row for new entries holds no data.
                    if (dgv.Rows[j].IsNewRow)
                    {
                        continue;
                    }
                    for (int k = 0; k < dgv.Columns.Count; k++)
                    {
                        string str = "";
                        //null以外の場合のみ文字列を取得する  
                        if (dgv.Rows[j].Cells[k].Value != null)
                        {
                            str = dgv.Rows[j].Cells[k].Value.ToString();
                        }
                        //カンマが必要か?
                        if (k < dgv.Columns.Count - 1)
                        {
                            str += delimiter;
                        }

                        csvFile.Write(str);
                    }
                    //改行  
                    csvFile.Write("\r\n");
                }

            }
        }
        #endregion
    }

}
