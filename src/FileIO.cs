/*
 * Converts objects to and from JSON with Newtonsoft.Json, either wrapped in Base64 or left as
 * plain text; each pair reads only its own partner's output.
 */
using System;
using System.Text;

namespace UnityPluginForWindowsPhone
{
	public class FileIO
    {
        public static byte[] SerializeObject<T>(T obj)
        {
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
            byte[] bytes = Encoding.UTF8.GetBytes(json);
            string encodedText = Convert.ToBase64String(bytes);

            // Returns the Base64 text's own UTF-8 bytes, so {"a":1} becomes "eyJhIjoxfQ==" as 12
            // bytes; turn them back into a string before calling DeserializeObject.
            return Encoding.UTF8.GetBytes(encodedText);
        }

        public static T DeserializeObject<T>(string data)
        {
            // Expects Base64 of UTF-8 JSON; plain JSON or
            // malformed Base64 throws FormatException.
            byte[] newBytes = Convert.FromBase64String(data);
            string json = Encoding.UTF8.GetString(newBytes, 0, newBytes.Length);

            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }

        public static string JsonConvertSerializeObject<T>(T obj)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
        }

        public static T JsonConvertDeserializeObject<T>(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(data);
        }
    }
}
