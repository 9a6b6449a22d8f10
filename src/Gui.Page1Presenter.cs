/*
 * Drives the two grids of the first page: a list of available module descriptions, and an ordered
 * series built from them. It reacts only to view events, which are wired in the constructor and
 * removed in Dispose. View_Load fills both grids from the view's Tag, an object array holding the
 * available modules, the saved series and the series size limit. Column 0 of the series grid holds
 * a 1-based order number that adding, deleting and moving keep as 1..n. Each row's Tag holds its
 * module object, which is how the handlers get the module back.
 */
#region using directives
using Jalmenex.General;
using MVP;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
#endregion

namespace Jalmenex.ModusSeries
{
    internal class Page1Presenter : BasePresenter<IPage1View>, IDisposable
    {
        private bool disposed;

        public Page1Presenter(IPage1View view)
            : base(view)
        {
            this.View.AddingItem += new EventHandler<ObjectEventArgs>(View_AddingItem);
            this.View.DeletingItem += new EventHandler<ObjectEventArgs>(View_DeletingItem);
            this.View.Load += new EventHandler(View_Load);
            this.View.MovingUp += new EventHandler(View_MovingUp);
            this.View.MovingDown += new EventHandler(View_MovingDown);
            this.View.ModuleSelectionChanged += new EventHandler(View_ModuleSelectionChanged);
        }

        private void View_ModuleSelectionChanged(object sender, EventArgs e)
        {
            // The module is read from the Tag of the first selected row; a Tag that is not an
            // IModuleDescription leaves the shown description unchanged.
            IModuleDescription md = this.View.ListModule.SelectedRows[0].Tag as IModuleDescription;
            if (md != null)
            {   // отобразить описание модуля в заданной области.
                this.View.SetDescription(md.Description);
            }
        }

        // загрузка данных в интерфейс пользователя.
        private void View_Load(object sender, EventArgs e)
        {
            // Without an object array in Tag neither grid is filled.
            object[] args = this.View.Tag as object[];
            if (args == null)
            {
                return;
            }

            // в первый элемент args записываем полый список компонентов выбранных пользователем в первом диалоге.
            ICollection data = args[0] as ICollection;
            if (data != null)
            {
                foreach (IModuleDescription o in data)
                {
                    AddModuleToList(o);
                }
            }
            // устанавливаем предельное количество компонентов в серии.
            try
            {
                // If conversion throws an argument, format or overflow error, SetMaxModuleCount is
                // not called; a null entry converts to 0.
                this.View.SetMaxModuleCount(Convert.ToInt32(args[2], CultureInfo.CurrentCulture));
            }
            catch (ArgumentException) { }
            catch (FormatException) { }
            catch (OverflowException) { }
            // во второй элемент записываем список компонентов серии, если он был записан в файл исходных данных
            // в противном случае args[1] = null
            data = args[1] as ICollection;
            if (data != null)
            {
                foreach (IModuleDescription o in data)
                {
                    // Saved entries take the same path as user additions, so their order numbers
                    // continue after any rows already present.
                    AddModuleToListSelected(o);
                }
            }
        }

        private void View_MovingDown(object sender, EventArgs e)
        {
            // згрузить указатели выбранных строк в новый список
            SortedList<int, DataGridViewRow> rows= new SortedList<int, DataGridViewRow>(this.View.ListSelectedModule.SelectedRows.Count);
            foreach (DataGridViewRow dr in this.View.ListSelectedModule.SelectedRows)
            {
                // Keys are negated so the lowest row (highest index) moves first. If the upper of
                // two adjacent selected rows moved first, it would swap with the lower one, and
                // that row's own move would swap them back.
                rows[-dr.Index] = dr;
            }
            DataGridViewRow toDown;
            int val;
            foreach (DataGridViewRow o in rows.Values)
            {
                // A selected last row has no row below and stays in place.
                if (o.Index < this.View.ListSelectedModule.Rows.Count - 1)
                {
                    toDown = this.View.ListSelectedModule.Rows[o.Index + 1];
                    val = (int)toDown.Cells[0].Value;
                    // Swaps order numbers with the row below; for example, rows numbered 2 and 3
                    // become 3 and 2. The ascending sort on column 0 then reorders them, so
                    // o.Index is current for the next selected row.
                    toDown.Cells[0].Value = val - 1;
                    val = (int)o.Cells[0].Value;
                    o.Cells[0].Value = val + 1;
                    this.View.ListSelectedModule.Sort(this.View.ListSelectedModule.Columns[0],System.ComponentModel.ListSortDirection.Ascending);
                }
            }
        }

