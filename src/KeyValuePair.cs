namespace SWAT4_Assistant
{
  /// <summary>
  /// One Key=Value line of an ini file and the section it stands under.
  /// </summary>
  public class KeyValuePair
  {
    public KeyValuePair(string keyName, string value, string section)
    {
      KeyName = keyName;
      Value = value;
      Section = section;
    }

    public string KeyName { get; private set; }

    public string Value { get; private set; }

    public string Section { get; private set; }
  }
}
