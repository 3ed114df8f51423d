// Stand-in for the StatePrinter library (namespace StatePrinting), which the package source here does
// not serve. Only what the programs call: PrintObject lists the object's public fields and properties.
using System;
using System.Reflection;
using System.Text;

namespace StatePrinting
{
    public class Stateprinter
    {
        /// <summary>One "Name = value" line for each public instance field and property.</summary>
        public string PrintObject(object objectToPrint)
        {
            if (objectToPrint == null) return "null";
            var text = new StringBuilder();
            var type = objectToPrint.GetType();
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                text.AppendLine(field.Name + " = " + field.GetValue(objectToPrint));
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (property.CanRead && property.GetIndexParameters().Length == 0)
                    text.AppendLine(property.Name + " = " + property.GetValue(objectToPrint, null));
            return text.ToString();
        }
    }
}
