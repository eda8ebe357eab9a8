using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalvaRio.Services;
using Xunit;

namespace CalvaRio.Tests
{
    /// <summary>
    /// The seasonal theme Program.Main applies, and the Edit tab's symbol gallery of the plan
    /// window, signed in against the stand-in plan server as StartTests does.
    /// </summary>
    [Collection("Settings")]
    public class ThemeAndSymbolTests : IClassFixture<ServiceTests.Server>
    {
        /// <summary>
        /// Walks every control under parent, depth first, each control before its children.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        [Fact]
        public void AThemeHoldsFromItsFirstDayToTheEndOfItsLastDayAndGetThemeTakesTheFirstThatHoldsNow()
        {
            // GetTheme asks each theme of its list about the clock: the list is read to ask about other dates.
            var themes = (List<Theme>)typeof(Theme).GetField("ListThemes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Theme valentine = themes.Single(theme => theme.SkinName == "Valentine");
            int year = DateTime.Now.Year;

            // Valentine holds from 7 February at 00:00 through the end of 15 February. So 6
            // February at 23:59 and 16 February at 00:00 fall outside it.
            Assert.False(valentine.IsDateInThemeDateRange(new DateTime(year, 2, 6, 23, 59, 0)));
            Assert.True(valentine.IsDateInThemeDateRange(new DateTime(year, 2, 7)));
            Assert.True(valentine.IsDateInThemeDateRange(new DateTime(year, 2, 15, 10, 0, 0)));
            Assert.False(valentine.IsDateInThemeDateRange(new DateTime(year, 2, 16)));
            // FirstOrDefault makes the expected theme null when no theme holds now.
            Assert.Same(themes.FirstOrDefault(theme => theme.IsDateInThemeDateRange(DateTime.Now)), Theme.GetTheme());
        }

        [Fact]
        public void TheSymbolGalleryTypesTheClickedSymbolIntoTheFocusedEditorWhereItCanBeEdited()
        {
            // This class has no constructor doing it, so the wait service is registered here if
            // still missing.
            if (Core.Services.ServiceManager.Global.GetService<WaitService>() == null)
            {
                Core.Services.ServiceManager.Global.RegisterService(new WaitService());
            }
            Session session;
            Program.CreateSession(new Credentials("SYMBOL-KEY", "alice", "secret"), out session);
            using (var window = new PlanWindow(session, null))
            {
                // CreateControl gives the window its handles without showing it.
                window.CreateControl();
                window.NewPlan();
                var editor = new TextBox { Text = "20 " };
                window.Viewer.Controls.Add(editor);
                window.ActiveControl = editor;
                // The caret sits after "20 ", so a clicked symbol is typed there.
                editor.Select(editor.Text.Length, 0);

                ToolStripDropDownButton gallery = All(window).OfType<ToolStrip>().SelectMany(strip => strip.Items.OfType<ToolStripDropDownButton>())
                    .Single(item => item.Tag is SymbolRibbonGalleryBarItem);
                // The window is not shown: its ribbon lays out the gallery once it has a handle.
                Assert.NotEqual(IntPtr.Zero, gallery.Owner.Handle);
                gallery.Owner.PerformLayout();
                // The items are read while the drop-down is open and are kept in the list after it
                // closes.
                gallery.ShowDropDown();
                List<ToolStripMenuItem> symbols = gallery.DropDownItems.OfType<ToolStripMenuItem>().ToList();
                gallery.HideDropDown();

                Assert.Equal(new[] { "°C", "°F", "±", "≈", "≠", "≤", "≥", "×", "÷", "←", "↑", "→", "↓", "↔", "↕", "Δ" }, symbols.Select(symbol => symbol.Text));
                symbols[0].PerformClick();
                Assert.Equal("20 °C", editor.Text);
                // Once the editor is read-only, a click leaves its text unchanged.
                editor.ReadOnly = true;
                symbols[1].PerformClick();
                Assert.Equal("20 °C", editor.Text);
            }
        }
    }
}
