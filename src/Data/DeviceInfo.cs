namespace Data
{
    /// <summary>
    /// 機器情報
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// 機器ID
        /// </summary>
        public string DeviceID { get; set; }

        /// <summary>
        /// 測定データ数
        /// </summary>
        public ulong? TotalInspectionNum { get; set; }

        /// <summary>
        /// 累積測定回数
        /// </summary>
        public ulong? AccumlatedInspectionNums { get; set; }

        /// <summary>
        /// H8 ソフトバージョン
        /// </summary>
        public string VersionInfo_H8 { get; set; }

        /// <summary>
        /// USB ソフトバージョン
        /// </summary>
        public string VersionInfo_USB { get; set; }

        /// <summary>
        /// FPGA バージョン
        /// </summary>
        public string VersionInfo_FPGA { get; set; }
    }
}
