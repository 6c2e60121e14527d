/*
 * Logs an object, a warning and an error with detail through FrameworkBase.
 */
#:project ../src/FrameworkBase.csproj

UnityEngine.Object player = new UnityEngine.Object { name = "Player" };
FrameworkBase.Log(player);
FrameworkBase.LogWarning("Low health", player);
FrameworkBase.LogError("Save failed", "disk is full", player);
