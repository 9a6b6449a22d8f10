/*
 * A wizard page that lists the series modules in order and shows the parameters of the selected
 * one in a property grid, with a label in its place when there are none. The constructor creates a
 * Page2Presenter over this control and registers its disposal alongside the page. The presenter
 * rebuilds the list when OnSteppedFromPrevious raises Activated, and it answers grid selection
 * changes, forwarded as SelectionModuleChanged, by calling ShowParameters. StepForward passes the
 * modules on through Tag.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Jalmenex.General;
using Jalmenex.ModusSeries.Properties;
using System.Security.Permissions;
using Nevron.UI.WinForm.Controls;

namespace Jalmenex.ModusSeries
{
    public partial class Page2 : UserControl, IPage2View, ExternalInterfaces.IWizardPage
    {
        [EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
        public Page2()
        {
            this.InitializeComponent();
            this.propertyGrid.BackColor = this.nuiManagerController1.Palette.Control;
            Page2Presenter presenter = new Page2Presenter(this);
            Managers.DisposedComponent.Register(this, () => presenter.Dispose());
            this.Load += (sender, e) =>
            {
                // Grows the help area under the property grid to five lines once the control has
                // loaded.
                ResizeDescriptionArea(this.propertyGrid, 5);
            };
        }
        private ExternalInterfaces.IWizard wizard;

        public event EventHandler SelectionModuleChanged;
        public event EventHandler Activated;

        public bool IsSkip { get { return false; } }
        public string Title { get { return Properties.Resources.String2; } }
        public ExternalInterfaces.IWizard Wizard
        {
            get { return wizard; } set { wizard = value; }
        }
        public NDataGridView ListModule { get { return this.listSelectedModule; } }
        #region IWizardPage Members

        public bool StepForward()
        {
            // Stores the modules in their current row order in Tag; stepping forward never
            // refuses.
            this.Tag = ListModules(this.listSelectedModule);
            return true;
        }

        // модули серии в порядке строк списка.
        internal static List<IModuleDescription> ListModules(DataGridView list)
        {
            List<IModuleDescription> param = new List<IModuleDescription>();
            foreach (DataGridViewRow dr in list.Rows)
            {
                // A row whose Tag is not an IModuleDescription adds null, so the list count always
                // equals the row count.
                param.Add(dr.Tag as IModuleDescription);
            }
            return param;
        }

        public void OnSteppedFromPrevious()
        {
            EventHandler handler = this.Activated;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void OnSteppingToPrevious()
        {
        }

        public void Activate()
        {
        }

        /// <summary>
        /// Both interface Tag properties map onto the control's own Tag, so the wizard and the
        /// presenter read and write the same object.
        /// </summary>
        object ExternalInterfaces.IWizardPage.Tag
        {
            get { return this.Tag; }
            set { this.Tag = value; }
        }

        #endregion

        #region IPage2View Members

        object IPage2View.Tag
        {
            get { return this.Tag; }
            set { this.Tag = value; }
        }
        #endregion

        #region IWizardPage Members


        public bool Finish()
        {
            return true;
        }

        #endregion
        private static void ResizeDescriptionArea(PropertyGrid grid, int lines)
        {
            // If any member is missing or a lookup yields null, the exception is swallowed and the
            // grid keeps its default help area.
            try
            {
                // The help area is a non-public child control, found by its type name
                // "DocComment"; its userSized field and Lines property are then set by reflection.
                PropertyInfo rootPropInfo = grid.GetType().GetProperty("Controls");
                Control.ControlCollection controlList = (Control.ControlCollection)rootPropInfo.GetValue(grid, null);

                foreach (Control control in controlList)
                {
                    Type t = control.GetType();
                    if (string.Equals("DocComment", t.Name, StringComparison.InvariantCultureIgnoreCase))
                    {
                        FieldInfo fieldInfo = t.BaseType.GetField("userSized", BindingFlags.Instance | BindingFlags.NonPublic);
                        fieldInfo.SetValue(control, true);
                        rootPropInfo = t.GetProperty("Lines");
                        rootPropInfo.SetValue(control, lines, null);
                        grid.HelpVisible = true;
                        break;
                    }
                }
            }
            catch (Exception) { } // упали? да и хрен с ним...
        }

        private void OnSelectionChanged(object sender, EventArgs e)
        {
            EventHandler handler = this.SelectionModuleChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        // отображение диалога ввода параметров модуля
        public void ShowParameters(object obj)
        {
            // A null argument hides the grid and shows labelNotParameters instead.
            bool visible = obj != null;
            this.propertyGrid.Visible = visible ;
            this.labelNotParameters.Visible = !visible;
            this.propertyGrid.SelectedObject = obj;
        }
   

    }
}
