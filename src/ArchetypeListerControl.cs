/*
 * Lists enemy or hostage archetypes read from INI files in a grid, and shows the selected one's
 * morale, skill, aggressive chance and weapons. LoadSettings picks each file path and then calls
 * one radio handler to choose the mode. Each handler loads its cached list from the INI only when
 * that list is empty, then fills the grid from it. Selecting a row copies the name to the
 * clipboard and finds the archetype again by that name in the cached list. Toggling the exclude
 * box reloads and relists only the current mode.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SWAT4_Assistant.Archetypes;
using SWAT4_Assistant.Properties;

namespace SWAT4_Assistant
{
	public partial class ArchetypeListerControl : UserControl
	{
		public ArchetypeListerControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Load the enemy and hostage archetypes paths
		/// </summary>
		public void LoadSettings()
		{
			// The expansion folder's file wins over the base folder's file. If neither exists, the
			// path keeps its previous value (null at first), and the loader reports that as an
			// error.
			string path = Settings.Default.SwatDir + @"\Content\System\";
			string pathExp = Settings.Default.SwatDir + @"\ContentExpansion\System\";

			if( File.Exists( pathExp + "EnemyArchetypes.ini" ) )
				_enemyArchPath = pathExp + "EnemyArchetypes.ini";
			else if( File.Exists( path + "EnemyArchetypes.ini" ) )
				_enemyArchPath = path + "EnemyArchetypes.ini";

			if( File.Exists( pathExp + "HostageArchetypes.ini" ) )
				_hostageArchPath = pathExp + "HostageArchetypes.ini";
			else if( File.Exists( path + "HostageArchetypes.ini" ) )
				_hostageArchPath = path + "HostageArchetypes.ini";

			// Setting Checked in code does not raise Click, so no reload happens here; the loaders
			// read this checkbox each time they run.
			this.chkExcludeTestArch.Checked = Settings.Default.ExcludeTestArchetypes;

			// Calling a click handler directly with a null sender does the mode switch, the first
			// load and the listing in one step.
			if( Settings.Default.ListHostageTypes )
				radioHostage_Click( null, EventArgs.Empty );
			else
				radioEnemy_Click( null, EventArgs.Empty );
		}

		#region Radio Button Stuff

		private void radioHostage_Click( object sender, EventArgs e )
		{
			// Hostages have no skill or weapon data, so those widgets are hidden rather than left
			// showing the last enemy's values.
			this.progressSkill.Visible = false;
			this.lblBackupWeapons.Visible = this.lblPrimaryWeapons.Visible = false;
			this.listBoxBackup.Visible = this.listBoxPrimary.Visible = false;
			this.lblDir.Text = _hostageArchPath;

			// Hostages have no Average Skill value.
			this.clmAverageSkill.Visible = false;

			this.radioEnemy.Checked = false;
			this.radioHostage.Checked = true;
			// The list loads only once per mode; later switches reuse the cache, so file changes
			// on disk are not picked up.
			if( this._hostages.Count.Equals( 0 ) )
				LoadHostageArchetypes();

			ListHostageArchetypes();
		}

		private void radioEnemy_Click( object sender, EventArgs e )
		{
			this.progressSkill.Visible = true;
			this.lblBackupWeapons.Visible = this.lblPrimaryWeapons.Visible = true;
			this.listBoxBackup.Visible = this.listBoxPrimary.Visible = true;
			this.lblDir.Text = _enemyArchPath;

			this.clmAverageSkill.Visible = true;

			this.radioEnemy.Checked = true;
			this.radioHostage.Checked = false;
			if( this._enemies.Count.Equals( 0 ) )
				LoadEnemyArchetypes();

			ListEnemyArchetypes();
		}

		#endregion

		#region Loading and Listing

		/// <summary>
		/// Cell order must match the designer's columns, and SelectionChanged relies on cell 0
		/// holding the name.
		/// </summary>
		private void ListEnemyArchetypes()
		{
			this.dataGridView.SuspendLayout();
			this.dataGridView.Rows.Clear();

			foreach( EnemyArchetype arch in this._enemies )
				this.dataGridView.Rows.Add( arch.Name, arch.Description, arch.CharacterType, arch.AverageMorale + "%", arch.AverageSkill + "%", arch.AggressiveChance + "%" );

			this.dataGridView.ResumeLayout();
		}

		private void ListHostageArchetypes()
		{
			this.dataGridView.SuspendLayout();
			this.dataGridView.Rows.Clear();

			foreach( HostageArchetype arch in this._hostages )
				this.dataGridView.Rows.Add( arch.Name, arch.Description, arch.CharacterType, arch.AverageMorale + "%", "N/A", arch.AggressiveChance + "%" );

			this.dataGridView.ResumeLayout();
		}

		/// <summary>
		/// Returns the first run of digits and dots, parsed as an int, or -1 only when no run
		/// exists. A run such as "0.5" matches but fails int parsing, and TryParse then leaves num
		/// at 0, not -1.
		/// </summary>
		private static int GetNumberInString( string text )
		{
			Match match = Regex.Match( text, @"[\d\.]+" );
			int num = -1;

			if( match.Success )
				int.TryParse( match.Value, out num );

			return num;
		}

		private void LoadEnemyArchetypes()
		{
			// With no file found, the error is reported only when a game directory is configured;
			// otherwise the method returns silently.
			if( String.IsNullOrEmpty( this._enemyArchPath ) )
			{
				if( !String.IsNullOrEmpty( Settings.Default.SwatDir ) )
					TocControl.AddNotification( "Unable to find EnemyArchetypes.ini for archetype listings", TocControl.NotifyType.Error );
				return;
			}

			// The list is cleared before parsing, so an exception partway through leaves only the
			// archetypes read so far.
			this._enemies.Clear();

			try
			{
				var ed = new IniEditor( this._enemyArchPath );
				string[] names;

				if( this.chkExcludeTestArch.Checked )
					names = ed.GetAllSectionNames( "Test" );
				else
					names = ed.GetAllSectionNames();

				// Each INI section name becomes one archetype, identified by that name.
				foreach( string id in names )
				{
					var arch = new EnemyArchetype();

					arch.Name = id;
					arch.Description = ed.GetValueOfKey( "Description", id );

					// Skill calculation
					var skillLevels = ed.GetValueOfAllKeys( "Skill", id );

					// Each Skill line is weighted by its level and summed. For example, Low 30,
					// Medium 30 and High 40 give 9.99 + 19.98 + 40 = 69.97, which rounds to 70.
					// Lines naming no level add nothing.
					double averageSkill = 0d;

					foreach( string level in skillLevels )
					{
						int num = GetNumberInString( level );
						if( num != -1 )
						{
							if( level.Contains( "Low" ) )
								averageSkill += num * 0.333;
							else if( level.Contains( "Medium" ) )
								averageSkill += num * 0.666;
							else if( level.Contains( "High" ) )
								averageSkill += num;
						}
						else
							Debug.WriteLine( "Num is equal to -1" );
					}

					// Adding 0.5 before the truncating cast rounds half up for non-negative sums.
					arch.AverageSkill = (int) ( averageSkill + 0.5 );

					// Morale stuff
					string morale = ed.GetValueOfKey( "Morale", id );
					if( morale != null )
					{
						// Morale is the midpoint of the range scaled to a percent, e.g.
						// Min=0.4,Max=0.8 gives 0.6, so 60. If either bound fails to parse,
						// AverageMorale keeps its default.
						Match match = Regex.Match( morale, @"(Min=(?<Min>[\d\.]+),Max=(?<Max>[\d\.]+))", RegexOptions.CultureInvariant );
						if( match.Success )
						{
							float min = 0, max = 0;
							var minParsed = float.TryParse( match.Groups["Min"].Value, out min );
							var maxParsed = float.TryParse( match.Groups["Max"].Value, out max );

							if( minParsed && maxParsed )
								arch.AverageMorale = (int) ( ( ( min + max ) / 2 ) * 100 + 0.5 );
						}
					}

					arch.CharacterType = ed.GetValueOfKey( "CharacterType", id );

					// Aggressive chance
					string aggressiveChance = ed.GetValueOfKey( "AggressiveChance", id );
					float ag = 0f;
					// A missing key makes TryParse return false, so AggressiveChance keeps its
					// default; 0.25 becomes 25.
					bool agSuccess = float.TryParse( aggressiveChance, out ag );
					if( agSuccess )
						arch.AggressiveChance = (int) ( ag * 100 + 0.5 );

					// Primary and backup weapons
					string[] primWeaps = ed.GetValueOfAllKeys( "PrimaryWeapon", id );
					foreach( string prim in primWeaps )
					{
						// Only the identifier after "SwatEquipment." that is directly followed by
						// a double quote is kept; values that don't match are skipped.
						var m = Regex.Match( prim, @"SwatEquipment\.(?<Weap>[\w]+)""" );
						if( m.Success )
							arch.PrimaryWeapons.Add( m.Groups["Weap"].Value );
					}

					string[] backupWeaps = ed.GetValueOfAllKeys( "BackupWeapon", id );
					foreach( string backup in backupWeaps )
					{
						var m = Regex.Match( backup, @"SwatEquipment\.(?<Weap>[\w]+)""" );
						if( m.Success )
							arch.BackupWeapons.Add( m.Groups["Weap"].Value );
					}

					_enemies.Add( arch );
				}
			}
			catch( Exception ex )
			{
				// The enemy loader shows the full exception in a message box as well as a
				// notification; the hostage loader only notifies.
				MessageBox.Show( ex.ToString(), Application.ProductName );
				TocControl.AddNotification( ex.Message, TocControl.NotifyType.Error );
			}
		}

		private void LoadHostageArchetypes()
		{
			if( String.IsNullOrEmpty( this._hostageArchPath ) )
			{
				// Unlike the enemy loader, this reports a missing file even when no game directory
				// is set.
				TocControl.AddNotification( "Unable to find HostageArchetypes.ini for archetype listings", TocControl.NotifyType.Error );
				return;
			}

			this._hostages.Clear();

			try
			{
				var ed = new IniEditor( this._hostageArchPath );
				string[] names;

				if( this.chkExcludeTestArch.Checked )
					names = ed.GetAllSectionNames( "Test" );
				else
					names = ed.GetAllSectionNames();

				foreach( string id in names )
				{
					var arch = new HostageArchetype();
					arch.Name = id;
					arch.Description = ed.GetValueOfKey( "Description", id );

					// Morale
					string morale = ed.GetValueOfKey( "Morale", id );
					if( morale != null )
					{
						Match match = Regex.Match( morale, @"(Min=(?<Min>[\d\.]+),Max=(?<Max>[\d\.]+))" );
						if( match.Success )
						{
							float min = 0, max = 0;
							var minParsed = float.TryParse( match.Groups["Min"].Value, out min );
							var maxParsed = float.TryParse( match.Groups["Max"].Value, out max );

							if( minParsed && maxParsed )
								arch.AverageMorale = (int) ( ( ( min + max ) / 2 ) * 100 + 0.5 );
						}
					}

					arch.CharacterType = ed.GetValueOfKey( "CharacterType", id );

					string aggressiveChance = ed.GetValueOfKey( "AggressiveChance", id );
					float ag = 0f;
					bool agSuccess = float.TryParse( aggressiveChance, out ag );
					if( agSuccess )
						arch.AggressiveChance = (int) ( ag * 100 + 0.5 );


					_hostages.Add( arch );
				}
			}
			catch( Exception ex )
			{
				TocControl.AddNotification( ex.Message, TocControl.NotifyType.Error );
			}
		}

		#endregion

		private void dataGridView_SelectionChanged( object sender, EventArgs e )
		{
			// Mono raises this while Rows.Add adds a row, before the row's values are set.
			if( this.dataGridView.SelectedRows.Count > 0 && this.dataGridView.SelectedRows[0].Cells[0].Value != null )
			{
				// Each new selection overwrites the clipboard with the archetype name.
				Clipboard.SetText( this.dataGridView.SelectedRows[0].Cells[0].Value.ToString() );

				if( this.radioEnemy.Checked )
				{
					// The lookup uses the row just selected, so it matches an entry built from the
					// same cached list.
					EnemyArchetype arch = this.SelectedEnemy;

					// Set the skill and morale bars
					this.progressAggressiveChance.Progress = arch.AggressiveChance;
					this.progressMorale.Progress = arch.AverageMorale;
					this.progressSkill.Progress = arch.AverageSkill;

					// Set the backup weapons
					this.listBoxBackup.SuspendLayout();
					this.listBoxBackup.Items.Clear();
					this.listBoxBackup.Items.AddRange( arch.BackupWeapons.ToArray() );
					this.listBoxBackup.ResumeLayout();

					// Set the primary weapons
					this.listBoxPrimary.SuspendLayout();
					this.listBoxPrimary.Items.Clear();
					this.listBoxPrimary.Items.AddRange( arch.PrimaryWeapons.ToArray() );
					this.listBoxPrimary.ResumeLayout();
				}
				else
				{
					HostageArchetype arch = this.SelectedHostage;

					this.progressAggressiveChance.Progress = arch.AggressiveChance;
					this.progressMorale.Progress = arch.AverageMorale;
				}
			}
		}

		public EnemyArchetype SelectedEnemy
		{
			get
			{
				// Requires a selection, since SelectedCells[0] is indexed directly. The name match
				// ignores case and returns the first match, or null when nothing matches.
				String name = this.dataGridView.SelectedCells[0].Value.ToString();

				foreach( EnemyArchetype ea in this._enemies )
					if( ea.Name.Equals( name, StringComparison.OrdinalIgnoreCase ) )
						return ea;
				return null;
			}
		}

		public HostageArchetype SelectedHostage
		{
			get
			{
				String name = this.dataGridView.SelectedCells[0].Value.ToString();

				foreach( HostageArchetype ha in this._hostages )
					if( ha.Name.Equals( name, StringComparison.OrdinalIgnoreCase ) )
						return ha;
				return null;
			}
		}

		/// <summary>
		/// The exclude filter applies at load time, so the current list is reloaded. The other
		/// mode's cache keeps whatever filter it was loaded with.
		/// </summary>
		private void chkExcludeTestArch_Click( object sender, EventArgs e )
		{
			if( this.radioEnemy.Checked )
			{
				LoadEnemyArchetypes();
				ListEnemyArchetypes();
			}
			else
			{
				LoadHostageArchetypes();
				ListHostageArchetypes();
			}
		}

		private void lblDir_Click( object sender, EventArgs e )
		{
			try
			{
				// Hands the INI path shown in the label to the shell; failures, such as an empty
				// path, become notifications instead of exceptions.
				Process.Start( lblDir.Text );
			}
			catch( Exception ex )
			{
				TocControl.AddNotification( ex.Message, TocControl.NotifyType.Error );
			}
		}

		public bool ListingHostages
		{
			get { return this.radioHostage.Checked; }
		}

		public bool ExcludeTestArchetypes
		{
			get { return this.chkExcludeTestArch.Checked; }
		}

		/// <summary>
		/// The paths are set only by LoadSettings, and the lists are caches that each loader clears
		/// and refills.
		/// </summary>
		private string _enemyArchPath;
		private string _hostageArchPath;
		private readonly List<EnemyArchetype> _enemies = new List<EnemyArchetype>();
		private readonly List<HostageArchetype> _hostages = new List<HostageArchetype>();
	}
}
