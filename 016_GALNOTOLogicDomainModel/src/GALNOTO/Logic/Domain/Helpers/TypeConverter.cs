/*
 * Converts a property value to the requested runtime type through System.Convert, supporting int,
 * double, long, bool, string and JObject. Any other type throws InvalidOperationException.
 */
using System;
using Newtonsoft.Json.Linq;

namespace GALNOTO.Logic.Domain.Helpers
{
    public static class TypeConverter
    {
        public static object ConvertToType(object propertyValue, Type type)
        {
            if(type==typeof(int))
                return Convert.ToInt32(propertyValue);
            else if(type==typeof(double))
                return Convert.ToDouble(propertyValue);
            else if (type == typeof(long))
                return Convert.ToInt64(propertyValue);
            else if (type == typeof(bool))
                return Convert.ToBoolean(propertyValue);
            else if (type == typeof(JObject))
            {
                // The input must be a System.Drawing.Color, or the unboxing cast throws. The alpha
                // channel is dropped, so Color.FromArgb(255, 10, 20, 30) gives {R:10, G:20, B:30}.
                return new JObject { { "R", ((System.Drawing.Color)propertyValue).R }, { "G", ((System.Drawing.Color)propertyValue).G }, { "B", ((System.Drawing.Color)propertyValue).B } };
            }
            else if (type == typeof(string))
                return Convert.ToString(propertyValue);
            else
                throw new InvalidOperationException($"Not supported data type {type}");
        }
    }
}
