/*
 * Drives the wizard's second page through WizardHost. Each test builds a saved series of catalogue
 * clones and moves to page 2 with Next. It then checks the module list, the parameter editor
 * beside it, or what Finish leaves in the page's Tag.
 */
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Jalmenex.General;
using Xunit;
using static Jalmenex.ModusSeries.Tests.WizardHost;

namespace Jalmenex.ModusSeries.Tests
{
    public class Page2Tests
    {
        [Fact]
        public void ListsModulesFromPage1Numbered()
        {
            // Series(1, 0) is the adder and then the generator, so the list keeps the saved order
            // and numbers its rows from 1.
            using (var host = new WizardHost(Series(1, 0), 5))
            {
                Assert.True(host.Next());
                var list = host.Grid(host.Page2, "listSelectedModule");
                Assert.Equal(new[] { "1", "2" }, Column(list, 0));
                Assert.Equal(new[] { "Сумматор", "Генератор" }, Column(list, 1));
            }
        }

        [Fact]
        public void SelectedModuleParametersAreEditedOnItsOwnCopy()
        {
            using (var host = new WizardHost(Series(0, 0), 5))
            {
                host.Next();
                var list = host.Grid(host.Page2, "listSelectedModule");
                var grid = host.Find<PropertyGrid>(host.Page2, "propertyGrid");
                Select(list, 0);
                Assert.True(grid.Visible);
                // The properties are read through the edited object's type converter, as the
                // property grid reads them, so names and descriptions come from the module's
                // parameters.
                var properties = TypeDescriptor.GetConverter(grid.SelectedObject).GetProperties(grid.SelectedObject);
                Assert.Equal(new[] { "Частота", "Метка" }, properties.Cast<PropertyDescriptor>().Select(p => p.Name));
                Assert.Equal("Гц", properties["Частота"].Description);
                properties["Частота"].SetValue(grid.SelectedObject, 60.0);

                // Both rows hold separate clones of the generator. Only row 0's frequency becomes
                // 60, while row 1 and the shared catalogue entry keep 50.
                var modules = list.Rows.Cast<DataGridViewRow>().Select(r => (IModuleDescription)r.Tag).ToArray();
                Assert.Equal(60.0, modules[0].GetListParametersIni()[0].Value);
                Assert.Equal(50.0, modules[1].GetListParametersIni()[0].Value);
                Assert.Equal(50.0, Generator.GetListParametersIni()[0].Value);
            }
        }

        [Fact]
        public void NoSelectionOrNoParametersShowsLabel()
        {
            // Row 0 is the generator with two parameters and row 1 is the adder, which is built
            // without any.
            using (var host = new WizardHost(Series(0, 1), 5))
            {
                host.Next();
                var list = host.Grid(host.Page2, "listSelectedModule");
                var grid = host.Find<PropertyGrid>(host.Page2, "propertyGrid");
                var label = host.Find<Label>(host.Page2, "labelNotParameters");
                Select(list, 1);
                Assert.True(label.Visible);
                Assert.False(grid.Visible);
                Select(list, 0);
                Assert.True(grid.Visible);
                Select(list);
                Assert.True(label.Visible);
                Assert.False(grid.Visible);
            }
        }

        [Fact]
        public void FinishHandsModulesBackInOrderWithEditedValues()
        {
            using (var host = new WizardHost(Series(2, 0), 5))
            {
                host.Next();
                var list = host.Grid(host.Page2, "listSelectedModule");
                ((IModuleDescription)list.Rows[1].Tag).GetListParametersIni()[1].Value = "G7";
                // The generator's second parameter was set directly on row 1's module, bypassing
                // the grid. Finish must keep that value and return the modules in row order.
                Assert.True(host.Page2.StepForward());
                Assert.True(host.Page2.Finish());
                var modules = ((IEnumerable)host.Page2.Tag).Cast<IModuleDescription>().ToArray();
                Assert.Equal(new[] { "Разветвитель", "Генератор" }, modules.Select(m => m.ToString()));
                Assert.Equal("G7", modules[1].GetListParametersIni()[1].Value);
            }
        }
    }
}
