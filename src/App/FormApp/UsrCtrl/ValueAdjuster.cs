/*
 * Shows a decimal in a captioned text box and tints the box while the user's entry differs from
 * the last value set in code. Setting Value, DegitNums or InitExp stores the new state and
 * rewrites the box through showValue, which formats m_Value with "F" or "E" and DegitNums digits
 * in the current culture. Each text change calls updateColor, which uses isChanged to compare the
 * box text with that same formatted string. Value reads the typed number only when the text was
 * edited. ValueMin and ValueMax are read only by ErrorMessage, so Value can return a number
 * outside them.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace App.FormApp.UsrCtrl
{
    /// <summary>
    /// 調整値の入力（見出しと数値の入力欄）
    /// </summary>
    public class ValueAdjuster : UserControl
    {
        /// <summary>
        /// 見出し
        /// </summary>
        private GroupBox groupBox_Group;

        /// <summary>
        /// 入力欄
        /// </summary>
        private TextBox textBox_Value;

        /// <summary>
        /// 最後に設定された値
        /// </summary>
        private decimal m_Value = 0;

        /// <summary>
        /// 小数点以下の桁数
        /// </summary>
        private int m_DegitNums = 0;

        /// <summary>
        /// 指数形式で表示するかどうか
        /// </summary>
        private bool m_InitExp = false;

        /// <summary>
        /// 最小値（nullは制限なし）
        /// </summary>
        private decimal? m_ValueMin = null;

        /// <summary>
        /// 最大値（nullは制限なし）
        /// </summary>
        private decimal? m_ValueMax = null;

        /// <summary>
        /// 値を変更した時の入力欄の色
        /// </summary>
        private Color m_ValueChangedColor = Color.FromArgb(255, 192, 192);


        #region プロパティ

        /// <summary>
        /// 見出し
        /// </summary>
        public string GroupName
        {
            // The caption is the group box's frame title, so a later GroupName overwrites any text
            // set in the designer.
            get { return this.groupBox_Group.Text; }
            set { this.groupBox_Group.Text = value; }
        }

        /// <summary>
        /// 小数点以下の桁数（指数形式では仮数部の桁数）
        /// </summary>
        public int DegitNums
        {
            get { return this.m_DegitNums; }
            set
            {
                // Rewriting the box discards any typed entry; for example, Value 1.25 with
                // DegitNums 3 shows "1.250" in a culture that uses a point.
                this.m_DegitNums = value;
                this.showValue();
            }
        }

        /// <summary>
        /// 指数形式で表示するかどうか
        /// </summary>
        public bool InitExp
        {
            get { return this.m_InitExp; }
            set
            {
                // With InitExp true and DegitNums 6, 1.25 shows as "1.250000E+000", since the "E"
                // format always writes at least three exponent digits.
                this.m_InitExp = value;
                this.showValue();
            }
        }

        /// <summary>
        /// 値（取得は入力欄の値、入力欄が数値でなければ最後に設定された値）
        /// </summary>
        public decimal Value
        {
            get
            {
                decimal entry;
                // An untouched entry gives back the value as set, not its rounded display.
                if (this.isChanged() && this.tryParse(out entry))
                {
                    // An edited entry that parses is returned exactly as typed, with no rounding
                    // to DegitNums and no check against ValueMin or ValueMax.
                    return entry;
                }
                // Used when the box is untouched or holds text such as "abc" that does not parse.
                return this.m_Value;
            }
            set
            {
                // Storing a value rewrites the box, so a pending typed entry is lost and the
                // colour goes back to the window colour.
                this.m_Value = value;
                this.showValue();
            }
        }

        /// <summary>
        /// 最小値（nullは制限なし）
        /// </summary>
        public decimal? ValueMin
        {
            get { return this.m_ValueMin; }
            // Changing a bound does not recheck or recolour the entry; only ErrorMessage reads it.
            set { this.m_ValueMin = value; }
        }

        /// <summary>
        /// 最大値（nullは制限なし）
        /// </summary>
        public decimal? ValueMax
        {
            get { return this.m_ValueMax; }
            set { this.m_ValueMax = value; }
        }

        /// <summary>
        /// 値を変更した時の入力欄の色
        /// </summary>
        public Color ValueChangedColor
        {
            get { return this.m_ValueChangedColor; }
            set
            {
                this.m_ValueChangedColor = value;
                // Recolours now, so an entry that is already edited takes the new colour at once.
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
                decimal entry;
                // Parses the box whether it was edited or not; an empty or blank box fails because
                // Trim leaves "".
                if (!this.tryParse(out entry))
                {
                    return "Not a number";
                }
                // The bounds are inclusive: with ValueMin 0, an entry of 0 passes and -0.1 gives
                // "Less than 0".
                if ((this.m_ValueMin != null) && (entry < this.m_ValueMin.Value))
                {
                    return "Less than " + this.m_ValueMin.Value.ToString(CultureInfo.CurrentCulture);
                }
                if ((this.m_ValueMax != null) && (entry > this.m_ValueMax.Value))
                {
                    return "More than " + this.m_ValueMax.Value.ToString(CultureInfo.CurrentCulture);
                }
                // An empty string means the entry parses and lies within both bounds.
                return "";
            }
        }

        #endregion


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ValueAdjuster()
        {
            InitializeComponent();
            // m_Value 0 with 0 digits shows "0", so the box starts in the window colour.
            this.showValue();
        }


        /// <summary>
        /// 画面の部品の作成
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Group = new GroupBox();
            this.textBox_Value = new TextBox();
            this.groupBox_Group.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Group
            // 
            this.groupBox_Group.Controls.Add(this.textBox_Value);
            this.groupBox_Group.Dock = DockStyle.Fill;
            this.groupBox_Group.Name = "groupBox_Group";
            this.groupBox_Group.Padding = new Padding(12, 6, 12, 6);
            this.groupBox_Group.TabIndex = 0;
            this.groupBox_Group.TabStop = false;
            // 
            // textBox_Value
            // 
            this.textBox_Value.Dock = DockStyle.Top;
            this.textBox_Value.Name = "textBox_Value";
            this.textBox_Value.TabIndex = 0;
            this.textBox_Value.TextAlign = HorizontalAlignment.Right;
            this.textBox_Value.TextChanged += new System.EventHandler(this.textBox_Value_TextChanged);
            // 
            // ValueAdjuster
            // 
            this.Controls.Add(this.groupBox_Group);
            this.Name = "ValueAdjuster";
            this.Size = new Size(250, 60);
            this.groupBox_Group.ResumeLayout(false);
            this.groupBox_Group.PerformLayout();
            this.ResumeLayout(false);
        }


        /// <summary>
        /// 入力欄の変更
        /// </summary>
        private void textBox_Value_TextChanged(object sender, System.EventArgs e)
        {
            // This runs for typed text and for text set in code; the latter is what showValue
            // produces.
            this.updateColor();
        }


        /// <summary>
        /// 最後に設定された値の表示文字列（例: 1.250000 / 1.250000E-004）
        /// </summary>
        private string formatValue()
        {
            // Builds a standard format string such as "F2" or "E6".
            string format = (this.m_InitExp ? "E" : "F") + this.m_DegitNums.ToString();
            return this.m_Value.ToString(format, CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// 最後に設定された値を入力欄に表示
        /// </summary>
        private void showValue()
        {
            this.textBox_Value.Text = this.formatValue();
            this.updateColor();
        }


        /// <summary>
        /// 入力欄が最後に設定された値の表示から変わっているかどうか
        /// </summary>
        private bool isChanged()
        {
            // Compares strings, not numbers: typing "1.5" while the display is "1.50" counts as
            // changed even though the values are equal.
            return this.textBox_Value.Text != this.formatValue();
        }


        /// <summary>
        /// 入力欄の数値を読む
        /// </summary>
        private bool tryParse(out decimal entry)
        {
            // NumberStyles.Float accepts a sign, a decimal point and an exponent but no group
            // separators, so "1,000" fails in a culture that uses a comma to group digits.
            return decimal.TryParse(this.textBox_Value.Text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out entry);
        }


        /// <summary>
        /// 入力欄の色の更新
        /// </summary>
        private void updateColor()
        {
            // An unedited box uses SystemColors.Window, the normal text box background.
            this.textBox_Value.BackColor = this.isChanged() ? this.m_ValueChangedColor : SystemColors.Window;
        }
    }
}
