/*
 * Checks what FrameworkBase writes to the console at each log level by capturing the output of a
 * single call and comparing it with exact text. The expected text puts the level and any context
 * name in brackets and the message inside a size-12 tag. Any detail goes on a second, grey,
 * size-11 line.
 */
using System;
using System.IO;
using Xunit;

/// <summary>
/// Reads what FrameworkBase writes to the console through the UnityEngine stand-in.
/// </summary>
public class FrameworkBaseTests {

	private readonly UnityEngine.Object player = new UnityEngine.Object { name = "Player" };

	/// <summary>
	/// Console.Out is restored in finally so that a throwing call cannot leave later tests writing
	/// into this buffer. Environment.NewLine is appended because Console.WriteLine ends the written
	/// text with it.
	/// </summary>
	private static void AssertLogged(string expected, Action log) {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			log();
		}
		finally {
			Console.SetOut(console);
		}
		Assert.Equal(expected + Environment.NewLine, output.ToString());
	}

	[Fact]
	public void LogErrorWritesHeadingAndGreyDetailWithContext() {
		AssertLogged("[Error Player] <size=12>Load failed</size>\n<color=#808080FF><size=11>missing file</size></color>\n",
			() => FrameworkBase.LogError("Load failed", "missing file", player));
	}

	[Fact]
	public void LogErrorLeavesOutNullOrEmptyDetailAndAbsentContext() {
		AssertLogged("[Error] <size=12>Load failed</size>\n", () => FrameworkBase.LogError("Load failed"));
		AssertLogged("[Error] <size=12>Load failed</size>\n", () => FrameworkBase.LogError("Load failed", ""));
	}

	[Fact]
	public void LogWarningWritesTextWithContextOrWithout() {
		AssertLogged("[Warning Player] <size=12>Low health</size>\n", () => FrameworkBase.LogWarning("Low health", player));
		AssertLogged("[Warning] <size=12>Low health</size>\n", () => FrameworkBase.LogWarning("Low health"));
	}

	[Fact]
	public void LogWarningWritesGreyDetailUnlessEmpty() {
		AssertLogged("[Warning] <size=12>Slow frame</size>\n<color=#808080FF><size=11>40 ms</size></color>\n",
			() => FrameworkBase.LogWarning("Slow frame", "40 ms"));
		AssertLogged("[Warning Player] <size=12>Slow frame</size>\n",
			() => FrameworkBase.LogWarning("Slow frame", "", player));
	}

	[Fact]
	public void LogUsesTheObjectAsContextUnlessAnotherIsGiven() {
		UnityEngine.Object level = new UnityEngine.Object { name = "Level" };
		// With a single argument, the object is both the message and the context, so "Player"
		// appears twice. A second argument replaces only the context.
		AssertLogged("[Log Player] <size=12>Player</size>\n", () => FrameworkBase.Log(player));
		AssertLogged("[Log Level] <size=12>Player</size>\n", () => FrameworkBase.Log(player, level));
	}
}
