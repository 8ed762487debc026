/*
 * Wraps the local SQLite history database. The constructor makes sure the Data folder and the
 * history_data table exist. Each query opens its own short-lived connection from the stored
 * connection string. GetHistoryData appends matching rows to the main form's list rather than
 * returning them.
 */
using System;
using System.Data.SQLite;
using System.IO;

namespace PerRadDoseManageSys
{
    /// <summary>
    /// 本地历史数据库 Data/history.db
    /// </summary>
    public class SQLHelper
    {
        private readonly string sConnection;

        public SQLHelper()
        {
            // BaseDirectory is the executable's folder, so the database sits beside the program
            // whatever the working directory.
            string sFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            // CreateDirectory does nothing when the folder already exists, so this can run on
            // every start.
            Directory.CreateDirectory(sFolder);
            sConnection = "Data Source=" + Path.Combine(sFolder, "history.db");
            using (SQLiteConnection conn = new SQLiteConnection(sConnection))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("CREATE TABLE IF NOT EXISTS history_data(time TEXT, sensor_type TEXT, value TEXT, unit TEXT, cps TEXT)", conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 查询时间段内的记录，填入 FormMain.frmMain.LstHistoryData
        /// </summary>
        public void GetHistoryData(string start, string stop)
        {
            using (SQLiteConnection conn = new SQLiteConnection(sConnection))
            {
                conn.Open();
                // Times are compared as text, so the range only holds when stored times and both
                // bounds share a sortable format such as yyyy-MM-dd HH:mm:ss.
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT time, sensor_type, value, unit, cps FROM history_data WHERE time >= @start AND time <= @stop ORDER BY time", conn))
                {
                    cmd.Parameters.AddWithValue("@start", start);
                    cmd.Parameters.AddWithValue("@stop", stop);
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Rows are added to whatever the list already holds; a caller wanting
                            // only this range must clear it first.
                            FormMain.frmMain.LstHistoryData.Add(new HistoryData
                            {
                                time = Convert.ToString(reader[0]),
                                sensor_type = Convert.ToString(reader[1]),
                                value = Convert.ToString(reader[2]),
                                unit = Convert.ToString(reader[3]),
                                cps = Convert.ToString(reader[4])
                            });
                        }
                    }
                }
            }
        }
    }
}
