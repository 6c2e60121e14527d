// Stand-in for Unity's UnityEngine, the host engine that no registry serves:
// only the members FrameworkBase calls, with the console as standard output.
namespace UnityEngine {

	/// <summary>
	/// A named Unity object.
	/// </summary>
	public class Object {

		public string name { get; set; }

		public override string ToString() {
			return name;
		}
	}

	/// <summary>
	/// Writes each message to standard output, marked with its level and the context's name.
	/// </summary>
	public static class Debug {

		public static void Log(object message, Object context = null) {
			Write("Log", message, context);
		}

		public static void LogWarning(object message, Object context = null) {
			Write("Warning", message, context);
		}

		public static void LogError(object message, Object context = null) {
			Write("Error", message, context);
		}

		private static void Write(string level, object message, Object context) {
			// Unity links the context without writing its name.
			string where = context == null ? string.Empty : " " + context.name;
			System.Console.WriteLine("[" + level + where + "] " + message);
		}
	}
}
