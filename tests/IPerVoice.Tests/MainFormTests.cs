/*
 * Tests cover the main MDI window: startup after the splash, loading the sample site into the
 * device tree, refusing missing or invalid files, the child form each node opens, hyperlinks in
 * lists, and the File menu. ShowMainForm builds and shows the window after
 * TestSetup.EnsureConfigured. Select and All find a tree node by its text and select its object;
 * DeviceFormTests uses Select too. Ui.Pump is called after showing and after each selection,
 * before controls are read.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Belbedex.IperVoice.Bll.Bo;
using BrightIdeasSoftware;
using IPerVoiceConfig.Forms;
using Xunit;

namespace IPerVoice.Tests
{
    public class MainFormTests
    {
        private static MainMdiForm ShowMainForm()
        {
            TestSetup.EnsureConfigured();
            var form = new MainMdiForm();
            form.Show();
            Ui.Pump();
            return form;
        }

        private static TreeView Tree(MainMdiForm form)
        {
            return Ui.Find<TreeView>(form, "deviceTree");
        }

        private static string Describe(TreeNode node, int depth = 0)
        {
            // Gives one line per node, indented one space per level, each ending in "\n". A root
            // with one child gives "Root\n Child\n", which is why the expected string in the test
            // is joined with a trailing empty element.
            return new string(' ', depth) + node.Text + "\n" + string.Concat(node.Nodes.Cast<TreeNode>().Select(n => Describe(n, depth + 1)));
        }

        [Fact]
        public void StartsWithTheSplashThenTheEmptyMainWindow()
        {
            var splash = new SplashForm();
            splash.Show();
            // The splash disposes itself; WaitFor gives false if that takes longer than 5000 ms.
            Assert.True(Ui.WaitFor(() => splash.IsDisposed, 5000));

            using (var form = ShowMainForm())
            {
                Assert.True(form.IsMdiContainer);
                // With no site loaded, the tree holds a single placeholder node.
                Assert.Equal("No site loaded.", Tree(form).Nodes.Cast<TreeNode>().Single().Text);
                Assert.Equal("Ready", Ui.Find<StatusStrip>(form, "statusStrip").Items[0].Text);
            }
        }

        [Fact]
        public void OpensTheSampleAsATreeAndRefusesBadFiles()
        {
            using (var form = ShowMainForm())
            {
                Assert.True(form.OpenSite(TestSetup.RepoFile("samples/site.cnf")));
                Assert.Equal(string.Join("\n",
                    "Residenza Aurora", " Blocks", "  Block A", "   Stair A1", "    Gateway A1", "    Decoders", "     Decoder 1",
                    "      Rossi", "       DoorPhones", "        Main entrance", "        Garage", "       Intercoms", "        Intercom Rossi",
                    "         Kitchen", "         Hall", "      Bianchi", "       DoorPhones", "        Main entrance", "     Decoder 2", "      Verdi",
                    "    Villas", "     Villa 1", "      Villa Neri", "       DoorPhones", "        Gate", "    Lifts", "     Lift 1", "     Lift 2",
                    "   Stair A2", "    Gateway A2", "    Decoders", "     Decoder 4", ""), Describe(Tree(form).Nodes[0]));

                // The reference is kept to show that the failed opens leave the loaded site in
                // place.
                var site = form.LoadedSite;
                var bad = Path.GetTempFileName();
                try
                {
                    File.WriteAllText(bad, "not a site file");
                    var messages = Ui.AnswerMessageBoxes(() =>
                    {
                        Assert.False(form.OpenSite("/nonexistent/site.cnf"));
                        Assert.False(form.OpenSite(bad));
                    });
                    // Each failed OpenSite shows one message box, in call order: first the missing
                    // file, then the invalid one.
                    Assert.Equal(2, messages.Count);
                    Assert.Contains("/nonexistent/site.cnf not found", messages[0]);
                    Assert.Contains("Invalid configuration file", messages[1]);
                }
                finally
                {
                    File.Delete(bad);
                }
                Assert.Same(site, form.LoadedSite);
                Assert.Equal("Residenza Aurora", Tree(form).Nodes[0].Text);
            }
        }

        [Fact]
        public void EachNodeOpensTheFormOfItsObject()
        {
            using (var form = ShowMainForm())
            {
                form.OpenSite(TestSetup.RepoFile("samples/site.cnf"));
                var tree = Tree(form);
                var opened = new System.Collections.Generic.List<string>();
                // All visits every node depth-first, parents before children, including container
                // nodes.
                foreach (var node in All(tree.Nodes))
                {
                    tree.SelectedNode = node;
                    Ui.Pump(20);
                    var child = form.CurrentForm;
                    Assert.Same(child, form.ActiveMdiChild);
                    // Container nodes are skipped for the caption check; every other form's
                    // caption must equal its node's text.
                    if (!(node.Tag is ChildrenContainerBo))
                        Assert.Equal(node.Text, ((IBusinessObjectForm)child).CaptionTitle);
                    Assert.True(((IBusinessObjectForm)child).IsBoValidated);
                    opened.Add(child.GetType().Name);
                }
                // Visiting all nodes opens 17 different form classes.
                Assert.Equal(17, opened.Distinct().Count());

                // A look at the data each kind of form shows.
                Select(form, "Residenza Aurora");
                Assert.Equal("120", Ui.Find<TextBox>(form.CurrentForm, "txtTimer2").Text);
                Select(form, "Stair A1");
                Assert.Equal("Gateway A1", Ui.Find<TextBox>(form.CurrentForm, "txtGtwName").Text);
                Assert.Equal(2, Ui.Find<ObjectListView>(form.CurrentForm, "decoderList").Items.Count);
                Select(form, "Rossi");
                var buttons = Ui.Find<ObjectListView>(form.CurrentForm, "callButtonList");
                // Columns are button name, kind and two codes.
                Assert.Equal(new[] { "Button 1", "Apartment", "02", "05" }, buttons.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal("12", Ui.Find<TextBox>(form.CurrentForm, "txtAptCode").Text);
                Select(form, "Kitchen");
                Assert.Equal("7", Ui.Find<ObjectListView>(form.CurrentForm, "callButtonList").Items[0].SubItems[2].Text);
                Select(form, "Lift 2");
                Assert.Equal("L2", Ui.Find<TextBox>(form.CurrentForm, "txtCode").Text);
            }
        }

        [Fact]
        public void AHyperlinkInAListSelectsItsObject()
        {
            using (var form = ShowMainForm())
            {
                form.OpenSite(TestSetup.RepoFile("samples/site.cnf"));
                Select(form, "Decoders");
                var list = Ui.Find<ObjectListView>(form.CurrentForm, "decoderList");
                Assert.Equal("Decoder 2", list.Items[1].SubItems[1].Text);
                // Clicks row 1, column 1, the decoder's name hyperlink. Selecting the object may
                // complete on a later message, hence WaitFor.
                Ui.ClickCell(list, 1, 1);
                Assert.True(Ui.WaitFor(() => form.CurrentForm is DecoderBoForm));
                Assert.Equal("Decoder 2", Tree(form).SelectedNode.Text);
                // The selected node's tag must be the same object as in the loaded site, not a
                // copy.
                Assert.Same(form.LoadedSite.BlockList[0].StairList[0].DecoderList[1], Tree(form).SelectedNode.Tag);
            }
        }

        [Fact]
        public void FileCloseEmptiesTheTreeAndExitEnds()
        {
            // No using block: Exit closes the form, and the test waits for its disposal.
            var form = ShowMainForm();
            form.OpenSite(TestSetup.RepoFile("samples/site.cnf"));
            Select(form, "Block A");
            var menu = Ui.Find<MenuStrip>(form, "menuStrip");
            var file = (ToolStripMenuItem)menu.Items.Find("fileMenu", false).Single();
            Assert.Equal(new[] { "&Open...", "&Close", "E&xit" }, file.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

            // Index 1 is Close, as the menu text assert above shows; it empties the tree and
            // clears the loaded site and child form.
            file.DropDownItems[1].PerformClick();
            Assert.Null(form.LoadedSite);
            Assert.Null(form.CurrentForm);
            Assert.Equal("No site loaded.", Tree(form).Nodes.Cast<TreeNode>().Single().Text);

            file.DropDownItems[2].PerformClick();
            Assert.True(Ui.WaitFor(() => form.IsDisposed));
        }

        internal static void Select(MainMdiForm form, string text)
        {
            // First throws when no node has the text. With duplicate texts, such as the two "Main
            // entrance" nodes, the first in depth-first order wins. The tag must be an
            // IperVoiceObjectBo, or the cast throws.
            Assert.True(form.SelectObject((IperVoiceObjectBo)All(Tree(form).Nodes).First(n => n.Text == text).Tag));
            Ui.Pump(20);
        }

        /// <summary>
        /// A recursive iterator that yields a node, then all of its descendants, before moving to
        /// the node's next sibling.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (var child in All(node.Nodes))
                    yield return child;
            }
        }
    }
}
