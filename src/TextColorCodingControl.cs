using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RavSoft.GoogleTranslator;
using SWAT4_Assistant.Properties;

namespace SWAT4_Assistant
{
    public partial class TextColorCodingControl : UserControl
    {
        public TextColorCodingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fires when the ColorPickerControl changes its selected color by user input
        /// </summary>
        private void colorPickerControl_ColorPicked(object sender, EventArgs e)
        {
            string colorTag = Misc.ColorToSwatTag(colorPickerControl.SelectedColor);

            // Save the caret before Text is replaced, because the assignment moves it.
            int prevCursorPos = txtDelayedInput.SelectionStart;
            txtDelayedInput.Text = txtDelayedInput.Text.Insert(txtDelayedInput.SelectionStart, colorTag);

            // Adjust the cursor of the input box if we can
            if (prevCursorPos + colorTag.Length <= txtDelayedInput.TextLength)
                txtDelayedInput.SelectionStart = prevCursorPos + colorTag.Length;
            else if (prevCursorPos < txtDelayedInput.TextLength)
                txtDelayedInput.SelectionStart = prevCursorPos;

            UpdatePreview();
        }

        /// <summary>
        /// Fires when the apply bold button is clicked
        /// </summary>
        private void btnBold_Click(object sender, EventArgs e)
        {
            ApplyBoldToSelected();
        }

        /// <summary>
        /// Fires when the apply underline button is clicked
        /// </summary>
        private void btnUnderline_Click(object sender, EventArgs e)
        { 
            ApplyUnderlineToSelected();
        }

        /// <summary>
        /// Fires when the remove all tags button is clicked
        /// </summary>
        private void btnRemoveTags_Click(object sender, EventArgs e)
        {
            RemoveAllSwatTags();
        }

        /// <summary>
        /// Fires when the user hasn't typed in a few milliseconds in the textbox
        /// </summary>
        private void txtDelayedInput_TextChangedDelayed(object sender, EventArgs e)
        {
            // Skip rendering in the designer, where the browser preview is not wanted.
            if (!DesignMode)
                UpdatePreview();
        }

        /// <summary>
        /// Fires when the input box's text changes
        /// </summary>
        private void txtDelayedInput_TextChanged(object sender, EventArgs e)
        {
            // This runs on every keystroke, unlike the delayed preview, so the buttons track
            // emptiness at once.
            btnRemoveTags.Enabled = btnInsertSpanish.Enabled = 
                btnApplyGradient.Enabled = txtDelayedInput.TextLength > 0;
        }

        /// <summary>
        /// Fires when a key is pressed in the text box
        /// </summary>
        private void txtDelayedInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.B:
                        ApplyBoldToSelected();
                        // Stop the B or U from also being typed into the text box.
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.U:
                        ApplyUnderlineToSelected();
                        e.SuppressKeyPress = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Fires when the apply gradient button is pressed
        /// </summary>
        private void btnApplyGradient_Click(object sender, EventArgs e)
        {
            // Open the apply gradient form
            using (ApplyGradientDialog gradientForm = new ApplyGradientDialog())
            {
                if (gradientForm.ShowDialog() == DialogResult.OK)
                {
                    // Strip existing tags first so TextLength counts only visible characters and
                    // each colour maps to exactly one of them.
                    RemoveAllSwatTags();

                    // Removing tags can leave nothing, and then no gradient is built.
                    if (txtDelayedInput.TextLength > 0)
                    {
                        // Apply gradient using the length of the text and color array
                        Color[] colors = gradientForm.ToColorArray(txtDelayedInput.TextLength);
                        // Walk from the last colour back to the first so each insert only shifts
                        // text after index i, leaving the indices still to be used intact. For
                        // "abc" with three colours, tags go in at 2, then 1, then 0, giving one
                        // tag before each character.
                        for (int i = colors.Length - 1; i >= 0; i--)
                        {
                            string colorTag = Misc.ColorToSwatTag(colors[i]);
                            txtDelayedInput.Text = txtDelayedInput.Text.Insert(i, colorTag);
                        }
                    }
                }
            }
        }

        #region Methods

        /// <summary>
        /// Converts the SWAT 1-3 color tagged input text with the preview text box
        /// </summary>
        private void UpdatePreview()
        {
            // The whole document is replaced on every update, so the preview always reflects the
            // full current text.
            webBrowser.DocumentText = @"<html><body><p align=center style=font-size:20>" + 
                Misc.SWATColoredTextToHtmlColoredText(txtDelayedInput.Text) + @"</p></body></html>";
        }

