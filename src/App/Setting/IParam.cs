namespace App.Setting
{
    /// <summary>
    /// パラメーターIF
    /// </summary>
    public interface IParam
    {
        /// <summary>
        /// データ有効か
        /// </summary>
        /// <param name="useDefault">Defaultデータで正常となるか</param>
        /// <returns></returns>
        bool IsValid(bool useDefault);

        /// <summary>
        /// データ有効か
        /// </summary>
        /// <returns></returns>
        bool IsValid();

        /// <summary>
        /// DB読み込み
        /// </summary>
        void LoadDB();

        /// <summary>
        /// DB保存
        /// </summary>
        void SaveDB();

        /// <summary>
        /// リセット（全データ）
        /// </summary>
        void Reset();
    }

    /// <summary>
    /// パラメーターUser interfaceとしてのIF
    /// </summary>
    public interface IUIBinding
    {
        /// <summary>
        /// UI更新
        /// </summary>
        void UpdateUI();

        /// <summary>
        /// パラメーター変更
        /// </summary>
        void SetParam();

        /// <summary>
        /// Default値に リセット
        /// </summary>
        void SetDefault();

        /// <summary>
        /// 保存
        /// </summary>
        void Save();

        /// <summary>
        /// 破棄操作
        /// </summary>
        void Release();
    }
}
