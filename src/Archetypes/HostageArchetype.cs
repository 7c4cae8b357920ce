namespace SWAT4_Assistant.Archetypes
{
  /// <summary>
  /// The settings of one hostage archetype section.
  /// </summary>
  public class HostageArchetype
  {
    private string _name;
    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _description;
    public string Description
    {
      get { return _description; }
      set { _description = value; }
    }

    private string _characterType;
    public string CharacterType
    {
      get { return _characterType; }
      set { _characterType = value; }
    }

    private int _averageMorale;
    /// <summary>
    /// The middle of the morale range, in percent.
    /// </summary>
    public int AverageMorale
    {
      get { return _averageMorale; }
      set { _averageMorale = value; }
    }

    private int _aggressiveChance;
    /// <summary>
    /// The chance of acting aggressively, in percent.
    /// </summary>
    public int AggressiveChance
    {
      get { return _aggressiveChance; }
      set { _aggressiveChance = value; }
    }
  }
}
