namespace Data
{
    /// <summary>
    /// データ エリア種別
    /// </summary>
    public enum DataAreaType
    {
        /// <summary>
        /// 計測データ
        /// </summary>
        Measurement,

        /// <summary>
        /// エラー情報
        /// </summary>
        Error,

        /// <summary>
        /// 設計・サービス
        /// </summary>
        Service,

        /// <summary>
        /// Analysis
        /// </summary>
        Analysis,

        /// <summary>
        /// Non
        /// </summary>
        Non
    }
}
