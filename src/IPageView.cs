using System;
using Jalmenex.General;
using Nevron.UI.WinForm.Controls;

namespace Jalmenex.ModusSeries
{
    /// <summary>
    /// Contract for the module selection page used by Page1Presenter.
    /// </summary>
    internal interface IPage1View
    {
        /// <summary>
        /// Raised when the catalogue selection changes. The handler expects at least one selected
        /// row.
        /// </summary>
        event EventHandler ModuleSelectionChanged;
        /// <summary>
        /// событие возникает при загрузке "окна"
        /// </summary>
        event EventHandler Load;
        event EventHandler MovingDown;
        event EventHandler MovingUp;
        event EventHandler<ObjectEventArgs> AddingItem;
        event EventHandler<ObjectEventArgs> DeletingItem;
        /// <summary>
        /// список компонентов 
        /// </summary>
        NDataGridView ListModule { get; }
        /// <summary>
        /// список компонентов серии 
        /// </summary>
        NDataGridView ListSelectedModule { get; }
        /// <summary>
        /// значение свойства Tag
        /// </summary>
        object Tag { get; set; }
        /// <summary>
        /// активизация интерфейса, после загрузки данных
        /// </summary>
        void UpdateForm();
        /// <summary>
        /// Sets the maximum number of modules allowed in the series.
        /// </summary>
        void SetMaxModuleCount(int max);
        void SetDescription(string text);
    }
 
    /// <summary>
    /// Contract for the parameter page used by Page2Presenter.
    /// </summary>
    internal interface IPage2View
    {
        event EventHandler SelectionModuleChanged;
        /// <summary>
        /// событие возникает при активизации страницы
        /// </summary>
        event EventHandler Activated;
        /// <summary>
        /// значение свойства Tag
        /// </summary>
        object Tag { get; set; }
        /// <summary>
        /// список компонентов серии 
        /// </summary>
        NDataGridView ListModule { get; }
        /// <summary>
        /// null means the selected module has no parameters to edit.
        /// </summary>
        void ShowParameters(object obj);
    }
}
