using Graphics.Objects.ScriptObjects;
using Kernel.Tag;
using SmartView.CustomLogic;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Viewer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartView.Tests
{
    /// <summary>
    /// The jobs of the recipe screen that run under Mono, on the screen as the viewer stand-in opens
    /// it, in a temporary project folder made the current folder.
    /// </summary>
    public class ScrRecipeTpl01Tests : IDisposable
    {
        private readonly string m_sProject = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly string m_sStart = Environment.CurrentDirectory;
        private readonly RecipeScreen m_oScreen = new RecipeScreen();

        public ScrRecipeTpl01Tests()
        {
            Directory.CreateDirectory(Path.Combine(m_sProject, "Recipe"));
            // The expected model list, "[A, B]", skips the nameless ".rcp" and notes.txt and puts
            // A before B.
            foreach (string name in new[] { "B.rcp", "A.rcp", ".rcp", "notes.txt" })
            {
                File.WriteAllText(Path.Combine(m_sProject, "Recipe", name), "Speed\nCount\n");
            }
            // The current folder must be set before Open, because SVApplications.ProjectPath, and
            // so every recipe path, is built from it.
            Environment.CurrentDirectory = m_sProject;
            ViewerTagManager.GetTagProperty("VIEWERIP", true).ValueScript = "localhost";
            // Speed is a double and Count an int, so a save is expected to write them in invariant
            // form as Speed=1.5 and Count=3.
            ViewerTagManager.GetTagProperty("Speed", true).ValueScript = 1.5;
            ViewerTagManager.GetTagProperty("Count", true).ValueScript = 3;
            m_oScreen.Open();
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = m_sStart;
            Directory.Delete(m_sProject, true);
        }

        /// <summary>
        /// An unknown name gives null from getScriptGraphicObjectByName, not an exception.
        /// </summary>
        private T ScreenObject<T>(string name)
        {
            return (T)m_oScreen.getScriptGraphicObjectByName(name);
        }

        [Fact]
        public void ScriptFunctionGivesShowMenu17()
        {
            ScrRecipeTpl01 logic = new ScrRecipeTpl01();
            // The tags are fetched once, before each value is set, so the function is expected to
            // read SHOWMENU[17]'s current value on every call.
            ITagProperty[] tags = logic.GetTagsad2e13be_b7b3_4bb7_b1ed_12754f31634c();
            ViewerTagManager.GetTagProperty("SHOWMENU[17]", true).ValueScript = 1;
            Assert.Equal(1, logic.Func____ad2e13be_b7b3_4bb7_b1ed_12754f31634c(tags));
            ViewerTagManager.GetTagProperty("SHOWMENU[17]", true).ValueScript = 0;
            Assert.Equal(0, logic.Func____ad2e13be_b7b3_4bb7_b1ed_12754f31634c(tags));
        }

        [Fact]
        public void OpenListsTheModelsAndArmsCheckBox1()
        {
            Assert.Equal("[A, B], selected -1", ScreenObject<ScriptComboBox>("CmBRecipeModel").ToString());
            Assert.True(ScreenObject<ICheckBox>("CheckBox1").IsChecked);
        }

        [Fact]
        public void WhileOpenSelectsTheFirstModelOnce()
        {
            IComboBox models = ScreenObject<IComboBox>("CmBRecipeModel");
            // The first OnWhile is expected to pick model A and clear CheckBox1. After the
            // operator picks B, a second OnWhile must leave B selected.
            m_oScreen.Raise("OnWhile");
            Assert.Equal("A", models.SelectedText);
            Assert.False(ScreenObject<ICheckBox>("CheckBox1").IsChecked);
            m_oScreen.Select("CmBRecipeModel", 1);
            m_oScreen.Raise("OnWhile");
            Assert.Equal("B", models.SelectedText);
        }

        [Theory]
        [InlineData("Yes")]
        [InlineData("No")]
        public void SaveWritesTheRecipeOnYesAlone(string answer)
        {
            // OnWhile runs first so that model A is selected, which is why the recipe is expected
            // under Rcps\A.
            m_oScreen.Raise("OnWhile");
            IComboBox recipes = ScreenObject<IComboBox>("CmBRecipes");
            recipes.InsertItem("R1");
            recipes.SelectedIndex = 0;
            ILabel label = ScreenObject<ILabel>("LbSaveRecipe");
            // A preset "-" shows whether the handler touched the label.
            label.Text = "-";
            bool answered = false;
            // The save handler is expected to show a modal box. Its message loop runs this
            // WinForms timer, which clicks the first open form's button whose text is the answer.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault();
                if (box != null)
                {
                    timer.Stop();
                    box.Controls.OfType<Button>().First(button => button.Text == answer).PerformClick();
                    answered = true;
                }
            };
            timer.Start();
            m_oScreen.Raise("BtSaveRecipe_MouseUp");
            string recipe = Path.Combine(m_sProject, "Rcps", "A", "R1.rpf");
            // answered confirms that a box appeared and was clicked.
            Assert.True(answered);
            if (answer == "Yes")
            {
                Assert.Equal(new[] { "Speed=1.5", "Count=3" }, File.ReadAllLines(recipe));
                Assert.Equal("ok", label.Text);
            }
            else
            {
                Assert.False(File.Exists(recipe));
                Assert.Equal("-", label.Text);
            }
        }

        [Fact]
        public void TagListGivesTheTagsThatOpenRead()
        {
            // DIR_TEMP is sorted ordinally, and '.' sorts before 'A', so it holds [.rcp, A.rcp,
            // B.rcp, notes.txt] and element 1 is A.rcp. The folder keeps its backslash because the
            // tag holds the project-style path.
            ITagProperty[] tags = new ScrRecipeTpl01().GetTags78498b82_5f6a_4328_8505_678ff0decce1(1);
            Assert.Equal(new object[] { "localhost", m_sProject + @"\Recipe", "A.rcp" }, tags.Select(tag => tag.ValueScript));
        }

        [Fact]
        public void CreateDirCreatesTheFolderOfPathDir()
        {
            // PATH_DIR is written with backslashes, so the check uses Path.Combine, which gives
            // this machine's separator.
            ViewerTagManager.GetTagProperty("PATH_DIR", true).ValueScript = m_sProject + @"\Rcps\A";
            m_oScreen.Raise("CreateDir");
            Assert.True(Directory.Exists(Path.Combine(m_sProject, "Rcps", "A")));
        }
    }
}
