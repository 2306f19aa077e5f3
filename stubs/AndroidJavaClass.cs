// Stand-in for the engine's bridge to Java, UnityEngine.AndroidJavaClass: finds the .NET class whose
// full name is className and calls its static methods by reflection.
namespace UnityEngine
{
	public class AndroidJavaClass
	{
		private System.Type type;

		public AndroidJavaClass(string className){
			type = System.Type.GetType(className, true);
		}

		public T CallStatic<T>(string methodName, params object[] args){
			return (T)type.GetMethod(methodName).Invoke(null, args);
		}
	}
}
