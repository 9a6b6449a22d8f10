/*
 * Fills the second page's ordered series grid from the view's Tag each time the view raises
 * Activated. On a selection change it passes the chosen module's parameters to the view. Handlers
 * are attached in the constructor and detached in Dispose.
 */
using MVP;
using Jalmenex.General;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jalmenex.ModusSeries
{
    internal class Page2Presenter : BasePresenter<IPage2View>, IDisposable
    {
        public Page2Presenter(IPage2View view)
            : base(view)
        {
            view.Activated += new EventHandler(View_Activated);
            view.SelectionModuleChanged += new EventHandler(View_SelectionModuleChanged);
        }

        private void View_Activated(object sender, EventArgs e)
        {
            //строим список выбранных пользователем элементов
            this.View.ListModule.Rows.Clear();
            // Rows are cleared first, so each activation rebuilds the list from Tag and returning
            // to the page does not duplicate entries; a Tag holding no collection leaves the list
            // empty.
            ICollection data = this.View.Tag as ICollection;
            if (data != null)
            {
                foreach (IModuleDescription o in data)
                {
                    AddModuleToList(o);
                }
            }
        }

        private void View_SelectionModuleChanged(object sender, EventArgs e)
        {
            // With no row selected the view receives null, which hides the parameter grid.
            if (this.View.ListModule.SelectedRows.Count <= 0)
            {
                this.View.ShowParameters(null);
                return;
            }
            IModuleDescription md = this.View.ListModule.SelectedRows[0].Tag as IModuleDescription;
            if (md == null)
            {
                return;
            }
            var listParam = md.GetListParametersIni();
            // An empty parameter list is passed as null so the view shows its label; otherwise the
            // list is wrapped in ParameterProperties for the property grid.
            this.View.ShowParameters(listParam.Count > 0 ? new ParameterProperties(listParam) : null);              
        }

        private void AddModuleToList(object module)
        {
            DataGridViewRow row = new DataGridViewRow();
            // Rows are numbered 1..n in Tag order, and each row's Tag keeps the module for the
            // selection handler.
            int number = this.View.ListModule.Rows.Count + 1;
            object[] values = new object[] { number, module };
            row.CreateCells(this.View.ListModule, values);
            row.Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
           row.Tag = module;
            this.View.ListModule.Rows.Add(row);
        }

        #region IDisposable Members
        private bool disposed;

        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    this.View.Activated -= new EventHandler(View_Activated);
                    this.View.SelectionModuleChanged -= View_SelectionModuleChanged;
                }
                this.disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
