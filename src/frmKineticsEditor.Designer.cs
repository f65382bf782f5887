namespace Q6000
{
    public partial class frmKineticsEditor
    {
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
            this.cboTimeUnits = new System.Windows.Forms.ComboBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnStage_Remove = new System.Windows.Forms.Button();
            this.btnStage_Add = new System.Windows.Forms.Button();
            this.gridWave = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridProcedure = new System.Windows.Forms.DataGridView();
            this.Stage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Interval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Times = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Duration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnNew_Procedure = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtFullPath = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridWave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProcedure)).BeginInit();
            this.SuspendLayout();
            // 
            // cboTimeUnits
            // 
            this.cboTimeUnits.Font = new System.Drawing.Font("Arial", 9F);
            this.cboTimeUnits.FormattingEnabled = true;
            this.cboTimeUnits.Items.AddRange(new object[] {
            "Second",
            "Minute"});
            this.cboTimeUnits.Location = new System.Drawing.Point(129, 139);
            this.cboTimeUnits.Name = "cboTimeUnits";
            this.cboTimeUnits.Size = new System.Drawing.Size(306, 23);
            this.cboTimeUnits.TabIndex = 8;
            this.cboTimeUnits.Text = "Seconds";
            this.cboTimeUnits.SelectedIndexChanged += new System.EventHandler(this.cboTimeUnits_SelectedIndexChanged);
            this.cboTimeUnits.TextChanged += new System.EventHandler(this.cboTimeUnits_TextChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.Font = new System.Drawing.Font("Arial", 9F);
            this.txtDescription.Location = new System.Drawing.Point(129, 110);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(306, 21);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F);
            this.label4.Location = new System.Drawing.Point(12, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "Description:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F);
            this.label3.Location = new System.Drawing.Point(12, 142);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Time Units:";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Arial", 9F);
            this.txtName.Location = new System.Drawing.Point(129, 80);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(306, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.Location = new System.Drawing.Point(12, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Procedure Name:";
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSaveAs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSaveAs.Location = new System.Drawing.Point(132, 12);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(97, 30);
            this.btnSaveAs.TabIndex = 166;
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnStage_Remove
            // 
            this.btnStage_Remove.Font = new System.Drawing.Font("Arial", 9F);
            this.btnStage_Remove.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStage_Remove.Location = new System.Drawing.Point(115, 355);
            this.btnStage_Remove.Name = "btnStage_Remove";
            this.btnStage_Remove.Size = new System.Drawing.Size(97, 30);
            this.btnStage_Remove.TabIndex = 165;
            this.btnStage_Remove.Text = "Remove Stage";
            this.btnStage_Remove.UseVisualStyleBackColor = true;
            this.btnStage_Remove.Click += new System.EventHandler(this.btnStage_Remove_Click);
            // 
            // btnStage_Add
            // 
            this.btnStage_Add.Font = new System.Drawing.Font("Arial", 9F);
            this.btnStage_Add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStage_Add.Location = new System.Drawing.Point(12, 355);
            this.btnStage_Add.Name = "btnStage_Add";
            this.btnStage_Add.Size = new System.Drawing.Size(97, 30);
            this.btnStage_Add.TabIndex = 164;
            this.btnStage_Add.Text = "New Stage";
            this.btnStage_Add.UseVisualStyleBackColor = true;
            this.btnStage_Add.Click += new System.EventHandler(this.btnStage_Add_Click);
            // 
            // gridWave
            // 
            this.gridWave.AllowUserToDeleteRows = false;
            this.gridWave.AllowUserToOrderColumns = true;
            this.gridWave.AllowUserToResizeColumns = false;
            this.gridWave.AllowUserToResizeRows = false;
            this.gridWave.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridWave.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.Column1,
            this.Column2});
            this.gridWave.Location = new System.Drawing.Point(12, 425);
            this.gridWave.Name = "gridWave";
            this.gridWave.RowHeadersVisible = false;
            this.gridWave.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridWave.Size = new System.Drawing.Size(423, 45);
            this.gridWave.TabIndex = 163;
            // Raised after the new value is in the cell, which Mono does not do for CellValidated.
            this.gridWave.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridWave_CellValidated);
            this.gridWave.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridWave_CellValidating);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "2";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 70;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "3";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 70;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "4";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 70;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "5";
            this.Column1.Name = "Column1";
            this.Column1.Width = 70;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "6";
            this.Column2.Name = "Column2";
            this.Column2.Width = 70;
            // 
            // gridProcedure
            // 
            this.gridProcedure.AllowUserToAddRows = false;
            this.gridProcedure.AllowUserToResizeColumns = false;
            this.gridProcedure.AllowUserToResizeRows = false;
            this.gridProcedure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridProcedure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Stage,
            this.Interval,
            this.Times,
            this.Duration});
            this.gridProcedure.Location = new System.Drawing.Point(12, 171);
            this.gridProcedure.Name = "gridProcedure";
            this.gridProcedure.RowHeadersVisible = false;
            this.gridProcedure.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridProcedure.Size = new System.Drawing.Size(423, 178);
            this.gridProcedure.TabIndex = 162;
            this.gridProcedure.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProcedure_CellValueChanged);
            // Raised after the new value is in the cell, which Mono does not do for CellValidated.
            this.gridProcedure.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProcedure_CellValidated);
            this.gridProcedure.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridProcedure_CellValidating);
            this.gridProcedure.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProcedure_CellClick);
            this.gridProcedure.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProcedure_CellEnter);
            // 
            // Stage
            // 
            this.Stage.HeaderText = "Stage";
            this.Stage.Name = "Stage";
            this.Stage.Width = 60;
            // 
            // Interval
            // 
            this.Interval.HeaderText = "Intreval (Seconds)";
            this.Interval.Name = "Interval";
            this.Interval.Width = 130;
            // 
            // Times
            // 
            this.Times.HeaderText = "Times";
            this.Times.Name = "Times";
            this.Times.Width = 60;
            // 
            // Duration
            // 
            this.Duration.HeaderText = "Duration (Seconds)";
            this.Duration.Name = "Duration";
            this.Duration.Width = 170;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9F);
            this.label8.Location = new System.Drawing.Point(12, 407);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(136, 15);
            this.label8.TabIndex = 160;
            this.label8.Text = "Wavelengths to monitor";
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.Location = new System.Drawing.Point(235, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(97, 30);
            this.btnSave.TabIndex = 148;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(401, 50);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(34, 23);
            this.btnOpen.TabIndex = 172;
            this.btnOpen.Text = "....";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnNew_Procedure
            // 
            this.btnNew_Procedure.Font = new System.Drawing.Font("Arial", 9F);
            this.btnNew_Procedure.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNew_Procedure.Location = new System.Drawing.Point(15, 12);
            this.btnNew_Procedure.Name = "btnNew_Procedure";
            this.btnNew_Procedure.Size = new System.Drawing.Size(97, 30);
            this.btnNew_Procedure.TabIndex = 173;
            this.btnNew_Procedure.Text = "New";
            this.btnNew_Procedure.UseVisualStyleBackColor = true;
            this.btnNew_Procedure.Click += new System.EventHandler(this.btnNew_Procedure_Click);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Arial", 9F);
            this.btnExit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExit.Location = new System.Drawing.Point(338, 12);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(97, 30);
            this.btnExit.TabIndex = 174;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtFullPath
            // 
            this.txtFullPath.BackColor = System.Drawing.SystemColors.Control;
            this.txtFullPath.Font = new System.Drawing.Font("Arial", 9F);
            this.txtFullPath.Location = new System.Drawing.Point(15, 50);
            this.txtFullPath.Name = "txtFullPath";
            this.txtFullPath.Size = new System.Drawing.Size(371, 21);
            this.txtFullPath.TabIndex = 175;
            // 
            // frmKineticsEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(447, 482);
            this.ControlBox = false;
            this.Controls.Add(this.txtFullPath);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnNew_Procedure);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnSaveAs);
            this.Controls.Add(this.btnStage_Remove);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnStage_Add);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.gridWave);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.gridProcedure);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboTimeUnits);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmKineticsEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kinetics Editor";
            this.Load += new System.EventHandler(this.frmKineticsEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridWave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProcedure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTimeUnits;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView gridProcedure;
        private System.Windows.Forms.DataGridView gridWave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Interval;
        private System.Windows.Forms.DataGridViewTextBoxColumn Times;
        private System.Windows.Forms.DataGridViewTextBoxColumn Duration;
        internal System.Windows.Forms.Button btnStage_Remove;
        internal System.Windows.Forms.Button btnStage_Add;
        internal System.Windows.Forms.Button btnSaveAs;
        internal System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnOpen;
        internal System.Windows.Forms.Button btnNew_Procedure;
        internal System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtFullPath;
    }
}
