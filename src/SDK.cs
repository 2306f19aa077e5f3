/*
 * Forwards commands from Unity to a static Java method on Android: the command and payload are
 * packed into a Header JSON string, passed to the Java class, and its string reply is returned. A
 * probabilistic variant forwards only a share of calls and otherwise returns "-1" without calling
 * Java.
 */
using UnityEngine;

namespace UnityForAndroid
{
	internal interface ISDK
	{   
		/*向 SDK 发送消息 */
		string U3dToSdk(int cmd, object data);

		/*向SDK 发送随机上报*/
		string U3dToSdkByProbability(int num, int cmd, object data);
	}

	public sealed class SDK:ISDK 
	{
		/*静态实例*/
		private static SDK ins = null;

		/*获得单例*/
		public static SDK Instance{
			get{
				if (ins == null) 
				{
					ins = new SDK ();
				}
				Debug.Log ("Instance==" + ins);
				return ins;
			}	
		}	

		/* 设置相关信息*/
		private string JAVA_CLASS = "com.sdk.pub.Game";

		private AndroidJavaClass android = null;
		public SDK(){ 
			android = new AndroidJavaClass (JAVA_CLASS); 
		}

		/*SDK 接受Unity3d消息*/
		public string U3dToSdk(int cmd, object data)
		{
			//生成Header切换到json格式字符串   
			string jsonStr = Header.EncodeJson (cmd, data); 

			Debug.Log ("U3dToSdk send ----> jsonStr:" + jsonStr); 

			if (android == null) {
				Debug.Log ("U3dToSdk android is null");
				return "U3dToSdk android is null";
			} else {              
				string result = android.CallStatic<string>("U3dToSdk", jsonStr);
				Debug.Log ("U3dToSdk return ----> jsonStr:" + result);
				return result;
			}
		}

		// One Random for all calls, so calls within one clock tick draw different values.
		private static System.Random rd = new System.Random ();

		public string U3dToSdkByProbability(int num, int cmd, object data)
		{
			int rand = rd.Next(0, 100);  
			// Next(0, 100) yields 0 to 99 and the test is inclusive, so num 10 forwards 11 of 100
			// draws; num 99 or more always forwards, a negative num never does.
			if (rand <= num) {
				return U3dToSdk (cmd, data);
			} else {
				// 随机上报需要返回-1标识放弃本次上报
				Debug.Log ("U3dToSdk return ----> jsonStr:" + Header.EncodeJson(cmd, data) + ",result:-1");
				return ("-1");
			}
		}


	}
}
