using Newtonsoft.Json;

namespace CaardIssue.Util
{
    /// <summary>
    /// Turns JSON text into an object of type T.
    /// </summary>
    class FastJsonUtils<T>
    {
        public static T JsonToDoMain(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
