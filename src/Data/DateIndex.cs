namespace Data
{
    /// <summary>
    /// 計測日時インデックス
    /// </summary>
    public class DateIndex
    {
        /// <summary>
        /// インデックス超過
        /// </summary>
        public bool? OverIndex { get; set; }

        /// <summary>
        /// 日時
        /// </summary>
        public System.DateTime? DateAndTime { get; set; }

        /// <summary>
        /// データ数
        /// </summary>
        public int? DataNums { get; set; }
    }
}
