using UnityEngine;

//the device the game runs on, as the engine reports it
public static class UtPlatform
{
	public static bool IsiOS()
	{
		return Application.platform == RuntimePlatform.IPhonePlayer;
	}

	public static bool IsAndroid()
	{
		return Application.platform == RuntimePlatform.Android;
	}

	public static bool IsWSA()
	{
		RuntimePlatform lPlatform = Application.platform;
		return lPlatform == RuntimePlatform.WSAPlayerX86 || lPlatform == RuntimePlatform.WSAPlayerX64 || lPlatform == RuntimePlatform.WSAPlayerARM;
	}
}
