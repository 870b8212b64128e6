namespace Data
{
    /// <summary>
    /// 工場管理情報
    /// </summary>
    public class FactoryManagedInfo
    {
        /// <summary>
        /// 機器ID
        /// </summary>
        public string DeviceID { get; set; }
    }
}
