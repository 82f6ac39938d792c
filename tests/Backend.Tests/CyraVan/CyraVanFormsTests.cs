/*
 * Exercises CyraVan Windows Forms helpers inside real, shown forms. RunWhileShown shows each form,
 * pumps pending messages so handles and layout exist, runs the checks, and always closes and
 * disposes the form. ClickTree supplies mouse-driven selections, CountPixels checks rendered
 * output, and the progress tests pump the message loop themselves.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CyraVan.Utils;
using NUnit.Framework;

namespace Backend.Tests.CyraVan
{
    [TestFixture]
    public class CyraVanFormsTests
    {
        // A TreeView whose own mouse handling a test can drive.
        private class ClickTree : TreeView
        {
            /// <summary>
            /// Calls the protected mouse handlers at the centre of the node's bounds, so the node
            /// must be visible. Selections made this way are recorded as history, unlike assigning
            /// SelectedNode.
            /// </summary>
            public void ClickNode(TreeNode n)
            {
                Rectangle b = n.Bounds;
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, b.X + b.Width / 2, b.Y + b.Height / 2, 0);
                OnMouseDown(e);
                OnMouseUp(e);
            }
        }

        /// <summary>
        /// The finally block closes and disposes the form even when an assertion throws, so a
        /// failed test leaves no window open.
        /// </summary>
        private static void RunWhileShown(Form f, Action act)
        {
            f.Show();
            Application.DoEvents();
            try
            {
                act();
            }
            finally
            {
                f.Close();
                f.Dispose();
            }
        }

        [Test]
        public void BrowseHistoryMovesBackForwardAndUp()
        {
            Form f = new Form();
            f.ClientSize = new Size(300, 400);
            ClickTree tree = new ClickTree();
            tree.Dock = DockStyle.Fill;
            TreeNode root = tree.Nodes.Add("root");
            for (int i = 0; i < 12; i++)
                root.Nodes.Add("n" + i);
            root.Expand();
            ToolStrip strip = new ToolStrip();
            ToolStripSplitButton back = new ToolStripSplitButton("Back");
            ToolStripSplitButton fwd = new ToolStripSplitButton("Forward");
            ToolStripButton up = new ToolStripButton("Up");
            strip.Items.AddRange(new ToolStripItem[] { back, fwd, up });
            f.Controls.Add(tree);
            f.Controls.Add(strip);
            RunWhileShown(f, delegate
            {
                BrowseHistory history = new BrowseHistory(tree, back, fwd, up);
                Assert.IsFalse(back.Enabled);
                Assert.IsFalse(up.Enabled);

                // Code selections are not recorded, mouse ones are.
                tree.SelectedNode = root.Nodes[0];
                Assert.AreEqual(0, back.DropDownItems.Count);
                for (int i = 1; i < 12; i++)
                    tree.ClickNode(root.Nodes[i]);
                Assert.AreSame(root.Nodes[11], tree.SelectedNode);
                // n0 was chosen by code, so the back list holds the ten earlier mouse selections,
                // n1 to n10, newest first.
                Assert.AreEqual(10, back.DropDownItems.Count);
                Assert.AreEqual("n10", back.DropDownItems[0].Text);
                Assert.AreEqual("n1", back.DropDownItems[9].Text);
                Assert.IsTrue(back.Enabled);
                Assert.IsTrue(up.Enabled);

                back.PerformButtonClick();
                Assert.AreSame(root.Nodes[10], tree.SelectedNode);
                Assert.IsTrue(fwd.Enabled);
                Assert.AreEqual("n11", fwd.DropDownItems[0].Text);

                // Three steps back at once: n10 and the skipped n9, n8 go forward.
                back.DropDownItems[2].PerformClick();
                Assert.AreSame(root.Nodes[7], tree.SelectedNode);
                CollectionAssert.AreEqual(new[] { "n8", "n9", "n10", "n11" }, fwd.DropDownItems.Cast<ToolStripItem>().Select(t => t.Text));

                // One step forward reaches n8 and leaves n9, n10 and n11 ahead. The third of those
                // is n11, and jumping there empties the forward list and disables the button.
                fwd.PerformButtonClick();
                Assert.AreSame(root.Nodes[8], tree.SelectedNode);
                fwd.DropDownItems[2].PerformClick();
                Assert.AreSame(root.Nodes[11], tree.SelectedNode);
                Assert.IsFalse(fwd.Enabled);

                // Up moves to the parent and records n11 as the newest back entry. It then
                // disables because root has no parent.
                up.PerformClick();
                Assert.AreSame(root, tree.SelectedNode);
                Assert.IsFalse(up.Enabled);
                Assert.AreEqual("n11", back.DropDownItems[0].Text);

                // Stepping back first fills the forward list, so the asserts show that
                // ClearHistory empties and disables both lists.
                back.PerformButtonClick();
                history.ClearHistory();
                Assert.IsFalse(back.Enabled);
                Assert.IsFalse(fwd.Enabled);
                Assert.AreEqual(0, back.DropDownItems.Count);
                Assert.AreEqual(0, fwd.DropDownItems.Count);
            });
        }

        /// <summary>
        /// Scans from left and top inclusive to right and bottom exclusive; GetPixel throws if r
        /// reaches outside the bitmap.
        /// </summary>
        private static int CountPixels(Bitmap bmp, Rectangle r, Func<Color, bool> pred)
        {
            int n = 0;
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (pred(bmp.GetPixel(x, y)))
                        n++;
            return n;
        }

        [Test]
        public void GridDrawsCheckBoxLabelAndColourSwatch()
        {
            Form f = new Form();
            f.ClientSize = new Size(400, 200);
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            MyDGVCheckBoxColumn check = new MyDGVCheckBoxColumn();
            check.Width = 200;
            DataGridViewButtonColumn colour = new DataGridViewButtonColumn();
            colour.CellTemplate = new ColorPickerCell();
            colour.Width = 60;
            grid.Columns.Add(check);
            grid.Columns.Add(colour);
            f.Controls.Add(grid);
            RunWhileShown(f, delegate
            {
                grid.Rows.Add();
                grid.ClearSelection();
                Assert.IsInstanceOf<MyDGVCheckBoxCell>(grid.Rows[0].Cells[0]);
                ((ColorPickerCell)grid.Rows[0].Cells[1]).Color = Color.Red;
                using (Bitmap bmp = new Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(bmp, new Rectangle(Point.Empty, grid.Size));
                    Rectangle cell = grid.GetCellDisplayRectangle(0, 0, false);
                    Rectangle box = grid.Rows[0].Cells[0].ContentBounds;
                    // The label area starts 2px right of the check box and keeps 1px inside the
                    // cell; ContentBounds are cell-relative. A cell at x 0 and width 200, with the
                    // box ending at 20, gives x 22 and width 177.
                    Rectangle label = new Rectangle(cell.X + box.Right + 2, cell.Y + 1, cell.Right - (cell.X + box.Right + 2) - 1, cell.Height - 2);
                    Assert.Greater(CountPixels(bmp, label, c => c.GetBrightness() < 0.3f), 20, "label text beside the check box");

                    Rectangle sw = grid.GetCellDisplayRectangle(1, 0, false);
                    // Trimming 2px at the top-left and 4px at the bottom-right leaves out the cell
                    // border, and every remaining pixel must be exact red.
                    Rectangle inner = new Rectangle(sw.X + 2, sw.Y + 2, sw.Width - 6, sw.Height - 6);
                    Assert.AreEqual(inner.Width * inner.Height, CountPixels(bmp, inner, c => c.ToArgb() == Color.Red.ToArgb()));
                }
            });
        }

        [Test]
        public void ProgressFormRunsWorkAndKeepsException()
        {
            ProgressForm pf = new ProgressForm();
            pf.Steps = 3;
            pf.workEvent += delegate(ProgressForm o)
            {
                o.updateEvent("one");
                o.updateEvent("two");
                o.updateEvent("three");
            };
            // If the 10-second guard fires, it stops itself. Enabled still being true therefore
            // proves the dialog closed on its own after the work.
            Timer guard = new Timer();
            guard.Interval = 10000;
            guard.Tick += delegate { guard.Stop(); pf.Close(); };
            guard.Start();
            // Steps reported from the worker reach the controls on the UI thread.
            bool check = Control.CheckForIllegalCrossThreadCalls;
            // With the check forced on, any direct control access from the worker thread throws.
            // The old setting is restored even if ShowDialog throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            try { pf.ShowDialog(); }
            finally { Control.CheckForIllegalCrossThreadCalls = check; }
            Assert.IsTrue(guard.Enabled, "the form closed itself");
            guard.Dispose();
            Assert.IsNull(pf.Result);
            Assert.AreEqual(3, pf.Controls.OfType<ProgressBar>().Single().Value);
            Assert.AreEqual("three", pf.Controls.OfType<Label>().Single().Text);
            pf.Dispose();

            ProgressForm bad = new ProgressForm();
            // There is no guard here, so the asserts rely on the dialog closing after the handler
            // throws. ShowDialog must also return normally, with the exception kept in Result.
            bad.workEvent += delegate { throw new InvalidOperationException("boom"); };
            bad.ShowDialog();
            Assert.IsInstanceOf<InvalidOperationException>(bad.Result);
            Assert.AreEqual("boom", bad.Result.Message);
            bad.Dispose();
        }

        [Test]
        public void ProgressByTimerMovesBarUntilClosed()
        {
            ProgressByTimer pt = new ProgressByTimer();
            pt.Show();
            ProgressBar bar = pt.Controls.OfType<ProgressBar>().Single();
            // Sleeps between DoEvents calls for up to 10 seconds, so the form's handlers can
            // advance the bar to 2.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (bar.Value < 2 && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.GreaterOrEqual(bar.Value, 2);
            // One DoEvents after CloseForm must be enough for the form to be disposed and to leave
            // OpenForms.
            pt.CloseForm();
            Application.DoEvents();
            Assert.IsTrue(pt.IsDisposed);
            Assert.IsFalse(Application.OpenForms.Cast<Form>().Contains(pt));
        }
    }
}
