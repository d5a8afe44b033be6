/*
 * Checks settings read from a three-entry XML sample. Each read sets the reported device and then
 * deserializes. The assertions cover the parsed fields, which entry each device picks, when the
 * settings count as invalid, and fixed enum numbers.
 */
using System.IO;
using System.Xml.Serialization;
using Azure.PushNotification;
using UnityEngine;
using Xunit;

// Application.platform is static, so every test that sets it stays in this one class.
public class AzurePushNotificationTests
{
	const string Xml = "<Azure><HubName>hub</HubName><ConnectionID>Endpoint=sb://localhost/</ConnectionID>"
		+ "<PlatformData><Name>iOS</Name></PlatformData><PlatformData><Name>Android_Google</Name></PlatformData>"
		+ "<PlatformData><Name>Windows_Store_App</Name></PlatformData></Azure>";

	static AzurePushNotification Read(string pXml, RuntimePlatform pPlatform)
	{
		Application.platform = pPlatform;
		return (AzurePushNotification)new XmlSerializer(typeof(AzurePushNotification)).Deserialize(new StringReader(pXml));
	}

	[Fact]
	public void ReadsSettingsFromXml()
	{
		AzurePushNotification lSettings = Read(Xml, RuntimePlatform.Android);
		Assert.Equal("hub", lSettings.HubName);
		Assert.Equal("Endpoint=sb://localhost/", lSettings.ConnectionID);
		Assert.Equal(3, lSettings.PlatformData.Length);
		Assert.True(lSettings.pIsValid);
	}

	[Theory]
	[InlineData(RuntimePlatform.IPhonePlayer, "iOS")]
	[InlineData(RuntimePlatform.Android, "Android_Google")]
	[InlineData(RuntimePlatform.WSAPlayerARM, "Windows_Store_App")]
	[InlineData(RuntimePlatform.LinuxPlayer, null)]
	public void PicksTheDevicesEntry(RuntimePlatform pPlatform, string pName)
	{
		// Linux has no entry in the sample, so the null-conditional is expected to give null.
		Assert.Equal(pName, Read(Xml, pPlatform).pGetPlatformData?.Name);
	}

	[Fact]
	public void IsInvalidWithoutHubOrValidEntry()
	{
		// A blank hub name alone must make the settings invalid.
		Assert.False(Read(Xml.Replace(">hub<", "><"), RuntimePlatform.Android).pIsValid);
		// Renaming the Android entry leaves the device without a matching entry, which must also
		// be invalid.
		Assert.False(Read(Xml.Replace("Android_Google", "Other"), RuntimePlatform.Android).pIsValid);

		AzurePushNotification lSettings = Read(Xml, RuntimePlatform.Android);
		AzurePushNotificationPlatform lPicked = lSettings.pGetPlatformData;
		// The test expects pIsValid to see this change, so the returned entry must be the one the
		// settings hold.
		lPicked.Name = "";
		Assert.False(lSettings.pIsValid);
	}

	[Fact]
	public void PurchaseSourcesKeepTheirNumbers()
	{
		// Reordering or inserting members would shift these numbers and fail the test.
		Assert.Equal(0, (int)ItemPurchaseSource.GENERAL_STORE);
		Assert.Equal(25, (int)ItemPurchaseSource.MOBA);
		Assert.Equal(27, (int)ItemPurchaseSource.UI_POWER_UP);
	}
}
