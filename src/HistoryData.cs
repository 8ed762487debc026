/*
 * Plain record of five string fields matching one local history row.
 */
namespace PerRadDoseManageSys
{
    /// <summary>
    /// 本地数据库中的一条历史记录
    /// </summary>
    public class HistoryData
    {
        public string time;
        public string sensor_type;
        public string value;
        public string unit;
        public string cps;
    }
}
