namespace 成本核算系统
{
    partial class CM_ProductEqu
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle productNameCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle unitCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ratioCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle productIdCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CM_ProductEqu));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.cmd_Cancel = new System.Windows.Forms.Button();
            this.cmd_Delete = new System.Windows.Forms.Button();
            this.cmd_Modi = new System.Windows.Forms.Button();
            this.cmd_find = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.dgv_ProductEqu = new System.Windows.Forms.DataGridView();
            this.dgv_ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_EquivalentRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ProductEqu)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.cmd_Cancel);
            this.splitContainer1.Panel1.Controls.Add(this.cmd_Delete);
            this.splitContainer1.Panel1.Controls.Add(this.cmd_Modi);
            this.splitContainer1.Panel1.Controls.Add(this.cmd_find);
            this.splitContainer1.Panel1.Controls.Add(this.btn_Add);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgv_ProductEqu);
            this.splitContainer1.Size = new System.Drawing.Size(1256, 686);
            this.splitContainer1.SplitterDistance = 67;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(742, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 15);
            this.label1.TabIndex = 19;
            this.label1.Text = "修改删除记录先选取";
            // 
            // cmd_Cancel
            // 
            this.cmd_Cancel.Location = new System.Drawing.Point(448, 15);
            this.cmd_Cancel.Margin = new System.Windows.Forms.Padding(6);
            this.cmd_Cancel.Name = "cmd_Cancel";
            this.cmd_Cancel.Size = new System.Drawing.Size(148, 46);
            this.cmd_Cancel.TabIndex = 18;
            this.cmd_Cancel.Text = "取消(&E)";
            this.cmd_Cancel.UseVisualStyleBackColor = true;
            this.cmd_Cancel.Click += new System.EventHandler(this.cmd_Cancel_Click);
            // 
            // cmd_Delete
            // 
            this.cmd_Delete.Location = new System.Drawing.Point(302, 13);
            this.cmd_Delete.Margin = new System.Windows.Forms.Padding(6);
            this.cmd_Delete.Name = "cmd_Delete";
            this.cmd_Delete.Size = new System.Drawing.Size(148, 46);
            this.cmd_Delete.TabIndex = 17;
            this.cmd_Delete.Text = "删除(&D)";
            this.cmd_Delete.UseVisualStyleBackColor = true;
            this.cmd_Delete.Click += new System.EventHandler(this.cmd_Delete_Click);
            // 
            // cmd_Modi
            // 
            this.cmd_Modi.Location = new System.Drawing.Point(154, 13);
            this.cmd_Modi.Margin = new System.Windows.Forms.Padding(6);
            this.cmd_Modi.Name = "cmd_Modi";
            this.cmd_Modi.Size = new System.Drawing.Size(148, 46);
            this.cmd_Modi.TabIndex = 16;
            this.cmd_Modi.Text = "修改(&U)";
            this.cmd_Modi.UseVisualStyleBackColor = true;
            this.cmd_Modi.Click += new System.EventHandler(this.cmd_Modi_Click);
            // 
            // cmd_find
            // 
            this.cmd_find.Location = new System.Drawing.Point(595, 15);
            this.cmd_find.Margin = new System.Windows.Forms.Padding(6);
            this.cmd_find.Name = "cmd_find";
            this.cmd_find.Size = new System.Drawing.Size(148, 46);
            this.cmd_find.TabIndex = 15;
            this.cmd_find.Text = "查找(&Q)";
            this.cmd_find.UseVisualStyleBackColor = true;
            this.cmd_find.Visible = false;
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(6, 13);
            this.btn_Add.Margin = new System.Windows.Forms.Padding(6);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(148, 46);
            this.btn_Add.TabIndex = 14;
            this.btn_Add.Text = "增加(&A)";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // dgv_ProductEqu
            // 
            this.dgv_ProductEqu.AllowUserToAddRows = false;
            this.dgv_ProductEqu.AllowUserToDeleteRows = false;
            this.dgv_ProductEqu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_ProductEqu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_ProductEqu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ProductName,
            this.dgv_Unit,
            this.dgv_EquivalentRatio,
            this.dgv_ProductId});
            this.dgv_ProductEqu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_ProductEqu.Location = new System.Drawing.Point(0, 0);
            this.dgv_ProductEqu.Margin = new System.Windows.Forms.Padding(4);
            this.dgv_ProductEqu.MultiSelect = false;
            this.dgv_ProductEqu.Name = "dgv_ProductEqu";
            this.dgv_ProductEqu.ReadOnly = true;
            this.dgv_ProductEqu.RowHeadersVisible = false;
            this.dgv_ProductEqu.RowTemplate.Height = 27;
            this.dgv_ProductEqu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_ProductEqu.Size = new System.Drawing.Size(1256, 614);
            this.dgv_ProductEqu.TabIndex = 0;
            this.dgv_ProductEqu.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_ProductEqu_CellClick);
            // 
            // dgv_ProductName
            // 
            this.dgv_ProductName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            productNameCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_ProductName.DefaultCellStyle = productNameCellStyle;
            this.dgv_ProductName.HeaderText = "产品名称";
            this.dgv_ProductName.Name = "dgv_ProductName";
            this.dgv_ProductName.ReadOnly = true;
            this.dgv_ProductName.Width = 96;
            // 
            // dgv_Unit
            // 
            this.dgv_Unit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            unitCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_Unit.DefaultCellStyle = unitCellStyle;
            this.dgv_Unit.HeaderText = "单位";
            this.dgv_Unit.Name = "dgv_Unit";
            this.dgv_Unit.ReadOnly = true;
            this.dgv_Unit.Width = 64;
            // 
            // dgv_EquivalentRatio
            // 
            this.dgv_EquivalentRatio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            ratioCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ratioCellStyle.Format = "N2";
            ratioCellStyle.NullValue = null;
            this.dgv_EquivalentRatio.DefaultCellStyle = ratioCellStyle;
            this.dgv_EquivalentRatio.HeaderText = "约当量系数";
            this.dgv_EquivalentRatio.Name = "dgv_EquivalentRatio";
            this.dgv_EquivalentRatio.ReadOnly = true;
            this.dgv_EquivalentRatio.Width = 112;
            // 
            // dgv_ProductId
            // 
            this.dgv_ProductId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            productIdCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_ProductId.DefaultCellStyle = productIdCellStyle;
            this.dgv_ProductId.HeaderText = "产品ID";
            this.dgv_ProductId.Name = "dgv_ProductId";
            this.dgv_ProductId.ReadOnly = true;
            this.dgv_ProductId.Visible = false;
            // 
            // CM_ProductEqu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1256, 686);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM_ProductEqu";
            this.Text = "产品基本设置";
            this.Load += new System.EventHandler(this.CM_ProductEqu_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ProductEqu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgv_ProductEqu;
        private System.Windows.Forms.Button cmd_Cancel;
        private System.Windows.Forms.Button cmd_Delete;
        private System.Windows.Forms.Button cmd_Modi;
        private System.Windows.Forms.Button cmd_find;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_EquivalentRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ProductId;
        private System.Windows.Forms.Label label1;
    }
}
