// Stand-in for Standard Assets' input: axes come from environment variables.
namespace UnityStandardAssets.CrossPlatformInput;

public static class CrossPlatformInputManager
{
    public static float GetAxisRaw(string name) => float.Parse(System.Environment.GetEnvironmentVariable(name) ?? "0");
}
