namespace CNAS_BalanceClient
{
    partial class frmBalanceMain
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
            this.Drying_Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondDrying_Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThirdDrying_Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Granularity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sample_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Instrument_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Crucible_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Empty_Crucible_Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sample_Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddSample_Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Drying_Weight1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondDrying_Weight1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThirdDrying_Weight1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecrementValue1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operator1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sample_Number1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Instrument_Number1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Crucible_Number1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Empty_Crucible_Weight1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sample_Weight1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddSample_Weight1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BurningResidue_Weight2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondBurningResidue_Weight2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThirdBurningResidue_Weight2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecrementValue2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operator2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sample_Number2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Instrument_Number2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Crucible_Number2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Empty_Crucible_Weight2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sample_Weight2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddSample_Weight2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BurningResidue_Weight3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MAD2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operator3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sample_Number3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Instrument_Number3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Crucible_Number3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Empty_Crucible_Weight3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sample_Weight3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddSample_Weight3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblSampleCode = new System.Windows.Forms.Label();
            this.txtSampleCode = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAutoCode = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblBalanceWeight = new System.Windows.Forms.Label();
            this.txtBalanceWeight = new System.Windows.Forms.TextBox();
            this.btnBalanceWeight = new System.Windows.Forms.Button();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabpAllWater = new System.Windows.Forms.TabPage();
            this.dgvQuanShuiFen = new System.Windows.Forms.DataGridView();
            this.tabpWater = new System.Windows.Forms.TabPage();
            this.dgvShuiFen = new System.Windows.Forms.DataGridView();
            this.tabpAsh = new System.Windows.Forms.TabPage();
            this.dgvHuiFen = new System.Windows.Forms.DataGridView();
            this.tabpVolatile = new System.Windows.Forms.TabPage();
            this.dgvHuiFaFen = new System.Windows.Forms.DataGridView();
            this.tabpCrucible = new System.Windows.Forms.TabPage();
            this.tabCrucible = new System.Windows.Forms.TabControl();
            this.tabpHeat = new System.Windows.Forms.TabPage();
            this.Heat_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Heat_SampleNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Heat_Operator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHeat = new System.Windows.Forms.DataGridView();
            this.tabpSulfur = new System.Windows.Forms.TabPage();
            this.Sulfur_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sulfur_SampleNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sulfur_Operator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSulfur = new System.Windows.Forms.DataGridView();
            this.tabpHydrogen = new System.Windows.Forms.TabPage();
            this.Hydrogen_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hydrogen_SampleNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hydrogen_Operator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHydrogen = new System.Windows.Forms.DataGridView();
            this.pnlShelf = new System.Windows.Forms.Panel();
            this.pnlShelfTop = new System.Windows.Forms.Panel();
            this.lblShelfTitle = new System.Windows.Forms.Label();
            this.txtShelfTitle = new System.Windows.Forms.TextBox();
            this.Shelf_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Shelf_CrucibleNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Shelf_SampleNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Shelf_SampleWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Shelf_WeighingType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Shelf_Operator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCrucibleShelf = new System.Windows.Forms.DataGridView();
            this.pnlTop.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabpAllWater.SuspendLayout();
            this.tabpWater.SuspendLayout();
            this.tabpAsh.SuspendLayout();
            this.tabpVolatile.SuspendLayout();
            this.tabpCrucible.SuspendLayout();
            this.tabCrucible.SuspendLayout();
            this.tabpHeat.SuspendLayout();
            this.tabpSulfur.SuspendLayout();
            this.tabpHydrogen.SuspendLayout();
            this.pnlShelf.SuspendLayout();
            this.pnlShelfTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuanShuiFen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShuiFen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHuiFen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHuiFaFen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSulfur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHydrogen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCrucibleShelf)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnBalanceWeight);
            this.pnlTop.Controls.Add(this.txtBalanceWeight);
            this.pnlTop.Controls.Add(this.lblBalanceWeight);
            this.pnlTop.Controls.Add(this.btnDelete);
            this.pnlTop.Controls.Add(this.btnAutoCode);
            this.pnlTop.Controls.Add(this.btnAdd);
            this.pnlTop.Controls.Add(this.txtSampleCode);
            this.pnlTop.Controls.Add(this.lblSampleCode);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1184, 46);
            this.pnlTop.TabIndex = 0;
            // 
            // lblSampleCode
            // 
            this.lblSampleCode.AutoSize = true;
            this.lblSampleCode.Location = new System.Drawing.Point(12, 15);
            this.lblSampleCode.Name = "lblSampleCode";
            this.lblSampleCode.TabIndex = 0;
            this.lblSampleCode.Text = "样品编码:";
            // 
            // txtSampleCode
            // 
            this.txtSampleCode.Location = new System.Drawing.Point(80, 11);
            this.txtSampleCode.Name = "txtSampleCode";
            this.txtSampleCode.Size = new System.Drawing.Size(160, 23);
            this.txtSampleCode.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(250, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 30);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAutoCode
            // 
            this.btnAutoCode.Location = new System.Drawing.Point(336, 8);
            this.btnAutoCode.Name = "btnAutoCode";
            this.btnAutoCode.Size = new System.Drawing.Size(80, 30);
            this.btnAutoCode.TabIndex = 3;
            this.btnAutoCode.Text = "自动编码";
            this.btnAutoCode.UseVisualStyleBackColor = true;
            this.btnAutoCode.Click += new System.EventHandler(this.btnAutoCode_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(422, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 30);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblBalanceWeight
            // 
            this.lblBalanceWeight.AutoSize = true;
            this.lblBalanceWeight.Location = new System.Drawing.Point(560, 15);
            this.lblBalanceWeight.Name = "lblBalanceWeight";
            this.lblBalanceWeight.TabIndex = 0;
            this.lblBalanceWeight.Text = "天平读数(g):";
            // 
            // txtBalanceWeight
            // 
            this.txtBalanceWeight.Location = new System.Drawing.Point(645, 11);
            this.txtBalanceWeight.Name = "txtBalanceWeight";
            this.txtBalanceWeight.Size = new System.Drawing.Size(140, 23);
            this.txtBalanceWeight.TabIndex = 5;
            this.txtBalanceWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBalanceWeight_KeyDown);
            // 
            // btnBalanceWeight
            // 
            this.btnBalanceWeight.Location = new System.Drawing.Point(795, 8);
            this.btnBalanceWeight.Name = "btnBalanceWeight";
            this.btnBalanceWeight.Size = new System.Drawing.Size(80, 30);
            this.btnBalanceWeight.TabIndex = 6;
            this.btnBalanceWeight.Text = "传入";
            this.btnBalanceWeight.UseVisualStyleBackColor = true;
            this.btnBalanceWeight.Click += new System.EventHandler(this.btnBalanceWeight_Click);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabpAllWater);
            this.tabMain.Controls.Add(this.tabpWater);
            this.tabMain.Controls.Add(this.tabpAsh);
            this.tabMain.Controls.Add(this.tabpVolatile);
            this.tabMain.Controls.Add(this.tabpCrucible);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 46);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1184, 615);
            this.tabMain.TabIndex = 1;
            this.tabMain.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabMain_Selected);
            // 
            // tabpAllWater
            // 
            this.tabpAllWater.Controls.Add(this.dgvQuanShuiFen);
            this.tabpAllWater.Location = new System.Drawing.Point(4, 26);
            this.tabpAllWater.Name = "tabpAllWater";
            this.tabpAllWater.Padding = new System.Windows.Forms.Padding(3);
            this.tabpAllWater.Size = new System.Drawing.Size(1176, 585);
            this.tabpAllWater.TabIndex = 0;
            this.tabpAllWater.Text = "全水分";
            this.tabpAllWater.UseVisualStyleBackColor = true;
            // 
            // dgvQuanShuiFen
            // 
            this.dgvQuanShuiFen.AllowUserToAddRows = false;
            this.dgvQuanShuiFen.AllowUserToDeleteRows = false;
            this.dgvQuanShuiFen.BackgroundColor = System.Drawing.Color.White;
            this.dgvQuanShuiFen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQuanShuiFen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Sample_Number,
            this.Instrument_Number,
            this.Crucible_Number,
            this.Empty_Crucible_Weight,
            this.Sample_Weight,
            this.AddSample_Weight,
            this.Drying_Weight,
            this.SecondDrying_Weight,
            this.ThirdDrying_Weight,
            this.Mt,
            this.Operator,
            this.Granularity});
            this.dgvQuanShuiFen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuanShuiFen.Location = new System.Drawing.Point(3, 3);
            this.dgvQuanShuiFen.MultiSelect = false;
            this.dgvQuanShuiFen.Name = "dgvQuanShuiFen";
            this.dgvQuanShuiFen.RowHeadersWidth = 50;
            this.dgvQuanShuiFen.RowTemplate.Height = 23;
            this.dgvQuanShuiFen.TabIndex = 0;
            this.dgvQuanShuiFen.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgvQuanShuiFen.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "GUID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 60;
            // 
            // Sample_Number
            // 
            this.Sample_Number.DataPropertyName = "Sample_Number";
            this.Sample_Number.HeaderText = "样品编码";
            this.Sample_Number.Name = "Sample_Number";
            this.Sample_Number.ReadOnly = true;
            this.Sample_Number.Width = 110;
            // 
            // Instrument_Number
            // 
            this.Instrument_Number.DataPropertyName = "Instrument_Number";
            this.Instrument_Number.HeaderText = "仪器编号";
            this.Instrument_Number.Name = "Instrument_Number";
            this.Instrument_Number.Width = 80;
            // 
            // Crucible_Number
            // 
            this.Crucible_Number.DataPropertyName = "Crucible_Number";
            this.Crucible_Number.HeaderText = "坩埚编号";
            this.Crucible_Number.Name = "Crucible_Number";
            this.Crucible_Number.Width = 80;
            // 
            // Empty_Crucible_Weight
            // 
            this.Empty_Crucible_Weight.DataPropertyName = "Empty_Crucible_Weight";
            this.Empty_Crucible_Weight.HeaderText = "坩埚重(g)";
            this.Empty_Crucible_Weight.Name = "Empty_Crucible_Weight";
            this.Empty_Crucible_Weight.ReadOnly = true;
            this.Empty_Crucible_Weight.Width = 85;
            // 
            // Sample_Weight
            // 
            this.Sample_Weight.DataPropertyName = "Sample_Weight";
            this.Sample_Weight.HeaderText = "样重(g)";
            this.Sample_Weight.Name = "Sample_Weight";
            this.Sample_Weight.ReadOnly = true;
            this.Sample_Weight.Width = 85;
            // 
            // AddSample_Weight
            // 
            this.AddSample_Weight.DataPropertyName = "AddSample_Weight";
            this.AddSample_Weight.HeaderText = "坩埚加样重(g)";
            this.AddSample_Weight.Name = "AddSample_Weight";
            this.AddSample_Weight.ReadOnly = true;
            this.AddSample_Weight.Width = 100;
            // 
            // Drying_Weight
            // 
            this.Drying_Weight.DataPropertyName = "Drying_Weight";
            this.Drying_Weight.HeaderText = "烘干重(g)";
            this.Drying_Weight.Name = "Drying_Weight";
            this.Drying_Weight.ReadOnly = true;
            this.Drying_Weight.Width = 85;
            // 
            // SecondDrying_Weight
            // 
            this.SecondDrying_Weight.DataPropertyName = "SecondDrying_Weight";
            this.SecondDrying_Weight.HeaderText = "第二次烘干重(g)";
            this.SecondDrying_Weight.Name = "SecondDrying_Weight";
            this.SecondDrying_Weight.ReadOnly = true;
            this.SecondDrying_Weight.Width = 110;
            // 
            // ThirdDrying_Weight
            // 
            this.ThirdDrying_Weight.DataPropertyName = "ThirdDrying_Weight";
            this.ThirdDrying_Weight.HeaderText = "第三次烘干重(g)";
            this.ThirdDrying_Weight.Name = "ThirdDrying_Weight";
            this.ThirdDrying_Weight.ReadOnly = true;
            this.ThirdDrying_Weight.Width = 110;
            // 
            // Mt
            // 
            this.Mt.DataPropertyName = "Mt";
            this.Mt.HeaderText = "Mt(%)";
            this.Mt.Name = "Mt";
            this.Mt.ReadOnly = true;
            this.Mt.Width = 70;
            // 
            // Operator
            // 
            this.Operator.DataPropertyName = "Operator";
            this.Operator.HeaderText = "操作员";
            this.Operator.Name = "Operator";
            this.Operator.ReadOnly = true;
            this.Operator.Width = 80;
            // 
            // Granularity
            // 
            this.Granularity.DataPropertyName = "Granularity";
            this.Granularity.HeaderText = "粒度";
            this.Granularity.Name = "Granularity";
            this.Granularity.Width = 70;
            // 
            // tabpWater
            // 
            this.tabpWater.Controls.Add(this.dgvShuiFen);
            this.tabpWater.Location = new System.Drawing.Point(4, 26);
            this.tabpWater.Name = "tabpWater";
            this.tabpWater.Padding = new System.Windows.Forms.Padding(3);
            this.tabpWater.Size = new System.Drawing.Size(1176, 585);
            this.tabpWater.TabIndex = 1;
            this.tabpWater.Text = "水分";
            this.tabpWater.UseVisualStyleBackColor = true;
            // 
            // dgvShuiFen
            // 
            this.dgvShuiFen.AllowUserToAddRows = false;
            this.dgvShuiFen.AllowUserToDeleteRows = false;
            this.dgvShuiFen.BackgroundColor = System.Drawing.Color.White;
            this.dgvShuiFen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShuiFen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID1,
            this.Sample_Number1,
            this.Instrument_Number1,
            this.Crucible_Number1,
            this.Empty_Crucible_Weight1,
            this.Sample_Weight1,
            this.AddSample_Weight1,
            this.Drying_Weight1,
            this.SecondDrying_Weight1,
            this.ThirdDrying_Weight1,
            this.DecrementValue1,
            this.Operator1});
            this.dgvShuiFen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShuiFen.Location = new System.Drawing.Point(3, 3);
            this.dgvShuiFen.MultiSelect = false;
            this.dgvShuiFen.Name = "dgvShuiFen";
            this.dgvShuiFen.RowHeadersWidth = 50;
            this.dgvShuiFen.RowTemplate.Height = 23;
            this.dgvShuiFen.TabIndex = 0;
            this.dgvShuiFen.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgvShuiFen.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // ID1
            // 
            this.ID1.DataPropertyName = "GUID";
            this.ID1.HeaderText = "ID";
            this.ID1.Name = "ID1";
            this.ID1.ReadOnly = true;
            this.ID1.Visible = false;
            this.ID1.Width = 60;
            // 
            // Sample_Number1
            // 
            this.Sample_Number1.DataPropertyName = "Sample_Number";
            this.Sample_Number1.HeaderText = "样品编码";
            this.Sample_Number1.Name = "Sample_Number1";
            this.Sample_Number1.ReadOnly = true;
            this.Sample_Number1.Width = 110;
            // 
            // Instrument_Number1
            // 
            this.Instrument_Number1.DataPropertyName = "Instrument_Number";
            this.Instrument_Number1.HeaderText = "仪器编号";
            this.Instrument_Number1.Name = "Instrument_Number1";
            this.Instrument_Number1.Width = 80;
            // 
            // Crucible_Number1
            // 
            this.Crucible_Number1.DataPropertyName = "Crucible_Number";
            this.Crucible_Number1.HeaderText = "坩埚编号";
            this.Crucible_Number1.Name = "Crucible_Number1";
            this.Crucible_Number1.Width = 80;
            // 
            // Empty_Crucible_Weight1
            // 
            this.Empty_Crucible_Weight1.DataPropertyName = "Empty_Crucible_Weight";
            this.Empty_Crucible_Weight1.HeaderText = "坩埚重(g)";
            this.Empty_Crucible_Weight1.Name = "Empty_Crucible_Weight1";
            this.Empty_Crucible_Weight1.ReadOnly = true;
            this.Empty_Crucible_Weight1.Width = 85;
            // 
            // Sample_Weight1
            // 
            this.Sample_Weight1.DataPropertyName = "Sample_Weight";
            this.Sample_Weight1.HeaderText = "样重(g)";
            this.Sample_Weight1.Name = "Sample_Weight1";
            this.Sample_Weight1.ReadOnly = true;
            this.Sample_Weight1.Width = 85;
            // 
            // AddSample_Weight1
            // 
            this.AddSample_Weight1.DataPropertyName = "AddSample_Weight";
            this.AddSample_Weight1.HeaderText = "坩埚加样重(g)";
            this.AddSample_Weight1.Name = "AddSample_Weight1";
            this.AddSample_Weight1.ReadOnly = true;
            this.AddSample_Weight1.Width = 100;
            // 
            // Drying_Weight1
            // 
            this.Drying_Weight1.DataPropertyName = "Drying_Weight";
            this.Drying_Weight1.HeaderText = "烘干重(g)";
            this.Drying_Weight1.Name = "Drying_Weight1";
            this.Drying_Weight1.ReadOnly = true;
            this.Drying_Weight1.Width = 85;
            // 
            // SecondDrying_Weight1
            // 
            this.SecondDrying_Weight1.DataPropertyName = "SecondDrying_Weight";
            this.SecondDrying_Weight1.HeaderText = "第二次烘干重(g)";
            this.SecondDrying_Weight1.Name = "SecondDrying_Weight1";
            this.SecondDrying_Weight1.ReadOnly = true;
            this.SecondDrying_Weight1.Width = 110;
            // 
            // ThirdDrying_Weight1
            // 
            this.ThirdDrying_Weight1.DataPropertyName = "ThirdDrying_Weight";
            this.ThirdDrying_Weight1.HeaderText = "第三次烘干重(g)";
            this.ThirdDrying_Weight1.Name = "ThirdDrying_Weight1";
            this.ThirdDrying_Weight1.ReadOnly = true;
            this.ThirdDrying_Weight1.Width = 110;
            // 
            // DecrementValue1
            // 
            this.DecrementValue1.DataPropertyName = "DecrementValue";
            this.DecrementValue1.HeaderText = "减量(g)";
            this.DecrementValue1.Name = "DecrementValue1";
            this.DecrementValue1.ReadOnly = true;
            this.DecrementValue1.Width = 70;
            // 
            // Operator1
            // 
            this.Operator1.DataPropertyName = "Operator";
            this.Operator1.HeaderText = "操作员";
            this.Operator1.Name = "Operator1";
            this.Operator1.ReadOnly = true;
            this.Operator1.Width = 80;
            // 
            // tabpAsh
            // 
            this.tabpAsh.Controls.Add(this.dgvHuiFen);
            this.tabpAsh.Location = new System.Drawing.Point(4, 26);
            this.tabpAsh.Name = "tabpAsh";
            this.tabpAsh.Padding = new System.Windows.Forms.Padding(3);
            this.tabpAsh.Size = new System.Drawing.Size(1176, 585);
            this.tabpAsh.TabIndex = 2;
            this.tabpAsh.Text = "灰分";
            this.tabpAsh.UseVisualStyleBackColor = true;
            // 
            // dgvHuiFen
            // 
            this.dgvHuiFen.AllowUserToAddRows = false;
            this.dgvHuiFen.AllowUserToDeleteRows = false;
            this.dgvHuiFen.BackgroundColor = System.Drawing.Color.White;
            this.dgvHuiFen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHuiFen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID2,
            this.Sample_Number2,
            this.Instrument_Number2,
            this.Crucible_Number2,
            this.Empty_Crucible_Weight2,
            this.Sample_Weight2,
            this.AddSample_Weight2,
            this.BurningResidue_Weight2,
            this.SecondBurningResidue_Weight2,
            this.ThirdBurningResidue_Weight2,
            this.DecrementValue2,
            this.AAD,
            this.Operator2});
            this.dgvHuiFen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHuiFen.Location = new System.Drawing.Point(3, 3);
            this.dgvHuiFen.MultiSelect = false;
            this.dgvHuiFen.Name = "dgvHuiFen";
            this.dgvHuiFen.RowHeadersWidth = 50;
            this.dgvHuiFen.RowTemplate.Height = 23;
            this.dgvHuiFen.TabIndex = 0;
            this.dgvHuiFen.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgvHuiFen.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // ID2
            // 
            this.ID2.DataPropertyName = "GUID";
            this.ID2.HeaderText = "ID";
            this.ID2.Name = "ID2";
            this.ID2.ReadOnly = true;
            this.ID2.Visible = false;
            this.ID2.Width = 60;
            // 
            // Sample_Number2
            // 
            this.Sample_Number2.DataPropertyName = "Sample_Number";
            this.Sample_Number2.HeaderText = "样品编码";
            this.Sample_Number2.Name = "Sample_Number2";
            this.Sample_Number2.ReadOnly = true;
            this.Sample_Number2.Width = 110;
            // 
            // Instrument_Number2
            // 
            this.Instrument_Number2.DataPropertyName = "Instrument_Number";
            this.Instrument_Number2.HeaderText = "仪器编号";
            this.Instrument_Number2.Name = "Instrument_Number2";
            this.Instrument_Number2.Width = 80;
            // 
            // Crucible_Number2
            // 
            this.Crucible_Number2.DataPropertyName = "Crucible_Number";
            this.Crucible_Number2.HeaderText = "坩埚编号";
            this.Crucible_Number2.Name = "Crucible_Number2";
            this.Crucible_Number2.Width = 80;
            // 
            // Empty_Crucible_Weight2
            // 
            this.Empty_Crucible_Weight2.DataPropertyName = "Empty_Crucible_Weight";
            this.Empty_Crucible_Weight2.HeaderText = "坩埚重(g)";
            this.Empty_Crucible_Weight2.Name = "Empty_Crucible_Weight2";
            this.Empty_Crucible_Weight2.ReadOnly = true;
            this.Empty_Crucible_Weight2.Width = 85;
            // 
            // Sample_Weight2
            // 
            this.Sample_Weight2.DataPropertyName = "Sample_Weight";
            this.Sample_Weight2.HeaderText = "样重(g)";
            this.Sample_Weight2.Name = "Sample_Weight2";
            this.Sample_Weight2.ReadOnly = true;
            this.Sample_Weight2.Width = 85;
            // 
            // AddSample_Weight2
            // 
            this.AddSample_Weight2.DataPropertyName = "AddSample_Weight";
            this.AddSample_Weight2.HeaderText = "坩埚加样重(g)";
            this.AddSample_Weight2.Name = "AddSample_Weight2";
            this.AddSample_Weight2.ReadOnly = true;
            this.AddSample_Weight2.Width = 100;
            // 
            // BurningResidue_Weight2
            // 
            this.BurningResidue_Weight2.DataPropertyName = "BurningResidue_Weight";
            this.BurningResidue_Weight2.HeaderText = "灼烧重(g)";
            this.BurningResidue_Weight2.Name = "BurningResidue_Weight2";
            this.BurningResidue_Weight2.ReadOnly = true;
            this.BurningResidue_Weight2.Width = 85;
            // 
            // SecondBurningResidue_Weight2
            // 
            this.SecondBurningResidue_Weight2.DataPropertyName = "SecondBurningResidue_Weight";
            this.SecondBurningResidue_Weight2.HeaderText = "第二次灼烧重(g)";
            this.SecondBurningResidue_Weight2.Name = "SecondBurningResidue_Weight2";
            this.SecondBurningResidue_Weight2.ReadOnly = true;
            this.SecondBurningResidue_Weight2.Width = 110;
            // 
            // ThirdBurningResidue_Weight2
            // 
            this.ThirdBurningResidue_Weight2.DataPropertyName = "ThirdBurningResidue_Weight";
            this.ThirdBurningResidue_Weight2.HeaderText = "第三次灼烧重(g)";
            this.ThirdBurningResidue_Weight2.Name = "ThirdBurningResidue_Weight2";
            this.ThirdBurningResidue_Weight2.ReadOnly = true;
            this.ThirdBurningResidue_Weight2.Width = 110;
            // 
            // DecrementValue2
            // 
            this.DecrementValue2.DataPropertyName = "DecrementValue";
            this.DecrementValue2.HeaderText = "减量(g)";
            this.DecrementValue2.Name = "DecrementValue2";
            this.DecrementValue2.ReadOnly = true;
            this.DecrementValue2.Width = 70;
            // 
            // AAD
            // 
            this.AAD.DataPropertyName = "Aad";
            this.AAD.HeaderText = "Aad(%)";
            this.AAD.Name = "AAD";
            this.AAD.ReadOnly = true;
            this.AAD.Width = 70;
            // 
            // Operator2
            // 
            this.Operator2.DataPropertyName = "Operator";
            this.Operator2.HeaderText = "操作员";
            this.Operator2.Name = "Operator2";
            this.Operator2.ReadOnly = true;
            this.Operator2.Width = 80;
            // 
            // tabpVolatile
            // 
            this.tabpVolatile.Controls.Add(this.dgvHuiFaFen);
            this.tabpVolatile.Location = new System.Drawing.Point(4, 26);
            this.tabpVolatile.Name = "tabpVolatile";
            this.tabpVolatile.Padding = new System.Windows.Forms.Padding(3);
            this.tabpVolatile.Size = new System.Drawing.Size(1176, 585);
            this.tabpVolatile.TabIndex = 3;
            this.tabpVolatile.Text = "挥发分";
            this.tabpVolatile.UseVisualStyleBackColor = true;
            // 
            // dgvHuiFaFen
            // 
            this.dgvHuiFaFen.AllowUserToAddRows = false;
            this.dgvHuiFaFen.AllowUserToDeleteRows = false;
            this.dgvHuiFaFen.BackgroundColor = System.Drawing.Color.White;
            this.dgvHuiFaFen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHuiFaFen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID3,
            this.Sample_Number3,
            this.Instrument_Number3,
            this.Crucible_Number3,
            this.Empty_Crucible_Weight3,
            this.Sample_Weight3,
            this.AddSample_Weight3,
            this.BurningResidue_Weight3,
            this.MAD2,
            this.Vr,
            this.VAD,
            this.Operator3});
            this.dgvHuiFaFen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHuiFaFen.Location = new System.Drawing.Point(3, 3);
            this.dgvHuiFaFen.MultiSelect = false;
            this.dgvHuiFaFen.Name = "dgvHuiFaFen";
            this.dgvHuiFaFen.RowHeadersWidth = 50;
            this.dgvHuiFaFen.RowTemplate.Height = 23;
            this.dgvHuiFaFen.TabIndex = 0;
            this.dgvHuiFaFen.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgvHuiFaFen.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvHuiFaFen_CellValidating);
            this.dgvHuiFaFen.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // ID3
            // 
            this.ID3.DataPropertyName = "GUID";
            this.ID3.HeaderText = "ID";
            this.ID3.Name = "ID3";
            this.ID3.ReadOnly = true;
            this.ID3.Visible = false;
            this.ID3.Width = 60;
            // 
            // Sample_Number3
            // 
            this.Sample_Number3.DataPropertyName = "Sample_Number";
            this.Sample_Number3.HeaderText = "样品编码";
            this.Sample_Number3.Name = "Sample_Number3";
            this.Sample_Number3.ReadOnly = true;
            this.Sample_Number3.Width = 110;
            // 
            // Instrument_Number3
            // 
            this.Instrument_Number3.DataPropertyName = "Instrument_Number";
            this.Instrument_Number3.HeaderText = "仪器编号";
            this.Instrument_Number3.Name = "Instrument_Number3";
            this.Instrument_Number3.Width = 80;
            // 
            // Crucible_Number3
            // 
            this.Crucible_Number3.DataPropertyName = "Crucible_Number";
            this.Crucible_Number3.HeaderText = "坩埚编号";
            this.Crucible_Number3.Name = "Crucible_Number3";
            this.Crucible_Number3.Width = 80;
            // 
            // Empty_Crucible_Weight3
            // 
            this.Empty_Crucible_Weight3.DataPropertyName = "Empty_Crucible_Weight";
            this.Empty_Crucible_Weight3.HeaderText = "坩埚重(g)";
            this.Empty_Crucible_Weight3.Name = "Empty_Crucible_Weight3";
            this.Empty_Crucible_Weight3.ReadOnly = true;
            this.Empty_Crucible_Weight3.Width = 85;
            // 
            // Sample_Weight3
            // 
            this.Sample_Weight3.DataPropertyName = "Sample_Weight";
            this.Sample_Weight3.HeaderText = "样重(g)";
            this.Sample_Weight3.Name = "Sample_Weight3";
            this.Sample_Weight3.ReadOnly = true;
            this.Sample_Weight3.Width = 85;
            // 
            // AddSample_Weight3
            // 
            this.AddSample_Weight3.DataPropertyName = "AddSample_Weight";
            this.AddSample_Weight3.HeaderText = "坩埚加样重(g)";
            this.AddSample_Weight3.Name = "AddSample_Weight3";
            this.AddSample_Weight3.ReadOnly = true;
            this.AddSample_Weight3.Width = 100;
            // 
            // BurningResidue_Weight3
            // 
            this.BurningResidue_Weight3.DataPropertyName = "BurningResidue_Weight";
            this.BurningResidue_Weight3.HeaderText = "残渣重(g)";
            this.BurningResidue_Weight3.Name = "BurningResidue_Weight3";
            this.BurningResidue_Weight3.ReadOnly = true;
            this.BurningResidue_Weight3.Width = 85;
            // 
            // MAD2
            // 
            this.MAD2.DataPropertyName = "Mad";
            this.MAD2.HeaderText = "Mad(%)";
            this.MAD2.Name = "MAD2";
            this.MAD2.Width = 70;
            // 
            // Vr
            // 
            this.Vr.DataPropertyName = "Vr";
            this.Vr.HeaderText = "Vr(%)";
            this.Vr.Name = "Vr";
            this.Vr.ReadOnly = true;
            this.Vr.Width = 70;
            // 
            // VAD
            // 
            this.VAD.DataPropertyName = "Vad";
            this.VAD.HeaderText = "Vad(%)";
            this.VAD.Name = "VAD";
            this.VAD.ReadOnly = true;
            this.VAD.Width = 70;
            // 
            // Operator3
            // 
            this.Operator3.DataPropertyName = "Operator";
            this.Operator3.HeaderText = "操作员";
            this.Operator3.Name = "Operator3";
            this.Operator3.ReadOnly = true;
            this.Operator3.Width = 80;
            // 
            // tabpCrucible
            // 
            this.tabpCrucible.Controls.Add(this.tabCrucible);
            this.tabpCrucible.Controls.Add(this.pnlShelf);
            this.tabpCrucible.Location = new System.Drawing.Point(4, 26);
            this.tabpCrucible.Name = "tabpCrucible";
            this.tabpCrucible.Padding = new System.Windows.Forms.Padding(3);
            this.tabpCrucible.Size = new System.Drawing.Size(1176, 585);
            this.tabpCrucible.TabIndex = 4;
            this.tabpCrucible.Text = "坩埚称重";
            this.tabpCrucible.UseVisualStyleBackColor = true;
            // 
            // tabCrucible
            // 
            this.tabCrucible.Controls.Add(this.tabpHeat);
            this.tabCrucible.Controls.Add(this.tabpSulfur);
            this.tabCrucible.Controls.Add(this.tabpHydrogen);
            this.tabCrucible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCrucible.Location = new System.Drawing.Point(3, 3);
            this.tabCrucible.Name = "tabCrucible";
            this.tabCrucible.SelectedIndex = 0;
            this.tabCrucible.Size = new System.Drawing.Size(570, 579);
            this.tabCrucible.TabIndex = 0;
            this.tabCrucible.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCrucible_Selected);
            // 
            // tabpHeat
            // 
            this.tabpHeat.Controls.Add(this.dgvHeat);
            this.tabpHeat.Location = new System.Drawing.Point(4, 26);
            this.tabpHeat.Name = "tabpHeat";
            this.tabpHeat.Padding = new System.Windows.Forms.Padding(3);
            this.tabpHeat.Size = new System.Drawing.Size(1176, 585);
            this.tabpHeat.TabIndex = 0;
            this.tabpHeat.Text = "发热量";
            this.tabpHeat.UseVisualStyleBackColor = true;
            // 
            // dgvHeat
            // 
            this.dgvHeat.AllowUserToAddRows = false;
            this.dgvHeat.AllowUserToDeleteRows = false;
            this.dgvHeat.BackgroundColor = System.Drawing.Color.White;
            this.dgvHeat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHeat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Heat_ID,
            this.Heat_SampleNumber,
            this.Heat_Operator});
            this.dgvHeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHeat.Location = new System.Drawing.Point(3, 3);
            this.dgvHeat.MultiSelect = false;
            this.dgvHeat.Name = "dgvHeat";
            this.dgvHeat.ReadOnly = true;
            this.dgvHeat.RowHeadersWidth = 50;
            this.dgvHeat.RowTemplate.Height = 23;
            this.dgvHeat.TabIndex = 0;
            this.dgvHeat.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // Heat_ID
            // 
            this.Heat_ID.DataPropertyName = "GUID";
            this.Heat_ID.HeaderText = "ID";
            this.Heat_ID.Name = "Heat_ID";
            this.Heat_ID.ReadOnly = true;
            this.Heat_ID.Visible = false;
            this.Heat_ID.Width = 60;
            // 
            // Heat_SampleNumber
            // 
            this.Heat_SampleNumber.DataPropertyName = "Sample_Number";
            this.Heat_SampleNumber.HeaderText = "样品编码";
            this.Heat_SampleNumber.Name = "Heat_SampleNumber";
            this.Heat_SampleNumber.ReadOnly = true;
            this.Heat_SampleNumber.Width = 150;
            // 
            // Heat_Operator
            // 
            this.Heat_Operator.DataPropertyName = "Operator";
            this.Heat_Operator.HeaderText = "操作员";
            this.Heat_Operator.Name = "Heat_Operator";
            this.Heat_Operator.ReadOnly = true;
            this.Heat_Operator.Width = 90;
            // 
            // tabpSulfur
            // 
            this.tabpSulfur.Controls.Add(this.dgvSulfur);
            this.tabpSulfur.Location = new System.Drawing.Point(4, 26);
            this.tabpSulfur.Name = "tabpSulfur";
            this.tabpSulfur.Padding = new System.Windows.Forms.Padding(3);
            this.tabpSulfur.Size = new System.Drawing.Size(1176, 585);
            this.tabpSulfur.TabIndex = 1;
            this.tabpSulfur.Text = "全硫";
            this.tabpSulfur.UseVisualStyleBackColor = true;
            // 
            // dgvSulfur
            // 
            this.dgvSulfur.AllowUserToAddRows = false;
            this.dgvSulfur.AllowUserToDeleteRows = false;
            this.dgvSulfur.BackgroundColor = System.Drawing.Color.White;
            this.dgvSulfur.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSulfur.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sulfur_ID,
            this.Sulfur_SampleNumber,
            this.Sulfur_Operator});
            this.dgvSulfur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSulfur.Location = new System.Drawing.Point(3, 3);
            this.dgvSulfur.MultiSelect = false;
            this.dgvSulfur.Name = "dgvSulfur";
            this.dgvSulfur.ReadOnly = true;
            this.dgvSulfur.RowHeadersWidth = 50;
            this.dgvSulfur.RowTemplate.Height = 23;
            this.dgvSulfur.TabIndex = 0;
            this.dgvSulfur.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // Sulfur_ID
            // 
            this.Sulfur_ID.DataPropertyName = "GUID";
            this.Sulfur_ID.HeaderText = "ID";
            this.Sulfur_ID.Name = "Sulfur_ID";
            this.Sulfur_ID.ReadOnly = true;
            this.Sulfur_ID.Visible = false;
            this.Sulfur_ID.Width = 60;
            // 
            // Sulfur_SampleNumber
            // 
            this.Sulfur_SampleNumber.DataPropertyName = "Sample_Number";
            this.Sulfur_SampleNumber.HeaderText = "样品编码";
            this.Sulfur_SampleNumber.Name = "Sulfur_SampleNumber";
            this.Sulfur_SampleNumber.ReadOnly = true;
            this.Sulfur_SampleNumber.Width = 150;
            // 
            // Sulfur_Operator
            // 
            this.Sulfur_Operator.DataPropertyName = "Operator";
            this.Sulfur_Operator.HeaderText = "操作员";
            this.Sulfur_Operator.Name = "Sulfur_Operator";
            this.Sulfur_Operator.ReadOnly = true;
            this.Sulfur_Operator.Width = 90;
            // 
            // tabpHydrogen
            // 
            this.tabpHydrogen.Controls.Add(this.dgvHydrogen);
            this.tabpHydrogen.Location = new System.Drawing.Point(4, 26);
            this.tabpHydrogen.Name = "tabpHydrogen";
            this.tabpHydrogen.Padding = new System.Windows.Forms.Padding(3);
            this.tabpHydrogen.Size = new System.Drawing.Size(1176, 585);
            this.tabpHydrogen.TabIndex = 2;
            this.tabpHydrogen.Text = "氢";
            this.tabpHydrogen.UseVisualStyleBackColor = true;
            // 
            // dgvHydrogen
            // 
            this.dgvHydrogen.AllowUserToAddRows = false;
            this.dgvHydrogen.AllowUserToDeleteRows = false;
            this.dgvHydrogen.BackgroundColor = System.Drawing.Color.White;
            this.dgvHydrogen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHydrogen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Hydrogen_ID,
            this.Hydrogen_SampleNumber,
            this.Hydrogen_Operator});
            this.dgvHydrogen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHydrogen.Location = new System.Drawing.Point(3, 3);
            this.dgvHydrogen.MultiSelect = false;
            this.dgvHydrogen.Name = "dgvHydrogen";
            this.dgvHydrogen.ReadOnly = true;
            this.dgvHydrogen.RowHeadersWidth = 50;
            this.dgvHydrogen.RowTemplate.Height = 23;
            this.dgvHydrogen.TabIndex = 0;
            this.dgvHydrogen.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // Hydrogen_ID
            // 
            this.Hydrogen_ID.DataPropertyName = "GUID";
            this.Hydrogen_ID.HeaderText = "ID";
            this.Hydrogen_ID.Name = "Hydrogen_ID";
            this.Hydrogen_ID.ReadOnly = true;
            this.Hydrogen_ID.Visible = false;
            this.Hydrogen_ID.Width = 60;
            // 
            // Hydrogen_SampleNumber
            // 
            this.Hydrogen_SampleNumber.DataPropertyName = "Sample_Number";
            this.Hydrogen_SampleNumber.HeaderText = "样品编码";
            this.Hydrogen_SampleNumber.Name = "Hydrogen_SampleNumber";
            this.Hydrogen_SampleNumber.ReadOnly = true;
            this.Hydrogen_SampleNumber.Width = 150;
            // 
            // Hydrogen_Operator
            // 
            this.Hydrogen_Operator.DataPropertyName = "Operator";
            this.Hydrogen_Operator.HeaderText = "操作员";
            this.Hydrogen_Operator.Name = "Hydrogen_Operator";
            this.Hydrogen_Operator.ReadOnly = true;
            this.Hydrogen_Operator.Width = 90;
            // 
            // pnlShelf
            // 
            this.pnlShelf.Controls.Add(this.dgvCrucibleShelf);
            this.pnlShelf.Controls.Add(this.pnlShelfTop);
            this.pnlShelf.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlShelf.Location = new System.Drawing.Point(573, 3);
            this.pnlShelf.Name = "pnlShelf";
            this.pnlShelf.Size = new System.Drawing.Size(600, 579);
            this.pnlShelf.TabIndex = 1;
            // 
            // pnlShelfTop
            // 
            this.pnlShelfTop.Controls.Add(this.txtShelfTitle);
            this.pnlShelfTop.Controls.Add(this.lblShelfTitle);
            this.pnlShelfTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlShelfTop.Location = new System.Drawing.Point(0, 0);
            this.pnlShelfTop.Name = "pnlShelfTop";
            this.pnlShelfTop.Size = new System.Drawing.Size(600, 46);
            this.pnlShelfTop.TabIndex = 0;
            // 
            // lblShelfTitle
            // 
            this.lblShelfTitle.AutoSize = true;
            this.lblShelfTitle.Location = new System.Drawing.Point(12, 15);
            this.lblShelfTitle.Name = "lblShelfTitle";
            this.lblShelfTitle.TabIndex = 0;
            this.lblShelfTitle.Text = "坩埚架:";
            // 
            // txtShelfTitle
            // 
            this.txtShelfTitle.Location = new System.Drawing.Point(70, 11);
            this.txtShelfTitle.Name = "txtShelfTitle";
            this.txtShelfTitle.Size = new System.Drawing.Size(80, 23);
            this.txtShelfTitle.TabIndex = 0;
            this.txtShelfTitle.Text = "A";
            this.txtShelfTitle.TextChanged += new System.EventHandler(this.txtShelfTitle_TextChanged);
            // 
            // dgvCrucibleShelf
            // 
            this.dgvCrucibleShelf.AllowUserToAddRows = false;
            this.dgvCrucibleShelf.AllowUserToDeleteRows = false;
            this.dgvCrucibleShelf.BackgroundColor = System.Drawing.Color.White;
            this.dgvCrucibleShelf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCrucibleShelf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Shelf_ID,
            this.Shelf_CrucibleNumber,
            this.Shelf_SampleNumber,
            this.Shelf_SampleWeight,
            this.Shelf_WeighingType,
            this.Shelf_Operator});
            this.dgvCrucibleShelf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCrucibleShelf.Location = new System.Drawing.Point(3, 3);
            this.dgvCrucibleShelf.MultiSelect = false;
            this.dgvCrucibleShelf.Name = "dgvCrucibleShelf";
            this.dgvCrucibleShelf.ReadOnly = true;
            this.dgvCrucibleShelf.RowHeadersWidth = 50;
            this.dgvCrucibleShelf.RowTemplate.Height = 23;
            this.dgvCrucibleShelf.TabIndex = 0;
            this.dgvCrucibleShelf.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // Shelf_ID
            // 
            this.Shelf_ID.HeaderText = "ID";
            this.Shelf_ID.Name = "Shelf_ID";
            this.Shelf_ID.Visible = false;
            this.Shelf_ID.Width = 60;
            // 
            // Shelf_CrucibleNumber
            // 
            this.Shelf_CrucibleNumber.HeaderText = "坩埚编号";
            this.Shelf_CrucibleNumber.Name = "Shelf_CrucibleNumber";
            this.Shelf_CrucibleNumber.Width = 110;
            // 
            // Shelf_SampleNumber
            // 
            this.Shelf_SampleNumber.HeaderText = "样品编码";
            this.Shelf_SampleNumber.Name = "Shelf_SampleNumber";
            this.Shelf_SampleNumber.Width = 150;
            // 
            // Shelf_SampleWeight
            // 
            this.Shelf_SampleWeight.HeaderText = "样重(g)";
            this.Shelf_SampleWeight.Name = "Shelf_SampleWeight";
            this.Shelf_SampleWeight.Width = 85;
            // 
            // Shelf_WeighingType
            // 
            this.Shelf_WeighingType.HeaderText = "称重类型";
            this.Shelf_WeighingType.Name = "Shelf_WeighingType";
            this.Shelf_WeighingType.Width = 80;
            // 
            // Shelf_Operator
            // 
            this.Shelf_Operator.HeaderText = "操作员";
            this.Shelf_Operator.Name = "Shelf_Operator";
            this.Shelf_Operator.Width = 80;
            // 
            // frmBalanceMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmBalanceMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "天平称重";
            this.Load += new System.EventHandler(this.frmBalanceMain_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabpAllWater.ResumeLayout(false);
            this.tabpWater.ResumeLayout(false);
            this.tabpAsh.ResumeLayout(false);
            this.tabpVolatile.ResumeLayout(false);
            this.tabpCrucible.ResumeLayout(false);
            this.tabCrucible.ResumeLayout(false);
            this.tabpHeat.ResumeLayout(false);
            this.tabpSulfur.ResumeLayout(false);
            this.tabpHydrogen.ResumeLayout(false);
            this.pnlShelf.ResumeLayout(false);
            this.pnlShelfTop.ResumeLayout(false);
            this.pnlShelfTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuanShuiFen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShuiFen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHuiFen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHuiFaFen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSulfur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHydrogen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCrucibleShelf)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn Drying_Weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondDrying_Weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThirdDrying_Weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Operator;
        private System.Windows.Forms.DataGridViewTextBoxColumn Granularity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sample_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Instrument_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Crucible_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Empty_Crucible_Weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sample_Weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddSample_Weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Drying_Weight1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondDrying_Weight1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThirdDrying_Weight1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecrementValue1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Operator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sample_Number1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Instrument_Number1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Crucible_Number1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Empty_Crucible_Weight1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sample_Weight1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddSample_Weight1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BurningResidue_Weight2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondBurningResidue_Weight2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThirdBurningResidue_Weight2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecrementValue2;
        private System.Windows.Forms.DataGridViewTextBoxColumn AAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn Operator2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sample_Number2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Instrument_Number2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Crucible_Number2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Empty_Crucible_Weight2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sample_Weight2;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddSample_Weight2;
        private System.Windows.Forms.DataGridViewTextBoxColumn BurningResidue_Weight3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MAD2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vr;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn Operator3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sample_Number3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Instrument_Number3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Crucible_Number3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Empty_Crucible_Weight3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sample_Weight3;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddSample_Weight3;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblSampleCode;
        private System.Windows.Forms.TextBox txtSampleCode;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnAutoCode;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblBalanceWeight;
        private System.Windows.Forms.TextBox txtBalanceWeight;
        private System.Windows.Forms.Button btnBalanceWeight;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabpAllWater;
        private System.Windows.Forms.DataGridView dgvQuanShuiFen;
        private System.Windows.Forms.TabPage tabpWater;
        private System.Windows.Forms.DataGridView dgvShuiFen;
        private System.Windows.Forms.TabPage tabpAsh;
        private System.Windows.Forms.DataGridView dgvHuiFen;
        private System.Windows.Forms.TabPage tabpVolatile;
        private System.Windows.Forms.DataGridView dgvHuiFaFen;
        private System.Windows.Forms.TabPage tabpCrucible;
        private System.Windows.Forms.TabControl tabCrucible;
        private System.Windows.Forms.TabPage tabpHeat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Heat_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Heat_SampleNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Heat_Operator;
        private System.Windows.Forms.DataGridView dgvHeat;
        private System.Windows.Forms.TabPage tabpSulfur;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sulfur_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sulfur_SampleNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sulfur_Operator;
        private System.Windows.Forms.DataGridView dgvSulfur;
        private System.Windows.Forms.TabPage tabpHydrogen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hydrogen_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hydrogen_SampleNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hydrogen_Operator;
        private System.Windows.Forms.DataGridView dgvHydrogen;
        private System.Windows.Forms.Panel pnlShelf;
        private System.Windows.Forms.Panel pnlShelfTop;
        private System.Windows.Forms.Label lblShelfTitle;
        private System.Windows.Forms.TextBox txtShelfTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shelf_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shelf_CrucibleNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shelf_SampleNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shelf_SampleWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shelf_WeighingType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shelf_Operator;
        private System.Windows.Forms.DataGridView dgvCrucibleShelf;
    }
}
