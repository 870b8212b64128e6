namespace Data
{
    /// <summary>
    /// EEPROM のエリア一覧
    /// </summary>
    public class EepromArea
    {
        /// <summary>
        /// 計測データ
        /// </summary>
        public AreaInfo MeasuredData { get; set; }

        /// <summary>
        /// エラーデータ
        /// </summary>
        public AreaInfo ErrorData { get; set; }

        /// <summary>
        /// 解析データ
        /// </summary>
        public AreaInfo AnalysisData { get; set; }

        /// <summary>
        /// 管理データ
        /// </summary>
        public AreaInfo ManagedData { get; set; }

        /// <summary>
        /// 設定データ
        /// </summary>
        public AreaInfo SettingData { get; set; }

        /// <summary>
        /// サービスデータ
        /// </summary>
        public AreaInfo ServiceData { get; set; }

        /// <summary>
        /// 工場データ
        /// </summary>
        public AreaInfo FactoryData { get; set; }

        /// <summary>
        /// 全データ
        /// </summary>
        public AreaInfo AllData { get; set; }
    }
}
