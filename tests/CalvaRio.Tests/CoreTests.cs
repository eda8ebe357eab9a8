using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using CalvaRio.Core;
using CalvaRio.Core.Services;
using Xunit;

namespace CalvaRio.Tests
{
    [Collection("Settings")]
    public class CoreTests
    {
        private class OtherService : IService
        {
        }

        [Fact]
        public void ServiceManagerHandsBackTheServiceRegisteredForAType()
        {
            var manager = new ServiceManager();
            var trace = new TraceService();
            var other = new OtherService();
            manager.RegisterService(trace);
            manager.RegisterService(other);

            Assert.Same(other, manager.GetService<OtherService>());
            Assert.Same(trace, manager.GetService<TraceService>());
            Assert.Null(new ServiceManager().GetService<TraceService>());
        }

        // Builds a dialog as Form2Viewer does, shows it and clicks the button that build returns,
        // or closes the dialog when it returns null.
        private static MessageDialogResult ShowAndClick(Func<TaskDialog, Button> build)
        {
            using (var dialog = new TaskDialog { MainInstruction = "Which category?", Style = TaskDialogStyle.SecurityShieldBlue })
            {
                dialog.AddCommandLink("Use the existing category", "UseCategoryID");
                Button choice = build(dialog);
                dialog.AddButton(MessageDialogButton.Cancel);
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
            Assert.True(result == "DeleteBoth");
            Assert.Equal("DeleteBoth", result.Result);

            Assert.True(ShowAndClick(dialog => dialog.AddButton("Skip", "Skip")) == "Skip");
            Assert.True(ShowAndClick(dialog => null) == MessageDialogResult.Cancel);
        }

        [Fact]
        public void SettingsRoundTripThroughTheConfigFile()
        {
            Settings.Instance.PlanServerAddress = "http://127.0.0.1:8731/";
            Settings.Instance.Save();

            Assert.Equal("http://127.0.0.1:8731/", ConfigurationManager.AppSettings["PlanServerAddress"]);
        }
    }
}
