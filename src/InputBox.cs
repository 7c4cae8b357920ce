/*
 * Shows the name of the last key pressed instead of typed text. OnPreviewKeyDown turns the key
 * code into a name and writes it to Text, while OnKeyDown suppresses the key press so no character
 * is also inserted.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SWAT4_Assistant
{
	/// <summary>
	/// Text Box used only for hotkey input
	/// </summary>
	internal class InputBox : TextBox
	{
		protected override void OnKeyDown( KeyEventArgs e )
		{
			e.SuppressKeyPress = true;
			base.OnKeyDown( e );
		}

		protected override void OnPreviewKeyDown( PreviewKeyDownEventArgs e )
		{
			base.OnPreviewKeyDown( e );

			var key = e.KeyCode.ToString();
			// Digit keys D0 to D9 become "0" to "9", a few codes are renamed, and any other key
			// keeps its Keys enum name, e.g. "F5".
			if( Regex.IsMatch( key, @"D[0-9]" ) )
				key = key[1].ToString();
			else if( e.KeyCode.Equals( Keys.Return ) )
				key = "Enter";
			else if( e.KeyCode == Keys.ShiftKey )
				key = "Shift";
			else if( e.KeyCode.Equals( Keys.Next ) )
				key = "PageDown";
			else if( e.KeyCode.Equals( Keys.Back ) )
				key = "Backspace";
			else if( e.KeyCode.Equals( Keys.Oemcomma ) )
				key = "Comma";
			else if( e.KeyCode.Equals( Keys.OemPeriod ) )
				key = "Period";
			else if( e.KeyCode.Equals( Keys.OemCloseBrackets ) )
				key = "RightBracket";
			else if( e.KeyCode.Equals( Keys.OemPipe ) )
				key = "BackSlash";
			else if( e.KeyCode.Equals( Keys.OemOpenBrackets ) )
				key = "LeftBracket";
			else if( e.KeyCode.Equals( Keys.OemSemicolon ) )
				key = "Semicolon";

			this.Text = key;
		}
	}
}
