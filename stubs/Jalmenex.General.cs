// Stand-in for the host's general library: the module contracts and the disposal registry.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalmenex.General
{
    public class ObjectEventArgs : EventArgs
    {
        public ObjectEventArgs(object tag)
        {
            this.Tag = tag;
        }

        public object Tag { get; private set; }
    }

    /// <summary>
    /// A module of a series, as the host describes it.
    /// </summary>
    public interface IModuleDescription
    {
        string Description { get; }
        int InputCount { get; }
        int OutputCount { get; }
        /// <summary>
        /// The module's own parameter objects.
        /// </summary>
        List<IParameterInfoEx> GetListParametersIni();
    }

    public interface IParameterInfoEx
    {
        string Name { get; }
        string Description { get; }
        object Value { get; set; }
    }

    public static class Managers
    {
        public static class DisposedComponent
        {
            /// <summary>
            /// Runs the action once the component is disposed.
            /// </summary>
            public static void Register(IComponent component, Action action)
            {
                component.Disposed += (sender, e) => action();
            }
        }
    }
}
