// Stand-in for the Unity engine, which is not here: only the device report that the game reads.
namespace UnityEngine
{
	public enum RuntimePlatform
	{
		LinuxPlayer,
		IPhonePlayer,
		Android,
		WSAPlayerX86,
		WSAPlayerX64,
		WSAPlayerARM
	}

	public static class Application
	{
		// Set as the engine would from the device.
		public static RuntimePlatform platform;
	}
}
