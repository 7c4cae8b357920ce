/*
 * Exercises the text colour coding page of the main form. It covers writing the composed text to a
 * key in the expansion's User.ini, the Spanish translation, inserting a picked colour at the
 * caret, the HTML preview conversion, the bold, underline and tag-removal edits, the gradient, and
 * the hotkey name box. Most tests open a fresh game folder and drive the page's controls by name
 * through Gui helpers. txtDelayedInput holds the message and txtInput holds the key name.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SWAT4_Assistant.ExtendedControls;
using SWAT4_Assistant.Properties;
using Xunit;

namespace SWAT4_Assistant.Tests
{
    public class TextColorCodingTests
    {
        [Fact]
        public void ApplyToKeyWritesTheTextToTheKeyOrReportsAMissingKey()
        {
            string game = Gui.NewGameFolder();
            string userIni = Path.Combine(game, "ContentExpansion", "System", "User.ini");
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "textColorCodingControl");
                // The message goes in txtDelayedInput and the key name in txtInput; Apply writes
                // them as a "key=message" line.
                Gui.Find<TextBox>(page, "txtDelayedInput").Text = "[c=FF0000]Hello";
                Gui.Find<TextBox>(page, "txtInput").Text = "F6";
                Gui.Click(page, "btnApply");
                Assert.Contains("F6=[c=FF0000]Hello", Gui.Lines(userIni));

                // A snapshot of the file is taken, so the failed apply for a missing key can be
                // shown to leave every line untouched.
                string[] before = Gui.Lines(userIni);
                Gui.Find<TextBox>(page, "txtInput").Text = "F9";
                Gui.Click(page, "btnApply");
                Assert.Equal(before, Gui.Lines(userIni));
                // The fresh User.ini has no F9 entry under [Engine.Input], so the error names both
                // the key and the section.
                Assert.Contains("Error: Could not find key F9 in section [Engine.Input] and was unable to modify its value", Gui.Notifications(form));

                // A file another program holds open is not written, and no success is told.
                using (new FileStream(userIni, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    Gui.Find<TextBox>(page, "txtInput").Text = "F6";
                    Gui.Click(page, "btnApply");
                }
                Assert.Contains("Error: Could not save changes to: \"" + game + "\\ContentExpansion\\System\\User.ini\"", Gui.Notifications(form));
                // Exactly one success message may exist, from the first apply, which proves the
                // blocked save reported no success.
                Assert.Single(Gui.Notifications(form), n => n == "Success: F6 key was successfully modifed");
            }
        }

        [Fact]
        public void InsertSpanishAppendsTheTranslation()
        {
            Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "textColorCodingControl");
                TextBox text = Gui.Find<TextBox>(page, "txtDelayedInput");
                text.Text = "Hello TEAM, welcome to [b]my[/b] server!";
                Gui.Click(page, "btnInsertSpanish");
                // The translation is appended after " / ". Words are swapped (TEAM to EQUIPO, my
                // to mi) while capitals and the [b] tags stay in place.
                Assert.Equal("Hello TEAM, welcome to [b]my[/b] server! / Hola EQUIPO, bienvenido a [b]mi[/b] servidor!", text.Text);
            }
        }

        [Fact]
        public void ThePickedColourIsInsertedAtTheCaret()
        {
            Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "textColorCodingControl");
                TextBox text = Gui.Find<TextBox>(page, "txtDelayedInput");
                text.Text = "ab";
                // The caret is placed between "a" and "b".
                text.SelectionStart = 1;

                // The left edge of the spectrum's middle row is red.
                ColorPickerControl picker = Gui.Find<ColorPickerControl>(page, "colorPickerControl");
                // The click is at x = 0, halfway down the control, and it should select a strong
                // red.
                Gui.Raise(picker, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, picker.ClientSize.Height / 2, 0));
                Assert.True(picker.SelectedColor.R > 200 && picker.SelectedColor.G < 60 && picker.SelectedColor.B < 60);
                string tag = Misc.ColorToSwatTag(picker.SelectedColor);
                Assert.Matches(@"^\[c=[0-9A-F]{6}\]$", tag);
                Assert.Equal("a" + tag + "b", text.Text);
                // The caret ends just after the inserted tag. For a ten-character tag such as
                // [c=FF0000], it moves from 1 to 11.
                Assert.Equal(1 + tag.Length, text.SelectionStart);
            }
        }

        [Fact]
        public void ThePreviewColoursTheTextAfterEachTag()
        {
            // Mono's WebBrowser keeps no document, so the HTML the preview is set to is checked.
            Assert.Equal("a<font color=\"#FF0000\">b &lt;<B>c</b><font color=\"#00ff00\"><u>d</U></font></font>",
                Misc.SWATColoredTextToHtmlColoredText("a[c=FF0000]b <[B]c[/b][C=00ff00][u]d[/U]"));
        }

        [Fact]
        public void BoldUnderlineAndRemoveTags()
        {
            Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "textColorCodingControl");
                TextBox text = Gui.Find<TextBox>(page, "txtDelayedInput");
                text.Text = "[c=00FF00]Hi team";
                // Offset 13 skips the ten-character colour tag and "Hi ", so the selection is
                // exactly "team".
                text.Select(13, 4);
                Gui.Click(page, "btnBold");
                Assert.Equal("[c=00FF00]Hi [B]team[/B]", text.Text);

                text.Select(0, 0);
                // With an empty selection at offset 0, Ctrl+U inserts an empty [U][/U] pair at the
                // caret.
                Gui.Raise(text, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.U));
                Assert.Equal("[U][/U][c=00FF00]Hi [B]team[/B]", text.Text);

                // Remove Tags strips colour, bold and underline tags alike, which leaves only the
                // plain text.
                Gui.Click(page, "btnRemoveTags");
                Assert.Equal("Hi team", text.Text);
            }
        }

        [Fact]
        public void ApplyGradientPutsOneColourBeforeEachCharacter()
        {
            Gui.NewGameFolder();
            // The settings are saved when the game folder is chosen, before the dialog reads the colours.
            Settings.Default.Save();
            Settings.Default.Reload();
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "textColorCodingControl");
                TextBox text = Gui.Find<TextBox>(page, "txtDelayedInput");
                text.Text = "[b]abc";
                // The gradient dialog is accepted with OK after it has drawn, so the colours it
                // read from the settings are used.
                Gui.Answer(DialogResult.OK, dialog => dialog.Refresh());
                Gui.Click(page, "btnApplyGradient");

                // The original [b] tag is gone, and each of the three characters has its own
                // six-digit colour tag. Group 1 captures the first colour and group 2 the last.
                Match match = Regex.Match(text.Text, @"^\[c=(\w{6})\]a\[c=\w{6}\]b\[c=(\w{6})\]c$");
                Assert.True(match.Success, text.Text);
                // From the start colour, YellowGreen (9ACD32), towards the end colour, Gray.
                Assert.Equal("9ACD32", match.Groups[1].Value);
                // The last colour differs from the first, which shows the colours move along the
                // text.
                Assert.NotEqual(match.Groups[1].Value, match.Groups[2].Value);
            }
        }

        [Fact]
        public void TheHotkeyBoxTakesTheNameOfTheLastKey()
        {
            Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                TextBox hotkey = Gui.Find<TextBox>(Gui.Page(form, "textColorCodingControl"), "txtInput");
                // The box shows a key's display name rather than its Keys name, so D7 becomes "7"
                // and Oemcomma becomes "Comma". Each key press replaces the previous text.
                Gui.Raise(hotkey, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.D7));
                Assert.Equal("7", hotkey.Text);
                Gui.Raise(hotkey, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Oemcomma));
                Assert.Equal("Comma", hotkey.Text);
            }
        }
    }
}
