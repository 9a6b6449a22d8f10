namespace Jalmenex.ModusSeries
{
    partial class Page1
    {
        private System.ComponentModel.IContainer components;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox1;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox2;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox3;
        private Nevron.UI.WinForm.Controls.NDataGridView listModule;
        private Nevron.UI.WinForm.Controls.NDataGridView listSelectedModule;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnModule;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnInputs;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOutputs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.TextBox textDescription;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonDown;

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
            this.nGroupBox1 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.listModule = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.ColumnModule = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnInputs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOutputs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nGroupBox2 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.listSelectedModule = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nGroupBox3 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.textDescription = new System.Windows.Forms.TextBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            this.nGroupBox3.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSelectedModule)).BeginInit();
            this.SuspendLayout();
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.listModule);
            this.nGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Модули";
            // 
            // listModule
            // 
            this.listModule.AllowUserToAddRows = false;
            this.listModule.AllowUserToDeleteRows = false;
            this.listModule.AllowUserToResizeRows = false;
            this.listModule.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.listModule.BackgroundColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.listModule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnModule,
            this.ColumnInputs,
            this.ColumnOutputs});
            this.listModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listModule.MultiSelect = false;
            this.listModule.Name = "listModule";
            this.listModule.ReadOnly = true;
            this.listModule.RowHeadersVisible = false;
            this.listModule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listModule.SelectionChanged += new System.EventHandler(this.OnModuleSelectionChanged);
            // 
            // ColumnModule
            // 
            this.ColumnModule.FillWeight = 200F;
            this.ColumnModule.HeaderText = "Модуль";
            this.ColumnModule.Name = "ColumnModule";
            // 
            // ColumnInputs
            // 
            this.ColumnInputs.HeaderText = "Входы";
            this.ColumnInputs.Name = "ColumnInputs";
            // 
            // ColumnOutputs
            // 
            this.ColumnOutputs.HeaderText = "Выходы";
            this.ColumnOutputs.Name = "ColumnOutputs";
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.listSelectedModule);
            this.nGroupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(220, 300);
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "Серия";
            // 
            // listSelectedModule
            // 
            this.listSelectedModule.AllowUserToAddRows = false;
            this.listSelectedModule.AllowUserToDeleteRows = false;
            this.listSelectedModule.AllowUserToResizeRows = false;
            this.listSelectedModule.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.listSelectedModule.BackgroundColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.listSelectedModule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.listSelectedModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listSelectedModule.Name = "listSelectedModule";
            this.listSelectedModule.ReadOnly = true;
            this.listSelectedModule.RowHeadersVisible = false;
            this.listSelectedModule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 50F;
            this.Column1.HeaderText = "№";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 150F;
            this.Column2.HeaderText = "Модуль";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Controls.Add(this.textDescription);
            this.nGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(600, 90);
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Описание";
            // 
            // textDescription
            // 
            this.textDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textDescription.Multiline = true;
            this.textDescription.Name = "textDescription";
            this.textDescription.ReadOnly = true;
            this.textDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonAdd);
            this.panelButtons.Controls.Add(this.buttonDelete);
            this.panelButtons.Controls.Add(this.buttonUp);
            this.panelButtons.Controls.Add(this.buttonDown);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(100, 300);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(6, 30);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(88, 26);
            this.buttonAdd.Text = "Добавить >";
            this.buttonAdd.Click += new System.EventHandler(this.OnAddClick);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(6, 62);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(88, 26);
            this.buttonDelete.Text = "< Удалить";
            this.buttonDelete.Click += new System.EventHandler(this.OnDeleteClick);
            // 
            // buttonUp
            // 
            this.buttonUp.Image = global::Jalmenex.ModusSeries.Properties.Resources.view_sort_ascending;
            this.buttonUp.Location = new System.Drawing.Point(6, 110);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(88, 26);
            this.buttonUp.Click += new System.EventHandler(this.OnUpClick);
            // 
            // buttonDown
            // 
            this.buttonDown.Image = global::Jalmenex.ModusSeries.Properties.Resources.view_sort_descending;
            this.buttonDown.Location = new System.Drawing.Point(6, 142);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(88, 26);
            this.buttonDown.Click += new System.EventHandler(this.OnDownClick);
            // 
            // 
            // 
            // Page1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox3);
            this.Name = "Page1";
            this.Size = new System.Drawing.Size(600, 390);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox3.ResumeLayout(false);
            this.nGroupBox3.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSelectedModule)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
