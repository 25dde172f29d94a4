/*
 * Formats any argument as a JSON string with Json.NET and ignores the format and provider
 * arguments.
 */
using System;
using Common.Logging;

namespace Selnotec.Common
{
    public class JsonObjectFormatter: ICustomFormatter
    {
        #region ICustomFormatter Members

        public string Format(string format, object arg, IFormatProvider formatProvider) {
            try {
                return Newtonsoft.Json.JsonConvert.SerializeObject(arg);
            } catch (Exception e) {
                // If the argument can't be serialized, the caught exception is serialized instead.
                // If that also fails, a fixed JSON string is returned.
                try {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(e);
                } catch { }
                return "\"Error in dump object.\"";
            }
        }
        #endregion
    }
}
