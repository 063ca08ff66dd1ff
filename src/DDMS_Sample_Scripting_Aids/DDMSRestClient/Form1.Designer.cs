namespace DDMSRestClient
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnCreatePayer = new System.Windows.Forms.Button();
            this.tbLog = new System.Windows.Forms.TextBox();
            this.btnUpdateRegularAmount = new System.Windows.Forms.Button();
            this.btnUpdateFirstAmount = new System.Windows.Forms.Button();
            this.btnUpdateFinalAmount = new System.Windows.Forms.Button();
            this.btnGetAllPayers = new System.Windows.Forms.Button();
            this.btnGetPayer = new System.Windows.Forms.Button();
            this.btnUpdateRegularAmounts = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSendCustomMessage = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnUpdatePayerStatus = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCreatePayer
            // 
            this.btnCreatePayer.Location = new System.Drawing.Point(12, 51);
            this.btnCreatePayer.Name = "btnCreatePayer";
            this.btnCreatePayer.Size = new System.Drawing.Size(130, 39);
            this.btnCreatePayer.TabIndex = 0;
            this.btnCreatePayer.Text = "createPayer";
            this.btnCreatePayer.UseVisualStyleBackColor = true;
            this.btnCreatePayer.Click += new System.EventHandler(this.btnCreatePayer_Click);
            // 
            // tbLog
            // 
            this.tbLog.Location = new System.Drawing.Point(12, 203);
            this.tbLog.Multiline = true;
            this.tbLog.Name = "tbLog";
            this.tbLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbLog.Size = new System.Drawing.Size(956, 371);
            this.tbLog.TabIndex = 1;
            // 
            // btnUpdateRegularAmount
            // 
            this.btnUpdateRegularAmount.Location = new System.Drawing.Point(180, 96);
            this.btnUpdateRegularAmount.Name = "btnUpdateRegularAmount";
            this.btnUpdateRegularAmount.Size = new System.Drawing.Size(179, 39);
            this.btnUpdateRegularAmount.TabIndex = 2;
            this.btnUpdateRegularAmount.Text = "updateRegularAmount";
            this.btnUpdateRegularAmount.UseVisualStyleBackColor = true;
            this.btnUpdateRegularAmount.Click += new System.EventHandler(this.btnUpdateRegularAmount_Click);
            // 
            // btnUpdateFirstAmount
            // 
            this.btnUpdateFirstAmount.Location = new System.Drawing.Point(180, 51);
            this.btnUpdateFirstAmount.Name = "btnUpdateFirstAmount";
            this.btnUpdateFirstAmount.Size = new System.Drawing.Size(179, 39);
            this.btnUpdateFirstAmount.TabIndex = 3;
            this.btnUpdateFirstAmount.Text = "updateFirstAmount";
            this.btnUpdateFirstAmount.UseVisualStyleBackColor = true;
            this.btnUpdateFirstAmount.Click += new System.EventHandler(this.btnUpdateFirstAmount_Click);
            // 
            // btnUpdateFinalAmount
            // 
            this.btnUpdateFinalAmount.Location = new System.Drawing.Point(365, 51);
            this.btnUpdateFinalAmount.Name = "btnUpdateFinalAmount";
            this.btnUpdateFinalAmount.Size = new System.Drawing.Size(179, 39);
            this.btnUpdateFinalAmount.TabIndex = 4;
            this.btnUpdateFinalAmount.Text = "updateFinalAmount";
            this.btnUpdateFinalAmount.UseVisualStyleBackColor = true;
            this.btnUpdateFinalAmount.Click += new System.EventHandler(this.btnUpdateFinalAmount_Click);
            // 
            // btnGetAllPayers
            // 
            this.btnGetAllPayers.Location = new System.Drawing.Point(578, 51);
            this.btnGetAllPayers.Name = "btnGetAllPayers";
            this.btnGetAllPayers.Size = new System.Drawing.Size(179, 39);
            this.btnGetAllPayers.TabIndex = 5;
            this.btnGetAllPayers.Text = "getAllPayers";
            this.btnGetAllPayers.UseVisualStyleBackColor = true;
            this.btnGetAllPayers.Click += new System.EventHandler(this.btnGetAllPayers_Click);
            // 
            // btnGetPayer
            // 
            this.btnGetPayer.Location = new System.Drawing.Point(578, 96);
            this.btnGetPayer.Name = "btnGetPayer";
            this.btnGetPayer.Size = new System.Drawing.Size(179, 39);
            this.btnGetPayer.TabIndex = 6;
            this.btnGetPayer.Text = "getPayer";
            this.btnGetPayer.UseVisualStyleBackColor = true;
            this.btnGetPayer.Click += new System.EventHandler(this.btnGetPayer_Click);
            // 
            // btnUpdateRegularAmounts
            // 
            this.btnUpdateRegularAmounts.Location = new System.Drawing.Point(180, 141);
            this.btnUpdateRegularAmounts.Name = "btnUpdateRegularAmounts";
            this.btnUpdateRegularAmounts.Size = new System.Drawing.Size(179, 39);
            this.btnUpdateRegularAmounts.TabIndex = 7;
            this.btnUpdateRegularAmounts.Text = "updateRegularAmounts";
            this.btnUpdateRegularAmounts.UseVisualStyleBackColor = true;
            this.btnUpdateRegularAmounts.Click += new System.EventHandler(this.btnUpdateRegularAmounts_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "Creating";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(177, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 8;
            this.label2.Text = "Modifying";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(575, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "Querying";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(12, 590);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(311, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "Example Payments Ltd - www.payments-vendor.example";
            // 
            // btnSendCustomMessage
            // 
            this.btnSendCustomMessage.Location = new System.Drawing.Point(789, 51);
            this.btnSendCustomMessage.Name = "btnSendCustomMessage";
            this.btnSendCustomMessage.Size = new System.Drawing.Size(179, 39);
            this.btnSendCustomMessage.TabIndex = 10;
            this.btnSendCustomMessage.Text = "sendCustomMessage";
            this.btnSendCustomMessage.UseVisualStyleBackColor = true;
            this.btnSendCustomMessage.Click += new System.EventHandler(this.btnSendCustomMessage_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(786, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 17);
            this.label5.TabIndex = 11;
            this.label5.Text = "Messages";
            // 
            // btnUpdatePayerStatus
            // 
            this.btnUpdatePayerStatus.Location = new System.Drawing.Point(365, 96);
            this.btnUpdatePayerStatus.Name = "btnUpdatePayerStatus";
            this.btnUpdatePayerStatus.Size = new System.Drawing.Size(179, 39);
            this.btnUpdatePayerStatus.TabIndex = 12;
            this.btnUpdatePayerStatus.Text = "updatePayerStatus";
            this.btnUpdatePayerStatus.UseVisualStyleBackColor = true;
            this.btnUpdatePayerStatus.Click += new System.EventHandler(this.btnUpdatePayerStatus_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 616);
            this.Controls.Add(this.btnUpdatePayerStatus);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnSendCustomMessage);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnUpdateRegularAmounts);
            this.Controls.Add(this.btnGetPayer);
            this.Controls.Add(this.btnGetAllPayers);
            this.Controls.Add(this.btnUpdateFinalAmount);
            this.Controls.Add(this.btnUpdateFirstAmount);
            this.Controls.Add(this.btnUpdateRegularAmount);
            this.Controls.Add(this.tbLog);
            this.Controls.Add(this.btnCreatePayer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "LanleFen DDMS API Sample App - Version 2.1.7";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCreatePayer;
        private System.Windows.Forms.TextBox tbLog;
        private System.Windows.Forms.Button btnUpdateRegularAmount;
        private System.Windows.Forms.Button btnUpdateFirstAmount;
        private System.Windows.Forms.Button btnUpdateFinalAmount;
        private System.Windows.Forms.Button btnGetAllPayers;
        private System.Windows.Forms.Button btnGetPayer;
        private System.Windows.Forms.Button btnUpdateRegularAmounts;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSendCustomMessage;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnUpdatePayerStatus;
    }
}
