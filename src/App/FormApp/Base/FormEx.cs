using System.Windows.Forms;

namespace App.FormApp.Base
{
    /// <summary>
    /// 画面の基底クラス
    /// </summary>
    public class FormEx : Form
    {
        /// <summary>
        /// F10キーでメニューを選択できるかどうか
        /// </summary>
        private bool m_IsEnableF10 = true;


        /// <summary>
        /// F10キーでメニューを選択できるかどうか（falseのときF10はメニューへ行かない）
        /// </summary>
        public bool IsEnableF10
        {
            get { return this.m_IsEnableF10; }
            set { this.m_IsEnableF10 = value; }
        }


        /// <summary>
        /// コマンドキーの処理
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F10 arrives as WM_SYSKEYDOWN; eating it here keeps it from reaching the menu.
            if ((!this.m_IsEnableF10) && (keyData == Keys.F10))
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
