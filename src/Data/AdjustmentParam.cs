namespace Data
{
    /// <summary>
    /// 調整パラメータ (機器の調整値 #0 ～ #15)
    /// </summary>
    public class AdjustmentParam
    {
        /// <summary>
        /// 調整値 #0
        /// </summary>
        public decimal IqDenatsuHenkanKeisuA3M { get; set; }

        /// <summary>
        /// 調整値 #1
        /// </summary>
        public decimal IqDenatsuHenkanKeisuB3M { get; set; }

        /// <summary>
        /// 調整値 #2
        /// </summary>
        public decimal IqDenatsuHenkanKeisuADoudenritsu { get; set; }

        /// <summary>
        /// 調整値 #3
        /// </summary>
        public decimal IqDenatsuHenkanKeisuBDoudenritsu { get; set; }

        /// <summary>
        /// 調整値 #4
        /// </summary>
        public decimal IsouOffsetA3M { get; set; }

        /// <summary>
        /// 調整値 #5
        /// </summary>
        public decimal IsouOffsetB3M { get; set; }

        /// <summary>
        /// 調整値 #6
        /// </summary>
        public decimal IsouOffsetADoudenritsu { get; set; }

        /// <summary>
        /// 調整値 #7
        /// </summary>
        public decimal IsouOffsetBDoudenritsu { get; set; }

        /// <summary>
        /// 調整値 #8
        /// </summary>
        public decimal SokuteijiMoterKyoukyuuDenatsu { get; set; }

        /// <summary>
        /// 調整値 #9
        /// </summary>
        public decimal FpgaDenatsuHenkankeisu { get; set; }

        /// <summary>
        /// 調整値 #10
        /// </summary>
        public decimal BlankHoseiKeisu1A3M { get; set; }

        /// <summary>
        /// 調整値 #11
        /// </summary>
        public decimal BlankHoseiKeisu1B3M { get; set; }

        /// <summary>
        /// 調整値 #12
        /// </summary>
        public decimal BlankHoseiKeisu1C3M { get; set; }

        /// <summary>
        /// 調整値 #13
        /// </summary>
        public decimal BlankHoseiKeisu1D3M { get; set; }

        /// <summary>
        /// 調整値 #14
        /// </summary>
        public decimal BlankHoseiKeisu1E3M { get; set; }

        /// <summary>
        /// 調整値 #15
        /// </summary>
        public decimal SanMHz_1shinpukuSeeteiKeisu { get; set; }
    }
}
