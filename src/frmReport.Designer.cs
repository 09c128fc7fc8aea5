namespace brinovia
{
    partial class frmReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.gridReportOk = new System.Windows.Forms.DataGridView();
            this.gridReportOk_Backlog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridReportOk_Server = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridReportOk_Partner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridReportOk_RG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridReportOk_RF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbxStatus = new System.Windows.Forms.TextBox();
            this.btnHTML = new System.Windows.Forms.Button();
            this.grpBxError = new System.Windows.Forms.GroupBox();
            this.gridReportError = new System.Windows.Forms.DataGridView();
            this.gridReportError_Server = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridReportError_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridReportError_Partner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridReportError_RG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridReportError_RF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridReportOk)).BeginInit();
            this.grpBxError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReportError)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(204, 16);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(666, 44);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Backlog Report";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
            // 
            // gridReportOk
            // 
            this.gridReportOk.AllowUserToDeleteRows = false;
            this.gridReportOk.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.gridReportOk.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridReportOk.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridReportOk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridReportOk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridReportOk_Backlog,
            this.gridReportOk_Server,
            this.gridReportOk_Partner,
            this.gridReportOk_RG,
            this.gridReportOk_RF});
            this.gridReportOk.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridReportOk.Location = new System.Drawing.Point(13, 71);
            this.gridReportOk.Margin = new System.Windows.Forms.Padding(4);
            this.gridReportOk.Name = "gridReportOk";
            this.gridReportOk.ReadOnly = true;
            this.gridReportOk.RowHeadersVisible = false;
            this.gridReportOk.RowTemplate.Height = 24;
            this.gridReportOk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridReportOk.Size = new System.Drawing.Size(1051, 335);
            this.gridReportOk.TabIndex = 1;
            // 
            // gridReportOk_Backlog
            // 
            this.gridReportOk_Backlog.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gridReportOk_Backlog.HeaderText = "Backlog";
            this.gridReportOk_Backlog.Name = "gridReportOk_Backlog";
            this.gridReportOk_Backlog.ReadOnly = true;
            this.gridReportOk_Backlog.Width = 83;
            // 
            // gridReportOk_Server
            // 
            this.gridReportOk_Server.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gridReportOk_Server.HeaderText = "Member";
            this.gridReportOk_Server.Name = "gridReportOk_Server";
            this.gridReportOk_Server.ReadOnly = true;
            this.gridReportOk_Server.Width = 84;
            // 
            // gridReportOk_Partner
            // 
            this.gridReportOk_Partner.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gridReportOk_Partner.HeaderText = "Replication partner";
            this.gridReportOk_Partner.Name = "gridReportOk_Partner";
            this.gridReportOk_Partner.ReadOnly = true;
            this.gridReportOk_Partner.Width = 140;
            // 
            // gridReportOk_RG
            // 
            this.gridReportOk_RG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gridReportOk_RG.HeaderText = "Replication group";
            this.gridReportOk_RG.Name = "gridReportOk_RG";
            this.gridReportOk_RG.ReadOnly = true;
            this.gridReportOk_RG.Width = 132;
            // 
            // gridReportOk_RF
            // 
            this.gridReportOk_RF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gridReportOk_RF.HeaderText = "Replicated folder";
            this.gridReportOk_RF.Name = "gridReportOk_RF";
            this.gridReportOk_RF.ReadOnly = true;
            this.gridReportOk_RF.Width = 128;
            // 
            // tbxStatus
            // 
            this.tbxStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.139131F);
            this.tbxStatus.Location = new System.Drawing.Point(835, 36);
            this.tbxStatus.Margin = new System.Windows.Forms.Padding(4);
            this.tbxStatus.Multiline = true;
            this.tbxStatus.Name = "tbxStatus";
            this.tbxStatus.ReadOnly = true;
            this.tbxStatus.Size = new System.Drawing.Size(228, 27);
            this.tbxStatus.TabIndex = 2;
            this.tbxStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnHTML
            // 
            this.btnHTML.Location = new System.Drawing.Point(14, 36);
            this.btnHTML.Margin = new System.Windows.Forms.Padding(4);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(182, 28);
            this.btnHTML.TabIndex = 3;
            this.btnHTML.Text = "Create a HTML report";
            this.btnHTML.UseVisualStyleBackColor = true;
            this.btnHTML.Visible = false;
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // grpBxError
            // 
            this.grpBxError.Controls.Add(this.gridReportError);
            this.grpBxError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBxError.Location = new System.Drawing.Point(10, 434);
            this.grpBxError.Margin = new System.Windows.Forms.Padding(4);
            this.grpBxError.Name = "grpBxError";
            this.grpBxError.Padding = new System.Windows.Forms.Padding(4);
            this.grpBxError.Size = new System.Drawing.Size(1054, 295);
            this.grpBxError.TabIndex = 5;
            this.grpBxError.TabStop = false;
            this.grpBxError.Text = "Issues";
            this.grpBxError.Visible = false;
            this.grpBxError.Enter += new System.EventHandler(this.grpBxError_Enter);
            // 
            // gridReportError
            // 
            this.gridReportError.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridReportError.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridReportError_Server,
            this.gridReportError_Status,
            this.gridReportError_Partner,
            this.gridReportError_RG,
            this.gridReportError_RF});
            this.gridReportError.Location = new System.Drawing.Point(7, 34);
            this.gridReportError.Margin = new System.Windows.Forms.Padding(4);
            this.gridReportError.Name = "gridReportError";
            this.gridReportError.ReadOnly = true;
            this.gridReportError.RowHeadersVisible = false;
            this.gridReportError.RowTemplate.Height = 24;
            this.gridReportError.Size = new System.Drawing.Size(1040, 242);
            this.gridReportError.TabIndex = 5;
            // 
            // gridReportError_Server
            // 
            this.gridReportError_Server.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gridReportError_Server.HeaderText = "Member";
            this.gridReportError_Server.Name = "gridReportError_Server";
            this.gridReportError_Server.ReadOnly = true;
            this.gridReportError_Server.Width = 84;
            // 
            // gridReportError_Status
            // 
            this.gridReportError_Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gridReportError_Status.HeaderText = "Status";
            this.gridReportError_Status.Name = "gridReportError_Status";
            this.gridReportError_Status.ReadOnly = true;
            this.gridReportError_Status.Width = 73;
            // 
            // gridReportError_Partner
            // 
            this.gridReportError_Partner.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gridReportError_Partner.HeaderText = "Replication partner";
            this.gridReportError_Partner.Name = "gridReportError_Partner";
            this.gridReportError_Partner.ReadOnly = true;
            this.gridReportError_Partner.Width = 140;
            // 
            // gridReportError_RG
            // 
            this.gridReportError_RG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gridReportError_RG.HeaderText = "Replication group";
            this.gridReportError_RG.Name = "gridReportError_RG";
            this.gridReportError_RG.ReadOnly = true;
            this.gridReportError_RG.Width = 132;
            // 
            // gridReportError_RF
            // 
            this.gridReportError_RF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gridReportError_RF.HeaderText = "Replicated folder";
            this.gridReportError_RF.Name = "gridReportError_RF";
            this.gridReportError_RF.ReadOnly = true;
            this.gridReportError_RF.Width = 128;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(877, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 17);
            this.label2.TabIndex = 65;
            this.label2.Text = "DfsrMon report status";
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(115F, 115F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1077, 743);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grpBxError);
            this.Controls.Add(this.btnHTML);
            this.Controls.Add(this.tbxStatus);
            this.Controls.Add(this.gridReportOk);
            this.Controls.Add(this.lblTitle);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report";
            this.Load += new System.EventHandler(this.Report_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReport_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridReportOk)).EndInit();
            this.grpBxError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReportError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView gridReportOk;
        private System.Windows.Forms.TextBox tbxStatus;
        private System.Windows.Forms.GroupBox grpBxError;
        private System.Windows.Forms.DataGridView gridReportError;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridReportOk_Backlog;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridReportOk_Server;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridReportOk_Partner;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridReportOk_RG;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridReportOk_RF;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridReportError_Server;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridReportError_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridReportError_Partner;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridReportError_RG;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridReportError_RF;
        public System.Windows.Forms.Button btnHTML;
        private System.Windows.Forms.Label label2;
    }
}
