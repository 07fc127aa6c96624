// Stand-in for the host program's plugin SDK (XHEPluginsCommon): the encoding of every command
// argument and reply. A string passes through as it is; any other value is JSON.
using System.Text.Json;

namespace XHEPluginsCommon
{
    public static class StringObjectConverter
    {
        public static string convert_to_string(object value)
        {
            return value as string ?? JsonSerializer.Serialize(value);
        }

        /// <summary>
        /// Null, a key that the caller did not send, gives default(T). Text that does not decode to
        /// T throws.
        /// </summary>
        public static T convert_from_string<T>(string text)
        {
            if (text == null)
            {
                return default;
            }
            if (typeof(T) == typeof(string))
            {
                return (T)(object)text;
            }
            return JsonSerializer.Deserialize<T>(text);
        }
    }
}
