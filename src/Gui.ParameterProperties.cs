/*
 * A list of parameter descriptions copied from a given sequence, with a type converter attached so
 * a property grid can show it.
 */
using Jalmenex.General;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalmenex.ModusSeries
{
    /// <summary>
    /// список параметров
    /// </summary>
    [TypeConverter(typeof(ExternalInterfaces.ListTypeConverter))]
    public class ParameterProperties : List<IParameterInfoEx>
    {
        public ParameterProperties(IEnumerable<IParameterInfoEx> collection)
            : base(collection)
        {
        }
    }
}
