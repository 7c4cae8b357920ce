/*
 * Tests the file deployer, which places files into the game's content folders by extension: .s4m
 * into Maps, .utx into Textures, and .u and .int into System. The command-line route calls the
 * non-public Program.ProcessArgs by reflection and captures the message box it shows. The page
 * route answers the file dialog through PickFiles. The tests check the "x of y files deployed"
 * counts, copy against move, base game against expansion, and when an existing target may be
 * replaced.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SWAT4_Assistant.Properties;
using Xunit;

namespace SWAT4_Assistant.Tests
{
    public class FileDeployerTests
    {
        /// <summary>
        /// Writes a source file under Downloads in the game folder, creating that folder first.
        /// </summary>
        static string NewFile(string game, string name, string text)
        {
            string path = Path.Combine(game, "Downloads", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Program's command line, with the text of the message box it shows.
        /// </summary>
        static bool RunCommandLine(string[] args, out string message)
        {
            string shown = null;
            // The box is answered with OK, and its text is captured by joining all of its private
            // string fields with "|". This lets the test search the text without knowing which
            // field holds it.
            Gui.Answer(DialogResult.OK, box => shown = string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
            // ProcessArgs is a static non-public method looked up by name; its bool result says
            // whether the arguments were handled.
            MethodInfo processArgs = typeof(MainForm).Assembly.GetType("SWAT4_Assistant.Program").GetMethod("ProcessArgs", BindingFlags.Static | BindingFlags.NonPublic);
            bool handled = (bool)processArgs.Invoke(null, new object[] { args });
            // The callback sets shown while Invoke runs, so shown is read only after the call
            // returns.
            message = shown;
            return handled;
        }

        /// <summary>
        /// Types the files into the file dialog and opens them; other dialogs are left to Answer.
        /// </summary>
        static Action<Form> PickFiles(params string[] files)
        {
            return dialog =>
            {
                // Only the file dialog has an editable drop-down name box, so any other form is
                // returned from untouched.
                ComboBox name = Gui.FindAll<ComboBox>(dialog).FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null)
                    return;
                // Several files are typed as quoted names separated by spaces, for example
                // "\"a.s4m\" \"b.u\"".
                name.Text = string.Join(" ", files.Select(f => "\"" + f + "\""));
                // Ampersands are removed because the button text may carry a mnemonic, as in
                // "&Open".
                Gui.FindAll<Button>(dialog).First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            };
        }

        [Fact]
        public void TheCommandLineCopiesEachFileIntoItsFolder()
        {
            string game = Gui.NewGameFolder();
            string map = NewFile(game, "Hotel2.s4m", "map");
            string texture = NewFile(game, "Walls.utx", "texture");

            string message;
            Assert.True(RunCommandLine(new[] { map, texture }, out message));
            // The message counts every file that was given and how many of them were deployed.
            Assert.Contains("2 of 2 files deployed", message);
            Assert.Equal("map", File.ReadAllText(Path.Combine(game, "Content", "Maps", "Hotel2.s4m")));
            Assert.Equal("texture", File.ReadAllText(Path.Combine(game, "Content", "Textures", "Walls.utx")));
            // The command line copies, so the source file stays in Downloads.
            Assert.True(File.Exists(map));
        }

        [Fact]
        public void AFileOfNoProfileCountsButIsNotDeployed()
        {
            string game = Gui.NewGameFolder();
            string message;
            Assert.True(RunCommandLine(new[] { NewFile(game, "Hotel2.s4m", "map"), NewFile(game, "readme.txt", "text"), Path.Combine(game, "missing.u") }, out message));
            // Three arguments give "1 of 2": the missing .u path isn't counted, while readme.txt,
            // which matches no folder, is counted but not deployed.
            Assert.Contains("1 of 2 files deployed", message);
            // readme.txt exists only once, still in Downloads.
            Assert.Single(Directory.GetFiles(game, "readme.txt", SearchOption.AllDirectories));
        }

        [Fact]
        public void ThePageMovesFilesIntoTheExpansion()
        {
            string game = Gui.NewGameFolder();
            string[] files = { NewFile(game, "Hotel2.s4m", "map"), NewFile(game, "Script.u", "script"), NewFile(game, "Script.int", "strings") };
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "fileDeployerControl");
                Gui.Find<RadioButton>(page, "radioSwatTSS").Checked = true;
                Gui.Find<RadioButton>(page, "radioMove").Checked = true;
                Gui.Answer(DialogResult.OK, PickFiles(files));
                Gui.Click(page, "btnDeploy");
                Assert.Equal("Success: 3 of 3 files deployed", Gui.Notifications(form).Last());
            }

            // The chosen target game is kept in the DeployerUseTSS setting.
            Assert.True(Settings.Default.DeployerUseTSS);
            Assert.All(files, f => Assert.False(File.Exists(f)));
            Assert.True(File.Exists(Path.Combine(game, "ContentExpansion", "Maps", "Hotel2.s4m")));
            // The name list is filtered against itself, so a missing System file shows up by name
            // in the failure.
            Assert.Equal(new[] { "Script.int", "Script.u" }, new[] { "Script.int", "Script.u" }.Where(n => File.Exists(Path.Combine(game, "ContentExpansion", "System", n))));
        }

        [Fact]
        public void AnExistingFileIsReplacedOnlyWithOverwrite()
        {
            string game = Gui.NewGameFolder();
            string target = Path.Combine(game, "Content", "Maps", "swat_splashscene.s4m");
            string map = NewFile(game, "swat_splashscene.s4m", "new map");
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "fileDeployerControl");
                // The file dialog, then the message box that shows the failure.
                Gui.Answer(DialogResult.OK, PickFiles(map), 2);
                Gui.Click(page, "btnDeploy");
                // Without Overwrite, the existing map keeps its text and the result is a Warning
                // with "0 of 1".
                Assert.Equal("Warning: 0 of 1 files deployed", Gui.Notifications(form).Last());
                Assert.StartsWith("Placeholder", File.ReadAllText(target));

                Gui.Find<CheckBox>(page, "chkOverwrite").Checked = true;
                Gui.Answer(DialogResult.OK, PickFiles(map));
                Gui.Click(page, "btnDeploy");
                Assert.Equal("Success: 1 of 1 files deployed", Gui.Notifications(form).Last());
                // With Overwrite checked, the same pick replaces the target and reports Success.
                Assert.Equal("new map", File.ReadAllText(target));

                // Copying or moving with overwrite a file that is already in its folder keeps it.
                foreach (string operation in new[] { "radioCopy", "radioMove" })
                {
                    Gui.Find<RadioButton>(page, operation).Checked = true;
                    Gui.Answer(DialogResult.OK, PickFiles(target));
                    Gui.Click(page, "btnDeploy");
                    // The target is both source and destination here, and its text must survive
                    // either operation.
                    Assert.Equal("new map", File.ReadAllText(target));
                }
            }
        }
    }
}
