using UnityEngine;

/// <summary>
/// Formatted logging helpers for the Unity console.
/// </summary>
public class FrameworkBase {

	#region Constants

	/// <summary>
	/// Size of the font when Log is called.
	/// </summary>
	private const string HeadingSize = "12";

	/// <summary>
	/// Size of the font beneath the main output text when Log is called.
	/// </summary>
	private const string DetailSize = "11";

	#endregion

	#region Methods

	/// <summary>
	/// Outputs a formatted message when executed to indicate some critical error.
	/// Avoid using this in released code to discourage output pollution.
	/// </summary>
	/// <param name="text">The main text which displays in the output window.</param>
	/// <param name="context">An object to display this output.</param>
	public static void LogError(string text, UnityEngine.Object context = null) {
		// Passing null detail routes through the two-part overload with just a heading.
		LogError(text, null, context);
	}

	/// <summary>
	/// Outputs a formatted message when executed to indicate some critical error.
	/// Avoid using this in released code to discourage output pollution.
	/// </summary>
	/// <param name="headingText">The main text which displays in the output window.</param>
	/// <param name="detailText">Additional text which displays beneath the main output text.</param>
	/// <param name="context">An object to display this output.</param>
	public static void LogError(string headingText, string detailText, UnityEngine.Object context = null) {
		string heading = "<size=" + HeadingSize + ">" + headingText + "</size>\n";

		string details = string.Empty;
		// Null and empty detail both add no second line, so the message is only the heading, e.g.
		// "<size=12>Load failed</size>\n".
		if (detailText != null && detailText != string.Empty) {
			// Detail text is grey and one size smaller than the heading, beneath it.
			details = "<color=#808080FF><size=" + DetailSize + ">" + detailText + "</size></color>\n";
		}

		// Unity's overloaded == makes a destroyed context compare equal to null, so it takes the
		// overload without a context.
		if (context == null) {
			Debug.LogError(heading + details);
		}
		else {
			Debug.LogError(heading + details, context);
		}
	}
	
	/// <summary>
	/// Outputs a formatted message when executed.
	/// </summary>
	/// <param name="text">Text.</param>
	public static void Log(UnityEngine.Object text, UnityEngine.Object context = null) {
		// The object is concatenated through its ToString; a null object yields an empty heading
		// inside the size tags.
		string heading = "<size=" + HeadingSize + ">" + text + "</size>\n";

		if (context == null) {
			// With no context, the logged object itself becomes the context, so selecting the
			// console entry highlights it.
			Debug.Log(heading, text);	
		}
		else {
			Debug.Log(heading, context);
		}
	}
	
	/// <summary>
	/// Outputs a formatted warning when executed.
	/// </summary>
	/// <param name="text">Text.</param>
	public static void LogWarning(string text, UnityEngine.Object context = null) {
		string heading = "<size=" + HeadingSize + ">" + text + "</size>\n";

		if (context == null) {
			Debug.LogWarning(heading);
		}
		else {
			Debug.LogWarning(heading, context);
		}
	}

	/// <summary>
	/// Outputs a formatted warning when executed.
	/// Avoid using this in released code to discourage output pollution.
	/// </summary>
	/// <param name="headingText">The main text which displays in the output window.</param>
	/// <param name="detailText">Additional text which displays beneath the main output text.</param>
	/// <param name="context">An object to display this output.</param>
	public static void LogWarning(string headingText, string detailText, UnityEngine.Object context = null) {
		string heading = "<size=" + HeadingSize + ">" + headingText + "</size>\n";

		string details = string.Empty;
		if (detailText != null && detailText != string.Empty) {
			details = "<color=#808080FF><size=" + DetailSize + ">" + detailText + "</size></color>\n";
		}
		
		if (context == null) {
			Debug.LogWarning(heading + details);
		}
		else {
			Debug.LogWarning(heading + details, context);
		}
	}

	#endregion
}
