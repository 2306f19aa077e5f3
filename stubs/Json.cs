// Stand-in for the third-party Prime31.Json class, which no registry serves: hands on to Newtonsoft.Json.
using Newtonsoft.Json;

namespace Prime31
{
	public static class Json
	{
		public static string jsonEncode(object obj){
			return JsonConvert.SerializeObject(obj);
		}

		// The caller passes null as root; it is not used.
		public static T decode<T>(string json, string root){
			return JsonConvert.DeserializeObject<T>(json);
		}
	}
}
