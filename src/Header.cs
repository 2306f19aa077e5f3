/*
 * Pairs a command number with an arbitrary payload and converts the pair to and from a JSON string
 * through the Prime31 Json encoder and decoder.
 */
using UnityEngine;

namespace UnityForAndroid
{
	public class Header
	{	
		public int Cmd { get; set; }
		public object Data { get; set; }
		public Header () { }
		public Header(int cmd, object obj) {
			Cmd = cmd;
			Data = obj;
		} 

		public string EncodeJson(){
			return Prime31.Json.jsonEncode(this);
		}

		public static string EncodeJson(int cmd, object obj){
			return Prime31.Json.jsonEncode (new Header (cmd, obj));
		}

		public static Header DecodeJson(string jsonStr){ 
			return Prime31.Json.decode<Header>(jsonStr, null); 
		}
	}
}
