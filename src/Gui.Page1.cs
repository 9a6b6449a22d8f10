/*
 * Lets the user build an ordered series of modules from a catalogue grid with Add, Delete, Up and
 * Down. The page turns selection changes and clicks into events, carrying the selected catalogue
 * row's Tag or the selected series rows, and leaves the changes themselves to the Page1Presenter
 * built in the constructor. The grids, SetDescription, SetMaxModuleCount and UpdateForm are the
 * view side that IPage1View declares. StepForward refuses an empty series and otherwise leaves the
 * series in Tag for the wizard to pass on.
 */
using System;
using System.Windows.Forms;
using Jalmenex.General;
using Jalmenex.ModusSeries.Properties;
using Nevron.UI.WinForm.Controls;

namespace Jalmenex.ModusSeries
{
    public partial class Page1 : UserControl, IPage1View, ExternalInterfaces.IWizardPage
    {
        // без вызова SetMaxModuleCount размер серии не ограничен.
        private int maxModuleCount = int.MaxValue;
        private ExternalInterfaces.IWizard wizard;

        public Page1()
        {
            // Runs first, so the grids and buttons exist before the presenter is given this view.
            this.InitializeComponent();
            Page1Presenter presenter = new Page1Presenter(this);
            // The presenter is held only by this closure and is disposed when the page is.
            Managers.DisposedComponent.Register(this, () => presenter.Dispose());
            // The presenter loads the data first; the buttons then follow the loaded series.
            this.Load += (sender, e) => this.UpdateForm();
        }

        public event EventHandler ModuleSelectionChanged;
        public event EventHandler MovingDown;
        public event EventHandler MovingUp;
        public event EventHandler<ObjectEventArgs> AddingItem;
        public event EventHandler<ObjectEventArgs> DeletingItem;

        public bool IsSkip { get { return false; } }
        public string Title { get { return Resources.String1; } }
        public ExternalInterfaces.IWizard Wizard
        {
            get { return wizard; } set { wizard = value; }
        }
        public NDataGridView ListModule { get { return this.listModule; } }
        public NDataGridView ListSelectedModule { get { return this.listSelectedModule; } }

        #region IWizardPage Members

        /// <summary>
        /// Passes the series to the next step in its displayed row order, as a List in Tag. An
        /// empty series is refused with a message in the description area.
        /// </summary>
        public bool StepForward()
        {
            if (this.listSelectedModule.Rows.Count == 0)
            {
                this.SetDescription(Resources.String3);
                return false;
            }
            // This overwrites the Tag through which the host's input array arrived, so after
            // stepping forward the page holds only the list.
            this.Tag = Page2.ListModules(this.listSelectedModule);
            return true;
        }

        public void OnSteppedFromPrevious()
        {
        }

        public void OnSteppingToPrevious()
        {
        }

        public void Activate()
        {
        }

        public bool Finish()
        {
            return true;
        }

        /// <summary>
        /// Both explicit Tag members map to Control.Tag, so the host and the presenter read and
        /// write the same value.
        /// </summary>
        object ExternalInterfaces.IWizardPage.Tag
        {
            get { return this.Tag; }
            set { this.Tag = value; }
        }

        #endregion

        #region IPage1View Members

        object IPage1View.Tag
        {
            get { return this.Tag; }
            set { this.Tag = value; }
        }

        public void UpdateForm()
        {
            int count = this.listSelectedModule.Rows.Count;
            // With the default limit of int.MaxValue, Add is always enabled; with a limit of 2 and
            // two rows, it is off.
            this.buttonAdd.Enabled = count < this.maxModuleCount;
            // Delete, Up and Down need only a row to exist, not a selected one.
            this.buttonDelete.Enabled = count > 0;
            this.buttonUp.Enabled = count > 0;
            this.buttonDown.Enabled = count > 0;
        }

        /// <summary>
        /// Only stores the limit; the buttons follow it at the next UpdateForm.
        /// </summary>
        public void SetMaxModuleCount(int max)
        {
            this.maxModuleCount = max;
        }

        public void SetDescription(string text)
        {
            this.textDescription.Text = text;
        }

        #endregion

        private static void Raise(EventHandler handler, object sender)
        {
            // An event with no subscribers is null.
            if (handler != null)
            {
                handler(sender, EventArgs.Empty);
            }
        }

        private void OnModuleSelectionChanged(object sender, EventArgs e)
        {
            // обработчик презентера ожидает хотя бы одну выделенную строку.
            if (this.listModule.SelectedRows.Count > 0)
            {
                Raise(this.ModuleSelectionChanged, this);
            }
        }

        private void OnAddClick(object sender, EventArgs e)
        {
            EventHandler<ObjectEventArgs> handler = this.AddingItem;
            // Nothing is raised without a subscriber or a selected catalogue row.
            if (handler != null && this.listModule.SelectedRows.Count > 0)
            {
                handler(this, new ObjectEventArgs(this.listModule.SelectedRows[0].Tag));
            }
        }

        private void OnDeleteClick(object sender, EventArgs e)
        {
            EventHandler<ObjectEventArgs> handler = this.DeletingItem;
            if (handler != null)
            {
                // Passes the selected series rows as they are, which may be none.
                handler(this, new ObjectEventArgs(this.listSelectedModule.SelectedRows));
            }
        }

        private void OnUpClick(object sender, EventArgs e)
        {
            // Up and Down carry no data beyond the sender.
            Raise(this.MovingUp, this);
        }

        private void OnDownClick(object sender, EventArgs e)
        {
            Raise(this.MovingDown, this);
        }
    }
}
