/*
 * Builds and shows the main form, clicks menu items, and answers the modal windows those clicks
 * open. A timer posts to the window's thread to do the answering. Modal is the core helper: the
 * clicked action blocks in a modal loop while answer runs every 200 ms until it closes that loop
 * and returns true. Strip, File, All, Opened and Press find the menu strip, its first item, every
 * nested control, a visible modal form by its title and a button by its text. The last facts check
 * the taber, the pull path, the properties grid and the images directly, reaching one private
 * method by reflection.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galnoria.Skin;
using Xunit;

namespace Galnoria.Tests
{
    /// <summary>Drives the program's window through its menu, as a user would.</summary>
    public class SkinTests
    {
        /// <summary>
        /// Single fails the fact if the form holds no menu strip or more than one.
        /// </summary>
        static MenuStrip Strip(Main_Form main) => main.Value.Controls.OfType<MenuStrip>().Single();

        /// <summary>
        /// The File menu is the first item on the strip.
        /// </summary>
        static ToolStripMenuItem File(Main_Form main) => (ToolStripMenuItem)Strip(main).Items[0];

        /// <summary>
        /// Depth first: each child comes before its own children, so buttons nested in panels and
        /// tables are found too.
        /// </summary>
        static IEnumerable<Control> All(Control control) =>
            control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));

        /// <summary>
        /// Only visible modal forms count, so a closed dialog with the same title is never
        /// returned.
        /// </summary>
        static System.Windows.Forms.Form Opened(string text) =>
            Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(form => form.Visible && form.Modal && form.Text == text);

        static void Press(Control form, string text) =>
            All(form).OfType<System.Windows.Forms.Button>().First(button => button.Text == text).PerformClick();

        /// <summary>
        /// Runs action, which blocks in a modal loop, and meanwhile calls answer on the window's
        /// thread until it returns true (it must end the loop then).
        /// </summary>
        static void Modal(Main_Form main, System.Action action, System.Func<bool> answer)
        {
            bool done = false;
            // done latches: once answer returns true, the || short-circuits and answer is not
            // called again, even though the timer keeps ticking until action returns.
            var timer = new System.Threading.Timer(state => main.Value.BeginInvoke((System.Action)(() => done = done || answer())), null, 200, 200);
            try { action(); }
            finally
            {
                // Disposing with a wait handle and then waiting ensures no tick still runs or
                // posts once Modal returns.
                using (var stopped = new System.Threading.ManualResetEvent(false)) { timer.Dispose(stopped); stopped.WaitOne(); }
            }
            // Fails when the action ended without answer ever returning true.
            Assert.True(done);
        }

        static Main_Form Shown()
        {
            var main = new Main_Form();
            main.Value.Show();
            // DoEvents lets the form finish its layout before the facts read control positions.
            Application.DoEvents();
            return main;
        }

        [Fact]
        public void Main_window_holds_its_pieces()
        {
            var main = Shown();
            var form = main.Value;
            var strip = Strip(main);
            Assert.Equal("Galnoria", form.Text);
            var body = form.Controls.OfType<SplitContainer>().Single();
            // Expected layout: strip at the very top, body starting at the strip's bottom, 610
            // high, with its splitter at 200.
            Assert.Equal(new[] { 0, strip.Bottom, 610, 200 }, new[] { strip.Top, body.Top, body.Height, body.SplitterDistance });
            Assert.IsType<TabControl>(body.Panel1.Controls.Cast<Control>().Single());
            Assert.False(form.Controls.OfType<PropertyGrid>().Single().Visible);
            Assert.StartsWith("Posez votre question", form.Controls.OfType<System.Windows.Forms.Label>().Single().Text);
            Assert.Equal(string.Empty, form.Controls.OfType<TextBox>().Single().Text);
            form.Close();
        }

        [Fact]
        public void File_New_pops_up_the_context_menu()
        {
            var main = Shown();
            Assert.Equal(new[] { "File", "Model", "About" }, Strip(main).Items.Cast<ToolStripItem>().Select(item => item.Text));
            var file = File(main);
            Assert.Equal(new[] { "New", "", "Load", "Save" }, file.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text));
            // The separator is the item whose text is empty.
            Assert.IsType<ToolStripSeparator>(file.DropDownItems[1]);

            List<string> menu = null;
            Modal(main, () => file.DropDownItems[0].PerformClick(), () =>
            {
                // The click on New pops up the strip's context menu; its items are read while it
                // is still open, before it is closed so the click can return.
                var popup = Strip(main).ContextMenu;
                menu = popup.MenuItems.Cast<MenuItem>().Select(item => item.Text).ToList();
                // Mono's ContextMenu.Show runs its own loop until the menu is dismissed.
                var tracker = typeof(Menu).GetProperty("Tracker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(popup, null);
                tracker.GetType().GetMethod("Deactivate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[0], null).Invoke(tracker, null);
                return true;
            });
            // The separators in the context menu show up as items whose text is -.
            Assert.Equal(new[] { "Add ...", "Remove ...", "-", "Select ...", "Reset", "-" }, menu);
            // Reseter adds Add, Remove and Select as not active.
            Assert.Equal(new[] { "Add ...", "Remove ...", "Select ..." }, Strip(main).ContextMenu.MenuItems.Cast<MenuItem>().Where(item => !item.Enabled).Select(item => item.Text));
            main.Value.Close();
        }

        [Fact]
        public void About_shows_the_assembly_texts_and_OK_closes_it()
        {
            var main = Shown();
            System.Windows.Forms.Form about = null;
            TableLayoutPanel table = null;
            // About is the third item on the strip.
            Modal(main, () => Strip(main).Items[2].PerformClick(), () =>
            {
                about = Opened("About");
                // Returning false keeps waiting until the About window is up.
                if (about == null) return false;
                table = about.Controls.OfType<TableLayoutPanel>().Single();
                Press(about, "OK");
                return true;
            });
            Assert.False(about.Visible);
            Assert.Equal(DialogResult.OK, about.DialogResult);
            // The table must fit inside the About window's client area.
            Assert.True(table.Right < about.ClientSize.Width && table.Bottom < about.ClientSize.Height);
            // The picture sits in column 0 of row 0, and the six texts fill column 1, one per row.
            Assert.IsType<PictureBox>(table.GetControlFromPosition(0, 0));
            Assert.Equal(
                new[] { "Galnoria", "1.0.0.0", "Copyright @ Norrilio 2014  Galnoria 1.0.0.0", "Galnoria", "Galnoria object framework", "OK" },
                System.Linq.Enumerable.Range(0, 6).Select(row => table.GetControlFromPosition(1, row).Text));
            main.Value.Close();
        }

        [Theory]
        [InlineData("Yes", true)]
        [InlineData("No", false)]
        public void Load_opens_the_open_file_dialog(string answer, bool opens)
        {
            var main = Shown();
            bool opened = false;
            // The wait after the click lets answer see that no dialog follows the question.
            Modal(main, () => { File(main).DropDownItems[2].PerformClick(); System.Threading.Thread.Sleep(300); Application.DoEvents(); }, () =>
            {
                // FDialog first asks its question in a message box, then shows the dialog on Yes.
                var question = Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(form => form.Visible && form.Modal && form.Text != "Open");
                // The question is any visible modal form other than Open; it is answered with Yes
                // or No, and waiting goes on.
                if (question != null) { Press(question, answer); return false; }
                var dialog = Opened("Open");
                // With No, the next tick finds neither window and !opens is true, which ends the
                // wait; with Yes, it returns false until the Open dialog shows.
                if (dialog == null) return !opens;
                opened = true;
                // Cancel closes the dialog so that the click, and with it Modal, can return.
                Press(dialog, "Cancel");
                return true;
            });
            Assert.Equal(opens, opened);
            main.Value.Close();
        }

        [Fact]
        public void Dialog_filters_reach_the_windows_forms_dialog()
        {
            var dialog = new Filtered();
            dialog.Add(new Filter("XML", "*.xml"));
            dialog.Add(new Filter("All", "*.*"));
            Assert.Equal("XML|*.xml|All|*.*", dialog.Opener.Value.Filter);
        }

        /// <summary>
        /// Dialog subclass that exposes an OpenF built from its Name and Parts, so the fact can
        /// read the filters that reach the Windows Forms dialog.
        /// </summary>
        class Filtered : Dialog
        {
            public OpenF Opener => new OpenF(Name, Parts);
        }

        [Fact]
        public void A_page_shows_its_table_in_the_taber()
        {
            var table = new DataTable("People");
            table.Columns.Add("Name");
            table.Rows.Add("Ann");
            table.Rows.Add("Joe");
            var taber = new Taber();
            // Taber.Add is private: nothing in the program calls it yet.
            var add = typeof(Taber).GetMethod("Add", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IName), typeof(DataTable) }, null);
            add.Invoke(taber, new object[] { new Name("Sel"), table });
            var host = new System.Windows.Forms.Form();
            host.Controls.Add(taber.Value);
            host.Show();
            Application.DoEvents();

            var page = taber.Value.TabPages.Cast<TabPage>().Single();
            // The page title is the selection name followed by the table name in parentheses.
            Assert.Equal("Sel (People)", page.Text);
            var grid = page.Controls.OfType<DataGridView>().Single();
            // The grid's empty new row is skipped, so only the two added rows are compared.
            Assert.Equal(new[] { "Ann", "Joe" }, grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => row.Cells[0].Value));

            // A selection's pages go before its new one: here both pages whose text holds "Sel".
            add.Invoke(taber, new object[] { new Name("Sel2"), table });
            add.Invoke(taber, new object[] { new Name("Sel"), new DataTable("Empty") });
            Assert.Empty(taber.Value.TabPages);
            host.Close();
        }

        [Fact]
        public void Pull_reads_the_path_from_the_root_each_time()
        {
            // A two-level tree whose nodes each carry a Name as their tag, which _Pull reads.
            var root = new TreeNode { Tag = new Name("root") };
            var leaf = root.Nodes.Add("leaf");
            leaf.Tag = new Name("leaf");
            var pull = new _Pull(leaf);
            Assert.Equal(new[] { "root", "leaf" }, pull.Instances.Select(name => name.String));
            // Reading Instances a second time must give the same path, so one pass does not use it
            // up.
            Assert.Equal(new[] { "root", "leaf" }, pull.Instances.Select(name => name.String));
        }

        [Fact]
        public void Display_shows_a_concept_s_properties()
        {
            var properties = new Galnoria.Skin.Properties();
            var host = new System.Windows.Forms.Form();
            host.Controls.Add(properties.Value);
            host.Show();
            // A concept with the value Smith and no instances.
            var concept = new Concept<System.Text.StringBuilder, IName>(new System.Text.StringBuilder("Smith"));
            properties.Display(concept);
            Application.DoEvents();

            Assert.True(properties.Value.Visible);
            // Climbs from the selected item to the grid's root, then collects the item labels
            // under each category.
            var root = properties.Value.SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            var labels = root.GridItems.Cast<GridItem>().SelectMany(category => category.GridItems.Cast<GridItem>()).Select(item => item.Label).ToList();
            Assert.Contains("Name", labels);
            Assert.Contains("Value", labels);
            host.Close();
        }

        [Fact]
        public void Images_reads_its_icons_from_the_resources()
        {
            // The image list must hold exactly two icons.
            Assert.Equal(2, new Images().Value.Images.Count);
        }
    }
}
