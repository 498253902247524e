using Jalvetix.Common.Utils;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Forms
{
    public class GeneralFormItem : FormItem
    {
        public string FormName { get; set; }

        public Dictionary<string, object> Values { get; set; }

        /// <summary>
        /// Sets the value of the specified field.
        /// </summary>
        /// <param name="name">Name of the requested value</param>
        /// <param name="value">Value to set</param>
        public void SetValue(string name, object value)
        {
            if (this.Values == null)
            {
                this.Values = new Dictionary<string, object>();
            }

            if (this.Values.ContainsKey(name))
            {
                this.Values[name] = value;
            }
            else
            {
                this.Values.Add(name, value);
            }
        }

        /// <summary>
        /// Gets the value from the submitted form with the specified name.
        /// </summary>
        /// <param name="name">Name of the requested value</param>
        public object GetValue(string name)
        {
            Guard.NullOrEmpty(() => name);

            if (Values == null)
            {
                return null;
            }

            object value = null;
            Values.TryGetValue(name, out value);

            return value;
        }
    }
}
