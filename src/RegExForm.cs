/*
 * A window for trying regular expressions: the text-change handler matches the pattern box against
 * the sample text and writes each match, or the error message, into the result box, while a user
 * close only hides the window.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TwiChaDash
{
    /// <summary>
    /// 正規表現のテスト用ウィンドウ
    /// </summary>
    public partial class RegExForm : Form
    {
        public RegExForm()
        {
            InitializeComponent();
        }

        //パターンかテスト文字列が変わったら一致を表示
        private void Pattern_TextChanged(object sender, EventArgs e)
        {
            // An empty pattern would match at every position, so the result is cleared instead.
            if (Pattern.Text == "")
            {
                ResultText.Text = "";
                return;
            }
            try
            {
                var sb = new StringBuilder();
                foreach (Match m in Regex.Matches(SampleText.Text, Pattern.Text))
                {
                    sb.Append(m.Value);
                    // Only group 1 is shown, after a tab: pattern a(b)c on sample xabc yields the
                    // line abc\t$1=b.
                    if (m.Groups.Count > 1) sb.Append("\t$1=" + m.Groups[1].Value);
                    sb.Append("\r\n");
                }
                ResultText.Text = sb.Length > 0 ? sb.ToString() : "一致なし";
            }
            catch (ArgumentException ex)
            {
                ResultText.Text = "エラー: " + ex.Message;
            }
        }

        //閉じても破棄せずに隠す
        private void RegExForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
