// The host's part, as an example: loads the wizard's pages and steps through them.
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Jalmenex.ExternalInterfaces;
using Jalmenex.General;
using Jalmenex.ModusSeries;

namespace WizardHost
{
    /// <summary>
    /// Shows one page at a time above a strip of Back, Next and Finish buttons; stepping forward
    /// copies the current page's Tag to the next page, the only way data passes between pages.
    /// </summary>
    internal class WizardForm : Form, IWizard
    {
        private readonly IWizardPage[] pages = new Pages().GetPages();
        private readonly Button back = new Button { Text = "< Назад", Dock = DockStyle.Left };
        private readonly Button next = new Button { Text = "Далее >", Dock = DockStyle.Right };
        private readonly Button finish = new Button { Text = "Готово", Dock = DockStyle.Right };
        /// <summary>
        /// -1 until the first ShowPage, which then has no page to remove.
        /// </summary>
        private int current = -1;

        public WizardForm(object limit)
        {
            IModuleDescription[] catalogue =
            {
                new ModuleDescription("Генератор", "Источник сигнала заданной частоты.", 0, 1,
                    new ParameterInfoEx("Частота", "Частота сигнала, Гц", 50.0),
                    new ParameterInfoEx("Метка", "Подпись на схеме", "G1")),
                new ModuleDescription("Усилитель", "Умножает входной сигнал на коэффициент.", 1, 1,
                    new ParameterInfoEx("Коэффициент", "Коэффициент усиления", 2)),
                new ModuleDescription("Сумматор", "Складывает два входных сигнала.", 2, 1),
                new ModuleDescription("Разветвитель", "Передаёт вход на три выхода.", 1, 3),
            };
            // The first page's input arrives only in Tag, set before it is shown: the catalogue,
            // null, then the limit.
            this.pages[0].Tag = new object[] { catalogue, null, limit };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.AddRange(new Control[] { this.back, this.next, this.finish });
            this.Controls.Add(buttons);
            this.Size = new System.Drawing.Size(640, 480);
            // Back does not copy Tag, so the previous page keeps its own; Back is enabled only
            // above index 0.
            this.back.Click += (sender, e) => { this.pages[this.current].OnSteppingToPrevious(); this.ShowPage(this.current - 1); };
            this.next.Click += (sender, e) => this.Next();
            this.finish.Click += (sender, e) => this.Finish();
            this.ShowPage(0);
        }

        private void ShowPage(int index)
        {
            if (this.current >= 0)
            {
                this.Controls.Remove((Control)this.pages[this.current]);
            }
            this.current = index;
            IWizardPage page = this.pages[index];
            page.Wizard = this;
            ((Control)page).Dock = DockStyle.Fill;
            this.Controls.Add((Control)page);
            ((Control)page).BringToFront();
            page.Activate();
            this.Text = page.Title;
            // With two pages, index 0 enables only Next and index 1 enables only Back and Finish.
            this.back.Enabled = index > 0;
            this.next.Enabled = index < this.pages.Length - 1;
            this.finish.Enabled = index == this.pages.Length - 1;
        }

        private void Next()
        {
            IWizardPage page = this.pages[this.current];
            // On true, the next page gets this Tag before its OnSteppedFromPrevious runs, so that
            // hook can already read it.
            if (page.StepForward())
            {
                IWizardPage nextPage = this.pages[this.current + 1];
                nextPage.Tag = page.Tag;
                nextPage.OnSteppedFromPrevious();
                this.ShowPage(this.current + 1);
            }
        }

        private void Finish()
        {
            IWizardPage page = this.pages[this.current];
            // Finish runs only if StepForward agrees; the last page's Tag must then enumerate
            // module descriptions, printed as, for example, "Генератор: Частота = 50; Метка = G1".
            if (page.StepForward() && page.Finish())
            {
                foreach (IModuleDescription module in (IEnumerable)page.Tag)
                {
                    Console.WriteLine("{0}: {1}", module, string.Join("; ",
                        module.GetListParametersIni().Select(p => p.Name + " = " + p.Value)));
                }
                this.Close();
            }
        }

        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // The limit arrives as the first argument's string, or else as the boxed int 5.
            Application.Run(new WizardForm(args.Length > 0 ? args[0] : (object)5));
        }
    }
}
