using System;
using Jalmenex.ExternalInterfaces;

namespace Jalmenex.ModusSeries
{
    /// <summary>
    /// имя страниц мастера установки параметров компонента серии
    /// </summary>
    [Serializable]
    public class Pages : IWizardPages
    {
        #region IWizardPages Members
        public IWizardPage[] GetPages()
        {
            // The array order is the wizard's page order. Each call creates new page instances.
            return new IWizardPage[] { new Page1(), new Page2() };
        }

        #endregion
    }
}
