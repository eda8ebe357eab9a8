using System;
using System.Drawing;
using System.Windows.Forms;
using CalvaRio.Core;
using Xunit;

namespace CalvaRio.Tests
{
    [Collection("Settings")]
    public class CoreTests
    {
        // Builds a dialog as Form2Viewer does, shows it and clicks the button that build returns,
        // or closes the dialog when it returns null.
        private static MessageDialogResult ShowAndClick(Func<TaskDialog, Button> build)
        {
            using (var dialog = new TaskDialog { MainInstruction = "Which category?", Style = TaskDialogStyle.SecurityShieldBlue })
            {
                dialog.AddCommandLink("Use the existing category", "UseCategoryID");
                Button choice = build(dialog);
                // Added after build's button so every dialog has Cancel, which closing without a
                // click returns.
                dialog.AddButton(MessageDialogButton.Cancel);
                // ShowDialog blocks until the dialog closes, so the click is made from Shown,
                // inside the modal loop.
                dialog.Shown += (sender, e) =>
                {
                    if (choice != null) choice.PerformClick();
                    else dialog.Close();
                };
                return dialog.ShowDialog(null);
            }
        }

        [Fact]
        public void TaskDialogReturnsTheResultOfTheLinkOrButtonClicked()
        {
            MessageDialogResult result = ShowAndClick(dialog =>
            {
                Link both = dialog.AddCommandLink("Delete both", "The process is referenced.", new MessageDialogResult("DeleteBoth"));
                both.DescriptionColor = Color.Red;
                return both;
            });
            // A MessageDialogResult compares equal to a plain string holding its Result.
            Assert.True(result == "DeleteBoth");
            Assert.Equal("DeleteBoth", result.Result);

            Assert.True(ShowAndClick(dialog => dialog.AddButton("Skip", "Skip")) == "Skip");
            Assert.True(ShowAndClick(dialog => null) == MessageDialogResult.Cancel);
        }
    }
}
