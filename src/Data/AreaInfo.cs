namespace Data
{
    /// <summary>
    /// EEPROM のエリア (アドレスとサイズ)
    /// </summary>
    public class AreaInfo
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AreaInfo(uint address, uint size)
        {
            this.Address = address;
            this.Size = size;
        }

        /// <summary>
        /// 先頭アドレス
        /// </summary>
        public uint Address { get; set; }

        /// <summary>
        /// サイズ (バイト)
        /// </summary>
        public uint Size { get; set; }
    }
}
