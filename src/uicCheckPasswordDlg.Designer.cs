namespace Veltelio.Postprocessor.Controls.uicDialogs
{
public partial class uicCheckPasswordDlg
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
            this.components = new System.ComponentModel.Container();
            this.m_btn_cancel = new System.Windows.Forms.Button();
            this.m_btn_accept = new System.Windows.Forms.Button();
            this.m_error_provider = new System.Windows.Forms.ErrorProvider(this.components);
            this.m_tbx_password = new System.Windows.Forms.MaskedTextBox();
            this.m_lblDescription1 = new System.Windows.Forms.Label();
            this.m_lblDescription2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.m_error_provider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_btn_cancel
            // 
            this.m_btn_cancel.CausesValidation = false;
            this.m_btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btn_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.m_btn_cancel.Location = new System.Drawing.Point(281, 132);
            this.m_btn_cancel.Name = "m_btn_cancel";
            this.m_btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.m_btn_cancel.TabIndex = 3;
            this.m_btn_cancel.Text = "sCancel";
            this.m_btn_cancel.UseVisualStyleBackColor = true;
            // 
            // m_btn_accept
            // 
            this.m_btn_accept.CausesValidation = false;
            this.m_btn_accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.m_btn_accept.Location = new System.Drawing.Point(200, 132);
            this.m_btn_accept.Name = "m_btn_accept";
            this.m_btn_accept.Size = new System.Drawing.Size(75, 23);
            this.m_btn_accept.TabIndex = 2;
            this.m_btn_accept.Text = "sAccept";
            this.m_btn_accept.UseVisualStyleBackColor = true;
            this.m_btn_accept.Click += new System.EventHandler(this.m_btn_accept_Click);
            // 
            // m_error_provider
            // 
            this.m_error_provider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.m_error_provider.ContainerControl = this;
            // 
            // m_tbx_password
            // 
            this.m_tbx_password.Location = new System.Drawing.Point(12, 60);
            this.m_tbx_password.Name = "m_tbx_password";
            this.m_tbx_password.PasswordChar = '*';
            this.m_tbx_password.Size = new System.Drawing.Size(301, 20);
            this.m_tbx_password.TabIndex = 1;
            this.m_tbx_password.Enter += new System.EventHandler(this.m_tbx_password_Enter);
            // 
            // m_lblDescription1
            // 
            this.m_lblDescription1.AutoSize = true;
            this.m_lblDescription1.BackColor = System.Drawing.Color.Transparent;
            this.m_lblDescription1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.m_lblDescription1.Location = new System.Drawing.Point(9, 11);
            this.m_lblDescription1.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblDescription1.Name = "m_lblDescription1";
            this.m_lblDescription1.Size = new System.Drawing.Size(136, 13);
            this.m_lblDescription1.TabIndex = 4;
            this.m_lblDescription1.Text = "s71133238";
            this.m_lblDescription1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblDescription2
            // 
            this.m_lblDescription2.AutoSize = true;
            this.m_lblDescription2.BackColor = System.Drawing.Color.Transparent;
            this.m_lblDescription2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.m_lblDescription2.Location = new System.Drawing.Point(9, 33);
            this.m_lblDescription2.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblDescription2.Name = "m_lblDescription2";
            this.m_lblDescription2.Size = new System.Drawing.Size(196, 13);
            this.m_lblDescription2.TabIndex = 5;
            this.m_lblDescription2.Text = "sEnterPasswordEnableEditor";
            this.m_lblDescription2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.m_lblDescription2);
            this.panel1.Controls.Add(this.m_lblDescription1);
            this.panel1.Controls.Add(this.m_tbx_password);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(344, 102);
            this.panel1.TabIndex = 6;
            // 
            // uicCheckPasswordDlg
            // 
            this.AcceptButton = this.m_btn_accept;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.m_btn_cancel;
            this.ClientSize = new System.Drawing.Size(368, 167);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.m_btn_cancel);
            this.Controls.Add(this.m_btn_accept);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uicCheckPasswordDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "sEnterthePassword";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.uicCheckPasswordDlg_FormClosed);
            this.Activated += new System.EventHandler(this.uicCheckPasswordDlg_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.m_error_provider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button m_btn_cancel;
        private System.Windows.Forms.Button m_btn_accept;
        private System.Windows.Forms.ErrorProvider m_error_provider;
        private System.Windows.Forms.MaskedTextBox m_tbx_password;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label m_lblDescription2;
        private System.Windows.Forms.Label m_lblDescription1;
}
}
