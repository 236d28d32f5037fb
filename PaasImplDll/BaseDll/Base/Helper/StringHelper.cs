using Newtonsoft.Json;

namespace BaseDll.Base.Helper
{
    public static class StringHelper
    {
        public static void ObjToJson<T>(T obj, ref string json)
        {
            json = JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// An empty or unreadable text leaves obj as it was, so callers test it for null.
        /// </summary>
        public static void JsonToObj<T>(string json, ref T obj)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return;
            }
            try
            {
                obj = JsonConvert.DeserializeObject<T>(json);
            }
            catch (JsonException)
            {
            }
        }
    }
}
