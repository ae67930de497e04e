namespace Veltelio.Postprocessor.Controls.uicDialogs
{
public partial class uicGoToLineDlg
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
			this.components = new System.ComponentModel.Container();
			this.m_btnOk = new System.Windows.Forms.Button();
			this.m_btnCancel = new System.Windows.Forms.Button();
			this.m_tbxLineNumber = new System.Windows.Forms.TextBox();
			this.m_lblCaption = new System.Windows.Forms.Label();
			this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// m_btnOk
			// 
			this.m_btnOk.Location = new System.Drawing.Point(79, 55);
			this.m_btnOk.Name = "m_btnOk";
			this.m_btnOk.Size = new System.Drawing.Size(75, 23);
			this.m_btnOk.TabIndex = 0;
			this.m_btnOk.Text = Veltelio.Postprocessor.CommonResources.Properties.Strings.sOK;
			this.m_btnOk.UseVisualStyleBackColor = true;
			this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
			// 
			// m_btnCancel
			// 
			this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_btnCancel.Location = new System.Drawing.Point(161, 55);
			this.m_btnCancel.Name = "m_btnCancel";
			this.m_btnCancel.Size = new System.Drawing.Size(75, 23);
			this.m_btnCancel.TabIndex = 1;
			this.m_btnCancel.Text = Veltelio.Postprocessor.CommonResources.Properties.Strings.sCancel;
			this.m_btnCancel.UseVisualStyleBackColor = true;
			// 
			// m_tbxLineNumber
			// 
			this.m_tbxLineNumber.Location = new System.Drawing.Point(12, 29);
			this.m_tbxLineNumber.Name = "m_tbxLineNumber";
			this.m_tbxLineNumber.Size = new System.Drawing.Size(224, 20);
			this.m_tbxLineNumber.TabIndex = 2;
			this.m_tbxLineNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_tbxLineNumber_KeyPress);
			// 
			// m_lblCaption
			// 
			this.m_lblCaption.AutoSize = true;
			this.m_lblCaption.Location = new System.Drawing.Point(12, 9);
			this.m_lblCaption.Name = "m_lblCaption";
			this.m_lblCaption.Size = new System.Drawing.Size(0, 13);
			this.m_lblCaption.TabIndex = 3;
			// 
			// m_toolTip
			// 
			this.m_toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Error;
			this.m_toolTip.ToolTipTitle = Veltelio.Postprocessor.CommonResources.Properties.Strings.s71361002;
			// 
			// uicGoToLineDlg
			// 
			this.AcceptButton = this.m_btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.m_btnCancel;
			this.ClientSize = new System.Drawing.Size(248, 90);
			this.Controls.Add(this.m_lblCaption);
			this.Controls.Add(this.m_tbxLineNumber);
			this.Controls.Add(this.m_btnCancel);
			this.Controls.Add(this.m_btnOk);
			this.KeyPreview = true;
			this.Name = "uicGoToLineDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = Veltelio.Postprocessor.CommonResources.Properties.Strings.s71361003;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.ShowInTaskbar = false;
			this.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        #endregion

		private System.Windows.Forms.Button m_btnOk;
		private System.Windows.Forms.Button m_btnCancel;
		private System.Windows.Forms.TextBox m_tbxLineNumber;
		private System.Windows.Forms.Label m_lblCaption;
		private System.Windows.Forms.ToolTip m_toolTip;
}
}