        /// <summary>
        /// Applies the bold formatting tag around the selected text
        /// </summary>
        private void ApplyBoldToSelected()
        {
            int selectionStart = txtDelayedInput.SelectionStart;
            int selectionLength = txtDelayedInput.SelectionLength;
            // Assigning Text resets the selection, so the start and length saved above are what
            // place both tags.
            txtDelayedInput.Text = txtDelayedInput.Text.Insert(txtDelayedInput.SelectionStart, "[B]");
            // The 3 is the length of "[B]", which pushes the selection right. Selecting 4
            // characters at 2 puts "[B]" at 2 and "[/B]" at 9. With no selection this inserts an
            // empty "[B][/B]" pair at the caret.
            txtDelayedInput.Text = txtDelayedInput.Text.Insert(selectionStart + selectionLength + 3, "[/B]");
            UpdatePreview();
        }

        /// <summary>
        /// Applies the underline formatting tag around the selected text
        /// </summary>
        private void ApplyUnderlineToSelected()
        {
            int selectionStart = txtDelayedInput.SelectionStart;
            int selectionLength = txtDelayedInput.SelectionLength;
            txtDelayedInput.Text = txtDelayedInput.Text.Insert(txtDelayedInput.SelectionStart, "[U]");
            // The 3 is the length of "[U]". The same offsets apply as in ApplyBoldToSelected.
            txtDelayedInput.Text = txtDelayedInput.Text.Insert(selectionStart + selectionLength + 3, "[/U]");
            UpdatePreview();
        }

        /// <summary>
        /// Removes all SWAT tags in the input text
        /// </summary>
        private void RemoveAllSwatTags()
        {
            const RegexOptions opts = RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture;
            // IgnoreCase also matches [b], [/U] and [c=...]. A colour tag is removed only when its
            // value is made of word characters.
            Regex regex = new Regex(@"(\[C=(?<Color>\w+)\])|(\[/?(b|u)\])", opts);
            txtDelayedInput.Text = regex.Replace(txtDelayedInput.Text, string.Empty);
        }

        #endregion

        private void btnInsertSpanish_Click(object sender, EventArgs e)
        {
            try
            {
                Translator translator = new Translator();
                translator.SourceLanguage = "English";
                translator.TargetLanguage = "Spanish";
                translator.SourceText = txtDelayedInput.Text;
                translator.Translate();

                // The translation is appended after " / ", and the original text is kept in front
                // of it.
                txtDelayedInput.Text += " / " + translator.Translation;
            }
            catch (Exception exception)
            {
                // Translation failures are shown as a notification instead of escaping the click
                // handler.
                TocControl.AddNotification(exception.Message, TocControl.NotifyType.Error);
            }
        }

        private void btnApplyToKey_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Press any key or hit OK to abort", Application.ProductName,
                MessageBoxButtons.OK, MessageBoxIcon.Information);

            if (result == DialogResult.OK)
            {
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Without the game directory no User.ini path can be built.
            if (Settings.Default.SwatDir.Length == 0)
            {
                TocControl.AddNotification(Misc._DirNotSet, TocControl.NotifyType.Error);
                return;
            }

            string userIniPath = Settings.Default.SwatDir + @"\ContentExpansion\System\User.ini";
            if (File.Exists(userIniPath))
            {
                IniEditor inputIni = new IniEditor(userIniPath);
                // The value is written to the key named in txtInput under [Engine.Input].
                bool result = inputIni.ModifyValue("[Engine.Input]", txtInput.Text, txtDelayedInput.Text, false, false);
                bool success = ExpressEditControl.SaveIniEditor(inputIni);

                // The notification reports whether the key was found and modified; a failed save
                // was reported by SaveIniEditor.
                if (result && success)
                    TocControl.AddNotification(txtInput.Text + " key was successfully modifed", TocControl.NotifyType.Success);
                else if (!result)
                {
                    string message = string.Format("Could not find key {0} in section {1} and was unable to modify its value",
                        txtInput.Text, "[Engine.Input]");
                    TocControl.AddNotification(message, TocControl.NotifyType.Error);
                }
            }
            else
                TocControl.AddNotification("Could not find \"" + userIniPath + "\"", TocControl.NotifyType.Warning);
        }

        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = txtInput.TextLength > 0;
        }
    }
}
