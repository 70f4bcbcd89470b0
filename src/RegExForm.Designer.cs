namespace TwiChaDash
{
    partial class RegExForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.Pattern = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SampleText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ResultText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Text = "正規表現";
            // 
            // Pattern
            // 
            this.Pattern.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Pattern.Location = new System.Drawing.Point(12, 32);
            this.Pattern.Name = "Pattern";
            this.Pattern.Size = new System.Drawing.Size(460, 23);
            this.Pattern.TextChanged += new System.EventHandler(this.Pattern_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 64);
            this.label2.Text = "テスト文字列";
            // 
            // SampleText
            // 
            this.SampleText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SampleText.Location = new System.Drawing.Point(12, 84);
            this.SampleText.Multiline = true;
            this.SampleText.Name = "SampleText";
            this.SampleText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SampleText.Size = new System.Drawing.Size(460, 100);
            this.SampleText.TextChanged += new System.EventHandler(this.Pattern_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 194);
            this.label3.Text = "結果";
            // 
            // ResultText
            // 
            this.ResultText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ResultText.Location = new System.Drawing.Point(12, 214);
            this.ResultText.Multiline = true;
            this.ResultText.Name = "ResultText";
            this.ResultText.ReadOnly = true;
            this.ResultText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ResultText.Size = new System.Drawing.Size(460, 140);
            // 
            // RegExForm
            // 
            this.ClientSize = new System.Drawing.Size(484, 366);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Pattern);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SampleText);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ResultText);
            this.Name = "RegExForm";
            this.Text = "正規表現チェック";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegExForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox Pattern;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox SampleText;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox ResultText;
    }
}
