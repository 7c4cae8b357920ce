using System.Collections.Generic;

namespace SWAT4_Assistant.Archetypes
{
  /// <summary>
  /// Adds weapon choices and a combat skill to the hostage settings.
  /// </summary>
  public class EnemyArchetype : HostageArchetype
  {
    private List<string> _primaryWeapons;
    /// <summary>
    /// A list of the primary weapons this enemy archetype can spawn with
    /// </summary>
    public List <string> PrimaryWeapons
    {
      get { return _primaryWeapons; }
      set { _primaryWeapons = value; }
    }

    private List<string> _backupWeapons;
    /// <summary>
    /// A list of the secondary weapons this enemy archetype can spawn with
    /// </summary>
    public List <string> BackupWeapons
    {
      get { return _backupWeapons; }
      set { _backupWeapons = value; }
    }

    private int _averageSkill;
    /// <summary>
    /// Set the average combat skill for this archetype.
    /// </summary>
    public int AverageSkill
    {
      get { return _averageSkill; }
      set { _averageSkill = value; }
    }

    /// <summary>
    /// Both lists start empty, so weapons can be added without a null check. The setters can still
    /// replace them with null.
    /// </summary>
    public EnemyArchetype() : base()
    {
      BackupWeapons = new List<string>();
      PrimaryWeapons = new List<string>();
    }
  }
}
