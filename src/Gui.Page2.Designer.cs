namespace Jalmenex.ModusSeries
{
    partial class Page2
    {
        private System.ComponentModel.IContainer components;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox2;
        internal Nevron.UI.WinForm.Controls.NDataGridView listSelectedModule;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private Nevron.UI.WinForm.Controls.NUIManagerController nuiManagerController1;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.Label labelNotParameters;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Page2));
            this.nGroupBox2 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.listSelectedModule = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nuiManagerController1 = new Nevron.UI.WinForm.Controls.NUIManagerController();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.labelNotParameters = new System.Windows.Forms.Label();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listSelectedModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuiManagerController1)).BeginInit();
            this.SuspendLayout();
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.listSelectedModule);
            resources.ApplyResources(this.nGroupBox2, "nGroupBox2");
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Palette.BaseScheme = (Nevron.UI.WinForm.Controls.ColorScheme)29;
            this.nGroupBox2.Palette.BlendStyle = (Nevron.UI.BlendStyle)2;
            this.nGroupBox2.Palette.Window = System.Drawing.Color.FromArgb(245, 245, 245);
            this.nGroupBox2.Style = (Nevron.UI.WinForm.Controls.GroupBoxStyle)0;
            this.nGroupBox2.TabStop = false;
            // 
            // listSelectedModule
            // 
            this.listSelectedModule.AllowUserToAddRows = false;
            this.listSelectedModule.AllowUserToDeleteRows = false;
            this.listSelectedModule.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.listSelectedModule.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.listSelectedModule.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.listSelectedModule.BackgroundColor = System.Drawing.Color.FromArgb(225, 225, 225);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listSelectedModule.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.listSelectedModule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.listSelectedModule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.listSelectedModule.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.listSelectedModule, "listSelectedModule");
            this.listSelectedModule.GridColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.listSelectedModule.MultiSelect = false;
            this.listSelectedModule.Name = "listSelectedModule";
            this.listSelectedModule.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("listSelectedModule.Palette")));
            this.listSelectedModule.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listSelectedModule.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.listSelectedModule.RowHeadersVisible = false;
            this.listSelectedModule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listSelectedModule.TabStop = false;
            this.listSelectedModule.SelectionChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 50.76142F;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 149.2386F;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // nuiManagerController1
            // 
            this.nuiManagerController1.MenuOptions.DefaultFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.nuiManagerController1.Palette.BaseScheme = (Nevron.UI.WinForm.Controls.ColorScheme)29;
            this.nuiManagerController1.Palette.BlendStyle = (Nevron.UI.BlendStyle)2;
            this.nuiManagerController1.Palette.Window = System.Drawing.Color.FromArgb(245, 245, 245);
            this.nuiManagerController1.PredefinedFrame = (Nevron.UI.WinForm.Controls.PredefinedFrame)0;
            this.nuiManagerController1.TopLevelControl = this;
            // 
            // propertyGrid
            // 
            resources.ApplyResources(this.propertyGrid, "propertyGrid");
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGrid.ToolbarVisible = false;
            this.propertyGrid.UseCompatibleTextRendering = true;
            // 
            // labelNotParameters
            // 
            resources.ApplyResources(this.labelNotParameters, "labelNotParameters");
            this.labelNotParameters.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelNotParameters.Name = "labelNotParameters";
            // 
            // Page2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelNotParameters);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.nGroupBox2);
            this.Name = "Page2";
            this.nGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listSelectedModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuiManagerController1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
