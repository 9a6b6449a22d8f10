// Stand-in for the host's module descriptions, used by the example host and the tests.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalmenex.General
{
    public class ParameterInfoEx : IParameterInfoEx
    {
        public ParameterInfoEx(string name, string description, object value)
        {
            this.Name = name;
            this.Description = description;
            this.Value = value;
        }

        public string Name { get; private set; }
        public string Description { get; private set; }
        public object Value { get; set; }
    }

    public class ModuleDescription : IModuleDescription, ICloneable
    {
        private readonly List<IParameterInfoEx> parameters;

        public ModuleDescription(string name, string description, int inputCount, int outputCount, params IParameterInfoEx[] parameters)
        {
            this.Name = name;
            this.Description = description;
            this.InputCount = inputCount;
            this.OutputCount = outputCount;
            this.parameters = new List<IParameterInfoEx>(parameters);
        }

        public string Name { get; private set; }
        public string Description { get; private set; }
        public int InputCount { get; private set; }
        public int OutputCount { get; private set; }

        public List<IParameterInfoEx> GetListParametersIni()
        {
            return this.parameters;
        }

        /// <summary>
        /// A copy with copies of the parameters, so that each copy keeps its own values.
        /// </summary>
        public object Clone()
        {
            return new ModuleDescription(this.Name, this.Description, this.InputCount, this.OutputCount,
                this.parameters.Select(p => (IParameterInfoEx)new ParameterInfoEx(p.Name, p.Description, p.Value)).ToArray());
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
