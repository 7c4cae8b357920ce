/*
 * Turns the lines of a SWAT server log into a readable summary of events such as map loads, joins,
 * disconnects, and engine start and stop. GetSummary tests each line against several regular
 * expressions, each of which can add its own entry. It then runs a chain of plain text checks, of
 * which at most one adds an entry. The Exiting line is reported only when GracefullyTerminated
 * finds both exit lines anywhere in the whole log.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SWAT4_Assistant
{
  class ServerLogAnalysis
  {
    private const char _BULLET_CHAR = '•';
    private string[] _content;

    public ServerLogAnalysis(string[] content)
    {
      _content = content;
    }

    public string[] GetSummary()
    {
      List<string> summary = new List<string>();

      for (int i = 0; i < _content.Length; i++)
      {
        Match m = Regex.Match(_content[i], "Beginning level load: '(?<Map>.+)'");
        if (m.Success == true)
        {
          string map = m.Groups["Map"].Value;
          summary.Add(_BULLET_CHAR + "Starting to load map " + map);
        }

        m = Regex.Match(_content[i], "Join request: [\\w-_]+.s4m\\?Name=(?<Name>[^?]+)");
        if (m.Success == true)
        {
          string name = m.Groups["Name"].Value;
          summary.Add(_BULLET_CHAR + name + " requests to join the server");
        }

        m = Regex.Match(_content[i], "Join succeeded: (?<Name>.+)");
        if (m.Success == true)
        {
          string name = m.Groups["Name"].Value;
          summary.Add(_BULLET_CHAR + name + " has joined the server");
        }

        m = Regex.Match(_content[i], "NetComeGo: Close TcpipConnection\\d+ (?<IP>\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\.\\d{1,3})");
        if (m.Success == true && i + 1 < _content.Length)
        {
          string ip = m.Groups["IP"].Value;
          Match m2 = Regex.Match(_content[i + 1], "SwatPlayerReplicationInfo\\d+ (?<Name>.+)");

          if (m2.Success)
          {
            string name = m2.Groups["Name"].Value;
            summary.Add(_BULLET_CHAR + name + " (" + ip + ") has disconnected");            
          }
          else
            summary.Add(_BULLET_CHAR + "(" + ip + ") has disconnected");
        }

        
        if (_content[i].Contains("Finished level load in"))
          summary.Add(_BULLET_CHAR + "Level finished loading");
        else if (_content[i].Contains("Log file open"))
          summary.Add("*************Log file opened*************");
        else if (_content[i].Contains("Log file closed"))
          summary.Add("*************Log file closed*************");
        else if (_content[i] == "Exit: Exiting." && GracefullyTerminated)
          summary.Add(_BULLET_CHAR + "The server has been gracefully ternimated");
        else if (_content[i] == "Exit: Game engine shut down")
          summary.Add(_BULLET_CHAR + "Game engine shut down");
        else if (_content[i].Contains("Game engine initialized"))
          summary.Add(_BULLET_CHAR + "Game enine initalized");
      }

      return summary.ToArray();
    }

    /// <summary>
    /// Both exit lines must appear, in any order and at any position. A log that holds only "Exit:
    /// Exiting." gives false, and so does an empty log.
    /// </summary>
    public bool GracefullyTerminated
    {
      get
      {
        bool closedObjects = false;
        bool exited = false;

        for (int i = _content.Length - 1; i >= 0; i--)
        {
          if (_content[i].Equals("Exit: Object subsystem successfully closed.", StringComparison.Ordinal))
            closedObjects = true;

          if (_content[i].Equals("Exit: Exiting.", StringComparison.Ordinal))
            exited = true;
        }

        if (closedObjects == false)
          return false;

        return exited;
      }
    }
  }
}
