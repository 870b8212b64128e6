namespace App.FormApp
{
    /// <summary>
    /// パスワードの種類
    /// </summary>
    public enum PasswordType
    {
        /// <summary>
        /// サービスパスワード
        /// </summary>
        Service,

        /// <summary>
        /// 製造パスワード
        /// </summary>
        Manufacturing,

        /// <summary>
        ///設計パスワード
        /// </summary>
        Design,

        /// <summary>
        /// なし
        /// </summary>
        Non,
    }
}
