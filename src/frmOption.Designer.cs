namespace TestDataMaker
{
    partial class frmOption
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージおよびアンマネージ リソースを破棄する場合は、true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestDataMaker.frmOption));
            this.label1 = new System.Windows.Forms.Label();
            this.cboCulture = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTextEncode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numSeqOrigin = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numSeqOrigin)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cboCulture
            // 
            this.cboCulture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCulture.FormattingEnabled = true;
            this.cboCulture.Items.AddRange(new object[] {
            resources.GetString("cboCulture.Items"),
            resources.GetString("cboCulture.Items1")});
            resources.ApplyResources(this.cboCulture, "cboCulture");
            this.cboCulture.Name = "cboCulture";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cboTextEncode
            // 
            this.cboTextEncode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTextEncode.FormattingEnabled = true;
            this.cboTextEncode.Items.AddRange(new object[] {
            resources.GetString("cboTextEncode.Items"),
            resources.GetString("cboTextEncode.Items1"),
            resources.GetString("cboTextEncode.Items2"),
            resources.GetString("cboTextEncode.Items3")});
            resources.ApplyResources(this.cboTextEncode, "cboTextEncode");
            this.cboTextEncode.Name = "cboTextEncode";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // numSeqOrigin
            // 
            resources.ApplyResources(this.numSeqOrigin, "numSeqOrigin");
            this.numSeqOrigin.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numSeqOrigin.Name = "numSeqOrigin";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmOption
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.numSeqOrigin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboTextEncode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboCulture);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSeqOrigin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboCulture;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboTextEncode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numSeqOrigin;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
