// Stand-in for the engine's UnityEngine.Debug (the engine is not rebuilt): writes each log message to the console.
namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message){
			System.Console.WriteLine(message);
		}
	}
}
