/*
 * xUnit tests for the series page, run through a WizardHost fixture that is built from a saved
 * series and a limit, and that lets a test select grid rows, click buttons by name and read grid
 * columns as text. Series lists catalogue indices; in this catalogue 0 is Генератор, 1 is Сумматор
 * and 2 is Разветвитель. Each test checks what the user would see: cell text, numbering, button
 * states, the description box and the Tag that StepForward leaves.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalmenex.General;
using Xunit;
using static Jalmenex.ModusSeries.Tests.WizardHost;

namespace Jalmenex.ModusSeries.Tests
{
    public class Page1Tests
    {
        [Fact]
        public void GetPagesGivesNewPage1ThenPage2WithTitles()
        {
            var first = new Pages().GetPages();
            var second = new Pages().GetPages();
            Assert.IsType<Page1>(first[0]);
            Assert.IsType<Page2>(first[1]);
            Assert.Equal(new[] { "Состав серии", "Параметры модулей серии" }, first.Select(p => p.Title));
            // Each call builds new page objects, so two wizards share no controls.
            Assert.NotSame(first[0], second[0]);
            Assert.NotSame(first[1], second[1]);
        }

        [Fact]
        public void LoadFillsCatalogueSavedSeriesAndLimit()
        {
            using (var host = new WizardHost(Series(2, 0), "2"))
            {
                var catalogue = host.Grid(host.Page1, "listModule");
                Assert.Equal(new[] { "Генератор", "Сумматор", "Разветвитель" }, Column(catalogue, 0));
                Assert.Equal(new[] { "0", "2", "1" }, Column(catalogue, 1));
                Assert.Equal(new[] { "1", "1", "3" }, Column(catalogue, 2));
                var series = host.Grid(host.Page1, "listSelectedModule");
                Assert.Equal(new[] { "1", "2" }, Column(series, 0));
                Assert.Equal(new[] { "Разветвитель", "Генератор" }, Column(series, 1));
                // The string limit "2" equals the two saved rows, so Add is off.
                Assert.False(host.Find<Button>(host.Page1, "buttonAdd").Enabled);
            }
        }

        [Fact]
        public void LimitThatDoesNotConvertLeavesNoneAndNullGivesZero()
        {
            using (var host = new WizardHost(Series(0, 1, 2), "много"))
            {
                // A limit that does not convert sets none, so Add stays on with three rows.
                Assert.True(host.Find<Button>(host.Page1, "buttonAdd").Enabled);
            }
            using (var host = new WizardHost(null, null))
            {
                // A null limit counts as 0, and 0 < 0 is false, so Add is off even for an empty
                // series; Delete is off with no rows.
                Assert.False(host.Find<Button>(host.Page1, "buttonAdd").Enabled);
                Assert.False(host.Find<Button>(host.Page1, "buttonDelete").Enabled);
            }
        }

        [Fact]
        public void SelectingCatalogueModuleShowsItsDescription()
        {
            using (var host = new WizardHost(null, 5))
            {
                Select(host.Grid(host.Page1, "listModule"), 1);
                Assert.Equal("Складывает входы", host.Find<TextBox>(host.Page1, "textDescription").Text);
            }
        }

        [Fact]
        public void AddAppendsNumberedCopyUntilLimit()
        {
            using (var host = new WizardHost(Series(2), 2))
            {
                Select(host.Grid(host.Page1, "listModule"), 0);
                host.Click("buttonAdd");
                var series = host.Grid(host.Page1, "listSelectedModule");
                Assert.Equal(new[] { "1", "2" }, Column(series, 0));
                var added = Assert.IsType<ModuleDescription>(series.Rows[1].Tag);
                Assert.Equal("Генератор", added.Name);
                // The added row is a copy whose parameters are copies too, so editing it leaves
                // the catalogue entry unchanged.
                Assert.NotSame(Generator, added);
                Assert.NotSame(Generator.GetListParametersIni()[0], added.GetListParametersIni()[0]);
                // Two rows now meet the limit of 2.
                Assert.False(host.Find<Button>(host.Page1, "buttonAdd").Enabled);
            }
        }

        [Fact]
        public void DeleteRemovesSelectedModulesAndRenumbers()
        {
            using (var host = new WizardHost(Series(0, 1, 2, 1), 5))
            {
                var series = host.Grid(host.Page1, "listSelectedModule");
                Select(series, 0, 2);
                host.Click("buttonDelete");
                // Rows 0 and 2 of Генератор, Сумматор, Разветвитель, Сумматор are removed, leaving
                // two Сумматор rows renumbered 1 and 2.
                Assert.Equal(new[] { "1", "2" }, Column(series, 0));
                Assert.Equal(new[] { "Сумматор", "Сумматор" }, Column(series, 1));
            }
        }

        [Fact]
        public void UpAndDownMoveSelectedModulesAndStopAtTheEnds()
        {
            using (var host = new WizardHost(Series(0, 1, 2, 0), 5))
            {
                var series = host.Grid(host.Page1, "listSelectedModule");
                Select(series, 1, 2);
                // Сумматор and Разветвитель move up as a block, ahead of the first Генератор.
                host.Click("buttonUp");
                Assert.Equal(new[] { "Сумматор", "Разветвитель", "Генератор", "Генератор" }, Column(series, 1));
                host.Click("buttonDown");
                // The selection moves with the rows, so two steps down put the pair at the end.
                host.Click("buttonDown");
                Assert.Equal(new[] { "Генератор", "Генератор", "Сумматор", "Разветвитель" }, Column(series, 1));
                Assert.Equal(new[] { "1", "2", "3", "4" }, Column(series, 0));
                Select(series, 3);
                // Down on the last row and Up on the first change nothing.
                host.Click("buttonDown");
                Select(series, 0);
                host.Click("buttonUp");
                Assert.Equal(new[] { "Генератор", "Генератор", "Сумматор", "Разветвитель" }, Column(series, 1));
            }
        }

        [Fact]
        public void NextHandsSeriesOnInDisplayedOrderAndRefusesEmptySeries()
        {
            using (var host = new WizardHost(null, 5))
            {
                Assert.False(host.Page1.StepForward());
                Assert.Equal("Серия пуста: добавьте в неё хотя бы один модуль.", host.Find<TextBox>(host.Page1, "textDescription").Text);
                // With no row picked, Add takes the catalogue row selected by default, Генератор.
                host.Click("buttonAdd");
                Select(host.Grid(host.Page1, "listModule"), 2);
                host.Click("buttonAdd");
                Select(host.Grid(host.Page1, "listSelectedModule"), 1);
                // Moving Разветвитель up gives the order Разветвитель, Генератор, which
                // StepForward must hand on as a List.
                host.Click("buttonUp");
                Assert.True(host.Page1.StepForward());
                var handed = Assert.IsType<List<IModuleDescription>>(host.Page1.Tag);
                Assert.Equal(new[] { "Разветвитель", "Генератор" }, handed.Select(m => m.ToString()));
            }
        }
    }
}
