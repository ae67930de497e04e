namespace Veltelio.Postprocessor.Controls.uicDialogs
{
public partial class uicEulerConventionDlg
{
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.labelAngle = new System.Windows.Forms.Label();
            this.comboAngle = new System.Windows.Forms.ComboBox();
            this.labelConvention = new System.Windows.Forms.Label();
            this.comboConvention = new System.Windows.Forms.ComboBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAngle
            // 
            this.labelAngle.AutoSize = true;
            this.labelAngle.BackColor = System.Drawing.Color.Transparent;
            this.labelAngle.Location = new System.Drawing.Point(6, 18);
            this.labelAngle.Name = "labelAngle";
            this.labelAngle.Size = new System.Drawing.Size(38, 14);
            this.labelAngle.TabIndex = 0;
            this.labelAngle.Text = "sAngle";
            this.labelAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboAngle
            // 
            this.comboAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAngle.FormattingEnabled = true;
            this.comboAngle.Items.AddRange(new object[] {
            "A",
            "B",
            "C"});
            this.comboAngle.Location = new System.Drawing.Point(60, 15);
            this.comboAngle.Name = "comboAngle";
            this.comboAngle.Size = new System.Drawing.Size(45, 22);
            this.comboAngle.TabIndex = 1;
            // 
            // labelConvention
            // 
            this.labelConvention.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelConvention.AutoSize = true;
            this.labelConvention.BackColor = System.Drawing.Color.Transparent;
            this.labelConvention.Location = new System.Drawing.Point(135, 18);
            this.labelConvention.Name = "labelConvention";
            this.labelConvention.Size = new System.Drawing.Size(69, 14);
            this.labelConvention.TabIndex = 2;
            this.labelConvention.Text = "sConvention";
            this.labelConvention.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboConvention
            // 
            this.comboConvention.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboConvention.FormattingEnabled = true;
            this.comboConvention.Location = new System.Drawing.Point(241, 15);
            this.comboConvention.Name = "comboConvention";
            this.comboConvention.Size = new System.Drawing.Size(204, 22);
            this.comboConvention.TabIndex = 3;
            // 
            // btnAccept
            // 
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAccept.Location = new System.Drawing.Point(160, 65);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 4;
            this.btnAccept.Text = "sAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(240, 65);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "sCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.labelAngle);
            this.groupBox1.Controls.Add(this.comboAngle);
            this.groupBox1.Controls.Add(this.labelConvention);
            this.groupBox1.Controls.Add(this.comboConvention);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(451, 47);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // uicEulerConventionDlg
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(475, 99);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uicEulerConventionDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "s71133039";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelAngle;
        private System.Windows.Forms.ComboBox comboAngle;
        private System.Windows.Forms.Label labelConvention;
        private System.Windows.Forms.ComboBox comboConvention;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
}
}
