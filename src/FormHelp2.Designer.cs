namespace WindowsFormsApplication_TalraVio
{
    partial class FormHelp2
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
            this.bt_NfcV2 = new System.Windows.Forms.Button();
            this.bt_NfcV1 = new System.Windows.Forms.Button();
            this.bt_Cpr30 = new System.Windows.Forms.Button();
            this.bt_Cable = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bt_NfcV2
            // 
            this.bt_NfcV2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_NfcV2.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.bt_NfcV2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_NfcV2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.bt_NfcV2.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.nfc_v2_png;
            this.bt_NfcV2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt_NfcV2.Location = new System.Drawing.Point(16, 16);
            this.bt_NfcV2.Margin = new System.Windows.Forms.Padding(4);
            this.bt_NfcV2.Name = "bt_NfcV2";
            this.bt_NfcV2.Size = new System.Drawing.Size(170, 170);
            this.bt_NfcV2.TabIndex = 0;
            this.bt_NfcV2.Text = "NFC Gen2";
            this.bt_NfcV2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt_NfcV2.UseVisualStyleBackColor = true;
            // 
            // bt_NfcV1
            // 
            this.bt_NfcV1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_NfcV1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_NfcV1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_NfcV1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.bt_NfcV1.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.nfc_v1_png;
            this.bt_NfcV1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt_NfcV1.Location = new System.Drawing.Point(196, 16);
            this.bt_NfcV1.Margin = new System.Windows.Forms.Padding(4);
            this.bt_NfcV1.Name = "bt_NfcV1";
            this.bt_NfcV1.Size = new System.Drawing.Size(170, 170);
            this.bt_NfcV1.TabIndex = 1;
            this.bt_NfcV1.Text = "NFC Gen1";
            this.bt_NfcV1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt_NfcV1.UseVisualStyleBackColor = true;
            // 
            // bt_Cpr30
            // 
            this.bt_Cpr30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_Cpr30.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.bt_Cpr30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Cpr30.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.bt_Cpr30.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.nfc_feig_png;
            this.bt_Cpr30.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt_Cpr30.Location = new System.Drawing.Point(16, 196);
            this.bt_Cpr30.Margin = new System.Windows.Forms.Padding(4);
            this.bt_Cpr30.Name = "bt_Cpr30";
            this.bt_Cpr30.Size = new System.Drawing.Size(170, 170);
            this.bt_Cpr30.TabIndex = 2;
            this.bt_Cpr30.Text = "NFC CPR30";
            this.bt_Cpr30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt_Cpr30.UseVisualStyleBackColor = true;
            // 
            // bt_Cable
            // 
            this.bt_Cable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_Cable.DialogResult = System.Windows.Forms.DialogResult.No;
            this.bt_Cable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Cable.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.bt_Cable.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.cbl_png;
            this.bt_Cable.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt_Cable.Location = new System.Drawing.Point(196, 196);
            this.bt_Cable.Margin = new System.Windows.Forms.Padding(4);
            this.bt_Cable.Name = "bt_Cable";
            this.bt_Cable.Size = new System.Drawing.Size(170, 170);
            this.bt_Cable.TabIndex = 3;
            this.bt_Cable.Text = "Cable";
            this.bt_Cable.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt_Cable.UseVisualStyleBackColor = true;
            // 
            // FormHelp2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(382, 382);
            this.Controls.Add(this.bt_NfcV2);
            this.Controls.Add(this.bt_NfcV1);
            this.Controls.Add(this.bt_Cpr30);
            this.Controls.Add(this.bt_Cable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHelp2";
            this.ShowIcon = false;
            this.Text = "Select Programmer";
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Button bt_NfcV2;
        private System.Windows.Forms.Button bt_NfcV1;
        private System.Windows.Forms.Button bt_Cpr30;
        private System.Windows.Forms.Button bt_Cable;
    }
}
