/*
 * A TextBox that accepts only integer or decimal text, signed or unsigned, and reformats the value
 * when focus leaves. OnKeyPress tests each keystroke's resulting text against a pattern chosen by
 * NumberType. OnValidating parses the text as int or double by the same NumberType and rewrites it
 * through Format, holding focus if parsing fails.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace ZenveTia
{
    public class NumberTextBox : System.Windows.Forms.TextBox
    {
        public enum NumberTextBoxType
        {
            UnsignedInteger,    // 0 以上の整数のみの入力
            SignedInteger,  // 整数のみの入力
            UnsignedDecimal,    // 0以上の小数を含む数値の入力
            SignedDecimal,  // 小数を含む数値の入力
        }
        public NumberTextBox()
        {
            // Fifteen characters exceed the ten digits of int.MaxValue (2147483647), so integer
            // input can still fail later with an OverflowException.
            this.MaxLength = 15;
            this.NumberType = NumberTextBoxType.UnsignedInteger;
        }

        /// <summary>
        /// Goes inside a composite format item, so "N2" turns 1234.5 into "1,234.50" in an en-US
        /// culture. Null or empty skips reformatting.
        /// </summary>
        private string m_format;
        public string Format
        {
            get { return m_format; }
            set { m_format = value; }
        }

        private NumberTextBoxType m_numberType;
        public NumberTextBoxType NumberType
        {
            get { return m_numberType; }
            set { m_numberType = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            char key = e.KeyChar;
            // The candidate text puts the typed character in place of the selection, so typing "5"
            // over the selected "2" in "123" tests "153". Backspace (code 8) skips the check.
            bool isValidKey = false;

            // BackSpace は通す
            if (key != 8)
            {
                // キャレット位置に入力(選択範囲は置き換え)した後のテキスト
                string text = this.Text.Remove(this.SelectionStart, this.SelectionLength).Insert(this.SelectionStart, key.ToString());

                // 入力されるキーチェック
                switch (NumberType)
                {
                    case NumberTextBoxType.SignedDecimal:
                        // Each pattern also matches partial entries such as "", "-" or ".", so a
                        // number can be typed one character at a time.
                        isValidKey = (Regex.IsMatch(text, @"^[+-]?[0-9]*\.?[0-9]*$"));
                        break;
                    case NumberTextBoxType.SignedInteger:
                        isValidKey = (Regex.IsMatch(text, @"^[+-]?[0-9]*$"));
                        break;
                    case NumberTextBoxType.UnsignedDecimal:
                        isValidKey = (Regex.IsMatch(text, @"^[0-9]*\.?[0-9]*$"));
                        break;
                    case NumberTextBoxType.UnsignedInteger:
                        isValidKey = (Regex.IsMatch(text, @"^[0-9]*$"));
                        break;
                    default:
                        throw new NotSupportedException();
                }

                // 不正だったら処理を中止
                if (!isValidKey)
                {
                    // Marking the event handled keeps the character out of the box.
                    e.Handled = true;
                }
            }
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);

            // Format 未指定またはテキストが未入力の場合は何もしない
            if (string.IsNullOrEmpty(Format) || string.IsNullOrEmpty(Text))
            {
                return;
            }

            // フォーマットを適用
            try
            {
                // A NumberType outside the four cases matches nothing and leaves Text unchanged.
                switch (NumberType)
                {
                    case NumberTextBoxType.UnsignedInteger:
                    case NumberTextBoxType.SignedInteger:
                        int iTmp = int.Parse(Text);
                        Text = string.Format("{0:" + Format + "}", iTmp);
                        break;
                    case NumberTextBoxType.UnsignedDecimal:
                    case NumberTextBoxType.SignedDecimal:
                        double dTmp = double.Parse(Text);
                        Text = string.Format("{0:" + Format + "}", dTmp);
                        break;
                }
            }
            catch (Exception fe) when (fe is FormatException || fe is OverflowException)
            {
                // A lone "-" or "." from typing throws FormatException. Cancelling keeps the
                // selected text in the box for correction.
                MessageBox.Show(fe.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // フォーカスを戻す
                this.Focus();

                // 全選択状態にする
                this.SelectAll();

                // 不正なテキストのままフォーカスを移さない
                e.Cancel = true;
            }
        }
    }
}
