/*
 * Reads push settings from the XML file named by the first argument, as if on the device named by
 * the second, then prints the hub, the chosen entry and whether the settings are valid.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Azure.PushNotification;
using UnityEngine;

// Usage: Example <settings.xml> <RuntimePlatform>
Application.platform = Enum.Parse<RuntimePlatform>(args[1]);
AzurePushNotification lSettings;
using (FileStream lStream = File.OpenRead(args[0]))
	lSettings = (AzurePushNotification)new XmlSerializer(typeof(AzurePushNotification)).Deserialize(lStream);
Console.WriteLine("Hub: " + lSettings.HubName);
// Prints none when no entry matches the device.
Console.WriteLine("Platform: " + (lSettings.pGetPlatformData?.Name ?? "none"));
Console.WriteLine("Valid: " + lSettings.pIsValid);
