namespace Azure.PushNotification
{
//one platform's entry in the XML configuration
[System.Serializable]
public class AzurePushNotificationPlatform
{
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Name")]
    public string Name;

    //needs the platform type
    public bool IsValid()
    {
        return !string.IsNullOrEmpty(Name);
    }
}

}
