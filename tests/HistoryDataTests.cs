using PerRadDoseManageSys.Pages;
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PerRadDoseManageSys.Tests
{
    [Collection("ui")]
    public class HistoryDataTests
    {
        readonly FHistoryData page = Ui.Main.pageHistoryData;

        string Cell(int row, int column)
        {
            return Ui.Get(() => Convert.ToString(page.uiDataGridView_his.Rows[row].Cells[column].Value));
        }

        int Rows => Ui.Get(() => page.uiDataGridView_his.RowCount - 1);

        int Points(string[] series)
        {
            return Ui.Get(() => page.uiLineChart_his.Option.Series["<" + series[0] + ">"].Points.Count(p => !double.IsNaN(p.Value)));
        }

        void QueryDevice(int kind)
        {
            Ui.Do(() =>
            {
                page.uiComboBox_find_type.SelectedIndex = 1;
                page.uiComboBox_dev_data.SelectedIndex = kind;
            });
            Ui.Click(page.uiButton_find);
        }

        void ShowDeviceRecords(int kind)
        {
            using (Meter meter = Ui.Connect())
            {
                QueryDevice(kind);
                Assert.Equal(FormMain.sMainImportSucc[0], Ui.AnswerBox());
                Assert.Null(Ui.Get(() => Ui.Main.fpg));
            }
        }

        [Fact]
        public void DoseRateCurveOverSeveralFramesFillsTheGridAndTheCurve()
        {
            using (Meter meter = Ui.Connect())
            {
                QueryDevice(0);
                Assert.NotNull(Ui.Get(() => Ui.Main.fpg));
                Assert.Equal(FormMain.sMainImportSucc[0], Ui.AnswerBox());
                meter.WaitLine("cmd 14: 25 dose-rate records in 2 frames");
            }
            Assert.Null(Ui.Get(() => Ui.Main.fpg));
            Assert.Equal(25, Rows);
            Assert.Equal(new[] { "1", "2026-12-01 08:00:00", "001", "0.12", "μSv/h" }, Enumerable.Range(0, 5).Select(c => Cell(0, c)));
            Assert.Equal(new[] { "25", "2026-12-01 08:04:00", "025", "0.11" }, Enumerable.Range(0, 4).Select(c => Cell(24, c)));
            Assert.Equal(25, Points(FormMain.sHisDoseRateV));
        }

        [Fact]
        public void DoseCurveFillsTheGridAndTheCurve()
        {
            ShowDeviceRecords(1);
            Assert.Equal(4, Rows);
            Assert.Equal(new[] { "2026-12-01 11:00:00", "004", "16.02", "μSv" }, Enumerable.Range(1, 4).Select(c => Cell(3, c)));
            Assert.Equal(4, Points(FormMain.sHisDoseV));
        }

        [Fact]
        public void AlarmRecordsShowTheirKind()
        {
            ShowDeviceRecords(2);
            Assert.Equal(3, Rows);
            Assert.Equal(FormMain.sHisAlarmType[0], Ui.Get(() => page.uiDataGridView_his.Columns[2].HeaderText));
            Assert.Equal(new[] { FormMain.sHisAlarmDoseRate[0], FormMain.sHisAlarmDose[0], FormMain.sHisAlarmDoseRate[0] }, Enumerable.Range(0, 3).Select(r => Cell(r, 2)));
            Assert.Equal(new[] { "μSv/h", "μSv", "μSv/h" }, Enumerable.Range(0, 3).Select(r => Cell(r, 4)));
            Assert.Equal("15.9", Cell(1, 3));
        }

        [Fact]
        public void ADeviceWithoutRecordsSaysSoAndClosesTheProgressWindow()
        {
            string records = Path.GetTempFileName();
            File.WriteAllText(records, "total,0\n");
            using (Meter meter = Ui.Connect(records))
            {
                QueryDevice(0);
                Ui.WaitStatus(FormMain.sMainHistoryNoData[0]);
                Assert.Null(Ui.Get(() => Ui.Main.fpg));
            }
            File.Delete(records);
        }

        void QueryLocal(DateTime start, int hoursIndex)
        {
            Ui.Do(() =>
            {
                page.uiComboBox_find_type.SelectedIndex = 0;
                page.uiDatetimePicker_start.Value = start;
                page.uiComboBox_time.SelectedIndex = hoursIndex;
            });
            Ui.Click(page.uiButton_find);
        }

        [Fact]
        public void LocalDataOfTheSpanFillsTheGridAndTheTimeCurve()
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "history.db")))
            {
                conn.Open();
                new SQLiteCommand("DELETE FROM history_data", conn).ExecuteNonQuery();
                foreach (string time in new[] { "2026-11-30 10:00:00", "2026-11-30 10:00:10", "2026-11-30 10:05:00", "2026-11-30 12:00:01" })
                {
                    SQLiteCommand insert = new SQLiteCommand("INSERT INTO history_data VALUES (@time, '7', '0.25', 'μSv/h', '12')", conn);
                    insert.Parameters.AddWithValue("@time", time);
                    insert.ExecuteNonQuery();
                }
            }
            QueryLocal(new DateTime(2026, 11, 30, 10, 0, 0), 1);
            Assert.Equal(FormMain.sMainImportSucc[0], Ui.AnswerBox());
            Assert.Equal(3, Rows);
            Assert.Equal(new[] { "3", "2026-11-30 10:05:00", "007", "0.25", "μSv/h", "12" }, Enumerable.Range(0, 6).Select(c => Cell(2, c)));
            Assert.Equal(3, Points(FormMain.sHisDoseRateV));

            QueryLocal(new DateTime(2026, 11, 30, 8, 0, 0), 0);
            Assert.Equal(FormMain.sMainHistoryNoData[0], Ui.AnswerBox());
            Ui.WaitFor(() => Ui.Main.fpg == null, "progress window to close");
        }

        [Fact]
        public void ExportingAnEmptyGridOnlyShowsAMessage()
        {
            Ui.Do(() => page.uiDataGridView_his.Rows.Clear());
            Ui.Click(page.uiButton_export);
            Assert.Equal(FormMain.sMainPleConDev[0], Ui.AnswerBox());
        }

        [Fact]
        public void DeviceTablesExportedToCsvImportAgainAsTheirKind()
        {
            foreach (var (kind, rows, dataType) in new[] { (0, 25, 2), (1, 4, 3), (2, 3, 4) })
            {
                ShowDeviceRecords(kind);
                string[] before = Enumerable.Range(0, rows).Select(r => string.Join(",", Enumerable.Range(0, 5).Select(c => Cell(r, c)))).ToArray();
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
                Ui.Click(page.uiButton_export);
                Ui.AnswerFileDialog(file);
                Assert.Equal(FormMain.sMainExortSucc[0], Ui.AnswerBox());
                Assert.Equal(rows + 1, File.ReadAllLines(file).Length);

                Ui.Do(() => page.uiDataGridView_his.Rows.Clear());
                Ui.Click(page.uiButton_import);
                Ui.AnswerFileDialog(file);
                Assert.Equal(FormMain.sMainImportSucc[0], Ui.AnswerBox());
                Assert.Equal(dataType, Ui.Get(() => page.iDataType));
                Assert.Equal(before, Enumerable.Range(0, rows).Select(r => string.Join(",", Enumerable.Range(0, 5).Select(c => Cell(r, c)))));
                File.Delete(file);
            }
        }
    }
}
