using System.Windows.Forms;

namespace SWAT4_Assistant
{
  /// <summary>
  /// Specifies in which way the move operation will be performed.
  /// </summary>
  public enum DeployOperation
  {
    /// <summary>
    /// Specifies a copy operation should be used for the file operations.
    /// </summary>
    Copy,
    /// <summary>
    /// Specifies a move operation should be used for the file operations.
    /// </summary>
    Move,

  }
}
