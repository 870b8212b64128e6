namespace Data
{
    /// <summary>
    /// エラー情報
    /// </summary>
    public class ErrorInfo
    {
        /// <summary>
        /// [1] 機器ID
        /// </summary>
        public string DeviceID { get; set; }

        /// <summary>
        /// [2] 積算測定回数
        /// </summary>
        public ulong NumOfAccumulationMeasurement { get; set; }

        /// <summary>
        /// [3] ユーザーカウンター
        /// </summary>
        public short UserCounter { get; set; }

        /// <summary>
        /// [4] 計測日時
        /// </summary>
        public System.DateTime MeasuredDateAndTime { get; set; }

        /// <summary>
        /// [5] b_total
        /// </summary>
        public ulong TotalOfBacteria { get; set; }

        /// <summary>
        /// [6] b_level
        /// </summary>
        public ushort BacteriaLeve { get; set; }

        /// <summary>
        /// [7] エラー情報
        /// </summary>
        public string ErrorInf { get; set; }

        /// <summary>
        /// [8] 性別
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// [9] 年齢
        /// </summary>
        public ushort? Age { get; set; }

        /// <summary>
        /// [10] 任意ＩＤ
        /// </summary>
        public ulong? ID { get; set; }
    }
}