        private void View_MovingUp(object sender, EventArgs e)
        {
            // загрузить указатели выделенных строк в новый список
            SortedList<int, DataGridViewRow> rows = new SortedList<int, DataGridViewRow>(this.View.ListSelectedModule.SelectedRows.Count);
            foreach (DataGridViewRow dr in this.View.ListSelectedModule.SelectedRows)
            {
                // Plain index keys make the topmost selected row move first, for the same reason
                // the downward move starts at the bottom.
                rows[dr.Index] = dr;
            }
            DataGridViewRow toUp;
            int val;
            foreach (DataGridViewRow o in rows.Values)
            {
                if (o.Index > 0)
                {
                    toUp = this.View.ListSelectedModule.Rows[o.Index - 1];
                    val = (int)toUp.Cells[0].Value;
                    toUp.Cells[0].Value = val + 1;
                    val = (int)o.Cells[0].Value;
                    o.Cells[0].Value = val - 1;
                    this.View.ListSelectedModule.Sort(this.View.ListSelectedModule.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                }
            }

        }

        private void View_DeletingItem(object sender, ObjectEventArgs e)
        {
            // e.Tag is either a collection of rows or a single row; either way those row objects
            // leave the series grid.
            ICollection data = e.Tag as ICollection;
            if (data != null)
            {
                foreach (DataGridViewRow item in data)
                {
                    this.View.ListSelectedModule.Rows.Remove(item);
                }
            }
            else
            {
                this.View.ListSelectedModule.Rows.Remove(e.Tag as DataGridViewRow);
            }

            // переиндексировать 1-ую колонку
            int index = 1;
            foreach (DataGridViewRow dr in this.View.ListSelectedModule.Rows)
            {
                dr.Cells[0].Value = index;
                index++;
            }

            this.View.UpdateForm();
        }

        private void View_AddingItem(object sender, ObjectEventArgs e)
        {
            // The series row stores what Clone returns rather than the object passed in e.Tag.
            ICloneable md = e.Tag as ICloneable;
            AddModuleToListSelected(md.Clone());
        }

        private void AddModuleToList(IModuleDescription module)
        {   // добавить описание в список выбранных компонетов
            DataGridViewRow row = new DataGridViewRow();
            // The columns are the module object, its input count and its output count.
            object[] values = new object[] { module, module.InputCount, module.OutputCount };
            row.CreateCells(this.View.ListModule, values);
            row.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            row.Tag = module;
            this.View.ListModule.Rows.Add(row);
        }

        private void AddModuleToListSelected(object module)
        {   // добавить описание в список компонетов серии
            DataGridViewRow row = new DataGridViewRow();
            // A new row is numbered one past the current count, which keeps column 0 as 1..n while
            // rows are only appended.
            int number = this.View.ListSelectedModule.Rows.Count + 1;
            object[] values = new object[] { number, module };
            row.CreateCells(this.View.ListSelectedModule, values);
            row.Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            row.Tag = module;
            this.View.ListSelectedModule.Rows.Add(row);
            this.View.UpdateForm();
        }

        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Removing a newly created delegate works because delegates compare equal by
                    // target and method; the disposed flag makes repeat calls do nothing.
                    this.View.AddingItem -= new EventHandler<ObjectEventArgs>(View_AddingItem);
                    this.View.DeletingItem -= new EventHandler<ObjectEventArgs>(View_DeletingItem);
                    this.View.Load -= new EventHandler(View_Load);
                    this.View.MovingUp -= new EventHandler(View_MovingUp);
                    this.View.MovingDown -= new EventHandler(View_MovingDown);
                    this.View.ModuleSelectionChanged -= new EventHandler(View_ModuleSelectionChanged);
                }
                this.disposed = true;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
