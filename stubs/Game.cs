// Stand-in for the Android SDK's Java class com.sdk.pub.Game, which can't be had here: writes the JSON
// it receives to the console and answers with that same JSON.
namespace com.sdk.pub
{
	public static class Game
	{
		public static string U3dToSdk(string json){
			System.Console.WriteLine("Game.U3dToSdk received: " + json);
			return json;
		}
	}
}
