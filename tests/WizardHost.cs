/*
 * Performs the host's part of the wizard for tests: it takes both pages from Pages, gives page 1 a
 * Tag of catalogue, saved series and limit, and shows page 1 in its own form. Next moves to page 2
 * the way the host does, and Dispose releases both pages and the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Jalmenex.ExternalInterfaces;
using Jalmenex.General;
using Nevron.UI.WinForm.Controls;

namespace Jalmenex.ModusSeries.Tests
{
    /// <summary>
    /// Does the host's part: gets the pages, hands page 1 its Tag and shows it in a form.
    /// </summary>
    internal sealed class WizardHost : IDisposable
    {
        /// <summary>
        /// The catalogue entries are shared by every test. Series hands out clones instead of these
        /// instances, and only the generator has parameters.
        /// </summary>
        public static readonly ModuleDescription Generator = new ModuleDescription("Генератор", "Источник сигнала", 0, 1,
            new ParameterInfoEx("Частота", "Гц", 50.0), new ParameterInfoEx("Метка", "Подпись", "G1"));
        public static readonly ModuleDescription Adder = new ModuleDescription("Сумматор", "Складывает входы", 2, 1);
        public static readonly ModuleDescription Splitter = new ModuleDescription("Разветвитель", "Три выхода", 1, 3);

        private readonly Form form = new Form();

        public WizardHost(object savedSeries, object limit)
        {
            IWizardPage[] pages = new Pages().GetPages();
            this.Page1 = pages[0];
            this.Page2 = pages[1];
            this.Page1.Tag = new object[] { new[] { Generator, Adder, Splitter }, savedSeries, limit };
            this.Show(this.Page1);
        }

        public IWizardPage Page1 { get; private set; }
        public IWizardPage Page2 { get; private set; }

        public static object[] Series(params int[] catalogueRows)
        {
            ModuleDescription[] catalogue = { Generator, Adder, Splitter };
            // Each index picks a catalogue entry and yields a new clone, so Series(0, 0) gives two
            // separate generators. An index above 2 throws.
            return catalogueRows.Select(i => catalogue[i].Clone()).ToArray();
        }

        public T Find<T>(IWizardPage page, string name) where T : Control
        {
            // Searches the page's whole control tree. Single throws if the name matches no control
            // or more than one, and the cast throws on a wrong type.
            return (T)((Control)page).Controls.Find(name, true).Single();
        }

        public NDataGridView Grid(IWizardPage page, string name)
        {
            return this.Find<NDataGridView>(page, name);
        }

        public void Click(string button)
        {
            this.Find<Button>(this.Page1, button).PerformClick();
        }

        /// <summary>
        /// Selects exactly the given rows of a grid.
        /// </summary>
        public static void Select(DataGridView grid, params int[] rows)
        {
            // Clearing first drops any earlier selection, so Select(grid) with no rows leaves
            // nothing selected.
            grid.ClearSelection();
            foreach (int row in rows)
            {
                grid.Rows[row].Selected = true;
            }
        }

        public static string[] Column(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Next on page 1, as the host does it: page 2 gets page 1's Tag and is shown.
        /// </summary>
        public bool Next()
        {
            if (!this.Page1.StepForward())
            {
                return false;
            }
            // Page 2 receives the same Tag object and is notified before it joins the form. Page 1
            // is only removed here, not disposed.
            this.Page2.Tag = this.Page1.Tag;
            this.Page2.OnSteppedFromPrevious();
            this.form.Controls.Remove((Control)this.Page1);
            this.Show(this.Page2);
            return true;
        }

        private void Show(IWizardPage page)
        {
            this.form.Controls.Add((Control)page);
            this.form.Show();
            // The form is shown because a control reports Visible as false while its parent is
            // hidden. DoEvents then processes the queued messages.
            Application.DoEvents();
        }

        public void Dispose()
        {
            ((Control)this.Page1).Dispose();
            ((Control)this.Page2).Dispose();
            this.form.Dispose();
        }
    }
}
