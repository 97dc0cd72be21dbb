namespace 成本核算系统
{
    partial class CMS_CostQuery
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMS_CostQuery));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmd_startAsyncButton = new System.Windows.Forms.Button();
            this.dtp1 = new System.Windows.Forms.DateTimePicker();
            this.cmd_Cancel = new System.Windows.Forms.Button();
            this.cmd_Displayactual = new System.Windows.Forms.Button();
            this.dgv_CostQuery = new System.Windows.Forms.DataGridView();
            this.dgv_Productionperiod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OutputN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_EquivalentRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_EquivalentConversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_RealityMaterial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_RealityWork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_RealityMake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_RealityCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CloseAccounts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_RealityCostId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_YieldTableId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CostQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.cmd_startAsyncButton);
            this.splitContainer1.Panel1.Controls.Add(this.dtp1);
            this.splitContainer1.Panel1.Controls.Add(this.cmd_Cancel);
            this.splitContainer1.Panel1.Controls.Add(this.cmd_Displayactual);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgv_CostQuery);
            this.splitContainer1.Size = new System.Drawing.Size(1358, 716);
            this.splitContainer1.SplitterDistance = 56;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Fuchsia;
            this.label2.Location = new System.Drawing.Point(251, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(691, 45);
            this.label2.TabIndex = 23;
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 15);
            this.label1.TabIndex = 22;
            this.label1.Text = "生产期间：";
            // 
            // cmd_startAsyncButton
            // 
            this.cmd_startAsyncButton.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_startAsyncButton.Location = new System.Drawing.Point(941, 7);
            this.cmd_startAsyncButton.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_startAsyncButton.Name = "cmd_startAsyncButton";
            this.cmd_startAsyncButton.Size = new System.Drawing.Size(119, 32);
            this.cmd_startAsyncButton.TabIndex = 21;
            this.cmd_startAsyncButton.Text = "开始(&S)";
            this.cmd_startAsyncButton.UseVisualStyleBackColor = true;
            this.cmd_startAsyncButton.Click += new System.EventHandler(this.cmd_startAsyncButton_Click);
            // 
            // dtp1
            // 
            this.dtp1.CustomFormat = "yyyy年MM月";
            this.dtp1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp1.Location = new System.Drawing.Point(103, 21);
            this.dtp1.Margin = new System.Windows.Forms.Padding(4);
            this.dtp1.Name = "dtp1";
            this.dtp1.ShowUpDown = true;
            this.dtp1.Size = new System.Drawing.Size(140, 24);
            this.dtp1.TabIndex = 20;
            // 
            // cmd_Cancel
            // 
            this.cmd_Cancel.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_Cancel.Location = new System.Drawing.Point(1255, 7);
            this.cmd_Cancel.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_Cancel.Name = "cmd_Cancel";
            this.cmd_Cancel.Size = new System.Drawing.Size(94, 32);
            this.cmd_Cancel.TabIndex = 19;
            this.cmd_Cancel.Text = "取消(&E)";
            this.cmd_Cancel.UseVisualStyleBackColor = true;
            this.cmd_Cancel.Click += new System.EventHandler(this.cmd_Cancel_Click);
            // 
            // cmd_Displayactual
            // 
            this.cmd_Displayactual.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_Displayactual.Location = new System.Drawing.Point(1068, 7);
            this.cmd_Displayactual.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_Displayactual.Name = "cmd_Displayactual";
            this.cmd_Displayactual.Size = new System.Drawing.Size(179, 32);
            this.cmd_Displayactual.TabIndex = 18;
            this.cmd_Displayactual.Text = "显示实际成本(&F)";
            this.cmd_Displayactual.UseVisualStyleBackColor = true;
            this.cmd_Displayactual.Visible = false;
            this.cmd_Displayactual.Click += new System.EventHandler(this.cmd_Displayactual_Click);
            // 
            // dgv_CostQuery
            // 
            this.dgv_CostQuery.AllowUserToAddRows = false;
            this.dgv_CostQuery.AllowUserToDeleteRows = false;
            this.dgv_CostQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_CostQuery.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Productionperiod,
            this.dgv_ProductName,
            this.dgv_Unit,
            this.dgv_OutputN,
            this.dgv_EquivalentRatio,
            this.dgv_EquivalentConversion,
            this.dgv_RealityMaterial,
            this.dgv_RealityWork,
            this.dgv_RealityMake,
            this.dgv_RealityCost,
            this.dgv_CloseAccounts,
            this.dgv_ProductId,
            this.dgv_RealityCostId,
            this.dgv_YieldTableId});
            this.dgv_CostQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_CostQuery.Location = new System.Drawing.Point(0, 0);
            this.dgv_CostQuery.Margin = new System.Windows.Forms.Padding(4);
            this.dgv_CostQuery.Name = "dgv_CostQuery";
            this.dgv_CostQuery.ReadOnly = true;
            this.dgv_CostQuery.RowHeadersVisible = false;
            this.dgv_CostQuery.RowTemplate.Height = 27;
            this.dgv_CostQuery.Size = new System.Drawing.Size(1358, 655);
            this.dgv_CostQuery.TabIndex = 17;
            this.dgv_CostQuery.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CostQuery_CellContentClick);
            // 
            // dgv_Productionperiod
            // 
            this.dgv_Productionperiod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.dgv_Productionperiod.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Productionperiod.HeaderText = "期间";
            this.dgv_Productionperiod.Name = "dgv_Productionperiod";
            this.dgv_Productionperiod.ReadOnly = true;
            this.dgv_Productionperiod.Visible = false;
            // 
            // dgv_ProductName
            // 
            this.dgv_ProductName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_ProductName.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_ProductName.HeaderText = "产品名称";
            this.dgv_ProductName.MinimumWidth = 8;
            this.dgv_ProductName.Name = "dgv_ProductName";
            this.dgv_ProductName.ReadOnly = true;
            this.dgv_ProductName.Width = 96;
            // 
            // dgv_Unit
            // 
            this.dgv_Unit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_Unit.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Unit.HeaderText = "单位";
            this.dgv_Unit.Name = "dgv_Unit";
            this.dgv_Unit.ReadOnly = true;
            this.dgv_Unit.Width = 64;
            // 
            // dgv_OutputN
            // 
            this.dgv_OutputN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = null;
            this.dgv_OutputN.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_OutputN.HeaderText = "产量";
            this.dgv_OutputN.Name = "dgv_OutputN";
            this.dgv_OutputN.ReadOnly = true;
            this.dgv_OutputN.Width = 64;
            // 
            // dgv_EquivalentRatio
            // 
            this.dgv_EquivalentRatio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dgv_EquivalentRatio.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_EquivalentRatio.HeaderText = "系数";
            this.dgv_EquivalentRatio.Name = "dgv_EquivalentRatio";
            this.dgv_EquivalentRatio.ReadOnly = true;
            this.dgv_EquivalentRatio.Width = 64;
            // 
            // dgv_EquivalentConversion
            // 
            this.dgv_EquivalentConversion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.dgv_EquivalentConversion.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_EquivalentConversion.HeaderText = "折算量";
            this.dgv_EquivalentConversion.Name = "dgv_EquivalentConversion";
            this.dgv_EquivalentConversion.ReadOnly = true;
            this.dgv_EquivalentConversion.Width = 80;
            // 
            // dgv_RealityMaterial
            // 
            this.dgv_RealityMaterial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgv_RealityMaterial.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_RealityMaterial.HeaderText = "直接材料";
            this.dgv_RealityMaterial.Name = "dgv_RealityMaterial";
            this.dgv_RealityMaterial.ReadOnly = true;
            this.dgv_RealityMaterial.Width = 96;
            // 
            // dgv_RealityWork
            // 
            this.dgv_RealityWork.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgv_RealityWork.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_RealityWork.HeaderText = "直接人工";
            this.dgv_RealityWork.Name = "dgv_RealityWork";
            this.dgv_RealityWork.ReadOnly = true;
            this.dgv_RealityWork.Width = 96;
            // 
            // dgv_RealityMake
            // 
            this.dgv_RealityMake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgv_RealityMake.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_RealityMake.HeaderText = "制造费用";
            this.dgv_RealityMake.Name = "dgv_RealityMake";
            this.dgv_RealityMake.ReadOnly = true;
            this.dgv_RealityMake.Width = 96;
            // 
            // dgv_RealityCost
            // 
            this.dgv_RealityCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgv_RealityCost.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_RealityCost.HeaderText = "合计";
            this.dgv_RealityCost.Name = "dgv_RealityCost";
            this.dgv_RealityCost.ReadOnly = true;
            this.dgv_RealityCost.Width = 64;
            // 
            // dgv_CloseAccounts
            // 
            this.dgv_CloseAccounts.HeaderText = "是否结帐";
            this.dgv_CloseAccounts.Name = "dgv_CloseAccounts";
            this.dgv_CloseAccounts.ReadOnly = true;
            this.dgv_CloseAccounts.Visible = false;
            // 
            // dgv_ProductId
            // 
            this.dgv_ProductId.HeaderText = "产品ID";
            this.dgv_ProductId.Name = "dgv_ProductId";
            this.dgv_ProductId.ReadOnly = true;
            this.dgv_ProductId.Visible = false;
            // 
            // dgv_RealityCostId
            // 
            this.dgv_RealityCostId.HeaderText = "实际成本id";
            this.dgv_RealityCostId.Name = "dgv_RealityCostId";
            this.dgv_RealityCostId.ReadOnly = true;
            this.dgv_RealityCostId.Visible = false;
            // 
            // dgv_YieldTableId
            // 
            this.dgv_YieldTableId.HeaderText = "生产id";
            this.dgv_YieldTableId.Name = "dgv_YieldTableId";
            this.dgv_YieldTableId.ReadOnly = true;
            this.dgv_YieldTableId.Visible = false;
            // 
            // CMS_CostQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1358, 716);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CMS_CostQuery";
            this.Text = "成本计算";
            this.Load += new System.EventHandler(this.CMS_CostQuery_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CostQuery)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgv_CostQuery;
        private System.Windows.Forms.Button cmd_Cancel;
        private System.Windows.Forms.Button cmd_Displayactual;
        private System.Windows.Forms.DateTimePicker dtp1;
        private System.Windows.Forms.Button cmd_startAsyncButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Productionperiod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OutputN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_EquivalentRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_EquivalentConversion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_RealityMaterial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_RealityWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_RealityMake;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_RealityCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_CloseAccounts;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ProductId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_RealityCostId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_YieldTableId;
    }
}
