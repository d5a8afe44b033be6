/*
 * Holds push notification hub settings read from an "Azure" XML element and picks the entry for
 * the running device's platform. The pGetPlatformData getter maps the current platform to a name,
 * scans PlatformData for the first entry with that name and caches it. pIsValid then requires a
 * non-empty HubName, a non-empty ConnectionID and a found, valid entry.
 */
namespace Azure.PushNotification
{
//for platforms through the XML configuration
using System;
using System.Xml.Serialization;
#region Serialized

//serializable platform data
[System.Serializable]
[System.Xml.Serialization.XmlRootAttribute(ElementName = "Azure", Namespace = "")]
public class AzurePushNotification
{
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "HubName")]
    public string HubName;

    [System.Xml.Serialization.XmlElementAttribute(ElementName = "ConnectionID")]
    public string ConnectionID;

    [System.Xml.Serialization.XmlElementAttribute(ElementName = "PlatformData")]
    public AzurePushNotificationPlatform[] PlatformData;

    private AzurePushNotificationPlatform mGetPlatformData = null;
    public AzurePushNotificationPlatform pGetPlatformData
    {
        get
        {
            //check existing
            if (mGetPlatformData != null)
            {
                // Once an entry is cached, no rescan happens; it is returned only while it reports
                // valid.
                if (mGetPlatformData.IsValid()) return mGetPlatformData;
                return null;
            }

            //none existing
            if (PlatformData == null) return null;

            //find the platform
            string lPlatformID = string.Empty;
            if (UtPlatform.IsiOS()) lPlatformID = "iOS";
            else if (UtPlatform.IsAndroid()) lPlatformID = "Android_Google";
            else if (UtPlatform.IsWSA()) lPlatformID = "Windows_Store_App";
            // Platforms other than iOS, Android or Windows Store App get no data.
            if (string.IsNullOrEmpty(lPlatformID)) return null;

            //find the matching platform data
            for (int i = 0; i < PlatformData.Length; i++)
            {
                if (PlatformData[i] == null) continue;
                if (PlatformData[i].Name != lPlatformID) continue;

                // Cached before the validity check, so an invalid first match stays cached and
                // later reads return null.
                mGetPlatformData = PlatformData[i];
                if (mGetPlatformData.IsValid()) return PlatformData[i];
                return null;
            }
            return null;
        }
    }

    //default validity - need azure and platform type
    public bool pIsValid
    {
        get
        {
            return (!string.IsNullOrEmpty(HubName) && !string.IsNullOrEmpty(ConnectionID) && pGetPlatformData != null);
        }
    }
}
#endregion

}
