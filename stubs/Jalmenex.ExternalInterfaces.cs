// Stand-in for the host's wizard contracts, and the type converter that shows a list of
// parameters in a PropertyGrid, one property per parameter.
using System;
using System.Collections;
using System.ComponentModel;
using Jalmenex.General;

namespace Jalmenex.ExternalInterfaces
{
    /// <summary>
    /// The host's wizard window.
    /// </summary>
    public interface IWizard
    {
    }

    public interface IWizardPage
    {
        string Title { get; }
        bool IsSkip { get; }
        IWizard Wizard { get; set; }
        object Tag { get; set; }
        /// <summary>
        /// false keeps the wizard on this page.
        /// </summary>
        bool StepForward();
        void OnSteppedFromPrevious();
        void OnSteppingToPrevious();
        void Activate();
        bool Finish();
    }

    public interface IWizardPages
    {
        IWizardPage[] GetPages();
    }

    public class ListTypeConverter : TypeConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);
            foreach (IParameterInfoEx parameter in (IEnumerable)value)
            {
                properties.Add(new ParameterDescriptor(parameter));
            }
            return properties;
        }

        private class ParameterDescriptor : PropertyDescriptor
        {
            private readonly IParameterInfoEx parameter;

            public ParameterDescriptor(IParameterInfoEx parameter)
                : base(parameter.Name, new Attribute[] { new DescriptionAttribute(parameter.Description) })
            {
                this.parameter = parameter;
            }

            public override Type ComponentType { get { return typeof(IEnumerable); } }
            public override bool IsReadOnly { get { return false; } }
            public override Type PropertyType
            {
                get { return this.parameter.Value == null ? typeof(object) : this.parameter.Value.GetType(); }
            }

            public override object GetValue(object component)
            {
                return this.parameter.Value;
            }

            public override void SetValue(object component, object value)
            {
                this.parameter.Value = value;
                this.OnValueChanged(component, EventArgs.Empty);
            }

            public override bool CanResetValue(object component)
            {
                return false;
            }

            public override void ResetValue(object component)
            {
            }

            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }
        }
    }
}
