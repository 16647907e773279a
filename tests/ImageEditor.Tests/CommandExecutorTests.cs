/*
 * Checks that commands registered with a CommandManager drive the UI items bound to them, and that
 * the main window opens with the expected Dutch menus, toolbars and status bar. Each test gets its
 * own manager holding one CountingCommand with fixed texts and Ctrl+S. The first test binds a
 * BarButtonItem to that command and follows clicks, state changes and rebinding. The second test
 * opens Form1 with fake session and licence objects and checks what is enabled while no document
 * is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppCore.Commands;
using DevExpress.XtraBars;
using ImageEditor.Presentation;
using Xunit;

namespace ImageEditor.Tests
{
    /// <summary>
    /// Menu and bar items bound to commands through the CommandManager, and the main window's bars built from them.
    /// </summary>
    [Collection("UI")]
    public class CommandExecutorTests
    {
        private readonly CommandManager manager = new CommandManager();
        private readonly CountingCommand command = new CountingCommand("cmdSave", Shortcut.CtrlS);

        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with a fresh manager
        /// holding the command, and Executed at zero.
        /// </summary>
        public CommandExecutorTests()
        {
            manager.AddCommand(command);
        }

        [Fact]
        public void BarButtonItemRunsItsCommandAndFollowsItsState()
        {
            var item = new BarButtonItem();
            manager.AddCommandInstance(item, "cmdSave");

            // The caption keeps the ampersand, while the super tip title drops it and adds the
            // shortcut text.
            Assert.Equal("Op&slaan", item.Caption);
            Assert.Equal(Keys.Control | Keys.S, item.ItemShortcut.Key);
            Assert.Equal("Opslaan ( Ctrl+S )" + Environment.NewLine + "Het project opslaan" + Environment.NewLine + "F2 voor meer",
                         item.SuperTip.ToString());
            item.PerformClick();
            Assert.Equal(1, command.Executed);

            // State is pushed to the bound item through the manager: disabled gives Enabled false,
            // and checked shows as Down.
            command.SetEnabled(false, manager);
            command.SetChecked(true, manager);
            Assert.False(item.Enabled);
            Assert.True(item.Down);
            command.SetChecked(false, manager);
            Assert.False(item.Down);

            // After unbinding and binding again, one click raises Executed from 1 to 2, so the
            // item runs the command once and not twice.
            manager.RemoveCommandInstance(item, "cmdSave");
            manager.AddCommandInstance(item, "cmdSave");
            item.PerformClick();
            Assert.Equal(2, command.Executed);
        }

        [Fact]
        public void MainWindowWithoutDocumentShowsItsBarsAndEnablesOnlyWhatNeedsNoDocument()
        {
            using (var form = new Form1(new FakeUserSession(), new FakeLicenseManager(), new string[0]))
            {
                // No message loop runs in the test, so Idle is raised by hand; anything hooked to
                // Application.Idle runs before the states are read.
                Application.RaiseIdle(EventArgs.Empty);

                Assert.Equal(new[] { "Bestand", "Gereedschap", "Extra", "Help" }, Texts(form.MainMenuStrip.Items));
                ToolStripItemCollection fileMenu = ((ToolStripMenuItem)form.MainMenuStrip.Items[0]).DropDownItems;
                Assert.Equal(new[] { "&Nieuw...", "&Nieuw van klembord", "&Openen...", "Ops&laan...", "&Sluiten", "", "&Afdrukken...", "&Exporteren...", "", "Afslui&ten" },
                             Texts(fileMenu));
                // Indices pick New, Open, Save, Close, Print and Exit; the separators at 5 and 8
                // are skipped, as are items 1 and 7.
                Assert.Equal(new[] { true, true, false, false, false, true }, new[] { 0, 2, 3, 4, 6, 9 }.Select(i => fileMenu[i].Enabled));
                ToolStripItemCollection helpMenu = ((ToolStripMenuItem)form.MainMenuStrip.Items[3]).DropDownItems;
                Assert.All(helpMenu.Cast<ToolStripItem>(), item => Assert.True(item.Enabled));

                // Every control is walked, so toolbars come in control order; the menu strip and
                // status strip are left out.
                List<ToolStrip> toolbars = Descendants(form).OfType<ToolStrip>().Where(s => !(s is MenuStrip) && !(s is StatusStrip)).ToList();
                Assert.Equal(new[] { "Bestand", "Printen en exporteren", "Gereedschappen", "Opmaak" }, toolbars.Select(s => s.Text));
                Assert.False(toolbars[2].Items[0].Enabled);
                ToolStripComboBox colours = toolbars[3].Items.OfType<ToolStripComboBox>().Single();
                Assert.Equal(ColorSet.DefaultSafetyColorSet.Select(c => c.DisplayName), colours.Items.Cast<string>());

                StatusStrip status = Descendants(form).OfType<StatusStrip>().Single();
                Assert.StartsWith("Bezoek", status.Items[0].Text);
            }
        }

        private static IEnumerable<string> Texts(ToolStripItemCollection items)
        {
            // Separators become empty strings, which the expected lists mark with "".
            return items.Cast<ToolStripItem>().Select(i => i is ToolStripSeparator ? string.Empty : i.Text);
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Depth first, with each control before its children.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        private sealed class CountingCommand : AbstractCommand
        {
            public CountingCommand(string tag, Shortcut shortcut)
                : base(tag, "Op&slaan", string.Empty, "F2 voor meer", "Het project opslaan", shortcut)
            {
            }

            public int Executed { get; private set; }

            public override void Execute()
            {
                Executed++;
            }

            /// <summary>
            /// Empty, so the command's state changes only through the SetEnabled and SetChecked
            /// calls in the test.
            /// </summary>
            public override void ProcessUpdates(ICommandManager commandManager)
            {
            }
        }
    }
}
