/*
 * A text box for whole numbers that remembers the value last assigned through Value. Its
 * background turns to ValueChangedColor whenever the text differs from that value's formatted
 * form. Reading Value parses the trimmed text and falls back to the remembered value. ErrorMessage
 * reports a parse failure or a breach of the optional limits. The limits are only checked there,
 * and nothing clamps or blocks the input.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BacteriaCounter.App.FormApp.UsrCtrl
{
    /// <summary>
    /// 整数の入力欄
    /// </summary>
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// 最後に設定された値
        /// </summary>
        private long m_Value = 0;

        /// <summary>
        /// 最小値（nullは制限なし）
        /// </summary>
        private long? m_ValueMin = null;

        /// <summary>
        /// 最大値（nullは制限なし）
        /// </summary>
        private long? m_ValueMax = null;

        /// <summary>
        /// 値を変更した時の色
        /// </summary>
        private Color m_ValueChangedColor = Color.FromArgb(255, 192, 192);


        #region プロパティ

        /// <summary>
        /// 値（取得は入力された値、整数でなければ最後に設定された値）
        /// </summary>
        public long Value
        {
            get
            {
                long entry;
                // For example, with 5 last assigned and the text "abc", Value returns 5.
                if (this.tryParse(out entry))
                {
                    return entry;
                }
                return this.m_Value;
            }
            set
            {
                // Stored before Text is set, because setting Text fires OnTextChanged, and its
                // color check must compare against the new value.
                this.m_Value = value;
                this.Text = value.ToString(CultureInfo.CurrentCulture);
                // Also covers the case where the text already matched and no TextChanged was
                // raised.
                this.updateColor();
            }
        }

        /// <summary>
        /// 最小値（nullは制限なし）
        /// </summary>
        public long? ValueMin
        {
            get { return this.m_ValueMin; }
            set { this.m_ValueMin = value; }
        }

        /// <summary>
        /// 最大値（nullは制限なし）
        /// </summary>
        public long? ValueMax
        {
            get { return this.m_ValueMax; }
            set { this.m_ValueMax = value; }
        }

        /// <summary>
        /// 値を変更した時の色
        /// </summary>
        public Color ValueChangedColor
        {
            get { return this.m_ValueChangedColor; }
            set
            {
                this.m_ValueChangedColor = value;
                // Repaints at once if the box is currently showing the changed state.
                this.updateColor();
            }
        }

        /// <summary>
        /// 入力エラーの内容（エラーなしは""）
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                long entry;
                // A number too large for long also fails to parse and is reported here.
                if (!this.tryParse(out entry))
                {
                    return "Not a whole number";
                }
                // The checks run in order, so text that is not a number never reaches the range
                // checks.
                if ((this.m_ValueMin != null) && (entry < this.m_ValueMin.Value))
                {
                    return "Less than " + this.m_ValueMin.Value.ToString(CultureInfo.CurrentCulture);
                }
                if ((this.m_ValueMax != null) && (entry > this.m_ValueMax.Value))
                {
                    return "More than " + this.m_ValueMax.Value.ToString(CultureInfo.CurrentCulture);
                }
                return "";
            }
        }

        #endregion


        /// <summary>
        /// 入力の変更
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            // Runs on every edit, so the color follows what the user types.
            this.updateColor();
            base.OnTextChanged(e);
        }


        /// <summary>
        /// 入力された整数を読む
        /// </summary>
        private bool tryParse(out long entry)
        {
            // Parsing uses the current culture and allows a leading sign, but not thousands
            // separators or decimals.
            return long.TryParse(this.Text.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out entry);
        }


        /// <summary>
        /// 色の更新（最後に設定された値から変わっている間は ValueChangedColor）
        /// </summary>
        private void updateColor()
        {
            // Compares raw text, not parsed numbers. For example, with 12 assigned, the text " 12"
            // shows the changed color even though Value returns 12.
            this.BackColor = (this.Text != this.m_Value.ToString(CultureInfo.CurrentCulture)) ? this.m_ValueChangedColor : SystemColors.Window;
        }
    }
}
